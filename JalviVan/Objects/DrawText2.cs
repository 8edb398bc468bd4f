/*
 * Draws a text box on a diagram surface, taking its text from a literal, today's date, one data
 * column, or a template of bracketed field names, with optional reformatting as a date. Draw does
 * the work in order: it rebuilds the shared StringFormat from Position, Direction and WrapText,
 * measures what the Text getter returns, then either fits the box to the text or shrinks the font
 * to the box. It then paints the text rotated about the box centre and adds an optional square or
 * rounded border. Most setters raise the inherited startedComboundUndo flag when a value actually
 * changes. State goes through ISerializable under fixed key names, and the serialization
 * constructor reads the same keys that GetObjectData writes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Cpp.Diagram.Rounded;
using JalviVan.Objects.Editors;

namespace JalviVan.Objects
{
	[Serializable, 
	ComVisible(true)]
	public class DrawText2 : DrawRectangle, ISerializable
	{
		#region Text Attributes
		
		/// <summary>
		/// Angle in degrees handed to RotateTransform in DrawRotatedString; in GDI+ a positive
		/// angle turns the text clockwise on screen.
		/// </summary>
		private int _Rotation;
		/// <summary>
		/// Text size last measured by Draw with the unshrunk Font, kept behind a private setter.
		/// </summary>
		private SizeF _sizeF;
		/// <summary>
		/// Column name for single-column binding; the run-mode compound branch of the Text getter
		/// also uses it to hold the partly substituted template.
		/// </summary>
		private string _columnName;
		private Rectangle roundedRectangle;
		
		private TextDirection _Direction = TextDirection.Horizontal;
		
		/// <summary>
		/// One field of a compound template: Name is the text between square brackets, and
		/// IsDateTimeType is copied onto the object before that field's value is formatted.
		/// </summary>
		public struct FieldStructure
		{
			public string _Name;
			public string type;
			public bool isdatetimetype;
			
			public string Name
			{
				get
				{
					return _Name;
				}
				set
				{
					_Name = value;
				}
			}
			
			public string Type
			{
				get
				{
					return type;
				}
				set
				{
					type = value;
				}
			}
			
			public bool IsDateTimeType
			{
				get
				{
					return isdatetimetype;
				}
				set
				{
					isdatetimetype = value;
				}
			}
		}
		
		public enum Orientation
		{
			Circle,
			Arc,
			Rotate
		}
		/// <summary>
		/// Raw text as last assigned; in compound mode it holds the template with [Name] tokens.
		/// </summary>
		private string _text = "text1";
		private Font _font = new System.Drawing.Font("Arial", 12);
		private Font _FinalFont = new System.Drawing.Font("Arial", 12);
		private PointF _location = new PointF(0, 0);
		/// <summary>
		/// Rebuilt on every Draw from Location and the measured size, so it stays empty until the
		/// first draw.
		/// </summary>
		private RectangleF rectangleF = new RectangleF(0, 0, 0, 0);
		private bool lockObject = false;
		private bool _WrapText = false;
		private TextPosition _Position = TextPosition.TopLeft;
		private bool _UseRoundedRectangle = false;
		private bool _AutoSize = false;
		private bool _ShrinkToFit = false;
		/// <summary>
		/// Single StringFormat shared across draws; Draw overwrites its Alignment, LineAlignment,
		/// Trimming and FormatFlags each time.
		/// </summary>
		private StringFormat _format = new StringFormat();
		public enum TextDirection
		{
			Horizontal,
			Vertical
		}
		public enum TextJustify
		{
			Left,
			Center,
			Right
		}
		public enum TextPosition
		{
			BottomCenter,
			BottomLeft,
			BottomRight,
			CenterLeft,
			CenterCentre,
			CenterRight,
			TopCenter,
			TopLeft,
			TopRight
		}
		/// <summary>
		/// Fields substituted into the compound template, in list order.
		/// </summary>
		private List<FieldStructure> compoundFieldList = new List<FieldStructure>();
		#endregion
		#region Constructor/Destructor
		
		public DrawText2()
		{
		}
		public DrawText2(int x, int y, int width, int height) : base(x, y, width, height)
		{
		}
		#endregion
		#region Text Properties
		/// <summary>
		/// Unlike the other setters, this one raises objectPropertyChanged rather than
		/// startedComboundUndo; DoLockObject and IsLocked both go through it.
		/// </summary>
		public bool LockObject_Text
		{
			get
			{
				return lockObject;
			}
			set
			{
				if (value != lockObject)
					objectPropertyChanged = true;
				
				lockObject = value;
			}
		}
		public bool WrapText
		{
			get
			{
				return _WrapText;
			}
			set
			{
				// The flag is raised only on a real change and is never cleared here, so once set
				// it stays true.
				if (_WrapText != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				_WrapText = value;
			}
		}
		public TextPosition Position
		{
			get
			{
				return _Position;
			}
			set
			{
				if (_Position != value)
                {
                    if (!startedComboundUndo)
                        startedComboundUndo = true;
                }
				_Position = value;
			}
		}
		public bool UseRoundedRectangle
		{
			get
			{
				return _UseRoundedRectangle;
			}
			set
			{
				if (_UseRoundedRectangle != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				_UseRoundedRectangle = value;
			}
		}
		
		public bool AutoSize
		{
			get
			{
				return _AutoSize;
			}
			set
			{
				if (_AutoSize != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				_AutoSize = value;
			}
		}
		public bool ShrinkToFit
		{
			get
			{
				return _ShrinkToFit;
			}
			set
			{
				if (_ShrinkToFit != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				_ShrinkToFit = value;
			}
		}
		
		/// <summary>
		/// Converts the float rectangle from the last Draw by truncating each part, e.g. (10.7,
		/// 4.2, 99.9, 20.5) becomes (10, 4, 99, 20).
		/// </summary>
		public Rectangle RectangleF
		{
			get
			{
				return new Rectangle((int) rectangleF.X, (int) rectangleF.Y, (int) rectangleF.Width, (int) rectangleF.Height);
			}
		}
		public SizeF SizeF
		{
			get
			{
				return _sizeF;
			}
			private set
			{
				_sizeF = value;
			}
		}
		public string Text
		{
			get
			{
				// Branch order matters: UseTodaysDate overrides any binding, then compound
				// binding, then single-column binding, then the literal. The current date string
				// is reformatted only when IsDateTimeType is set.
				if (UseTodaysDate)
				{
					DateTime todaysdate = DateTime.Now;
					return FormatText(todaysdate.ToString());
				}
				else if (CompoundDataBound)
				{
					// In design mode the template is shown with its [Name] tokens unchanged.
					if (Parent.parentDocument.DesignMode)
					{
						return _text;
					}
					else
					{
						// Each [Name] token is replaced in list order with the data source value
						// for Name. For example, "No [No] of [Qty]" with fields No and Qty becomes
						// "No 7 of 3" when the source returns 7 and 3.
						ColumnName = _text;
						foreach (FieldStructure r in CompoundFieldList)
						{
							// Reading Text in run mode changes IsDateTimeType and ColumnName,
							// leaving them at the values from the last field processed.
							IsDateTimeType = r.IsDateTimeType;
							ColumnName = ColumnName.Replace("[" + r.Name + "]", FormatText(Parent.parentDocument.DataSource.GetValue(r.Name)));
						}
						return ColumnName;
					}
				}
				else if (DataBound && ColumnName != null)
				{
					// Single binding also needs a non-null ColumnName; without one, control falls
					// through to the literal branch.
					if (Parent.parentDocument.DesignMode)
					{
						return "[" + ColumnName + "]";
					}
					else
					{
						return FormatText(Parent.parentDocument.DataSource.GetValue(ColumnName));
					}
				}
				else
					return FormatText(_text);
			}
			set
			{
				// Only the raw text is stored, so reading Text back may give a different string,
				// such as a data value or a formatted date.
				if (_text != value)
					if (!startedComboundUndo)
						startedComboundUndo = true;
				_text = value;
			}
		}
		
		/// <summary>
		/// Ordinal, case-insensitive substring test that returns false whenever s1 is empty.
		/// </summary>
		private bool ContainsIgnoreCase(string s1, string s2)
		{
			if (s1 == "")
				return false;
			else
				return s1.IndexOf(s2, StringComparison.OrdinalIgnoreCase) >= 0;
		}
		/// <summary>
		/// Case-insensitive regex replace; pattern is a regular expression, so characters such as
		/// '[' act as regex syntax. An empty input returns an empty string.
		/// </summary>
		private string Replacestring(string repstring, string pattern, string replacement)
		{
			if (repstring == "")
				return "";
			else
				return System.Text.RegularExpressions.Regex.Replace(repstring, pattern, replacement, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
		}
		/// <summary>
		/// When IsDateTimeType is set, the text is parsed as a DateTime and rewritten with Format.
		/// If parsing or formatting throws, the text is returned unchanged; otherwise the input
		/// passes straight through.
		/// </summary>
		private string FormatText(string originalText)
		{
			string _finalText = "";
			if (IsDateTimeType)
			{
				try
				{
					_finalText = Convert.ToDateTime(originalText).ToString(Format);
					
				}
				catch (System.Exception)
				{
					_finalText = originalText;
				}
				return _finalText;
			}
			else
				return originalText;
		}
		/// <summary>
		/// Replacing the StringFormat raises the undo flag, but Draw still resets its alignment,
		/// trimming and flags on every call.
		/// </summary>
		public System.Drawing.StringFormat DrawFormat
		{
			get
			{
				return _format;
			}
			set
			{
				if (_format != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				_format = value;
			}
		}
		public Font FinalFont
		{
			get
			{
				return _FinalFont;
			}
			set
			{
				if (_FinalFont != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				_FinalFont = value;
			}
		}
		public Font Font
		{
			get
			{
				return _font;
			}
			set
			{
				if (_font != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				_font = value;
			}
		}
		/// <summary>
		/// Origin at which Draw measures the text and places RectangleF; Move and ResetLocation
		/// keep it in step with the base rectangle. Changing it does not raise the undo flag.
		/// </summary>
		public PointF Location
		{
			get
			{
				return _location;
			}
			set
			{
				_location = value;
			}
		}
		public Rectangle Rectangle2
		{
			get
			{
				return roundedRectangle;
			}
			set
			{
				roundedRectangle = value;
			}
		}
		public List<FieldStructure> CompoundFieldList
		{
			get
			{
				return compoundFieldList;
			}
			set
			{
				compoundFieldList = value;
			}
		}
		/// <summary>
		/// Raises the undo flag on change, which also happens when the Text getter rewrites it
		/// during compound substitution.
		/// </summary>
		public string ColumnName
		{
			get
			{
				return _columnName;
			}
			set
			{
				if (_columnName != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				
				_columnName = value;
			}
		}
		#endregion
		//--------------------------------------------------------------
		#region Drawing Methods
		
		private void SetDefaults()
		{
		}
		
		public override string GetObjectType()
		{
			return "Text Object";
		}
		
		public override IDrawObjectEditor GetEditor()
		{
			// A new editor instance is created on every call.
			return new FrmTextEditor();
		}
		
		public override Size GetObjectSize()
		{
			
			// Size of the base rectangle after normalization by GetNormalizedRectangle.
			return GetNormalizedRectangle(base.Rectangle).Size;
		}
		
		public override Size GetObjectLeftTop()
		{
			Rectangle r = GetNormalizedRectangle(base.Rectangle);
			// Returns the top-left corner of the normalized rectangle packed into a Size.
			return new Size(r.Left, r.Top);
		}
		
		public override bool IfObjectFit(Rectangle rect)
		{
			// True only when rect wholly contains the base rectangle, which is tested as stored,
			// without normalization.
			if (rect.Contains(base.Rectangle))
				return true;
			else
				return false;
		}
		
		public override void SetObjectWidth(int width)
		{
			// Changes only the width, keeping the position and height.
			SetRectangle(base.Rectangle.X, base.Rectangle.Y, width, base.Rectangle.Height);
		}
		
		public override void SetObjectHeight(int height)
		{
			// Changes only the height, keeping the position and width.
			SetRectangle(base.Rectangle.X, base.Rectangle.Y, base.Rectangle.Width, height);
		}
		#endregion
		#region Properties
		
		private bool _Border = false;
		
		public bool Border
		{
			get
			{
				return _Border;
			}
			set
			{
				if (_Border != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				_Border = value;
			}
		}
		
		
		/// <summary>
		/// Pen width used for the square or rounded border.
		/// </summary>
		private float penWidth = 1;
		
		public float PenWidth
		{
			get
			{
				return penWidth;
			}
			set
			{
				if (penWidth != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				penWidth = value;
			}
		}
		/// <summary>
		/// Custom DateTime pattern used by FormatText: day, month and four-digit year separated by
		/// slashes.
		/// </summary>
		private string _Format = "dd/MM/yyyy";
		/// <summary>
		/// When true, the Text getter returns the current date and ignores every binding and the
		/// literal text.
		/// </summary>
		private bool _UseTodaysDate = false;
		private bool _UseTime = false;
		/// <summary>
		/// Decides whether FormatText reparses text as a date; compound binding overwrites it per
		/// field.
		/// </summary>
		private bool _IsDateTimeType = false;
		
		public string Format
		{
			get
			{
				return _Format;
			}
			set
			{
				_Format = value;
			}
		}
		
		public bool UseTodaysDate
		{
			get
			{
				return _UseTodaysDate;
			}
			set
			{
				_UseTodaysDate = value;
			}
		}
		
		public bool UseTime
		{
			get
			{
				return _UseTime;
			}
			set
			{
				_UseTime = value;
			}
		}
		
		public bool IsDateTimeType
		{
			get
			{
				return _IsDateTimeType;
			}
			set
			{
				if (_IsDateTimeType != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				_IsDateTimeType = value;
			}
		}
		
		private Color borderColor = Color.Black;

        private Orientation textOrientation = Orientation.Rotate;
        private double rotationAngle = 0;

        /// <summary>
        /// Each key is read inside its own try block, so a stream without a key leaves that field
        /// at its default and loading carries on. Values go through the public setters, so any that
        /// differ from the defaults raise the undo flag during load.
        /// </summary>
        public DrawText2(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            try { LockObject_Text = info.GetBoolean("LockObject_Text"); }
            catch (Exception) { }
            try { IsDateTimeType = info.GetBoolean("IsDateTimeType"); }
            catch (Exception) { }
            try { Format = info.GetString("Format"); }
            catch (Exception) { }
            // GetObjectData writes the Text getter's result, so the value read here may be a
            // resolved or bracketed string rather than the raw text.
            try { Text = info.GetString("Text"); }
            catch (Exception) { }
            try { Font = (Font)info.GetValue("TextFont", typeof(Font)); }
            catch (Exception) { }
            try { BackColor = (Color)info.GetValue("TextBackColor", typeof(Color)); }
            catch (Exception) { }
            try { BorderColor = (Color)info.GetValue("BorderColorText", typeof(Color)); }
            catch (Exception) { }
            // Written as a float and read as a double, then narrowed back to float.
            try { PenWidth = (float)info.GetDouble("PenWidthText"); }
            catch (Exception) { }
            try { Direction = (TextDirection)info.GetValue("TextDirection", typeof(TextDirection)); }
            catch (Exception) { }
            try { Rotation = (int)info.GetValue("TextRotation", typeof(int)); }
            catch (Exception) { }
            try { Location = (PointF)info.GetValue("TextLocation", typeof(PointF)); }
            catch (Exception) { }
            try { ColumnName = info.GetString("ColumnName"); }
            catch (Exception) { }
            try { Border = info.GetBoolean("TextBorder"); }
            catch (Exception) { }
            try { DataBound = info.GetBoolean("DataBound"); }
            catch (Exception) { }
            try { WrapText = info.GetBoolean("WrapText"); }
            catch (Exception) { }
            try { AutoSize = info.GetBoolean("AutoSize"); }
            catch (Exception) { }
            try { ShrinkToFit = info.GetBoolean("ShrinkToFit"); }
            catch (Exception) { }
            try { UseRoundedRectangle = info.GetBoolean("UseRoundedRectangle"); }
            catch (Exception) { }
            try { Position = (TextPosition)info.GetValue("TextPosition", typeof(TextPosition)); }
            catch (Exception) { }
        }
		
		public Color BorderColor
		{
			get
			{
				return borderColor;
			}
			set
			{
				if (borderColor != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				borderColor = value;
			}
		}
		
		public TextDirection Direction
		{
			get
			{
				return _Direction;
			}
			set
			{
				if (_Direction != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				_Direction = value;
			}
		}
		
		public int Rotation
		{
			get
			{
				return _Rotation;
			}
			set
			{
				if (_Rotation != value)
				{
					if (!startedComboundUndo)
						startedComboundUndo = true;
				}
				_Rotation = value;
			}
		}
		
		#endregion
		
		#region Draw
		
		/// <summary>
		/// Steps run in order: set the StringFormat, measure the text, fix the box (AutoSize) or
		/// the font (ShrinkToFit), draw the rotated text, then draw the border. Text is painted
		/// with BackColor.
		/// </summary>
		public override void Draw(Graphics graphics)
		{
			// Trimming is turned off, so overflowing text is clipped by the rectangle rather than
			// cut off with ellipses.
			DrawFormat.Trimming = StringTrimming.None;
			switch (Direction)
			{
				case TextDirection.Horizontal:
					// In horizontal mode, Alignment sets the horizontal placement (Near left, Far
					// right) and LineAlignment the vertical placement (Near top, Far bottom).
					switch (Position)
					{
						
						
						case TextPosition.BottomCenter:

                            DrawFormat.Alignment = StringAlignment.Center;
							DrawFormat.LineAlignment = StringAlignment.Far; //BOTTOM
							break;
						case TextPosition.BottomLeft:
							DrawFormat.Alignment = StringAlignment.Near; //LEFT
							DrawFormat.LineAlignment = StringAlignment.Far; //BOTTOM
							break;
						case TextPosition.BottomRight:
							DrawFormat.Alignment = StringAlignment.Far; //RIGHT
							DrawFormat.LineAlignment = StringAlignment.Far; //BOTTOM
							break;
						case TextPosition.CenterLeft:
							DrawFormat.Alignment = StringAlignment.Near; //LEFT
							DrawFormat.LineAlignment = StringAlignment.Center; //CENTER
							break;
						case TextPosition.CenterCentre:
							DrawFormat.Alignment = StringAlignment.Center; //CENTER
							DrawFormat.LineAlignment = StringAlignment.Center; //CENTER
							break;
						case TextPosition.CenterRight:
			
							DrawFormat.Alignment = StringAlignment.Far; //RIGHT
							DrawFormat.LineAlignment = StringAlignment.Center; //CENTER
							break;
						case TextPosition.TopCenter:
							DrawFormat.Alignment = StringAlignment.Center; //CENTER
							DrawFormat.LineAlignment = StringAlignment.Near; //TOP
							break;
						case TextPosition.TopLeft:
							DrawFormat.Alignment = StringAlignment.Near; //LEFT
							DrawFormat.LineAlignment = StringAlignment.Near; //TOP
							break;
						case TextPosition.TopRight:
							DrawFormat.Alignment = StringAlignment.Far; //RIGHT
							DrawFormat.LineAlignment = StringAlignment.Near; //TOP
							break;
							
					}
					break;
					
				case TextDirection.Vertical:
					//By this way we can set the string's position, whether its in the middle, left,right,top or bottom
					switch (Position)
					{
						// In vertical mode, Bottom positions take Alignment Far, Top positions
						// take Near, and Center positions take Center. The left, centre or right
						// part of the name picks LineAlignment Near, Center or Far.
						case TextPosition.BottomCenter:


							DrawFormat.Alignment = StringAlignment.Far; //RIGHT, because it's vertical
							DrawFormat.LineAlignment = StringAlignment.Center; //CENTER
							break;
						case TextPosition.BottomLeft:
							DrawFormat.Alignment = StringAlignment.Far; //RIGHT, because it's vertical
							DrawFormat.LineAlignment = StringAlignment.Near; //TOP, because it's vertical
							break;
						case TextPosition.BottomRight:
							DrawFormat.Alignment = StringAlignment.Far; //RIGHT, because it's vertical
							DrawFormat.LineAlignment = StringAlignment.Far; //BOTTOM, because it's vertical
							break;
						case TextPosition.CenterCentre:
							DrawFormat.Alignment = StringAlignment.Center; //CENTER
							DrawFormat.LineAlignment = StringAlignment.Center; //CENTER
							break;
						case TextPosition.CenterLeft:
							DrawFormat.Alignment = StringAlignment.Center; //CENTER, because it's vertical
							DrawFormat.LineAlignment = StringAlignment.Near; //TOP, because it's vertical
							break;
						case TextPosition.CenterRight:
							DrawFormat.Alignment = StringAlignment.Center; //CENTER, because it's vertical
							DrawFormat.LineAlignment = StringAlignment.Far; //BOTTOM, because it's vertical
							break;
						case TextPosition.TopCenter:

							DrawFormat.Alignment = StringAlignment.Near; //LEFT, because it's vertical
							DrawFormat.LineAlignment = StringAlignment.Center; //CENTER
							break;
						case TextPosition.TopLeft:
							DrawFormat.Alignment = StringAlignment.Near; //LEFT, because it's vertical
							DrawFormat.LineAlignment = StringAlignment.Near; //TOP, because it's vertical
							break;
						case TextPosition.TopRight:
							DrawFormat.Alignment = StringAlignment.Near; //LEFT, because it's vertical
							DrawFormat.LineAlignment = StringAlignment.Far; //BOTTOM, because it's vertical
							break;
					}
					break;
			}
			
			// r is the normalized box used for the rounded-border corner points; xy is the box as
			// stored, used for the square border.
			Rectangle r, xy;
			PointF[] pts = new PointF[5];
			//------------------------------------------------------------------------------------
			Pen p = new Pen(BackColor, PenWidth);
			
			//------------------------------------------------------------------------------------
			
			SolidBrush sbrush = new SolidBrush(FillColor);
			// FitBlackBox replaces NoWrap, which lets text wrap inside the layout rectangle;
			// otherwise each line stays on one row. The vertical flag is OR'd in afterwards.
			if (WrapText)
				DrawFormat.FormatFlags = StringFormatFlags.FitBlackBox;
			else
				DrawFormat.FormatFlags = StringFormatFlags.NoWrap;
			
			//To support vertical/horizontal text 
			if (Direction == TextDirection.Vertical)
				DrawFormat.FormatFlags = DrawFormat.FormatFlags | StringFormatFlags.DirectionVertical;
			
			
			Brush brush = new SolidBrush(BackColor);
			
			// Measured from Location with no width limit, so the result is the text's unwrapped
			// size in the chosen direction.
			SizeF = graphics.MeasureString(Text, Font, Location, DrawFormat);
			
			rectangleF = new RectangleF(Location, SizeF);
			
			// With AutoSize, the base Rectangle is replaced by the truncated measured box on every
			// draw, so the object follows its text with Location as the top-left corner.
			if (AutoSize)
			{
				r = DrawRoundedRectangle.GetNormalizedRectangle(RectangleF);
				xy = RectangleF;
				Rectangle = RectangleF;
			}
			else
			{
				r = DrawRoundedRectangle.GetNormalizedRectangle(Rectangle);
				xy = Rectangle;
			}
			
			// Four corners, clockwise from the top left, with the first point repeated to close
			// the outline passed to drawFigure.
			pts[0].X = r.X;
			pts[0].Y = r.Y;
			pts[1].X = r.X + r.Width;
			pts[1].Y = r.Y;
			pts[2].X = r.X + r.Width;
			pts[2].Y = r.Y + r.Height;
			pts[3].X = r.X;
			pts[3].Y = r.Y + r.Height;
			pts[4].X = r.X;
			pts[4].Y = r.Y;
			
			
			// The original Font is kept unless ShrinkToFit finds the text too big.
			Font ModifiedFont = Font;
			
			//To shrink text in case of ShrinkToFit
			
			if (ShrinkToFit)
			{
				SizeF measuredsize = graphics.MeasureString(Text, Font, Location, DrawFormat);
				
				
				
				if (Direction == TextDirection.Vertical)
				{
					// Vertical text shrinks only when its height overflows the box. The
					// positive-size checks keep the scale factors above zero.
					if (measuredsize.Height > r.Height && r.Width > 0 && r.Height > 0)
					{
						// Targets 99% of the box, leaving a small margin so the scaled text is not
						// clipped at the edge.
						float height = r.Height * 0.99f;
						float width = r.Width * 0.99f;
						Font ModifiedFont1 = Font;
						
						//Textbox height or width can never be less than the evaluated font height or width
						//If you use a font with 10pt height ,your textbox height can never be less than 10pts
						//So to shrink the text we can't decrease fontsize, instead reduce textboxsize(indirectly)
						//([size of Text]-[size of formatted text] ,after using percentage).
						
						
						Size TextSize = System.Windows.Forms.TextRenderer.MeasureText(Text, ModifiedFont1);
						// Example: box 200x50 and measured text 400x40 give V = 49.5/40 = 1.2375
						// and H = 198/400 = 0.495.
						float VScalingfactor = height / TextSize.Height;
						float HScalingfactor = width / TextSize.Width;
						
						// The smaller factor is used so the text fits both ways; in the example a
						// 12pt font becomes 12 * 0.495 = 5.94pt. A new Font is built on each draw
						// that shrinks.
						ModifiedFont1 = new Font(ModifiedFont1.FontFamily, ModifiedFont1.Size * Math.Min(HScalingfactor, VScalingfactor), ModifiedFont1.Style);
						ModifiedFont = ModifiedFont1;
						
					}
				}
				else
				{
					// Horizontal text shrinks only when its width overflows the box, using the
					// same scaling as the vertical case.
					if (measuredsize.Width > r.Width && r.Width > 0 && r.Height > 0)
					{
						float height = r.Height * 0.99f;
						float width = r.Width * 0.99f;
						Font ModifiedFont1 = Font;
						
						//Textbox height or width can never be less than the evaluated font height or width
						//If you use a font with 10pt height ,your textbox height can never be less than 10pts
						//So to shrink the text we can't decrease fontsize, instead reduce textboxsize(indirectly)
						//([size of Text]-[size of formatted text] ,after using percentage).
						
						
						Size TextSize = System.Windows.Forms.TextRenderer.MeasureText(Text, ModifiedFont1);
						float VScalingfactor = height / TextSize.Height;
						float HScalingfactor = width / TextSize.Width;
						
						ModifiedFont1 = new Font(ModifiedFont1.FontFamily, ModifiedFont1.Size * Math.Min(HScalingfactor, VScalingfactor), ModifiedFont1.Style);
						ModifiedFont = ModifiedFont1;
						
					}
				}
				
				
			}
			
			// Text goes into the base Rectangle rather than r; under AutoSize that rectangle was
			// just set to the measured box.
			DrawRotatedString(graphics, Text, ModifiedFont, brush, Rectangle,DrawFormat,Rotation);
			if (Border)
			{
				// The rounded border follows the corner points and ArcRadius; the square border is
				// drawn on xy with a fresh pen.
				if (UseRoundedRectangle)
					drawFigure(graphics, pts, Color.Empty, BorderColor, PenWidth, ArcRadius);
				else
				{
					graphics.DrawRectangle(new Pen(BorderColor, PenWidth), xy );
				}
			}
			
			}
		/// <summary>
		/// Rotates about the centre of rect. The graphics state is saved and restored, so the
		/// border that Draw paints afterwards uses untransformed coordinates and is not rotated.
		/// </summary>
		private void DrawRotatedString(Graphics g, string text, Font font, Brush br, Rectangle rect,
		                               StringFormat format, float angle)
		{
			// Save the graphics state
			GraphicsState prevState = g.Save();
			
			// Set the rotation point
			Point center = new Point(rect.X + rect.Width / 2, rect.Y + rect.Height / 2);
			SizeF sf = g.VisibleClipBounds.Size;
			
			// Translate to the center of the rectangle
			g.TranslateTransform(center.X , center.Y );
			
			// Rotate through the specified angle
			g.RotateTransform(angle);

            // Get the size of the rotated text
            SizeF textSize = g.MeasureString(text, font);
			// Moves the rectangle so its centre sits at the rotated origin. For example, (10, 20,
			// 100, 40) has centre (60, 40) and becomes (-50, -20, 100, 40).
			rect.Offset(-center.X, -center.Y);
			
			// Draw the string
			g.DrawString(Text, font, br, DrawRoundedRectangle.GetNormalizedRectangle( rect), format);
			
			// Reset the transformation matrix
			g.ResetTransform();
			
			// Restore the graphics state
			g.Restore(prevState);
		}
		/// <summary>
		/// Measures text on a throwaway 1x1 bitmap, so no caller Graphics is needed; both the
		/// bitmap and its Graphics are disposed on return.
		/// </summary>
		private static SizeF GetEvenTextImageSize(string text, Font font)
		{
			using (Bitmap evenEmSizeBitmap = new Bitmap(1, 1, PixelFormat.Format32bppArgb))
			{
				using (Graphics g = Graphics.FromImage(evenEmSizeBitmap))
				{
					return g.MeasureString(text, font);
				}
			}
		}
		
		private static SizeF GetRotatedTextImageSize(SizeF fontSize, int angle)
		{
			// Convert our angle to radians required for trigonometric functions
			double degrees = (angle * Math.PI) / 180.0;
			// Adds full turns until the angle is non-negative, e.g. -90 degrees becomes 3π/2.
			while (degrees < 0)
				degrees += 2 * Math.PI;
			double combinedWidth, combinedHeight, finalWidth, finalHeight;
			
			// First and third quadrants take one pairing of sine and cosine; second and fourth
			// quadrants take the other.
			if ((0 <= degrees && degrees < Math.PI / 2.0) || (Math.PI <= degrees && degrees < 3.0 * Math.PI / 2.0))
			{
				combinedWidth = Math.Abs(Math.Cos(degrees)) * fontSize.Width;
				combinedHeight = Math.Abs(Math.Sin(degrees)) * fontSize.Width;
				
				finalWidth = Math.Abs(Math.Cos(degrees)) * fontSize.Height;
				finalHeight = Math.Abs(Math.Sin(degrees)) * fontSize.Height;
			}
			else
			{
				combinedWidth = Math.Abs(Math.Sin(degrees)) * fontSize.Height;
				combinedHeight = Math.Abs(Math.Cos(degrees)) * fontSize.Height;
				
				finalWidth = Math.Abs(Math.Sin(degrees)) * fontSize.Width;
				finalHeight = Math.Abs(Math.Cos(degrees)) * fontSize.Width;
			}
			
			// Round up our final dimensions
			int finalXDimension = (int) Math.Ceiling(combinedWidth + finalWidth);
			// Each dimension is rounded up to a whole number, e.g. 10.2 becomes 11.
			int finalYDimension = (int) Math.Ceiling(finalHeight + combinedHeight);
			
			// Return the new dimensions
			return new SizeF(finalXDimension, finalYDimension);
		}
		
		
		
		#endregion Draw
        #region Lock and outline
		
		/// <summary>
		/// Routes locking through LockObject_Text, so a change raises objectPropertyChanged.
		/// </summary>
		public override void DoLockObject(bool status)
		{
			LockObject_Text = status;
		}
		
		
		public override bool IsLocked()
		{
			return LockObject_Text;
		}

        /// <summary>
        /// Builds the border outline from the closed point list and a corner radius, then strokes
        /// it through drawPath.
        /// </summary>
        private static void drawFigure(Graphics g, PointF[] points, Color fillColor, Color borderColor, float width, double radius)
        {

            GraphicsPath path = new GraphicsPath();
            path.AddLines(points);
            path.CloseFigure();
            // Reset empties the path built just above, so only what Corners.Execute adds is closed
            // and drawn.
            path.Reset();

            // We start creating the beautiful rounded corners here
            Corners corners = new Corners(points, radius);

            corners.Execute(path);

            path.CloseFigure();

            // Drawing it with our function
            drawPath(g, path, fillColor, borderColor, width);
            path.Dispose();
        }


        /// <summary>
        /// Left empty, so change notifications for this object do nothing here.
        /// </summary>
        public override void CallChangedEvent(DrawObject obj, int index)
		{
			
		}
		/// <summary>
		/// Use this method to draw a figure with our GraphicsPath
		/// </summary>
		/// <param name="g">Graphics</param>
		/// <param name="path">GraphicsPath</param>
		/// <param name="fColor">The color of da body</param>
		/// <param name="bColor">The color of da border</param>
		private static void drawPath(Graphics g, GraphicsPath path, Color fColor, Color bColor, float width)
		{
			// Fill runs before stroke so the border lies on top; Draw passes Color.Empty, which
			// has zero alpha, so only the outline is visible.
			SolidBrush sb = new SolidBrush(fColor);
			g.FillPath(sb, path);
			Pen p = new Pen(bColor, width);
			g.DrawPath(p, path);
			sb.Dispose();
			p.Dispose();
		}
#endregion
		
		

		public override void ResetLocation()
		{
			// Moves both the text origin and the base rectangle to (5, 5) and keeps the
			// rectangle's size.
			Location = new PointF(5, 5);
			SetRectangle(5, 5, Rectangle.Width, Rectangle.Height);
		}
		
		public override void Move(int deltaX, int deltaY)
		{
			// The new origin is truncated to whole numbers, e.g. X 10.6 moved by 3 becomes 13, and
			// the base rectangle then moves by the same delta.
			Location = new PointF((int)(Location.X + deltaX), (int)(Location.Y + deltaY));
			base.Move(deltaX, deltaY);
		}
		#region SERIALIZE
		
		/// <summary>
		/// Writes the base object's data first, then this class's keys; the names must match those
		/// read by the serialization constructor.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// Stored through the getter, so the value depends on design mode, bindings and
			// UseTodaysDate at save time.
			info.AddValue("Text", Text);
			info.AddValue("TextFont", Font);
			info.AddValue("TextBackColor", BackColor);
			info.AddValue("TextDirection", Direction);
			info.AddValue("TextLocation", Location);
			info.AddValue("BorderColorText", BorderColor);
			info.AddValue("PenWidthText", PenWidth);
			info.AddValue("ColumnName", ColumnName);
			info.AddValue("TextBorder", Border);
			info.AddValue("DataBound", DataBound);
			info.AddValue("WrapText", WrapText);
			info.AddValue("UseRoundedRectangle", UseRoundedRectangle);
			info.AddValue("TextPosition", Position);
			info.AddValue("AutoSize", AutoSize);
			info.AddValue("ShrinkToFit", ShrinkToFit);
			info.AddValue("Format", Format);
			info.AddValue("IsDateTimeType", IsDateTimeType);
			info.AddValue("LockObject_Text", LockObject_Text);
			info.AddValue("TextRotation", Rotation);
			
		}
		
	#endregion
    }
}
