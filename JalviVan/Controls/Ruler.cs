/*
 * Draws a horizontal or vertical measuring ruler with numbered unit marks and quarter ticks, plus
 * an optional shaded object outline and a line that follows the mouse. The static part is rendered
 * once into a cached bitmap by DrawControl through PaintH or PaintV. Most properties that change
 * geometry set that bitmap to null so the next paint rebuilds it. The outline and track line are
 * painted over the bitmap on every paint, so they are never baked into the cache. Mouse tracking
 * uses an application-wide message filter: PreFilterMessage reads mouse moves, stores the position
 * through ChangeMousePosition and repaints, and the filter is added or removed as MouseTrackingOn,
 * visibility, handle destruction and control removal change.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using JalviVan.Core;

namespace JalviVan.Controls
{
    [ComVisible(true), DesignTimeVisible(false)]
    public class Ruler : UserControl, System.Windows.Forms.IMessageFilter
    {

        /// <summary>
        /// Display pixels per inch, read once in the constructor and multiplied with the unit scale
        /// and zoom to turn unit counts into pixel offsets.
        /// </summary>
        private double dpiX, dpiY;
        /// <summary>
        /// Left edge of the light blue band on a horizontal ruler; the band runs from here to
        /// RulerMargin, so a value above RulerMargin gives the band a negative width.
        /// </summary>
        private int _ExtraLeftMargin = 20;
        private MeasureUnit _unit = MeasureUnit.cm;
        private double _ZoomFactor = 1;
        private int _Scale; 
        private RulerDirection _Direction = RulerDirection.Horizontal;
        /// <summary>
        /// Pixels before the zero mark, and the size of the light blue end bands; every tick
        /// position adds this offset.
        /// </summary>
        private int _RulerMargin = 20;
        /// <summary>
        /// Number of unit positions the paint loops walk; the last index gets a label but no
        /// quarter ticks.
        /// </summary>
        private int _MaxLength = 30;
        /// <summary>
        /// Cached rendering of the background, bands, ticks and labels; null means DrawControl must
        /// rebuild it on the next paint.
        /// </summary>
        private Bitmap _Bitmap = null;
        /// <summary>
        /// Set by PreFilterMessage when the mouse lies inside the tracked range; together with
        /// tracking being on, it decides whether the track line is drawn.
        /// </summary>
        bool _bDrawLine = false;
        bool _bInControl = false;
        /// <summary>
        /// Client coordinate of the track line along the ruler axis, or -1 when the mouse is
        /// outside the tracked range.
        /// </summary>
        int _iMousePosition = 1;
        int _iOldMousePosition = -1;
        bool _bMouseTrackingOn = false;
        private int _iMousePositionTemp;
        private int _iMousePositionTempY;
        private System.ComponentModel.IContainer components = null;
        bool _DrawObjectOutline = false;
        float _ObjectOutlineLeft = 10;
        float _ObjectOutlineWidth = 30;
        public Ruler()
        {
            // Double buffering lets the bitmap, outline and track line be composed off screen
            // before showing, so the line does not flicker while following the mouse.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            InitializeComponent();
            // CreateGraphics reports the DPI of the surface the control draws on; the object is
            // disposed right after reading it.
            Graphics g = CreateGraphics();
            dpiX = g.DpiX;
            dpiY = g.DpiY;
            g.Dispose();
        }
        public int MousePositionX
        {
            get
            {
                return _iMousePositionTemp;
            }
            // Stored apart from the position PreFilterMessage tracks; the track line reads that
            // other field, so this setter only triggers a repaint.
            set
            {
                _iMousePositionTemp = value;
                Invalidate();
            }
        }
        public int MousePositionY
        {
            get
            {
                return _iMousePositionTempY;
            }
            set
            {
                _iMousePositionTempY = value;
                Invalidate();
            }
        }
        public bool DrawObjectOutline
        {
            get
            {
                return _DrawObjectOutline;
            }
            // Invalidate only queues a paint, so the new value is already stored by the time the
            // outline is drawn.
            set
            {
                Invalidate();
                _DrawObjectOutline = value;
            }
        }
        public float ObjectOutlineLeft
        {
            get
            {
                return _ObjectOutlineLeft;
            }
            // The outline is drawn fresh on every paint rather than cached, so the new value shows
            // on the next repaint without clearing the bitmap.
            set
            {
                _ObjectOutlineLeft = value;
            }
        }
        public float ObjectOutlineWidth
        {
            get
            {
                return _ObjectOutlineWidth;
            }
            set
            {
                _ObjectOutlineWidth = value;
            }
        }
        public int ExtraLeftMargin
        {
            get
            {
                return _ExtraLeftMargin;
            }
            set
            {
                _ExtraLeftMargin = value;
                _Bitmap = null;
                Invalidate();
            }
        }
        public int RulerMargin
        {
            get
            {
                return _RulerMargin;
            }
            set
            {
                _RulerMargin = value;
                _Bitmap = null;
                Invalidate();
            }
        }
        public RulerDirection Direction
        {
            get
            {
                return _Direction;
            }
            set
            {
                _Direction = value;
                _Bitmap = null;
                Invalidate();
            }
        }
        public double ZoomFactor
        {
            // A zero zoom would put every tick at the margin, so it is treated as 1 and written
            // back.
            get
            {
                if (_ZoomFactor == 0)
                    _ZoomFactor = 1;
                return _ZoomFactor;
            }
            set
            {
                _ZoomFactor = value;
                _Bitmap = null;
                Invalidate();
            }
        }
        /// <summary>
        /// Setting this replaces the cached image that is drawn as is; setting null makes the next
        /// paint rebuild it.
        /// </summary>
        public Bitmap RulerBitmap
        {
            get { return _Bitmap; }
            set { _Bitmap = value; }
        }
        public MeasureUnit Unit
        {
            get
            {
                return _unit;
            }
            // Clears the cache but does not invalidate, so the new unit appears on the next paint.
            set
            {
                _unit = value;
                _Bitmap = null;
            }
        }
        public int MaxLength
        {
            get { return _MaxLength; }
            set
            {
                _MaxLength = value;
                _Bitmap = null;
            }
        }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawControl(e);
        }
        /// <summary>
        /// Shades a semi-transparent band covering the middle half of the cross axis. Its start and
        /// length are ObjectOutlineLeft and ObjectOutlineWidth times ZoomFactor, without DPI or
        /// unit scale; for example Left 10, Width 30, zoom 2 and margin 20 shade x 40 to 100.
        /// </summary>
        private void DrawObjetcOulineBorder(Graphics g)
        {
            int left = (int)Math.Round((this.ObjectOutlineLeft) * this.ZoomFactor);
            if (this.DrawObjectOutline)
            {
                Color borderColor;
                borderColor = Color.FromArgb(50, Color.Black);
                if (this.Direction == RulerDirection.Horizontal)
                    g.FillRectangle(new SolidBrush(borderColor), (int)Math.Round((this.ObjectOutlineLeft) * this.ZoomFactor) + RulerMargin, (int)Math.Round((double)this.Height / 4), (int)Math.Round((this.ObjectOutlineWidth) * this.ZoomFactor), (int)Math.Round((double)this.Height / 2));
                else
                    g.FillRectangle(new SolidBrush(borderColor), this.Width / 4, (int)((this.ObjectOutlineLeft) * this.ZoomFactor) + RulerMargin, this.Width / 2, (float)((this.ObjectOutlineWidth) * this.ZoomFactor));
            }
        }
        private void DrawControl(PaintEventArgs e)
        {
            Graphics g = null;
            // Only the cached static image is rebuilt here; the overlay steps after it run on
            // every paint.
            if (_Bitmap == null)
            {
                _Bitmap = new Bitmap(this.Width, this.Height);
                g = (Graphics)Graphics.FromImage(_Bitmap);

                g.FillRectangle(Brushes.AliceBlue, 0, 0, this.Width, this.Height);
                if (this.Direction == RulerDirection.Horizontal)
                {
                    // The white measuring band covers the middle half of the height and runs from
                    // RulerMargin to 19 pixels past Width minus RulerMargin, the same end PaintH
                    // uses to stop drawing.
                    g.FillRectangle(Brushes.White, this.RulerMargin, this.Height / 4, this.Width - (this.RulerMargin * 2) + 19, this.Height / 2);
                    g.FillRectangle(Brushes.LightBlue, this.ExtraLeftMargin, this.Height / 4, this.RulerMargin - ExtraLeftMargin, this.Height / 2);
                    g.FillRectangle(Brushes.LightBlue, (this.Width - this.RulerMargin + 19), this.Height / 4, this.RulerMargin, this.Height / 2);
                    // A light blue square of half the height is drawn at the left, inset by a
                    // quarter of the height.
                    g.FillRectangle(Brushes.LightBlue, this.Height / 4, this.Height / 4, this.Height / 2, this.Height / 2);

                }
                else
                {
                    g.FillRectangle(Brushes.White, this.Width / 4, this.RulerMargin, this.Width / 2, this.Height - (this.RulerMargin * 2));
                    g.FillRectangle(Brushes.LightBlue, this.Width / 4, 0, this.Width / 2, this.RulerMargin);
                    g.FillRectangle(Brushes.LightBlue, this.Width / 4, this.Height - this.RulerMargin, this.Width / 2, this.RulerMargin);
                }


                if (this.Direction == RulerDirection.Horizontal)
                    PaintH(g, e);
                else
                    PaintV(e, g);
            }
            // Errors while drawing are written to debug output instead of escaping OnPaint.
            try
            {
                // The bitmap is stretched to the client rectangle, so a resize without clearing
                // the cache scales the old image.
                e.Graphics.DrawImage(_Bitmap, this.ClientRectangle);

                DrawObjetcOulineBorder(e.Graphics);
                // Render the mouse track line
                RenderTrackLine(e.Graphics);
            }
            catch (System.Exception ex)
            {

                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        public void RenderTrackLine(Graphics g)
        {
            // Both tracking and an in-range mouse are needed; when the mouse leaves, the last
            // position stays stored but is not drawn.
            if ((_bMouseTrackingOn && _bDrawLine))
            {
                switch (this.Direction)
                {
                    case RulerDirection.Horizontal:

                        Line(g, _iMousePosition, 0, _iMousePosition, this.Height);
                        break;
                    case RulerDirection.Vertical:

                        Line(g, 0, _iMousePosition, this.Width, _iMousePosition);
                        break;

                }
            }

        }
        /// <summary>
        /// Draws a one pixel black line; the brush and pen are created for each call and released
        /// by the using blocks.
        /// </summary>
        private void Line(Graphics g, int x1, int y1, int x2, int y2)
        {
            using (SolidBrush pSolidBrush = new SolidBrush(Color.Black))
            {
                using (Pen pen = new Pen(pSolidBrush))
                {
                    g.DrawLine(pen, x1, y1, x2, y2);
                    pen.Dispose();
                    pSolidBrush.Dispose();
                }
            }
        }
        private void PaintH(Graphics g, PaintEventArgs e)
        {
            base.OnPaint(e);

            // Pixels per unit after rounding; with a unit scale of 0.5, zoom 1 and 96 DPI this is
            // 48, and quarter ticks step by 12.
            int iOffset = Convert.ToInt32(this.Unit.Scale * this.ZoomFactor * dpiX);
            for (int i = 0; i < this.MaxLength; i++)
            {
                // The label position rounds the whole product, while the quarter ticks multiply
                // the already rounded iOffset, so the two can differ by a pixel or more at larger
                // i.
                int iPos = Convert.ToInt32(i * this.Unit.Scale * this.ZoomFactor * dpiX) + this.RulerMargin;
                // Stops at the same right end as the white band, so no label or tick is drawn over
                // the right light blue band.
                if (iPos >= (this.Width - this.RulerMargin) + 19)
                    return;

                if (i != this.MaxLength - 1)
                {
                    int a = i;
                    // Quarter positions inside unit i; the .25 and .75 ticks are 2 pixels tall and
                    // the .5 tick is 4 pixels tall, all centred on the ruler's mid line.
                    float UpP25 = (((float)a + (float).25) * iOffset) + this.RulerMargin;
                    float UpP5 = (((float)a + (float).5) * iOffset) + this.RulerMargin;
                    float UpP75 = (((float)a + (float).75) * iOffset) + this.RulerMargin;

                    g.DrawLine(new Pen(Color.Red), UpP25, this.Height / 2 - 1, UpP25, this.Height / 2 + 1);
                    g.DrawLine(new Pen(Color.Blue), UpP5, this.Height / 2 - 2, UpP5, this.Height / 2 + 2);
                    g.DrawLine(new Pen(Color.Red), UpP75, this.Height / 2 - 1, UpP75, this.Height / 2 + 1);

                }

                // Zero gets no label; other labels are centred on their tick by subtracting half
                // the measured text size.
                if (i != 0)
                {
                    SizeF size = e.Graphics.MeasureString(i.ToString(), new Font("Arial", 7f));
                    float x = iPos - size.ToSize().Width / 2;
                    float y = this.Height / 2 - size.ToSize().Height / 2;
                    g.DrawString(i.ToString(), new Font("Arial", 7f), Brushes.Black, x, y);
                }
            }
        }
        private void PaintV(PaintEventArgs e, Graphics g)
        {
            int iOffset = Convert.ToInt32(this.Unit.Scale * this.ZoomFactor * dpiY);
            for (int i = 0; i < this.MaxLength; i++)
            {
                int iPos = Convert.ToInt32(i * this.Unit.Scale * this.ZoomFactor * dpiY) + this.RulerMargin;
                // Stops once less than one full unit fits above the bottom band; with Height 300,
                // margin 20 and iOffset 38, drawing ends when iPos exceeds 242.
                if (iPos > (this.Height - this.RulerMargin - iOffset))
                    return;

                if (i != this.MaxLength - 1)
                {
                    int a = i;
                    float UpP25 = (((float)a + (float).25) * iOffset) + this.RulerMargin;
                    float UpP5 = (((float)a + (float).5) * iOffset) + this.RulerMargin;
                    float UpP75 = (((float)a + (float).75) * iOffset) + this.RulerMargin;

                    g.DrawLine(new Pen(Color.Red), this.Width / 2 - 1, UpP25, this.Width / 2 + 1, UpP25);
                    g.DrawLine(new Pen(Color.Blue), this.Width / 2 - 2, UpP5, this.Width / 2 + 2, UpP5);
                    g.DrawLine(new Pen(Color.Black), this.Width / 2 - 1, UpP75, this.Width / 2 + 1, UpP75);
                }

                if (i != 0)
                {
                    SizeF size = e.Graphics.MeasureString(i.ToString(), new Font("Arial", 7f));
                    float y = iPos - size.ToSize().Height / 2;
                    float x = this.Width / 2 - size.ToSize().Width / 2;
                    g.DrawString(i.ToString(), new Font("Arial", 7f), Brushes.Black, x, y);
                }
            }
        }
        [Category("Ruler"),
        Description("TRUE if a line is displayed to track the current position of the mouse and events are generated as the mouse moves.")]
        public bool MouseTrackingOn
        {
            get
            {
                return (_bMouseTrackingOn);
            }
            set
            {
                // Skipping unchanged values keeps the filter from being registered twice, which
                // would run PreFilterMessage twice per message.
                if (value != _bMouseTrackingOn)
                {
                    if (value)
                    {
                        // While hidden, registration is left to OnVisibleChanged, which adds the
                        // filter once the control becomes visible.
                        if (this.Visible)
                            System.Windows.Forms.Application.AddMessageFilter(this);
                    }
                    else
                    {
                        // Turning off
                        System.Windows.Forms.Application.RemoveMessageFilter(this);
                    }

                    _bMouseTrackingOn = value;
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// The filter sees mouse messages bound for any window of the application's message loop,
        /// so the line follows the mouse outside the ruler too.
        /// </summary>
        public bool PreFilterMessage(ref System.Windows.Forms.Message m)
        {
            if (_bMouseTrackingOn == false)
                return (false);

            if (m.Msg == (int)Msg.WM_MOUSEMOVE)
            {
                int iPos = 0;

                int iRealX = 0;
                int iRealY = 0;
                Point ptScreen = System.Windows.Forms.Control.MousePosition;
                Point ptScreenClient = new Point(iRealX, iRealY);
                // Screen position of the control's client origin, used to turn the screen mouse
                // position into control coordinates.
                ptScreenClient = this.PointToScreen(ptScreenClient);


                _bDrawLine = false;
                _bInControl = false;

                // Determine if the Mouse Move message is within the encapsulating window rectangle
                if (this.Direction == RulerDirection.Horizontal)
                {
                    // Only the position along the ruler axis is tested, so for a horizontal ruler
                    // any mouse height counts as in range, up to the same right end as the white
                    // band.
                    _bDrawLine = ((ptScreen.X >= ptScreenClient.X) && (ptScreen.X <= ptScreenClient.X + this.Width - this.RulerMargin + 19));
                }
                else
                {
                    _bDrawLine = ((ptScreen.Y >= ptScreenClient.Y) && (ptScreen.Y <= ptScreenClient.Y + this.Height - this.RulerMargin));
                }

                if (_bDrawLine)
                {
                    iRealX = ptScreen.X - ptScreenClient.X;
                    iRealY = ptScreen.Y - ptScreenClient.Y;

                    _bInControl = this.ClientRectangle.Contains(new Point(iRealX, iRealY));
                    // The track line takes the X offset on a horizontal ruler and the Y offset on
                    // a vertical one.
                    ChangeMousePosition(this.Direction == RulerDirection.Horizontal ? iRealX : iRealY);
                }
                else
                {
                    // Not drawing line
                    ChangeMousePosition(-1);
                }
                // Refresh paints at once instead of waiting for the queued paint, so the line
                // keeps up with the mouse.
                this.Refresh();
            }
            if ((m.Msg == (int)Msg.WM_MOUSELEAVE) || (m.Msg == (int)Msg.WM_NCMOUSELEAVE))
            {
                // ..the mouse is leaving the window
                _bDrawLine = false;
                this.Refresh();
            }
            // Continue processing this message
            return (false);
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Showing re-registers and hiding unregisters, so a hidden ruler does not keep
            // receiving and repainting for mouse moves.
            if (this.Visible)
            {
                if (_bMouseTrackingOn)
                    Application.AddMessageFilter(this);
            }
            else
            {
                if (_bMouseTrackingOn)
                    RemoveMessageFilter();
            }
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            // The filter is removed before the flag is cleared because RemoveMessageFilter only
            // acts while the flag is set; in the other order the application would keep calling
            // this control.
            RemoveMessageFilter();
            _bMouseTrackingOn = false;
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            RemoveMessageFilter();
            _bMouseTrackingOn = false;
        }

        /// <summary>
        /// Exceptions from removal are swallowed so teardown paths cannot fail here.
        /// </summary>
        private void RemoveMessageFilter()
        {
            try
            {
                if (_bMouseTrackingOn)
                {
                    System.Windows.Forms.Application.RemoveMessageFilter(this);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Invalidate queues the repaint that moves the track line to the new position; -1 is
        /// passed when the mouse is out of range.
        /// </summary>
        private void ChangeMousePosition(int iNewPosition)
        {
            _iOldMousePosition = _iMousePosition;
            _iMousePosition = iNewPosition;

            this.Invalidate();
        }

        /// <summary>
        /// Standard Win32 message identifiers for mouse move and client and non-client mouse leave,
        /// compared against in PreFilterMessage.
        /// </summary>
        internal enum Msg
        {
            WM_MOUSEMOVE = 0x200,
            WM_MOUSELEAVE = 0x2A3,
            WM_NCMOUSELEAVE = 0x2A2
        }
        public enum RulerDirection
        {
            Horizontal,
            Vertical
        }

        /// <summary>
        /// Releases the components container when disposing managed resources, then lets the base
        /// class clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets the font-based autoscaling and the default size of 198 by 26 pixels.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Ruler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Ruler";
            this.Size = new System.Drawing.Size(198, 26);
            this.ResumeLayout(false);

        }
    }
}
