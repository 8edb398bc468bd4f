// Stands in for DevComponents DotNetBar's RibbonBar: a group of command buttons with its title (Text)
// in a strip along the bottom. Its items are laid out in a row; each ItemContainer lays its own
// sub-items out in a row or a column. Written from the callers.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class RibbonBar : Control, IItemHost
    {
        private static readonly Color BodyColor = Color.FromArgb(221, 232, 245);
        private static readonly Color TitleColor = Color.FromArgb(193, 211, 236);
        private static readonly Color EdgeColor = Color.FromArgb(158, 190, 218);

        private readonly SubItemsCollection items;
        private readonly ItemButtons buttons;
        private eHorizontalItemsAlignment horizontalItemAlignment;
        private int itemSpacing = 1;

        public RibbonBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            items = new SubItemsCollection(null, this);
            buttons = new ItemButtons(this);
            buttons.ButtonBackColor = BodyColor;
        }

        public SubItemsCollection Items
        {
            get { return items; }
        }

        public eHorizontalItemsAlignment HorizontalItemAlignment
        {
            get { return horizontalItemAlignment; }
            set { horizontalItemAlignment = value; PerformLayout(); }
        }

        /// <summary>Room between the top items.</summary>
        public int ItemSpacing
        {
            get { return itemSpacing; }
            set { itemSpacing = value; PerformLayout(); }
        }

        /// <summary>
        /// AutoOverflowEnabled is only stored in this stub, and items that don't fit are simply
        /// laid out past the edge. DotNetBar's RibbonBar can instead fold them into an overflow
        /// button.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }

        /// <summary>
        /// Style is only stored here, and the colors above are fixed. In DotNetBar the style
        /// chooses how the ribbon bar looks.
        /// </summary>
        public eDotNetBarStyle Style { get; set; }

        private int TitleHeight
        {
            get { return Font.Height + 4; }
        }

        void IItemHost.ItemsChanged()
        {
            buttons.Rebuild(items);
            PerformLayout();
        }

        void IItemHost.ItemChanged(BaseItem item)
        {
            if (buttons.Sync(item))
                PerformLayout();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            buttons.SyncAll();
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            Rectangle area = new Rectangle(Padding.Left + 2, Padding.Top + 2,
                Width - Padding.Horizontal - 4, Height - Padding.Vertical - 4 - TitleHeight);
            int total = 0;
            foreach (BaseItem item in items)
            {
                Size s = buttons.Measure(item);
                if (!s.IsEmpty)
                    total += s.Width + (total > 0 ? itemSpacing : 0);
            }
            int x = horizontalItemAlignment == eHorizontalItemsAlignment.Center ? area.X + System.Math.Max(0, (area.Width - total) / 2) : area.X;
            foreach (BaseItem item in items)
            {
                Size s = buttons.Measure(item);
                if (s.IsEmpty)
                {
                    buttons.Arrange(item, Rectangle.Empty, false);
                    continue;
                }
                int y = area.Y + System.Math.Max(0, (area.Height - s.Height) / 2);
                buttons.Arrange(item, new Rectangle(x, y, s.Width, s.Height), true);
                x += s.Width + itemSpacing;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = ClientRectangle;
            using (var b = new SolidBrush(BodyColor))
                g.FillRectangle(b, r);
            Rectangle title = new Rectangle(r.X, r.Bottom - TitleHeight, r.Width, TitleHeight);
            using (var b = new SolidBrush(TitleColor))
                g.FillRectangle(b, title);
            TextRenderer.DrawText(g, Text, Font, title, Color.FromArgb(21, 66, 139),
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            using (var p = new Pen(EdgeColor))
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            base.OnPaint(e);
        }
    }
}
