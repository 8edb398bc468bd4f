// Stands in for Z80NavBarControl (a side navigation bar): Z80_Navigation lists NavBarItems one under
// another, each with its icon and text; a click selects an item (a parent also opens or closes its
// children below it) and raises SelectedItem. Written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Z80NavBarControl.Z80NavBar;
using Z80NavBarControl.Z80NavBar.Themes;

namespace Z80NavBarControl.Z80NavBar
{
    public class NavBarItem
    {
        public int ID { get; set; }
        public int ParentID { get; set; }
        public string Text { get; set; }
        public ItemIcon Icon { get; set; }
        public string ToolTip { get; set; }
        public int Height { get; set; } = 40;
        public List<NavBarItem> Childs { get; set; }
    }

    public class ItemIcon
    {
        public Image Default { get; set; }
        public Image Hover { get; set; }
        public Image Selected { get; set; }
    }
}

namespace Z80NavBarControl.Z80NavBar.Themes
{
    public enum Theme { Frosty }

    /// <summary>The colours of a theme.</summary>
    public class NavBarTheme
    {
        internal Color Back, Fore, Hover, Selected, SelectedFore, Border;
    }

    public class ThemeSelector
    {
        public ThemeSelector(Theme theme)
        {
            // Frosty: light blue-grey.
            CurrentTheme = new NavBarTheme
            {
                Back = Color.FromArgb(235, 241, 247),
                Fore = Color.FromArgb(40, 50, 60),
                Hover = Color.FromArgb(214, 228, 242),
                Selected = Color.FromArgb(70, 130, 180),
                SelectedFore = Color.White,
                Border = Color.FromArgb(200, 212, 224)
            };
        }

        public NavBarTheme CurrentTheme { get; }
    }
}

namespace Z80NavBarControl
{
    public delegate void SelectedItemEventHandler(NavBarItem item);

    public class Z80_Navigation : ScrollableControl
    {
        private List<NavBarItem> items = new List<NavBarItem>();
        private NavBarTheme theme = new ThemeSelector(Theme.Frosty).CurrentTheme;
        private readonly HashSet<int> expanded = new HashSet<int>();
        private readonly ToolTip tip = new ToolTip();
        private NavBarItem selected;
        private NavBarItem hot;

        public event SelectedItemEventHandler SelectedItem;

        public Z80_Navigation()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public bool AutoVerticalScrollBar
        {
            get { return AutoScroll; }
            set { AutoScroll = value; }
        }

        /// <summary>Where an item's icon sits in its row.</summary>
        public Point IconLocation { get; set; } = new Point(8, 8);

        public bool ShowItemsBorder { get; set; } = true;

        /// <summary>Marks the selected row with a bar at its left edge.</summary>
        public bool ShowSelectedGlyph { get; set; } = true;

        public void Initialize(List<NavBarItem> items, NavBarTheme theme)
        {
            this.items = items ?? new List<NavBarItem>();
            if (theme != null)
                this.theme = theme;
            expanded.Clear();
            selected = null;
            UpdateScroll();
            Invalidate();
        }

        /// <summary>Selects the item with this ID (opening its parent) as a click would.</summary>
        public void ItemSelect(int id)
        {
            NavBarItem parent;
            NavBarItem item = Find(items, id, null, out parent);
            if (item == null)
                return;
            if (parent != null)
                expanded.Add(parent.ID);
            SelectRow(item);
        }

        private static NavBarItem Find(List<NavBarItem> list, int id, NavBarItem parent, out NavBarItem foundParent)
        {
            foundParent = null;
            if (list == null)
                return null;
            foreach (NavBarItem i in list)
            {
                if (i.ID == id)
                {
                    foundParent = parent;
                    return i;
                }
                NavBarItem child = Find(i.Childs, id, i, out foundParent);
                if (child != null)
                    return child;
            }
            return null;
        }

        private void SelectRow(NavBarItem item)
        {
            selected = item;
            UpdateScroll();
            Invalidate();
            if (SelectedItem != null)
                SelectedItem(item);
        }

        /// <summary>The rows now shown: top items, and the children of open ones.</summary>
        private List<KeyValuePair<NavBarItem, Rectangle>> Rows()
        {
            var rows = new List<KeyValuePair<NavBarItem, Rectangle>>();
            int y = AutoScrollPosition.Y;
            foreach (NavBarItem i in items)
            {
                rows.Add(new KeyValuePair<NavBarItem, Rectangle>(i, new Rectangle(0, y, ClientSize.Width, i.Height)));
                y += i.Height;
                if (i.Childs == null || !expanded.Contains(i.ID))
                    continue;
                foreach (NavBarItem c in i.Childs)
                {
                    rows.Add(new KeyValuePair<NavBarItem, Rectangle>(c, new Rectangle(0, y, ClientSize.Width, c.Height)));
                    y += c.Height;
                }
            }
            return rows;
        }

        private NavBarItem ItemAt(Point p)
        {
            foreach (KeyValuePair<NavBarItem, Rectangle> r in Rows())
                if (r.Value.Contains(p))
                    return r.Key;
            return null;
        }

        private void UpdateScroll()
        {
            int h = 0;
            foreach (KeyValuePair<NavBarItem, Rectangle> r in Rows())
                h += r.Value.Height;
            AutoScrollMinSize = new Size(0, h);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            NavBarItem item = ItemAt(e.Location);
            if (item == null)
                return;
            if (item.Childs != null && item.Childs.Count > 0 && !expanded.Remove(item.ID))
                expanded.Add(item.ID);
            SelectRow(item);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            NavBarItem item = ItemAt(e.Location);
            if (item == hot)
                return;
            hot = item;
            tip.SetToolTip(this, item == null ? "" : item.ToolTip ?? "");
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hot = null;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (var b = new SolidBrush(theme.Back))
                g.FillRectangle(b, ClientRectangle);
            foreach (KeyValuePair<NavBarItem, Rectangle> row in Rows())
            {
                NavBarItem i = row.Key;
                Rectangle r = row.Value;
                bool isSelected = i == selected, child = i.ParentID != 0;
                Color back = isSelected ? theme.Selected : i == hot ? theme.Hover : theme.Back;
                using (var b = new SolidBrush(back))
                    g.FillRectangle(b, r);
                if (isSelected && ShowSelectedGlyph)
                    using (var b = new SolidBrush(theme.SelectedFore))
                        g.FillRectangle(b, r.X, r.Y, 3, r.Height);
                int indent = child ? 16 : 0;
                int x = r.X + indent + IconLocation.X;
                Image icon = i.Icon == null ? null : isSelected ? i.Icon.Selected ?? i.Icon.Default : i == hot ? i.Icon.Hover ?? i.Icon.Default : i.Icon.Default;
                if (icon != null)
                {
                    int size = Math.Min(icon.Height, r.Height - 4);
                    g.DrawImage(icon, x, r.Y + Math.Min(IconLocation.Y, r.Height - size), size * icon.Width / Math.Max(1, icon.Height), size);
                    x += size * icon.Width / Math.Max(1, icon.Height) + 6;
                }
                else
                    x += child ? 0 : 22;
                TextRenderer.DrawText(g, i.Text, Font, new Rectangle(x, r.Y, r.Right - x, r.Height),
                    isSelected ? theme.SelectedFore : theme.Fore, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                if (ShowItemsBorder)
                    using (var p = new Pen(theme.Border))
                        g.DrawLine(p, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
            }
            base.OnPaint(e);
        }
    }
}
