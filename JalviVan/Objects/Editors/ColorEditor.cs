/*
 * A control that paints a colour swatch next to the colour's name or hex code. A click picks a new
 * colour through the standard colour dialog, and setting Color repaints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalviVan.Objects.Editors
{
    /// <summary>
    /// A colour swatch with the colour's name. A click opens the colour dialog.
    /// </summary>
    public class ColorEditor : UserControl
    {
        private Color color = Color.White;

        public ColorEditor()
        {
            // Painting is done wholly in OnPaint and double-buffered, so Invalidate repaints
            // without flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.Cursor = Cursors.Hand;
        }

        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The swatch is at most twice the height wide, less one pixel so the border fits: a
            // 140x23 control gives a 45x22 swatch.
            Rectangle swatch = new Rectangle(0, 0, Math.Min(ClientSize.Height * 2, ClientSize.Width) - 1, ClientSize.Height - 1);
            SolidBrush brush = new SolidBrush(color);
            e.Graphics.FillRectangle(brush, swatch);
            brush.Dispose();
            e.Graphics.DrawRectangle(Pens.Black, swatch);
            // An unnamed colour shows '#' and six hex digits of its RGB, with alpha masked off.
            TextRenderer.DrawText(e.Graphics, color.IsNamedColor ? color.Name : "#" + (color.ToArgb() & 0xFFFFFF).ToString("X6"),
                Font, new Point(swatch.Right + 4, 2), ForeColor);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ColorDialog dialog = new ColorDialog();
            dialog.Color = color;
            // Cancel keeps the old colour; on OK the setter stores the new one and repaints.
            if (dialog.ShowDialog() == DialogResult.OK)
                Color = dialog.Color;
            dialog.Dispose();
        }
    }
}
