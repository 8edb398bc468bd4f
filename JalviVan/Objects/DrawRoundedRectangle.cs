/*
 * Defines a drawable rectangle with rounded corners, kept as a raw Rectangle whose width and
 * height may be negative while it is being resized. Size, position and drawing go through
 * GetNormalizedRectangle, which swaps reversed corners, and Normalize writes that corrected form
 * back. Hit testing, the eight resize handles and MoveHandleTo together let an editor select and
 * reshape the object. GetObjectData and the serialization constructor save and restore it under
 * fixed key names.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Globalization;
using Cpp.Diagram.Rounded;

using JalviVan.Objects;
using JalviVan.Objects.Editors;

namespace JalviVan.Objects
{
	/// <summary>
	/// Rectangle drawing object with rounded corners; its geometry lives in roundedRectangle and
	/// its colours, pen width, transparency and ArcRadius come from the base class.
	/// </summary>
	[Serializable,ComVisible(true)]
	class DrawRoundedRectangle : DrawObject ,ISerializable
	{
		/// <summary>
		/// Raw bounds as last set. Width or Height goes negative when a handle is dragged past the
		/// opposite edge, until Normalize runs.
		/// </summary>
		private Rectangle roundedRectangle = new Rectangle();
		
		/// <summary>
		/// Lock flag behind LockObject_RoundedRectangle, whose setter raises objectPropertyChanged
		/// only when the value actually changes.
		/// </summary>
		bool lockObject = false;
		
		/// <summary>
		/// The path passed to Corners.Execute together with the corner points and radius is the one
		/// that gets filled and stroked, then disposed.
		/// </summary>
		private static void drawFigure(Graphics g, PointF [] points, Color fillColor, Color borderColor, float width , double radius)
		{
			//Fill with rounded Corners
			GraphicsPath path=new GraphicsPath();
			path.AddLines(points);
			path.CloseFigure();
			path.Reset();
			Corners pathSetter = new Corners(points, radius);
			pathSetter.Execute(path);
			path.CloseFigure();
			drawPath(g, path , fillColor , borderColor , width);
			path.Dispose();
		}
		/// <summary>
		/// Fills before stroking so the border is drawn over the fill edge. A Color.Empty fill has
		/// zero alpha, so nothing shows inside.
		/// </summary>
		private static void drawPath(Graphics g, GraphicsPath path, Color fColor, Color bColor, float width)
		{
			SolidBrush fBrush=new SolidBrush(fColor);
			g.FillPath(fBrush,path );
			
			Pen bPen		=new Pen( bColor, width );
			g.DrawPath(bPen,path);
		
			fBrush.Dispose();
			bPen.Dispose();
		}

		
		public Rectangle Rectangle
		{
			get { return roundedRectangle; }
			set { roundedRectangle = value; }
		}
		public bool LockObject_RoundedRectangle
		{
			get { return lockObject;}
			set { if(value!=lockObject) objectPropertyChanged = true;	lockObject = value;}
		}
		/// <summary>
		/// Uses the normalized rectangle, so a raw width of -30 reports as 30.
		/// </summary>
		public override Size GetObjectSize ()
		{
			return GetNormalizedRectangle(Rectangle).Size;
		}
		
		/// <summary>
		/// Returns the normalized top-left corner packed into a Size, with Width holding X and
		/// Height holding Y.
		/// </summary>
		public override Size GetObjectLeftTop()
		{
			Rectangle r = GetNormalizedRectangle(Rectangle);
			return new Size(r.Left, r.Top);
		}
		/// <summary>
		/// Checks the raw, un-normalized rectangle for full containment within rect.
		/// </summary>
		public override bool IfObjectFit(Rectangle rect)
		{
			if(rect.Contains(this.Rectangle))
				return true;
			return false;
		}
		/// <summary>
		/// Moves the object to (5,5) and keeps its current width and height.
		/// </summary>
		public override void ResetLocation()
		{
			SetRectangle(5,5,this.Rectangle.Width,this.Rectangle.Height);
		}
		public override string  GetObjectType()
		{
			return "Rounded Corner Rectangle Object";
		}
		public override void SetObjectWidth(int width)
		{
			SetRectangle(this.Rectangle.X,this.Rectangle.Y, width, this.Rectangle.Height);
		}
		public override void SetObjectHeight(int height)
		{
			SetRectangle(this.Rectangle.X,this.Rectangle.Y,this.Rectangle.Width, height);
		}
		public override IDrawObjectEditor GetEditor()
		{
			return new FrmRoundedRectangleEditor();
		}
		/// <summary>
		/// Starts as a 1x1 rectangle at the origin. The serialization constructor also runs this
		/// first, so these are the defaults for any missing entry.
		/// </summary>
		public DrawRoundedRectangle() : base()
		{
			SetRectangle(0,0,1,1);
			Initialize();
		}
		public DrawRoundedRectangle(int x, int y, int width, int height) : base()
		{
			roundedRectangle.X = x;
			roundedRectangle.Y = y;
			roundedRectangle.Width = width;
			roundedRectangle.Height = height;
			Initialize();
		}
		/// <summary>
		/// Builds a closed five-point outline clockwise from the top-left, repeating the first
		/// point at the end. When Transparent is set, it passes Color.Empty as the fill so only the
		/// border shows.
		/// </summary>
		public override void Draw(Graphics g)
		{
			Color fc;
			PointF[] pt=new PointF[5];
			
			Pen  bpen = new Pen(BackColor , PenWidth);
			SolidBrush cpen = new SolidBrush(FillColor);
			Rectangle r = GetNormalizedRectangle(this.Rectangle);
			PointF[] p = new PointF[5];
			p[0].X = r.X;
			p[0].Y = r.Y;
			p[1].X = r.X+r.Width;
			p[1].Y = r.Y;
			p[2].X = r.X+r.Width;
			p[2].Y = r.Y+r.Height;
			p[3].X = r.X;
			p[3].Y = r.Y+r.Height;
			p[4].X = r.X;
			p[4].Y = r.Y;
			fc = FillColor;
			if (Transparent==true)
				fc = Color.Empty;
			drawFigure(g, p, fc , BackColor , PenWidth , ArcRadius);
				
			
			bpen.Dispose();
			cpen.Dispose();
		}
		protected void SetRectangle(int x, int y, int width, int height)
		{
			roundedRectangle.X = x;
			roundedRectangle.Y = y;
			roundedRectangle.Width = width;
			roundedRectangle.Height = height;
		}
		/// <summary>
		/// Eight handles: the four corners and four edge midpoints.
		/// </summary>
		public override int HandleCount
		{
			get
			{
				return 8;
			}
		}
		/// <summary>
		/// Handles are numbered clockwise from 1 at the top-left, with even numbers on edge
		/// midpoints. For X=10 and Width=20, xCenter is 20. Any number outside 1..8 falls back to
		/// the top-left corner.
		/// </summary>
		public override Point GetHandle(int handleNumber)
		{
			int x,y,xCenter,yCenter;

			xCenter = roundedRectangle.X+roundedRectangle.Width/2;
			yCenter = roundedRectangle.Y+roundedRectangle.Height/2;
			x = roundedRectangle.X;
			y = roundedRectangle.Y;

			switch (handleNumber)
			{
				case 1:
					x = roundedRectangle.X;
					y = roundedRectangle.Y;
					break;
				case 2:
					x = xCenter;
					y = roundedRectangle.Y;
					break;
				case 3:
					x = roundedRectangle.Right;
					y = roundedRectangle.Y;
					break;
				case 4:
					x = roundedRectangle.Right;
					y = yCenter;
					break;
				case 5:
					x = roundedRectangle.Right;
					y = roundedRectangle.Bottom;
					break;
				case 6:
					x = xCenter;
					y = roundedRectangle.Bottom;
					break;
				case 7:
					x = roundedRectangle.X;
					y = roundedRectangle.Bottom;
					break;
				case 8:
					x = roundedRectangle.X;
					y = yCenter;
					break;
			}

			return new Point(x, y);
		}
		/// <summary>
		/// Handles are checked before the body, and only while selected, so a handle wins on the
		/// border. The result is 1..8 for a handle, 0 for the body and -1 for a miss.
		/// </summary>
		public override int HitTest(Point point)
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
		/// <summary>
		/// Tests the raw rectangle rather than a normalized copy.
		/// </summary>
		protected override bool PointInObject(Point point)
		{
			return roundedRectangle.Contains(point);
		}
		/// <summary>
		/// Corner handles get diagonal resize cursors and edge handles get straight ones, matching
		/// the numbering in GetHandle.
		/// </summary>
		public override Cursor GetHandleCursor(int handleNumber)
		{
			switch (handleNumber)
			{
				case 1:
					return Cursors.SizeNWSE;
				case 2:
					return Cursors.SizeNS;
				case 3:
					return Cursors.SizeNESW;
				case 4:
					return Cursors.SizeWE;
				case 5:
					return Cursors.SizeNWSE;
				case 6:
					return Cursors.SizeNS;
				case 7:
					return Cursors.SizeNESW;
				case 8:
					return Cursors.SizeWE;
				default:
					return Cursors.Default;
			}
		}
		/// <summary>
		/// Moves only the edges tied to the handle and leaves the opposite edges fixed. For bounds
		/// (10,10,20,20), dragging handle 4 to x=5 gives right 5 and width -5, which Normalize
		/// later flips.
		/// </summary>
		public override void MoveHandleTo(Point point, int handleNumber)
		{
			int l = Rectangle.Left;
			int t = Rectangle.Top;
			int r = Rectangle.Right;
			int b = Rectangle.Bottom;

			switch (handleNumber)
			{
				case 1:
					l = point.X;
					t = point.Y;
					break;
				case 2:
					t = point.Y;
					break;
				case 3:
					r = point.X;
					t = point.Y;
					break;
				case 4:
					r = point.X;
					break;
				case 5:
					r = point.X;
					b = point.Y;
					break;
				case 6:
					b = point.Y;
					break;
				case 7:
					l = point.X;
					b = point.Y;
					break;
				case 8:
					l = point.X;
					break;
			}

			SetRectangle(l, t, r-l, b-t);
		}
		/// <summary>
		/// Goes through the property so a real change marks objectPropertyChanged.
		/// </summary>
		public override void DoLockObject(bool status)
		{
			LockObject_RoundedRectangle = status;
		}
		public override bool IsLocked()
		{
			return LockObject_RoundedRectangle;
		}
		public override bool IntersectsWith(Rectangle rectangle)
		{
			return Rectangle.IntersectsWith(rectangle);
		}
		/// <summary>
		/// Shifts the raw origin and leaves the size unchanged.
		/// </summary>
		public override void Move(int deltaX, int deltaY)
		{
			roundedRectangle.X += deltaX;
			roundedRectangle.Y += deltaY;
		}
		/// <summary>
		/// Uses the invariant culture so the trace output reads the same under every locale.
		/// </summary>
		public override void Dump()
		{
			base.Dump();
			Trace.WriteLine("rectangle.X = "+roundedRectangle.X.ToString(CultureInfo.InvariantCulture));
			Trace.WriteLine("rectangle.Y = "+roundedRectangle.Y.ToString(CultureInfo.InvariantCulture));
			Trace.WriteLine("rectangle.Width = "+roundedRectangle.Width.ToString(CultureInfo.InvariantCulture));
			Trace.WriteLine("rectangle.Height = "+roundedRectangle.Height.ToString(CultureInfo.InvariantCulture));
		}
		/// <summary>
		/// Replaces reversed corners with an equivalent rectangle that has non-negative width and
		/// height.
		/// </summary>
		public override void Normalize()
		{
			roundedRectangle = GetNormalizedRectangle(roundedRectangle);
		}
		/// <summary>
		/// Swaps each coordinate pair independently when it is reversed. For example, (30,40) to
		/// (10,20) gives Rectangle(10,20,20,20).
		/// </summary>
		public static Rectangle GetNormalizedRectangle(int x1, int y1, int x2, int y2)
		{
			if (x2<x1)
			{
				int tmp = x2;
				x2 = x1;
				x1 = tmp;
			}
			if (y2<y1)
			{
				int tmp = y2;
				y2 = y1;
				y1 = tmp;
			}

			return new Rectangle(x1, y1, x2-x1, y2-y1);
		}
		public static Rectangle GetNormalizedRectangle(Point p1, Point p2)
		{
			return GetNormalizedRectangle(p1.X, p1.Y, p2.X, p2.Y);
		}
		/// <summary>
		/// Converts the origin and size into two opposite corners, so a rectangle at (30,40) with
		/// size (-20,-20) normalizes to (10,20,20,20).
		/// </summary>
		public static Rectangle GetNormalizedRectangle(Rectangle r)
		{
			return GetNormalizedRectangle(r.X, r.Y, r.X+r.Width, r.Y+r.Height);
		}
		/// <summary>
		/// These key names must match the ones the serialization constructor reads; ArcRadius is
		/// stored as "CornerRadius".
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Rectangle", Rectangle);
			info.AddValue("PenWidth", PenWidth);
			info.AddValue("BackColor", BackColor);
			info.AddValue("FillColor", FillColor);
			info.AddValue("LockObject_RoundedRectangle", LockObject_RoundedRectangle);
			info.AddValue("Transparent", this.Transparent);
			info.AddValue("CornerRadius", ArcRadius);
		}
		/// <summary>
		/// Each field is read in its own try block, so an absent or mistyped entry keeps the
		/// default from this() and the remaining fields still load.
		/// </summary>
		public DrawRoundedRectangle(SerializationInfo info, StreamingContext context) : this()
		{
			try
			{
				LockObject_RoundedRectangle = info.GetBoolean("LockObject_RoundedRectangle");
			}
			catch (Exception){}
			try
			{
				Rectangle = (Rectangle) info.GetValue("Rectangle", typeof(Rectangle));
			}
			catch (Exception){}
			try
			{
				PenWidth = info.GetSingle("PenWidth");
			}
			catch (Exception){}
			try
			{
				BackColor = (Color) info.GetValue("BackColor", typeof(Color));
			}
			catch (Exception){}
			try
			{
				FillColor =  (Color)info.GetValue("FillColor", typeof(Color));
			}
			catch (Exception){}
			try
			{
				Transparent =  info.GetBoolean("Transparent");
			}
			catch (Exception){}
			try
			{
				ArcRadius = info.GetDouble("CornerRadius");
			}
			catch (Exception){}
		}
	}
}
