using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace JalviVan.Objects
{
	/// <summary>
	/// Older line shape. No tool makes it any more; Document's alignment and paste code still
	/// test for it and read its end points.
	/// </summary>
	[Serializable,ComVisible(true)]
	public class DrawLine : DrawObject
	{
		private Point startPoint;
		private Point endPoint;

		public Point StartPoint
		{
			get { return startPoint; }
		}
		public Point EndPoint
		{
			get { return endPoint; }
		}
		public override string GetObjectType()
		{
			return "Line Object";
		}
	}
}
