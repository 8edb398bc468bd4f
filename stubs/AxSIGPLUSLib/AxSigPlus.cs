// Stands in for the Topaz SigPlus signature pad ActiveX control (AxSIGPLUSLib.AxSigPlus).
// AxHost cannot host a control on Mono, so this is a plain Control: while TabletState is 1 the
// user signs on it with the mouse, and PenUp is raised when the pen (button) is lifted.
// ClearSigWindow keeps the ink; only ClearTablet erases it. The image calls render the ink scaled
// to ImageXSize x ImageYSize with ImagePenWidth: black on white, or ForeColor on BackColor after
// SetEnableColor(1). WriteImageFile writes a JPEG when ImageFileFormat is 4, else a BMP.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace AxSIGPLUSLib
{
    public class AxSigPlus : Control, ISupportInitialize
    {
        private readonly List<List<Point>> strokes = new List<List<Point>>();
        private List<Point> currentStroke;
        private int enableColor;
        private byte[] bitmapBuffer;

        public event EventHandler PenUp;

        public AxSigPlus()
        {
            BackColor = Color.White;
            ForeColor = Color.Black;
            DoubleBuffered = true;
            ImagePenWidth = 1;
        }

        /// <summary>
        /// OcxState always reads null and ignores what is assigned, whereas on a real AxHost it
        /// carries the ActiveX control's saved state.
        /// </summary>
        public AxHost.State OcxState
        {
            get { return null; }
            set { }
        }

        public int TabletState { get; set; }
        public int ImagePenWidth { get; set; }
        public int ImageXSize { get; set; }
        public int ImageYSize { get; set; }
        public int ImageFileFormat { get; set; }
        public int LCDCaptureMode { get; set; }
        public int JustifyMode { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void ClearSigWindow(int location)
        {
        }

        public void ClearTablet()
        {
            strokes.Clear();
            currentStroke = null;
            Invalidate();
        }

        public void SetEnableColor(int enable)
        {
            enableColor = enable;
        }

        /// <summary>
        /// SetEventEnableMask, LCDRefresh, LCDSetWindow and SetSigWindow do nothing here. No pad
        /// LCD is driven and no signing window is set, so ink is taken from anywhere on the
        /// control.
        /// </summary>
        public void SetEventEnableMask(int mask)
        {
        }

        public void LCDRefresh(int mode, int x, int y, int width, int height)
        {
        }

        /// <summary>
        /// Returns the same packed value on every call with no pad attached, while the real control
        /// reports the connected pad's LCD size.
        /// </summary>
        public int GetLCDSize()
        {
            return (64 << 16) | 240;
        }

        public void LCDSetWindow(int x, int y, int width, int height)
        {
        }

        public void SetSigWindow(int coords, int x, int y, int width, int height)
        {
        }

        public void WriteImageFile(string path)
        {
            using (Bitmap image = RenderInk())
                image.Save(path, ImageFileFormat == 4 ? ImageFormat.Jpeg : ImageFormat.Bmp);
        }

        public void BitMapBufferWrite()
        {
            using (Bitmap image = RenderInk())
            using (MemoryStream stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Bmp);
                bitmapBuffer = stream.ToArray();
            }
        }

        public object GetBitmapBufferBytes()
        {
            return bitmapBuffer;
        }

        public void BitMapBufferClose()
        {
            bitmapBuffer = null;
        }

        private Bitmap RenderInk()
        {
            int width = ImageXSize > 0 ? ImageXSize : ClientSize.Width;
            int height = ImageYSize > 0 ? ImageYSize : ClientSize.Height;
            Bitmap image = new Bitmap(Math.Max(width, 1), Math.Max(height, 1));
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(enableColor == 1 ? BackColor : Color.White);
                g.ScaleTransform((float)image.Width / Math.Max(ClientSize.Width, 1),
                    (float)image.Height / Math.Max(ClientSize.Height, 1));
                using (Pen pen = new Pen(enableColor == 1 ? ForeColor : Color.Black, ImagePenWidth))
                    DrawInk(g, pen);
            }
            return image;
        }

        private void DrawInk(Graphics g, Pen pen)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            pen.StartCap = LineCap.Round;
            pen.EndCap = LineCap.Round;
            pen.LineJoin = LineJoin.Round;
            foreach (List<Point> stroke in strokes)
            {
                if (stroke.Count > 1)
                    g.DrawLines(pen, stroke.ToArray());
                else
                    g.DrawLine(pen, stroke[0].X, stroke[0].Y, stroke[0].X + 0.5f, stroke[0].Y);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(ForeColor, 2))
                DrawInk(e.Graphics, pen);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (TabletState != 1 || e.Button != MouseButtons.Left)
                return;
            currentStroke = new List<Point>();
            currentStroke.Add(e.Location);
            strokes.Add(currentStroke);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (currentStroke == null)
                return;
            currentStroke.Add(e.Location);
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (currentStroke == null)
                return;
            currentStroke = null;
            if (PenUp != null)
                PenUp(this, EventArgs.Empty);
        }
    }
}
