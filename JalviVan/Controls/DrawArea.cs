/*
 * Hosts a zoomable drawing surface over a Document. Painting fills a bordered background shape,
 * applies the zoom as a scale transform, then draws grid lines, the document's items, a selection
 * rectangle and an optional band of track text. Mouse input goes to the active Tool only when the
 * document is in design mode and EnableShowPropertiesOption is set, with coordinates divided by
 * Zoom first. After each tool call the control reads the selection back from Document.Items and
 * raises events with the selected object's position, size, type name and text format. Background,
 * image, rotation and similar settings live on the Document, not on this control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalviVan.Core;
using JalviVan.Objects;
using JalviVan.Tools;
using JalviVan.Imaging;
using System.ComponentModel;
using System.Drawing.Drawing2D;



namespace JalviVan.Controls
{
	[System.Runtime.InteropServices.ComVisible(true)]
	public class DrawArea:UserControl
	{
		/// <summary>
		/// Created in Initialize, so it exists after construction unless the Document setter
		/// replaces it.
		/// </summary>
		private Core.Document document;
		private JalviVan.Tools.Tool activeTool;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Scale factor for both painting and input: Paint scales the Graphics by it, and
		/// GetScaledMouseEvent and OnContextMenu divide screen coordinates by it.
		/// </summary>
		private float _zoom = 1.5f;
		private System.Drawing.Color bColor = Color.FromArgb(255, 255, 255, 255);
		private Image bImage = null;
		private string bPath = "";
		private Rectangle netRectangle;
		Rectangle _OriginalArea;

		private bool drawNetRectangle = false;
		private bool _showGrid = true;
		private bool _EnableShowPropertiesOption = false;

		Graphics gridGraphics = null;
		Pen gridPen = new Pen(Color.LightGray);
		/// <summary>
		/// Grid spacing in document units; because it is applied after the zoom transform, at the
		/// default zoom of 1.5 the lines are 20.25 pixels apart on screen.
		/// </summary>
		float grid = 13.5f;
		int rotation = 0;
		private bool greyscale = false;
		Bitmap _BackImage_Dummy = null;
		float transparency;
		Font _font = new Font("Arial", 12f);
		/// <summary>
		/// Default text position reported, together with Font, when no text object is selected.
		/// </summary>
		private JalviVan.Objects.DrawText2.TextPosition _Position = Objects.DrawText2.TextPosition.BottomCenter;

		public DrawArea()
		{
			// InitializeComponent calls Initialize, so the tool and document exist before the key
			// handlers below are attached.
			InitializeComponent();
			this.KeyDown += new KeyEventHandler(this.DrawArea_KeyDown);
			this.KeyUp += new KeyEventHandler(this.DrawArea_KeyUp);
			this.DoubleBuffered = true;
		}

		#region "Delegate Declarations"
		/// <summary>
		/// SetTextObjectAttributeDelegate Delegate
		/// </summary>
		public delegate void SetTextObjectAttributeDelegate(System.Drawing.Font f, JalviVan.Objects.DrawText2.TextPosition direction);

		/// <summary>
		/// SetTextObjectAttribute - Delegate instance
		/// </summary>
		public event SetTextObjectAttributeDelegate SetTextObjectAttribute;

		/// <summary>
		/// SetObjectOutLineDelegate Delegate
		/// </summary>
		public delegate void SetObjectOutLineDelegate(System.Boolean status, float leftValue, float width, float top, float heightValue);

		/// <summary>
		/// SetObjectOutLine - Delegate instance
		/// </summary>
		public event SetObjectOutLineDelegate SetObjectOutLine;

		/// <summary>
		/// SetCurserPointDelegate Delegate
		/// </summary>
		public delegate void SetCurserPointDelegate(System.Drawing.Point point, float left, float top);

		/// <summary>
		/// SetCurserPointE - Delegate instance
		/// </summary>
		public event SetCurserPointDelegate SetCurserPoint;

		/// <summary>
		/// showContextMenuDelegate Delegate
		/// </summary>
		public delegate void showContextMenuDelegate(DrawArea drawArea, bool lockStatus, bool showObjectContextMenu);

		/// <summary>
		/// showContextMenuE - Delegate instance
		/// </summary>
		public event showContextMenuDelegate ShowContextMenu;

        /// <summary>
        /// SetRulerBitmapNullDelegate Delegate
        /// </summary>
        public delegate void SetRulerBitmapNullDelegate();

        /// <summary>
        /// SetRulerBitmapNull - Delegate instance
        /// </summary>
        public event SetRulerBitmapNullDelegate SetRulerBitmapNull;



		public delegate void MyDelegate(String textToSet);

		public delegate void MyDelegateTemp(String textToSet, int status);
		#endregion
		public event MyDelegate MyTextEvent;
		public event MyDelegate RenderLineObj;
		public event MyDelegateTemp ApplyCardSettings;
		public event MyDelegate MyTextEvent_SelectedObject;

		/// <summary>
		/// Handles key-down and system-key-down messages (0x0100, 0x0104) before normal key
		/// processing. Returning true marks a key as handled, so the arrow keys and F8 are consumed
		/// here with no action, while Delete, Escape and Ctrl+A change the selection.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{

			bool retVal = false;

			if (EnableShowPropertiesOption)
			{
				
				// Without a document the key is reported unhandled and the base class is not
				// called.
				if (document == null)
				return false;

			Objects.DrawObject obj;
			bool repaint = false;

			if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
			{
				if (document.DesignMode)
				{
				 switch (keyData)
				{
					case Keys.Left:
						retVal = true;
						break;
					case Keys.Up:
						retVal = true;
						break;
					case Keys.Right:
						retVal = true;
						break;
					case Keys.Down:
						retVal = true;
						break;
					case Keys.F8:
						retVal = true;
						break;
					case Keys.Delete:
						// The selected items are removed, so the outline event is raised with
						// status false to clear the shown position and size.
						Document.DeleteSelection();
						this.SetObjectOutLine(false, 87, 10, 3, 3);
						repaint = true;
						retVal = true;
						break;
					case Keys.Escape:
						Document.Items.UnselectAll();
						this.SetObjectOutLine(false, 87, 10, 3, 3);
						repaint = true;
						retVal = true;
						break;
					case Keys.Control | Keys.A:
						// The outline is raised only when select-all leaves exactly one selected
						// item; with several, no outline event is raised.
						Document.Items.SelectAll();
						if (Document.Items.SelectionCount == 1)
						{
							obj = Document.Items.GetSelectedObject(0);
							// GetObjectLeftTop returns a size whose Width is the left edge and
							// Height the top, matching the left, width, top, height order of the
							// SetObjectOutLine parameters.
							this.SetObjectOutLine(true, obj.GetObjectLeftTop().Width, obj.GetObjectSize().Width, obj.GetObjectLeftTop().Height, obj.GetObjectSize().Height);
						}
						repaint = true;
						retVal = true;
						break;
				}
				}
			}

			// Refresh repaints at once so the changed selection shows before the key handling
			// returns.
			if (repaint)
				this.Refresh();
			}

			// Keys not handled above fall through to the base class so normal key processing
			// continues.
			if (!retVal)
			return base.ProcessCmdKey(ref msg, keyData);
			else
				return true;
		}

		private void DrawArea_KeyUp(object sender, KeyEventArgs e)
		{
			if (EnableShowPropertiesOption)
			{
			
				// Key-up reaches the active tool whenever EnableShowPropertiesOption is set,
				// without the design-mode check the mouse handlers make; the outline is refreshed
				// afterwards in case the tool moved the single selected item.
				this.ActiveTool.OnKeyUp(this, e);

				if (Document.Items.SelectionCount == 1)
				{
					Objects.DrawObject obj = Document.Items.GetSelectedObject(0);
					this.SetObjectOutLine(true, obj.GetObjectLeftTop().Width, obj.GetObjectSize().Width, obj.GetObjectLeftTop().Height, obj.GetObjectSize().Height);
				}
			}
		}

		/// <summary>
		/// Raises the SetTextObjectAttribute event
		/// </summary>
		/// <param name="font"></param>
		/// <param name="textDirection"></param>
		public void CallSetTextFormatEvent(System.Drawing.Font font, JalviVan.Objects.DrawText2.TextPosition textDirection)
		{
			// Lets other code push a font and text position to the SetTextObjectAttribute
			// subscribers, the same route CheckForTextFormating uses.
			this.SetTextObjectAttribute(font, textDirection);
		}
        /// <summary>
        /// CallSetRulerBitmapNull
        /// </summary>
		public void CallSetRulerBitmapNull()
		{
			// Lets other code raise SetRulerBitmapNull through this control.
			this.SetRulerBitmapNull();
		}

		private void DrawArea_KeyDown(object sender, KeyEventArgs e)
		{
			
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Name = "DrawArea";
			this.MouseUp += new MouseEventHandler(this.DrawArea_MouseUp);
			this.Paint += new PaintEventHandler(this.DrawArea_Paint);
			this.MouseMove += new MouseEventHandler(this.DrawArea_MouseMove);
			this.MouseDown += new MouseEventHandler(this.DrawArea_MouseDown);
			this.DoubleClick += new System.EventHandler(this.DrawArea_DoubleClick);
			Initialize();
		}
		#endregion

		private void DrawArea_DoubleClick(object sender, System.EventArgs e)
		{
			if (EnableShowPropertiesOption)
			{
				// The tool handles the double-click first, then ApplyCardSettings is raised with
				// an empty string and status 0.
				ActiveTool.OnDoubleClick(this, e);
					
					this.ApplyCardSettings("",0);
			}
		}

		#region "Public Properties"

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public Rectangle NetRectangle
		{
			get
			{
				return this.netRectangle;
			}
			set
			{
				this.netRectangle = value;
			}
		}

		public bool ShowGrid
		{
			get
			{
				return this._showGrid;
			}
			set
			{
				this._showGrid = value;
			}
		}

		public bool EnableShowPropertiesOption
		{
			get
			{
				return this._EnableShowPropertiesOption;
			}
			set
			{
				this._EnableShowPropertiesOption = value;
			}
		}
		public System.Drawing.Rectangle OriginalArea
		{
			get
			{
				return this._OriginalArea;
			}
			set
			{
				this._OriginalArea = value;
			}

		}

		[Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool DrawNetRectangle
		{
			get
			{
				return this.drawNetRectangle;
			}
			set
			{
				this.drawNetRectangle = value;
			}
		}

		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public Tool ActiveTool
		{
			get
			{
				return this.activeTool;
			}
			set
			{
				this.activeTool = value;
			}
		}

		[ReadOnly(true), Browsable(false)]
		public Document Document
		{
			get
			{
				return this.document;
			}
			set
			{
				this.document = value;
			}
		}

		public float Zoom
		{
			get
			{
				return this._zoom;
			}
			set
			{
				_zoom = value;
			}
		}
		#endregion

		#region "Public Methods"
		/// <summary>
		/// Order matters: the background shape is drawn before ScaleTransform so it fills the
		/// unscaled client area, while the grid, items, net rectangle and encoding band are drawn
		/// afterwards in zoomed document units.
		/// </summary>
		private void DrawArea_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// 96 dpi divided by 25.4 mm per inch. It is declared here but not used in this method.
			double pixelsPerMm = 3.779527559055118;

			Bitmap drawSpaceBitmap;
			ImageProcessing o_ImageProcessing = new ImageProcessing();

			SolidBrush _frontBrush = new SolidBrush(Document.BackgroundColor2);
			SolidBrush _blackBrush = new SolidBrush(Color.Black);
			
			// BackgroundColor2 fills the shape and the control's BackColor is its border;
			// BackImage_Dummy, read from the document, is laid over the fill when set.
			drawFigure(e.Graphics, Document.BackgroundColor2, this.BackColor, BackImage_Dummy, ClientRectangle);
					
			e.Graphics.ScaleTransform(this.Zoom, this.Zoom);
			
			this.DrawDots(this.ShowGrid, Document.DesignMode, e.Graphics, this.ClientRectangle, this.grid);
			

			if (document != null)
			{
				// Items draw with the already-scaled Graphics, so their own coordinates stay in
				// document units.
				document.Items.Draw(e.Graphics);

				int ss = ClientRectangle.Width;
			}


			this.DrawNetSelection(e.Graphics);
			// The encoding band is drawn after the items so it covers them. Its rectangle is in
			// document units: at zoom 1.5, top 14 and height 47 appear at 21 and 70.5 pixels.
			if (Document.UseEncoding)
			{
				string StrToPrint;
				Font Font1 = new Font("Arial", 8, FontStyle.Bold);

				Brush TextBrush = new SolidBrush(Color.White);

				Rectangle EncodingRectangle = new Rectangle(ClientRectangle.Left, 14, ClientRectangle.Width, 47);

				PointF TopYPosition = new PointF(EncodingRectangle.Left, EncodingRectangle.Top);
				//set position in the bottom line for second line
				PointF SecondYPosition = new PointF(EncodingRectangle.Left, EncodingRectangle.Top + 10);
				//set position in the bottom line for third line
				PointF ThirdYPosition = new PointF(EncodingRectangle.Left, EncodingRectangle.Top + 20);


                e.Graphics.FillRectangle(_blackBrush, EncodingRectangle);

				// Each enabled track has its own fixed line, 10 units apart, so a disabled track
				// leaves its line empty instead of moving later tracks up.
				if (Document.UseTrack1Encoding)
				{
					StrToPrint = "Track 1: " + Document.Track1;
					e.Graphics.DrawString(StrToPrint, Font1, TextBrush, TopYPosition, new StringFormat());
				}
				if (Document.UseTrack2Encoding)
				{
					StrToPrint = "Track 2: " + Document.Track2;
					e.Graphics.DrawString(StrToPrint, Font1, TextBrush, SecondYPosition, new StringFormat());
				}
				if (Document.UseTrack3Encoding)
				{
					StrToPrint = "Track 3: " + Document.Track3;
					e.Graphics.DrawString(StrToPrint, Font1, TextBrush, ThirdYPosition, new StringFormat());
				}
			}
			_frontBrush.Dispose();
		}

		/// <summary>
		/// Draws grid lines over the drawable area at every grid interval
		/// </summary>
		private void DrawDots(bool showGrid, bool designMode, System.Drawing.Graphics g, System.Drawing.Rectangle clientRectanle, float grid)
		{
			Pen _GridPen = new Pen(Color.LightGray);

			// Lines are drawn only when the grid is on and the document is in design mode. Bounds
			// come from the unscaled client rectangle while the Graphics is already zoomed, so
			// with zoom above 1 the grid runs past the visible edge and is clipped.
			if (showGrid & designMode)
			{
				// Example: with Left 0, Width 135 and grid 13.5, vertical lines fall at 0, 13.5 up
				// to 121.5, ten in all, because row must stay below Width.
				for (float row = clientRectanle.Left; row < clientRectanle.Width ; row += grid)
				{

					////Draw Vertical Lines
					g.DrawLine(_GridPen, row, 0.0F, row, clientRectanle.Height); ;
				}

				for (float col = clientRectanle.Top; col < clientRectanle.Height ; col += grid)
				{
					////Draw Horizontal Lines
					g.DrawLine(_GridPen, 0.0F, col, clientRectanle.Width, col);
				}
			}

		}

		/// <summary>
		/// Builds a closed five-point outline of the normalized client rectangle, the last point
		/// repeating the first, and passes the points and a radius of 12 to Corners, which writes
		/// into the path. Any exception is caught and ignored, so a failure skips the rest of the
		/// background without propagating out of Paint.
		/// </summary>
		private static void drawFigure(Graphics g, Color fillColor, Color borderColor, Image backImage, Rectangle clientRect)
		{
			try
			{
				
				// render with border
				float width = 1.0f;
				double radius = 12;
				Rectangle normalisedRect = Objects.DrawRoundedRectangle.GetNormalizedRectangle(clientRect);


				// configure figure object (using arrays)
				PointF[] points = new PointF[5];  //get close figure back to start ... that's why we need 5 points now
				//start upper left
				points[0].X = normalisedRect.X;
				points[0].Y = normalisedRect.Y;
				//upper right
				points[1].X = normalisedRect.X + normalisedRect.Width;
				points[1].Y = normalisedRect.Y;
				//bottom right
				points[2].X = normalisedRect.X + normalisedRect.Width;
				points[2].Y = normalisedRect.Y + normalisedRect.Height;
				//bottom left
				points[3].X = normalisedRect.X;
				points[3].Y = normalisedRect.Y + normalisedRect.Height;
				//back to top left
				points[4].X = normalisedRect.X;
				points[4].Y = normalisedRect.Y;


				// finally assign points to path

				//Creates a GraphicsPath and adds the lines to the path.
				System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
				path.AddLines(points);
				path.CloseFigure();
				// Reset clears the rectangle just added, so the path that is drawn holds only what
				// Corners.Execute writes into it.
				path.Reset();
				Cpp.Diagram.Rounded.Corners oBevel = new Cpp.Diagram.Rounded.Corners(points, radius);
				oBevel.Execute(path);
				path.CloseFigure();
				drawPath(g, path, fillColor, borderColor, width, backImage, clientRect);
				path.Dispose();
			}
			catch (Exception)
			{
			}
		}

        /// <summary>
        /// Fills the path with the solid colour, then, if an image is given, stretches it to the
        /// client size on a temporary bitmap and fills the same path with it as a texture, so the
        /// image covers the colour; the border is drawn last over both.
        /// </summary>
        private static void drawPath(Graphics g, GraphicsPath path, Color fColor, Color bColor, float width, Image backImage, Rectangle clientRect)
		{
			SmoothingMode prevSmoothing = g.SmoothingMode;

			// render with border
			SolidBrush fBrush = new SolidBrush(fColor);
			g.FillPath(fBrush, path);
			fBrush.Dispose();
			if (backImage != null)
			{
				Bitmap bitmap = new Bitmap(clientRect.Width, clientRect.Height);
				Graphics graphics = Graphics.FromImage(bitmap);
				graphics.DrawImage(backImage, clientRect);
				graphics.Dispose();
				Brush tGround = new TextureBrush(bitmap);
				g.FillPath(tGround, path);
				tGround.Dispose();
				bitmap.Dispose();
			}

			Pen pen = new Pen(bColor, width);
			g.DrawPath(pen, path);
			pen.Dispose();

			g.SmoothingMode = prevSmoothing;
		}

		private void DrawArea_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Left press: the tool acts on zoom-scaled coordinates first, then the new selection
			// is read back. The first selected object drives the type message and text format,
			// while the outline is raised only for a single selection. With nothing selected the
			// default text format is reported. A right press opens the context menu instead.
			if (Document.DesignMode & EnableShowPropertiesOption)
			{
				if (e.Button == System.Windows.Forms.MouseButtons.Left)
				{
					
						activeTool.OnMouseDown(this, GetScaledMouseEvent(e));

					if (Document.Items.SelectionCount > 0)
					{
						//Full Selection or Group Selection
						JalviVan.Objects.DrawObject obj = Document.Items.GetSelectedObject(0);
						if (Document.Items.SelectionCount == 1)
						{
							this.SetObjectOutLine(true, obj.GetObjectLeftTop().Width, obj.GetObjectSize().Width, obj.GetObjectLeftTop().Height, obj.GetObjectSize().Height);
						}

						///For showing messages
						this.MyTextEvent_SelectedObject(obj.GetObjectType());

						///Get and Set the textFormat values
						this.CheckForTextFormating(obj);
					}
					else
					{
						//No Item is Selected
						SetDefaultTextFormats();
						///For showing messages
						this.MyTextEvent_SelectedObject("No Object Selected");
						///To disable Selected object fields
						this.SetObjectOutLine(false, 87, 10, 3, 3);
					}
				}
				else if (e.Button == System.Windows.Forms.MouseButtons.Right)
				{
					OnContextMenu(e);
				}
			}
		}

		private void SetDefaultTextFormats()
		{
			// Reports the control's own Font and Position as the current text format.
			this.SetTextObjectAttribute(Font, Position);
		}

		private void CheckForTextFormating(JalviVan.Objects.DrawObject obj)
		{
			/// Load the font and text position if it is a text object
			if (obj.GetType() == typeof(Objects.DrawText2))
			{
				// The check matches the exact type, so an object of a class derived from DrawText2
				// gets the default format instead of its own.
				Objects.DrawText2 txt = (Objects.DrawText2)obj;
				this.SetTextObjectAttribute(txt.Font, txt.Position);
				
			}
			else
			{
				SetDefaultTextFormats();
			}


		}

		public void RaiseContextMenuEvent()
		{
		}

		private MouseEventArgs GetScaledMouseEvent(MouseEventArgs e)
		{
			// Converts screen coordinates to document units. Example: at zoom 1.5 a click at (301,
			// 150) becomes (201, 100), since Convert.ToInt32 rounds 200.67 to the nearest integer.
			// Delta is divided as well.
			return new MouseEventArgs(e.Button, e.Clicks, System.Convert.ToInt32(e.X / this.Zoom), System.Convert.ToInt32(e.Y / this.Zoom), System.Convert.ToInt32(e.Delta / this.Zoom));
		}

		private void DrawArea_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Document.DesignMode & EnableShowPropertiesOption)
			{
				// Moves with the left button or with no button go to the tool, so it sees hovering
				// as well as dragging; other buttons only reset the cursor.
				if (e.Button == System.Windows.Forms.MouseButtons.Left | e.Button == System.Windows.Forms.MouseButtons.None)
					//Tell Tools what to do
					activeTool.OnMouseMove(this, GetScaledMouseEvent(e));
				else
					this.Cursor = System.Windows.Forms.Cursors.Default;

				
				if (e.Button == System.Windows.Forms.MouseButtons.Left & Document.Items.SelectionCount == 1)
				{
					JalviVan.Objects.DrawObject obj = Document.Items.GetSelectedObject(0);
					SetObjectOutLine(true, obj.GetObjectLeftTop().Width, obj.GetObjectSize().Width, obj.GetObjectLeftTop().Height, obj.GetObjectSize().Height);
				}


				// The status text uses unscaled screen coordinates, unlike the tool, and is empty
				// when X is negative, as while a drag leaves the control to the left.
				string str = "";
				if (!(e.Location.X < 0))
				{
					str = "Cursor at " + String.Format("({0}, {1})", e.Location.X, e.Location.Y);

				}

				if (MyTextEvent != null)
					MyTextEvent(str);
			}
		}

		private void DrawArea_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (Document.DesignMode & EnableShowPropertiesOption)
			{
				if (e.Button == System.Windows.Forms.MouseButtons.Left )
				{

					// After the tool finishes, a single selection reports its type and outline and
					// several report a group message; CallSelectedObjectChangedEvent runs on every
					// left release, even with nothing selected.
					activeTool.OnMouseUp(this, GetScaledMouseEvent(e));

					//What object was clicked on
					if (Document.Items.SelectionCount > 0)
					{
						if (Document.Items.SelectionCount == 1)
						{
							//Full selection
							JalviVan.Objects.DrawObject obj = Document.Items.GetSelectedObject(0);
							this.MyTextEvent_SelectedObject(obj.GetObjectType());
							this.SetObjectOutLine(true, obj.GetObjectLeftTop().Width, obj.GetObjectSize().Width, obj.GetObjectLeftTop().Height, obj.GetObjectSize().Height);
						}
						else
						{
							//Group Selection
							this.MyTextEvent_SelectedObject("Group Object Selected");
						}
					}

					Document.CallSelectedObjectChangedEvent();
				}
			}
			


		}

		internal void CheckForTextObjectFormatting()
		{
			// Re-sends the text format of the first selected object; with no selection nothing is
			// raised.
			if (Document.Items.SelectionCount > 0)
			{
				JalviVan.Objects.DrawObject obj = Document.Items.GetSelectedObject(0);
				CheckForTextFormating(obj);
			}
		}


		public void Initialize()
		{

			// Turns on user painting with double buffering, then starts with the pointer tool and
			// a new Document; calling it again replaces both references.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        
			activeTool = new ToolPointer();
			this.document = new JalviVan.Core.Document();
            
		}

		public void DrawNetSelection(System.Drawing.Graphics g)
		{

			// The rubber-band rectangle is drawn only while DrawNetRectangle is set; NetRectangle
			// is in document units because Paint calls this after the zoom transform.
			if (!this.DrawNetRectangle) return;

			ControlPaint.DrawFocusRectangle(g, this.NetRectangle, Color.Black, Color.Blue);


		}

		private void OnContextMenu(System.Windows.Forms.MouseEventArgs e)
		{

			// Finds the first item, in list order, whose HitTest returns 0 at the scaled point. A
			// hit that is already selected keeps the rest of the selection, while an unselected
			// hit replaces it. The event carries the item's lock state and whether an object was
			// hit.
			Point p = new Point(Convert.ToInt32(e.X / this.Zoom), Convert.ToInt32(e.Y / this.Zoom));
			int count = this.Document.Items.Count;

			Objects.DrawObject hit = null;
			for (int i = 0; i < count; i++)
			{
				if (Document.Items[i].HitTest(p) == 0)
				{
					hit = Document.Items[i];
					break;
				}
			}
			if (hit != null)
			{
				if (!hit.Selected)
					Document.Items.UnselectAll();
				hit.SetSelectedState(true);
				ShowContextMenu(this, hit.IsLocked(), true);
			}
			else
			{
				Document.Items.UnselectAll();
				ShowContextMenu(this, false, false);
			}

			// Repaints so the selection change shows.
			Refresh();
		}
		#endregion
		
		public Color BackgroundColor
		{
			// This and the following properties forward to Document, so they follow the document
			// when the Document property is replaced.
			get { return Document.BackgroundColor2; }
			set { Document.BackgroundColor2 = value; }
		}
		
		public Bitmap BackImage_Dummy
		{
			get { return Document.BackImage_Dummy; }
			set { Document.BackImage_Dummy = value; }
		}
		
		public Image BackImage
		{
			get { return Document.BackImage; }
			set { Document.BackImage = value; }
		}

		public string BackImagePAth
		{
			get { return Document.BackImagePath; }
			set { Document.BackImagePath = value; }
		}
		
		
		public float Transparency
		{
			get { return Document.Transparency; }
			set { Document.Transparency = value; }
		}
		
		public int Rotation
		{
			get { return Document.Rotation; }
			set { Document.Rotation = value; }
		}
		
		public bool Greyscale
		{
			get { return Document.Greyscale; }
			set { Document.Greyscale = value; }
		}

		public Font Font
		{
			// Default font used by SetDefaultTextFormats; this member hides Control.Font and does
			// not change how the control renders its own text.
			get { return this._font; }
			set { _font = value; }
		}

		public JalviVan.Objects.DrawText2.TextPosition Position
		{
			get { return this._Position; }
			set { _Position = value; }
		}

		private void PerformTextFormatAlignment()
		{
		}
	}
}
