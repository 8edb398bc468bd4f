/*
 * Implements a text drawing object built on DrawRectangle, placed by its own Location and Font
 * rather than by rectangle bounds. The displayed string is either stored text or, when the owning
 * document is data bound and ColumnName is set, a column placeholder or value from the data
 * source. Each Draw measures the string and caches the resulting bounds in RectangleF, which
 * Rectangle, GetObjectSize and IntersectsWith then read.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using JalviVan.Objects.Editors;

namespace JalviVan.Objects
{
	[Serializable,ComVisible(true)]
	public class DrawText : DrawRectangle ,ISerializable
	{ 
		
		/// <summary>
		/// Size measured during the most recent Draw.
		/// </summary>
		private SizeF _sizeF;
		private string _columnName;
		private TextDirection _Direction = TextDirection.Horizontal;
		private string _text="text1";
		private Font _font = new Font("Arial",12); 
		private PointF _location = new PointF(0,0); 
		/// <summary>
		/// Bounds cached by Draw. Until the first Draw it is zero-sized at the origin, so size and
		/// intersection checks see an empty box.
		/// </summary>
		private RectangleF rectangleF = new RectangleF(0,0,0,0); 
		private StringFormat _format = new StringFormat(); 
		public DrawText() : base()
		{
		}
		public DrawText(int x, int y, int width, int height): base(x,y,width,height)
		{
			
		}
		public  SizeF SizeF
		{
			get{return _sizeF;} 
			private set{_sizeF = value;} 
		}
		public RectangleF RectangleF
		{
			get{return rectangleF;} 
			set { rectangleF = value;} 
		}
		/// <summary>
		/// Reads Parent.parentDocument, so the object must be in a GraphicsList whose
		/// parentDocument is set. The setter only changes _text, which has no effect on what is
		/// shown while the text is data bound.
		/// </summary>
		public string Text
		{
			get
			{
				if (Parent.parentDocument.IsDataBound() && ColumnName != null)
				{ if(Parent.parentDocument.DesignMode==true)
					{
						return "["+ColumnName+"]";
					}
					else 
					{
						return Parent.parentDocument.DataSource.GetValue(ColumnName);
					}
				}
				else return _text;
				
			}
			set{_text = value;}
		}
		public StringFormat DrawFormat
		{
			get{ return _format;}
			set{ _format = value;}
		}
		public Font Font {get{return _font;} set{_font = value;}} 
		public PointF Location {get{return _location;} set{_location = value;}} 
		/// <summary>
		/// Truncates the cached float bounds, so an X of 10.7 becomes 10.
		/// </summary>
		public Rectangle Rectangle { get{Rectangle r = new Rectangle((int)rectangleF.X, (int)rectangleF.Y, (int)rectangleF.Width, (int)rectangleF.Height); return r;} } 
		public string ColumnName {get{return _columnName;} set{_columnName = value;}} 
		public enum TextDirection 
		{ 
			Horizontal, 
			Vertical 
		} 
		public TextDirection Direction {get{ return _Direction;} set{ _Direction = value;}} 
		/// <summary>
		/// Measures with TextRenderer and starts the bounds at Location.
		/// </summary>
		private void SetDefaults() 
		{ 
			SizeF = TextRenderer.MeasureText(Text, Font);
			if(Direction == TextDirection.Vertical) 
				DrawFormat = new StringFormat(StringFormatFlags.DirectionVertical); 
			rectangleF = new RectangleF(Location, SizeF); 
		}
		public override string GetObjectType()
		{
			return "Text Object";
		}
		public override IDrawObjectEditor GetEditor()
		{
			return new FrmTextEditor();
		}
		public override Size GetObjectSize ()
		{
			return this.Rectangle.Size;
		}
		/// <summary>
		/// Height requests have no effect here; the height follows the measured text.
		/// </summary>
		public override void SetObjectHeight(int height)
		{

		}
		/// <summary>
		/// Horizontal text is centred on Location.X, so the cached box starts half its width to the
		/// left. For X=100 and width 40, the box starts at 80. Vertical text swaps in a
		/// DirectionVertical format, and its box starts at Location.
		/// </summary>
		public override void Draw(Graphics g)
		{ 
			DrawFormat.Alignment = StringAlignment.Center;	
			if(Direction == TextDirection.Vertical) 
				DrawFormat = new StringFormat(StringFormatFlags.DirectionVertical); 
			SizeF = g.MeasureString(Text, Font, Location, DrawFormat);  
			RectangleF = new RectangleF(Direction == TextDirection.Vertical ? Location : new PointF(Location.X - SizeF.Width / 2, Location.Y), SizeF); 
			g.DrawString(Text, Font, new SolidBrush(this.BackColor),Location.X,Location.Y ,DrawFormat); 
		}
		/// <summary>
		/// Adds the offsets and truncates the result to whole units.
		/// </summary>
		protected void SetLocation(int x, int y)
		{
			Location = new PointF((int)(Location.X + x),(int)(Location.Y + y));
		}
		/// <summary>
		/// Returns the same Font when it is null or already the requested size. Otherwise it builds
		/// a new Font, clamping sizes at or below zero to 0.1.
		/// </summary>
		public static Font ChangeFontSize(Font font, float fontSize)
		{
			if (font != null){
				float oldSize = font.Size;
				if(oldSize != fontSize)
				{ 
					if(fontSize<= 0.0)
					{
						fontSize = 0.1F;
					}  
					font = new Font(font.Name, fontSize, font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
				}
			}

			return font;
		}
		/// <summary>
		/// Size maps to the font size only. Width is ignored and a height of -14 gives 14.
		/// </summary>
		protected void SetSize(int width, int height)
		{
			Font = ChangeFontSize(Font, Math.Abs(height));
		}
		/// <summary>
		/// Moves the text anchor and the inherited rectangle by the same delta.
		/// </summary>
		public override void Move(int deltaX, int deltaY)
		{
			Location = new PointF((int)(Location.X + deltaX),(int)(Location.Y + deltaY));
			base.Move(deltaX, deltaY);
		}
		public override bool IntersectsWith(Rectangle rectangle)
		{
			return Rectangle.IntersectsWith(rectangle);
		}
		/// <summary>
		/// Stores the resolved Text, so bound text is saved as the column value or the "[Column]"
		/// placeholder.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Text", Text);
			info.AddValue("Font", Font);
			info.AddValue("Color", BackColor);
			info.AddValue("Direction", Direction);
			info.AddValue("Location", Location);
			info.AddValue("SizeF", SizeF);
			info.AddValue("ColumnName", ColumnName);
		}
		/// <summary>
		/// Reads every key without fallback, so any missing entry makes the constructor throw.
		/// RectangleF is not stored and is rebuilt on the next Draw.
		/// </summary>
		public DrawText(SerializationInfo info, StreamingContext context) : this()
		{
			Text = info.GetString("Text");
			Font = (Font) info.GetValue("Font", typeof(Font));
			BackColor = (Color) info.GetValue("Color", typeof(Color));
			Direction = (TextDirection) info.GetValue("Direction", typeof(TextDirection));
			Location = (PointF) info.GetValue("Location", typeof(PointF));
			SizeF = (SizeF) info.GetValue("SizeF", typeof(SizeF));
			ColumnName = info.GetString("ColumnName");
		}
	}
}
