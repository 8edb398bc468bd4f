/*
 * Holds the drawing objects in z-order, with index 0 as the top-most object. Add puts new objects
 * at the front, and Draw paints from the end back to index 0 so the front objects appear on top.
 * Every inserted object gets this list as its Parent and reports selection changes through
 * SelectedObjectChanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Drawing;
using JalviVan.Core;

namespace JalviVan.Objects
{
	[Serializable,ComVisible(true)]
	public class GraphicsList : List<DrawObject>, ICloneable
	{
		/// <summary>
		/// Not serialized, so it must be set again after loading; DrawText.Text depends on it.
		/// </summary>
		[NonSerialized]
        internal Document parentDocument;
		public GraphicsList() : base()
		{
		}
		/// <summary>
		/// Hides List.Add rather than overriding it, so calls through a List&lt;DrawObject&gt;
		/// reference skip PrepareObject.
		/// </summary>
		public void Add(DrawObject item)
		{
			PrepareObject(item);
			base.Insert(0, item);
		}
		/// <summary>
		/// Adding the same item twice subscribes its handler twice, so it raises
		/// SelectedObjectChanged twice per change.
		/// </summary>
		internal void PrepareObject(DrawObject item)
		{
			item.Parent = this;
			item.SelectChanged += new EventHandler(item_SelectChanged);
		}
		private void item_SelectChanged(object sender, EventArgs e)
		{
			OnSelectedObjectChanged(sender,e);
		}
		public void Insert(int index, DrawObject item)
		{
			PrepareObject(item);
			base.Insert(index, item);
		}
		public int SelectionCount
		{
			get
			{
				int count = 0;
				foreach (DrawObject o in this)
				{
					if (o.Selected)
						count++;
				}
				return count;
			}
		}
		/// <summary>
		/// Selection trackers are drawn right after their own object. Any exception ends the pass
		/// without reaching the caller.
		/// </summary>
		public void Draw(Graphics g)
		{
            try
            {
                int count = Count;
                DrawObject o;
                for (int i = count - 1; i >= 0; i--)
                {
                    o = this[i];
                    o.Draw(g);
                    if (o.Selected)
                    {
                        o.DrawTracker(g);
                    }
                }
            }
            catch (Exception) { }
		}
		/// <summary>
		/// Index counts only selected objects, in list order starting at zero; out of range returns
		/// null.
		/// </summary>
		public DrawObject GetSelectedObject(int index)
		{
			int selCount = -1;
			foreach (DrawObject o in this)
			{
				if (o.Selected)
				{
					selCount++;
					if (selCount == index)
						return o;
				}
			}
			return null;
		}
		/// <summary>
		/// Clears the existing selection first, so the result holds only the objects intersecting
		/// the rectangle.
		/// </summary>
		public void SelectInRectangle(Rectangle rectangle)
		{
			UnselectAll();
			foreach (DrawObject o in this)
			{
				if (o.IntersectsWith(rectangle))
				{
					o.SetSelectedState(true);
				}
			}
		}
		public void UnselectAll()
		{
			foreach (DrawObject o in this)
			{
				o.SetSelectedState(false);
			}
		}
		public void SelectAll()
		{
			foreach (DrawObject o in this)
			{
				o.SetSelectedState(true);
			}
		}
		internal void SetDirty()
		{
		}
		/// <summary>
		/// Deep-copies the objects through a binary serialization round trip and returns a
		/// DrawObject[], not a GraphicsList.
		/// </summary>
		public object Clone()
		{
			MemoryStream ms = new MemoryStream();
			BinaryFormatter bf = new BinaryFormatter();
			DrawObject[] d = this.ToArray();
			bf.Serialize(ms, d);
			ms.Position = 0;
			object obj = bf.Deserialize(ms);
			ms.Close();
			return obj;
		}
		public event EventHandler SelectedObjectChanged;

		protected void OnSelectedObjectChanged(object sender, EventArgs e)
		{
			if (SelectedObjectChanged != null)
				SelectedObjectChanged(sender, e);
		}
	}
}
