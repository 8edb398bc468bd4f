/*
 * Hosts a drawing canvas inside a scrolling panel, with a horizontal ruler along the top and a
 * vertical ruler at the left, and keeps the three in step. The constructor builds the controls,
 * sizes and places the canvas, then subscribes to resize and ruler-reset events. Events raised by
 * the canvas flow into the rulers as object outline bounds and cursor positions. Document,
 * ActiveTool and Zoom pass straight through to the canvas, and setting Zoom also resizes the
 * canvas, updates both rulers and repaints.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace JalviVan.Controls
{
    /// <summary>
    /// This Control allows to specify a subset of a GDI+ drawing canvas that has Scrollbars and a zoom factor.
    /// 
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public partial class DocumentArea : System.Windows.Forms.UserControl
    {
        private JalviVan.Controls.HRuler hRuler1;
        private JalviVan.Controls.HRuler hRuler2;
        private System.Windows.Forms.Panel panel1;
        public JalviVan.Controls.DrawArea drawArea1;
        /// <summary>
        /// Required designer variable.
        /// </summary>

        private System.ComponentModel.IContainer components = null;
       

        public DocumentArea()
		{
            // Painting styles are set before InitializeComponent, so they apply before the child
            // controls are created.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                         ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();
            
			CenterDrawingArea ();

			this.Resize += new System.EventHandler(DocumentArea_Resize);
			drawArea1.SetRulerBitmapNull += new DrawArea.SetRulerBitmapNullDelegate(drawArea1_SetRulerBitmapNull);
           
            this.DoubleBuffered = true;
        }

        private void drawArea1_SetRulerBitmapNull()
        {
            hRuler1.RulerBitmap = null;
            hRuler2.RulerBitmap = null;
        }

        /// <summary>
        /// Refreshing panel1 as well repaints the scrolled content that holds the rulers and the
        /// canvas.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            panel1.Refresh();
        }

        public void ShowHideRulers(bool status)
        {
            hRuler1.Visible = status;
            hRuler2.Visible = status;
        }

		private void DocumentArea_Resize(object sender, System.EventArgs e)
		{
			CenterDrawingArea();
		}
        public void DocumentArea_TextEvent(string textToSet)
        { 
            MessageBox.Show(textToSet);
        }
		public void drawArea1_SetObjectOutLine(bool status, float leftValue, float width, float top, float heightValue)
		{
            
            hRuler1.DrawObjectOutline  = status;
            hRuler1.ObjectOutlineLeft = leftValue;
            // Only the horizontal extent is made non-negative; the vertical height is passed on as
            // received.
            hRuler1.ObjectOutlineWidth = Math.Abs(width);
            
            hRuler2.DrawObjectOutline  = status;
            hRuler2.ObjectOutlineLeft = top;
            hRuler2.ObjectOutlineWidth = (heightValue);
           
		}

        private void drawArea1_SetCurserPoint(Point point, float left , float top)
        {
            // Only the horizontal position is shifted by left, e.g. point.X 50 with left 40 gives
            // 90, while Y is passed unchanged.
            hRuler1.MousePositionX = point.X + (int)left;
            hRuler2.MousePositionY = point.Y;
        
        }

	

		private void CenterDrawingArea()
		{
            double dConv = 3.779527559055118;
            // Size scales the document dimensions by dConv and the zoom, then floors them, e.g.
            // width 100 at zoom 1 gives floor(377.95) = 377 pixels.
            drawArea1.Size = new Size(
                    Convert.ToInt32(Math.Floor(dConv * (double)Document.Width * Zoom) ), 
                   Convert.ToInt32(Math.Floor(dConv * (double)Document.Height * Zoom) ));

            // Subtracting the scroll offset keeps the fixed 40/35 margin relative to the scrolled
            // content, e.g. horizontal scroll 100 puts Left at -60.
            drawArea1.Left = 40 - panel1.HorizontalScroll.Value;
            drawArea1.Top = 35 - panel1.VerticalScroll.Value;
           
            hRuler1.RulerMargin = 40;
            // The vertical ruler's margin excludes its own width, e.g. width 20 gives 15.
            hRuler2.RulerMargin = 35 - hRuler2.Width;
         
            // OriginalArea is recorded only at zoom 1, so it always holds the unzoomed client
            // rectangle.
            if (Zoom == 1D)
                drawArea1.OriginalArea = drawArea1.ClientRectangle;
		}

	

		/// <summary>
		/// Returns the DrawArea of this space ;)
		/// </summary>
		public JalviVan.Controls.DrawArea DrawArea
		{
			get
			{
				return this.drawArea1;
			}
		}

		public JalviVan.Core.Document Document
		{
			get
			{
				return drawArea1.Document;
			}
			set
			{
				drawArea1.Document = value;
			}
		}

		public JalviVan.Tools.Tool ActiveTool
		{
			get
			{
				return drawArea1.ActiveTool;
			}
			set
			{
				drawArea1.ActiveTool = value;
			}
		}

		public float Zoom
		{
			get
			{
                return drawArea1.Zoom;
			}
			set
			{

				// The canvas must receive the new zoom first, because CenterDrawingArea reads Zoom
				// back from it to compute the size.
				drawArea1.Zoom = value;
				CenterDrawingArea();
                
				hRuler1.ZoomFactor =  value;
				hRuler2.ZoomFactor = value;
                
                
                if (value == 1D)
                {
					drawArea1.OriginalArea = drawArea1.ClientRectangle;
                }

				this.Refresh();
			}
		}
		
        private void DocumentArea_MouseMove(object sender, MouseEventArgs e)
        { 
            
        
        }

        private void drawArea1_RenderLineObj(string textToSet)
        {
        }


	}
}
