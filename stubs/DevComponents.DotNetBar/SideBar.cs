// Stands in for DevComponents DotNetBar's SideBar: a stack of panel headers (one per SideBarPanelItem);
// a click on a header expands that panel. The expanded panel shows its items one under another below
// its header (a ControlContainerItem's control, e.g. a RibbonBar, or a button); the headers of the
// panels after it sit at the bottom. Written from the callers.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SideBar : Control, IItemHost
    {
        private readonly SubItemsCollection panels;
        private readonly ItemButtons buttons;
        private readonly Dictionary<SideBarPanelItem, PanelHeader> headers = new Dictionary<SideBarPanelItem, PanelHeader>();
        private SideBarPanelItem expandedPanel;
        private bool inLayout;

        public SideBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            panels = new SubItemsCollection(null, this);
            buttons = new ItemButtons(this);
        }

        public SubItemsCollection Panels
        {
            get { return panels; }
        }

        public SideBarPanelItem ExpandedPanel
        {
            get { return expandedPanel; }
            set
            {
                expandedPanel = value;
                PerformLayout();
                Invalidate();
            }
        }

        /// <summary>
        /// Appearance, BorderStyle, Style and UsingSystemColors are only stored in this stub and
        /// change nothing in layout or painting. DotNetBar's SideBar draws its panels according to
        /// them.
        /// </summary>
        public eSideBarAppearance Appearance { get; set; }

        public eBorderType BorderStyle { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public bool UsingSystemColors { get; set; }

        void IItemHost.ItemsChanged()
        {
            var wanted = new List<SideBarPanelItem>();
            var tops = new List<BaseItem>();
            foreach (BaseItem p in panels)
            {
                SideBarPanelItem panel = p as SideBarPanelItem;
                if (panel == null)
                    continue;
                wanted.Add(panel);
                foreach (BaseItem sub in panel.SubItems)
                {
                    tops.Add(sub);
                    AdoptControl(sub);
                }
            }
            foreach (SideBarPanelItem gone in new List<SideBarPanelItem>(headers.Keys))
            {
                if (wanted.Contains(gone))
                    continue;
                Controls.Remove(headers[gone]);
                headers[gone].Dispose();
                headers.Remove(gone);
            }
            foreach (SideBarPanelItem panel in wanted)
            {
                if (headers.ContainsKey(panel))
                    continue;
                var h = new PanelHeader(this, panel);
                headers.Add(panel, h);
                Controls.Add(h);
            }
            foreach (PanelHeader h in headers.Values)
                h.Sync();
            buttons.Rebuild(tops);
            PerformLayout();
        }

        void IItemHost.ItemChanged(BaseItem item)
        {
            SideBarPanelItem panel = item as SideBarPanelItem;
            PanelHeader h;
            if (panel != null && headers.TryGetValue(panel, out h))
                h.Sync();
            AdoptControl(item);
            buttons.Sync(item);
            PerformLayout();
        }

        /// <summary>A control put into a panel belongs to the side bar.</summary>
        private void AdoptControl(BaseItem item)
        {
            ControlContainerItem cc = item as ControlContainerItem;
            if (cc != null && cc.Control != null && cc.Control.Parent != this)
                Controls.Add(cc.Control);
        }

        private SideBarPanelItem ShownPanel
        {
            get
            {
                if (expandedPanel != null && expandedPanel.Visible && panels.Contains(expandedPanel))
                    return expandedPanel;
                return null;
            }
        }

        private Rectangle contentArea;

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (inLayout)
                return;
            inLayout = true;
            try
            {
                SideBarPanelItem shown = ShownPanel;
                var visible = new List<PanelHeader>();
                foreach (BaseItem p in panels)
                {
                    PanelHeader h;
                    SideBarPanelItem panel = p as SideBarPanelItem;
                    if (panel == null || !headers.TryGetValue(panel, out h))
                        continue;
                    h.Visible = panel.Visible;
                    if (panel.Visible)
                        visible.Add(h);
                }
                int split = shown == null ? visible.Count : visible.FindIndex(h => h.Panel == shown) + 1;
                int top = 0;
                for (int i = 0; i < split; i++)
                {
                    int hh = visible[i].Measure();
                    visible[i].Bounds = new Rectangle(0, top, Width, hh);
                    top += hh;
                }
                int bottom = Height;
                for (int i = visible.Count - 1; i >= split; i--)
                {
                    int hh = visible[i].Measure();
                    bottom -= hh;
                    visible[i].Bounds = new Rectangle(0, bottom, Width, hh);
                }
                contentArea = new Rectangle(0, top, Width, System.Math.Max(0, bottom - top));

                var placed = new HashSet<Control>();
                foreach (PanelHeader h in headers.Values)
                    placed.Add(h);
                int x = Padding.Left, w = System.Math.Max(0, Width - Padding.Horizontal);
                int y = top + Padding.Top;
                foreach (BaseItem p in panels)
                {
                    SideBarPanelItem panel = p as SideBarPanelItem;
                    if (panel == null)
                        continue;
                    foreach (BaseItem sub in panel.SubItems)
                    {
                        bool show = panel == shown && sub.Visible;
                        ControlContainerItem cc = sub as ControlContainerItem;
                        if (cc != null)
                        {
                            if (cc.Control == null || (!show && placed.Contains(cc.Control)))
                                continue;
                            if (show)
                            {
                                cc.Control.SetBounds(x, y, cc.AllowItemResize ? w : cc.Control.Width, cc.Control.Height);
                                y += cc.Control.Height + 2;
                                placed.Add(cc.Control);
                            }
                            cc.Control.Visible = show;
                            continue;
                        }
                        Size s = show ? buttons.Measure(sub) : Size.Empty;
                        buttons.Arrange(sub, new Rectangle(x, y, sub is ButtonItem ? w : s.Width, s.Height), show && !s.IsEmpty);
                        if (!s.IsEmpty)
                            y += s.Height + 1;
                        MarkPlaced(sub, placed, show);
                    }
                }
                foreach (Control c in Controls)
                    if (!placed.Contains(c))
                        c.Visible = false;
            }
            finally
            {
                inLayout = false;
            }
        }

        private void MarkPlaced(BaseItem item, HashSet<Control> placed, bool show)
        {
            ButtonItem bi = item as ButtonItem;
            if (bi != null)
            {
                ItemButton b = buttons[bi];
                if (b != null && show)
                    placed.Add(b);
                return;
            }
            foreach (BaseItem sub in item.SubItems)
                MarkPlaced(sub, placed, show);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var b = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(b, ClientRectangle);
            SideBarPanelItem shown = ShownPanel;
            if (shown != null)
            {
                shown.BackgroundStyle.PaintBackground(e.Graphics, contentArea);
                shown.BackgroundStyle.PaintBorder(e.Graphics, contentArea);
            }
            base.OnPaint(e);
        }

        /// <summary>The clickable header of a panel, named like the panel item.</summary>
        internal class PanelHeader : Button
        {
            private readonly SideBar bar;
            internal readonly SideBarPanelItem Panel;
            private bool hot;

            internal PanelHeader(SideBar bar, SideBarPanelItem panel)
            {
                this.bar = bar;
                Panel = panel;
                TabStop = false;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            }

            internal void Sync()
            {
                Name = Panel.Name;
                Text = Panel.Text;
                Image = Panel.Image;
                Enabled = Panel.Enabled;
                Invalidate();
            }

            private Font boldFont;

            private Font HeaderFont
            {
                get
                {
                    if (Panel.HeaderStyle.Font != null)
                        return Panel.HeaderStyle.Font;
                    if (!Panel.FontBold)
                        return Font;
                    if (boldFont == null || boldFont.FontFamily.Name != Font.FontFamily.Name || boldFont.Size != Font.Size)
                        boldFont = new Font(Font, FontStyle.Bold);
                    return boldFont;
                }
            }

            internal int Measure()
            {
                int imageHeight = Panel.Image == null ? 0 : Panel.Image.Height;
                return System.Math.Max(26, System.Math.Max(imageHeight + 6, HeaderFont.Height + 10));
            }

            protected override void OnClick(System.EventArgs e)
            {
                base.OnClick(e);
                bar.ExpandedPanel = Panel;
            }

            protected override void OnMouseEnter(System.EventArgs e)
            {
                base.OnMouseEnter(e);
                hot = true;
                Invalidate();
            }

            protected override void OnMouseLeave(System.EventArgs e)
            {
                base.OnMouseLeave(e);
                hot = false;
                Invalidate();
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                Rectangle r = ClientRectangle;
                ItemStyle style = hot && !Panel.HeaderHotStyle.BackColor1.Color.IsEmpty ? Panel.HeaderHotStyle : Panel.HeaderStyle;
                if (style.BackColor1.Color.IsEmpty)
                    using (var b = new SolidBrush(SystemColors.ControlLight))
                        g.FillRectangle(b, r);
                else
                    style.PaintBackground(g, r);
                Panel.HeaderStyle.PaintBorder(g, r);
                int x = 4;
                if (Panel.Image != null)
                {
                    g.DrawImage(Panel.Image, x, (r.Height - Panel.Image.Height) / 2, Panel.Image.Width, Panel.Image.Height);
                    x += Panel.Image.Width + 4;
                }
                Color fore = Panel.HeaderStyle.ForeColor.Color.IsEmpty ? SystemColors.ControlText : Panel.HeaderStyle.ForeColor.Color;
                if (!Enabled)
                    fore = SystemColors.GrayText;
                TextRenderer.DrawText(g, Text, HeaderFont, new Rectangle(x, 0, r.Width - x - 2, r.Height), fore,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
