using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Globalization;

using JalviVan.Objects.Editors;

namespace JalviVan.Objects
{
	/// <summary>
	/// Base of every object on a card. The subclasses save themselves through ISerializable, so
	/// the fields here are written only where a subclass's GetObjectData writes them.
	/// </summary>
	[Serializable,ComVisible(true)]
	public abstract class DrawObject : ICloneable
	{
		private bool selected = false;
		private Color backColor;
		private Color fillColor;
		private float penWidth;
		private double arcRadius;
		private bool transparent = false;
		private bool dataBound = false;
		private bool compoundDataBound = false;
		private bool pointToImageFolder = false;
		private bool photograph = false;
		private bool signature = false;
		private bool fingerprint = false;
		private bool cut = false;
		private bool pasteActive = false;
		/// <summary>
		/// The owning list. It is set by GraphicsList.PrepareObject and is not saved.
		/// </summary>
		[NonSerialized]
		private GraphicsList parent;
		/// <summary>
		/// Set when the lock state really changes.
		/// </summary>
		public bool objectPropertyChanged = false;
		/// <summary>
		/// Raised by the subclasses' setters on a real change.
		/// </summary>
		public bool startedComboundUndo = false;

		[field: NonSerialized]
		public event EventHandler SelectChanged;

		protected DrawObject()
		{
		}
		/// <summary>
		/// BackColor is the line, border or text colour; FillColor is the inside.
		/// </summary>
		protected void Initialize()
		{
			backColor = Color.Black;
			fillColor = Color.White;
			penWidth = 1;
			arcRadius = 10;
		}

		public GraphicsList Parent
		{
			get { return parent; }
			set { parent = value; }
		}
		public bool Selected
		{
			get { return selected; }
		}
		/// <summary>
		/// Raises SelectChanged only when the state really changes.
		/// </summary>
		public void SetSelectedState(bool selected)
		{
			if (this.selected == selected)
				return;
			this.selected = selected;
			if (SelectChanged != null)
				SelectChanged(this, EventArgs.Empty);
		}
		public Color BackColor
		{
			get { return backColor; }
			set { backColor = value; }
		}
		public Color FillColor
		{
			get { return fillColor; }
			set { fillColor = value; }
		}
		public float PenWidth
		{
			get { return penWidth; }
			set { penWidth = value; }
		}
		public double ArcRadius
		{
			get { return arcRadius; }
			set { arcRadius = value; }
		}
		/// <summary>
		/// A transparent shape keeps its border but has no fill.
		/// </summary>
		public bool Transparent
		{
			get { return transparent; }
			set { transparent = value; }
		}
		public bool DataBound
		{
			get { return dataBound; }
			set { dataBound = value; }
		}
		/// <summary>
		/// The text is a template of [Name] tokens, filled from the data source.
		/// </summary>
		public bool CompoundDataBound
		{
			get { return compoundDataBound; }
			set { compoundDataBound = value; }
		}
		public bool PointToImageFolder
		{
			get { return pointToImageFolder; }
			set { pointToImageFolder = value; }
		}
		public bool Photograph
		{
			get { return photograph; }
			set { photograph = value; }
		}
		public bool Signature
		{
			get { return signature; }
			set { signature = value; }
		}
		public bool Fingerprint
		{
			get { return fingerprint; }
			set { fingerprint = value; }
		}
		/// <summary>
		/// Marks an object that was cut; Document.Paste removes such objects from its list.
		/// </summary>
		public bool Cut
		{
			get { return cut; }
		}
		public void SetCutState(bool state)
		{
			cut = state;
		}
		public bool PasteActive
		{
			get { return pasteActive; }
			set { pasteActive = value; }
		}

		public virtual void Draw(Graphics g)
		{
		}
		public virtual string GetObjectType()
		{
			return "";
		}
		/// <summary>
		/// Null when the object has no editor.
		/// </summary>
		public virtual IDrawObjectEditor GetEditor()
		{
			return null;
		}
		/// <summary>
		/// Width and height of the normalized bounds.
		/// </summary>
		public virtual Size GetObjectSize()
		{
			return Size.Empty;
		}
		/// <summary>
		/// Left and top of the normalized bounds, as Width and Height.
		/// </summary>
		public virtual Size GetObjectLeftTop()
		{
			return Size.Empty;
		}
		public virtual bool IfObjectFit(Rectangle rect)
		{
			return false;
		}
		public virtual void ResetLocation()
		{
		}
		public virtual void SetObjectWidth(int width)
		{
		}
		public virtual void SetObjectHeight(int height)
		{
		}
		public virtual void Move(int deltaX, int deltaY)
		{
		}
		public virtual bool IntersectsWith(Rectangle rectangle)
		{
			return false;
		}
		public virtual void ChangeRectangleSize(Rectangle rect)
		{
		}
		public virtual void CallChangedEvent(DrawObject obj, int index)
		{
		}
		public virtual void DoLockObject(bool status)
		{
		}
		public virtual bool IsLocked()
		{
			return false;
		}
		public virtual int HandleCount
		{
			get { return 0; }
		}
		public virtual Point GetHandle(int handleNumber)
		{
			return Point.Empty;
		}
		/// <summary>
		/// Handles are tested only when the object is selected. Returns the handle number, 0 for
		/// the body, or -1 for a miss.
		/// </summary>
		public virtual int HitTest(Point point)
		{
			if (Selected)
			{
				for (int i=1; i<=HandleCount; i++)
				{
					if (GetHandleRectangle(i).Contains(point))
						return i;
				}
			}
			if (PointInObject(point))
				return 0;
			return -1;
		}
		protected virtual bool PointInObject(Point point)
		{
			return false;
		}
		public virtual Cursor GetHandleCursor(int handleNumber)
		{
			return Cursors.Default;
		}
		public virtual void MoveHandleTo(Point point, int handleNumber)
		{
		}
		public virtual void Normalize()
		{
		}
		/// <summary>
		/// A 7x7 box centred on the handle point.
		/// </summary>
		protected Rectangle GetHandleRectangle(int handleNumber)
		{
			Point point = GetHandle(handleNumber);
			return new Rectangle(point.X - 3, point.Y - 3, 7, 7);
		}
		public void DrawTracker(Graphics g)
		{
			SolidBrush brush = new SolidBrush(Color.Black);
			for (int i=1; i<=HandleCount; i++)
			{
				g.FillRectangle(brush, GetHandleRectangle(i));
			}
			brush.Dispose();
		}
		/// <summary>
		/// A field-by-field copy that keeps every setting, Parent and the selection forwarding,
		/// because undo puts clones back into the list by index without GraphicsList.PrepareObject.
		/// The setters replace fonts, images and lists rather than change them, so the copy may
		/// share them.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}
		public virtual void Dump()
		{
			Trace.WriteLine(GetType().Name);
			Trace.WriteLine("Selected = "+selected.ToString(CultureInfo.InvariantCulture));
			Trace.WriteLine("BackColor = "+backColor.ToString());
			Trace.WriteLine("FillColor = "+fillColor.ToString());
			Trace.WriteLine("PenWidth = "+penWidth.ToString(CultureInfo.InvariantCulture));
		}
	}
}
