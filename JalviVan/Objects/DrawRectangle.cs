/*
 * A rectangle shape keeps one raw Rectangle whose width or height can be negative while a handle
 * is dragged. Drawing, hit tests, size queries and intersection all go through
 * GetNormalizedRectangle, and Normalize writes the normalized form back. Handles 1 to 8 map to
 * points in GetHandle, to cursors in GetHandleCursor and to edges in MoveHandleTo, so the three
 * switches must agree. Saving writes the settings under fixed keys, and the protected constructor
 * reads each one back after the default constructor has set the defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Globalization;

namespace JalviVan.Objects
{
	/// <summary>
	/// A rectangle, and the base of the text, photo and barcode objects. The keys written here
	/// must differ from every key the subclasses write, or AddValue throws.
	/// </summary>
	[Serializable,ComVisible(true)]
	public class DrawRectangle : DrawObject ,ISerializable
	{
		/// <summary>
		/// Raw bounds as last set, with no normalizing, so width or height may be negative after
		/// MoveHandleTo until Normalize runs.
		/// </summary>
		private Rectangle rectangle;
		/// <summary>
		/// The base class keeps no lock state; this field is it, and it is saved under its own key.
		/// </summary>
		private bool lockObject = false;

		public DrawRectangle() : base()
		{
			// A 1x1 rectangle at the origin, so an object read from a stream that lacks the
			// Rectangle key still has a size.
			SetRectangle(0,0,1,1);
			// Sets black line, white fill, pen 1 and radius 10; the serialization constructor runs
			// this first and then overwrites whatever the stream holds.
			Initialize();
		}
		public DrawRectangle(int x, int y, int width, int height) : base()
		{
			SetRectangle(x,y,width,height);
			Initialize();
		}
		public Rectangle Rectangle
		{
			get { return rectangle; }
			set { rectangle = value; }
		}
		/// <summary>
		/// Writes the struct fields directly and does not normalize, so negative sizes pass
		/// through.
		/// </summary>
		protected void SetRectangle(int x, int y, int width, int height)
		{
			rectangle.X = x;
			rectangle.Y = y;
			rectangle.Width = width;
			rectangle.Height = height;
		}
		/// <summary>
		/// Outline only: subclasses paint their content first and call this for the border.
		/// </summary>
		public override void Draw(Graphics g)
		{
			Pen pen = new Pen(BackColor, PenWidth);
			// Normalized so an inside-out rectangle still draws: X=50 with Width=-20 is outlined
			// from 30 with width 20.
			g.DrawRectangle(pen, GetNormalizedRectangle(Rectangle));
			pen.Dispose();
		}
		public override string GetObjectType()
		{
			return "Rectangle Object";
		}
		public override Size GetObjectSize()
		{
			return GetNormalizedRectangle(Rectangle).Size;
		}
		public override Size GetObjectLeftTop()
		{
			// Left and top are packed into a Size, so X=50 with Width=-20 returns Width 30, which
			// is the left edge.
			Rectangle r = GetNormalizedRectangle(Rectangle);
			return new Size(r.Left, r.Top);
		}
		public override bool IfObjectFit(Rectangle rect)
		{
			// Compares the raw rectangle, not the normalized one.
			return rect.Contains(Rectangle);
		}
		public override void ResetLocation()
		{
			// Moves to (5,5) and keeps the raw width and height, sign included.
			SetRectangle(5,5,Rectangle.Width,Rectangle.Height);
		}
		public override void SetObjectWidth(int width)
		{
			SetRectangle(Rectangle.X,Rectangle.Y,width,Rectangle.Height);
		}
		public override void SetObjectHeight(int height)
		{
			SetRectangle(Rectangle.X,Rectangle.Y,Rectangle.Width,height);
		}
		public override void DoLockObject(bool status)
		{
			// Only a real change raises the flag, and nothing here clears it.
			if (status!=lockObject)
				objectPropertyChanged = true;
			lockObject = status;
		}
		public override bool IsLocked()
		{
			return lockObject;
		}
		/// <summary>
		/// Handles are numbered 1 to 8 clockwise from top-left; odd numbers are corners.
		/// </summary>
		public override int HandleCount
		{
			get { return 8; }
		}
		public override Point GetHandle(int handleNumber)
		{
			// The centres use integer division, so with Width 7 the middle handles sit 3 pixels in
			// from X. Handle points follow the raw edges, not the normalized ones.
			int xCenter = rectangle.X+rectangle.Width/2;
			int yCenter = rectangle.Y+rectangle.Height/2;
			switch (handleNumber)
			{
				case 2:
					return new Point(xCenter, rectangle.Y);
				case 3:
					return new Point(rectangle.Right, rectangle.Y);
				case 4:
					return new Point(rectangle.Right, yCenter);
				case 5:
					return new Point(rectangle.Right, rectangle.Bottom);
				case 6:
					return new Point(xCenter, rectangle.Bottom);
				case 7:
					return new Point(rectangle.X, rectangle.Bottom);
				case 8:
					return new Point(rectangle.X, yCenter);
				default:
					return new Point(rectangle.X, rectangle.Y);
			}
		}
		protected override bool PointInObject(Point point)
		{
			// The body test is normalized, so it works during an inside-out drag.
			return GetNormalizedRectangle(rectangle).Contains(point);
		}
		public override Cursor GetHandleCursor(int handleNumber)
		{
			// Opposite handles share a cursor: 1 and 5 on one diagonal, 3 and 7 on the other, 2
			// and 6 vertical, 4 and 8 horizontal.
			switch (handleNumber)
			{
				case 1:
				case 5:
					return Cursors.SizeNWSE;
				case 2:
				case 6:
					return Cursors.SizeNS;
				case 3:
				case 7:
					return Cursors.SizeNESW;
				case 4:
				case 8:
					return Cursors.SizeWE;
				default:
					return Cursors.Default;
			}
		}
		/// <summary>
		/// Only the edges owned by the handle move, so dragging past the opposite edge gives a
		/// negative size until Normalize.
		/// </summary>
		public override void MoveHandleTo(Point point, int handleNumber)
		{
			int l = rectangle.Left;
			int t = rectangle.Top;
			int r = rectangle.Right;
			int b = rectangle.Bottom;

			// Each handle moves only its own side's edges. For example, with (10,10,40,20) and
			// handle 8 dragged to X=60, l becomes 60 while r stays 50.
			if (handleNumber==1 || handleNumber==7 || handleNumber==8)
				l = point.X;
			if (handleNumber==3 || handleNumber==4 || handleNumber==5)
				r = point.X;
			if (handleNumber==1 || handleNumber==2 || handleNumber==3)
				t = point.Y;
			if (handleNumber==5 || handleNumber==6 || handleNumber==7)
				b = point.Y;

			// Continuing that example, the width is 50-60 = -10, which stays negative until
			// Normalize.
			SetRectangle(l, t, r-l, b-t);
		}
		public override bool IntersectsWith(Rectangle rectangle)
		{
			// The parameter hides the field, so the field is reached through this.
			return GetNormalizedRectangle(this.rectangle).IntersectsWith(rectangle);
		}
		public override void Move(int deltaX, int deltaY)
		{
			// Shifts the raw corner only; size and sign are unchanged.
			rectangle.X += deltaX;
			rectangle.Y += deltaY;
		}
		public override void Normalize()
		{
			rectangle = GetNormalizedRectangle(rectangle);
		}
		public override void Dump()
		{
			base.Dump();
			Trace.WriteLine("rectangle = "+rectangle.ToString());
		}
		/// <summary>
		/// Swaps the corners so width and height are never negative.
		/// </summary>
		public static Rectangle GetNormalizedRectangle(int x1, int y1, int x2, int y2)
		{
			// Points (50,40) and (30,10) give X=30, Y=10, Width 20, Height 30.
			return new Rectangle(Math.Min(x1,x2), Math.Min(y1,y2), Math.Abs(x2-x1), Math.Abs(y2-y1));
		}
		public static Rectangle GetNormalizedRectangle(Point p1, Point p2)
		{
			return GetNormalizedRectangle(p1.X, p1.Y, p2.X, p2.Y);
		}
		public static Rectangle GetNormalizedRectangle(Rectangle r)
		{
			// Right and Bottom are X+Width and Y+Height, so a negative width becomes a positive
			// width from the smaller edge.
			return GetNormalizedRectangle(r.X, r.Y, r.Right, r.Bottom);
		}
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The constructor below reads these exact names back, so renaming a key loses that
			// value in saved cards.
			info.AddValue("Rectangle", Rectangle);
			info.AddValue("LockObject_Rectangle", lockObject);
			info.AddValue("LineColor", BackColor);
			info.AddValue("LineWidth", PenWidth);
			info.AddValue("FillColor", FillColor);
			info.AddValue("Transparent", Transparent);
			info.AddValue("CornerRadius", ArcRadius);
			info.AddValue("CompoundDataBound", CompoundDataBound);
		}
		/// <summary>
		/// Each value has its own try, so a stream without it keeps the default.
		/// </summary>
		protected DrawRectangle(SerializationInfo info, StreamingContext context) : this()
		{
			// A missing or mistyped key throws here and is swallowed. The value from this() and
			// Initialize stays, as do the base flags that are not written here.
			try { Rectangle = (Rectangle)info.GetValue("Rectangle", typeof(Rectangle)); }
			catch (Exception) { }
			// Set on the field, so loading does not raise objectPropertyChanged.
			try { lockObject = info.GetBoolean("LockObject_Rectangle"); }
			catch (Exception) { }
			try { BackColor = (Color)info.GetValue("LineColor", typeof(Color)); }
			catch (Exception) { }
			try { PenWidth = info.GetSingle("LineWidth"); }
			catch (Exception) { }
			try { FillColor = (Color)info.GetValue("FillColor", typeof(Color)); }
			catch (Exception) { }
			try { Transparent = info.GetBoolean("Transparent"); }
			catch (Exception) { }
			try { ArcRadius = info.GetDouble("CornerRadius"); }
			catch (Exception) { }
			try { CompoundDataBound = info.GetBoolean("CompoundDataBound"); }
			catch (Exception) { }
		}
	}
}
