using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

namespace JalviVan.Objects
{
	/// <summary>
	/// Older polygon shape. No tool makes it any more; Document's alignment and paste code still
	/// test for it and read its points.
	/// </summary>
	[Serializable,ComVisible(true)]
	public class DrawPolygon : DrawObject
	{
		private List<Point> pointArray = new List<Point>();

		public List<Point> PointArray
		{
			get { return pointArray; }
		}
		/// <summary>
		/// The spelling is the one Document.Paste compares with.
		/// </summary>
		public override string GetObjectType()
		{
			return "Polyon Object";
		}
	}
}
