// Part of the stand-in for DevComponents DotNetBar: the button control that shows a ButtonItem in a
// RibbonBar or SideBar, and the bookkeeping that keeps one such control per item in its host.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    internal class ItemButton : Button
    {
        /// <summary>
        /// These checked and hover colours are fixed whatever style the callers choose, whereas
        /// DotNetBar takes its button colours from the colour table of the selected style.
        /// </summary>
        internal static readonly Color CheckedColor = Color.FromArgb(255, 207, 130);
        internal static readonly Color HotColor = Color.FromArgb(255, 231, 162);

        internal readonly ButtonItem Item;

        internal ItemButton(ButtonItem item)
        {
            Item = item;
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.MouseOverBackColor = HotColor;
            TextAlign = ContentAlignment.MiddleCenter;
            ImageAlign = ContentAlignment.MiddleCenter;
            UseVisualStyleBackColor = false;
            TabStop = false;
        }

        /// <summary>Copies the item's state onto the control (visibility is the host's layout's job).</summary>
        internal void Sync(Color back, ToolTip tip)
        {
            Name = Item.Name;
            Image = Item.Image;
            Text = Item.ShowsText ? Item.Text : "";
            switch (Item.ImagePosition)
            {
                case eImagePosition.Top: TextImageRelation = TextImageRelation.ImageAboveText; break;
                case eImagePosition.Right: TextImageRelation = TextImageRelation.TextBeforeImage; break;
                default: TextImageRelation = TextImageRelation.ImageBeforeText; break;
            }
            Enabled = Item.Enabled;
            BackColor = Item.Checked ? CheckedColor : back;
            FlatAppearance.BorderSize = Item.Checked ? 1 : 0;
            FlatAppearance.BorderColor = Color.FromArgb(194, 118, 43);
            if (Item.FontBold && !Font.Bold)
                Font = new Font(Font, FontStyle.Bold);
            else if (!Item.FontBold && Font.Bold)
                Font = null;
            if (tip != null)
                tip.SetToolTip(this, Item.Tooltip ?? "");
        }

        /// <summary>Room the item needs: image and/or text with the item's paddings.</summary>
        internal Size Measure()
        {
            Size img = Item.Image == null ? Size.Empty : Item.Image.Size;
            Size txt = Size.Empty;
            if (Text.Length > 0)
                txt = TextRenderer.MeasureText(Text, Font);
            int padH = Item.ImagePaddingHorizontal, padV = Item.ImagePaddingVertical;
            int arrow = Item.HasVisibleSubItems ? 12 : 0;
            Size s;
            if (img.IsEmpty)
                s = new Size(txt.Width + 8, txt.Height + 6);
            else if (txt.IsEmpty)
                s = new Size(img.Width + padH, img.Height + padV);
            else if (Item.ImagePosition == eImagePosition.Top)
                s = new Size(System.Math.Max(img.Width + padH, txt.Width + 8), img.Height + padV + txt.Height);
            else
                s = new Size(img.Width + padH + txt.Width + 4, System.Math.Max(img.Height + padV, txt.Height + 6));
            return new Size(System.Math.Max(s.Width + arrow, 16), System.Math.Max(s.Height, 16));
        }

        protected override void OnClick(System.EventArgs e)
        {
            base.OnClick(e);
            Item.PerformPress(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Item.HasVisibleSubItems)
            {
                int x = Width - 10, y = Height / 2 - 1;
                using (var b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                    e.Graphics.FillPolygon(b, new[] { new Point(x, y), new Point(x + 6, y), new Point(x + 3, y + 3) });
            }
        }
    }

    /// <summary>Keeps one ItemButton per ButtonItem reachable from a host's items (not through a
    /// button's own sub-items, which open as a drop-down) and lays item trees out.</summary>
    internal class ItemButtons
    {
        private readonly Control owner;
        private readonly Dictionary<ButtonItem, ItemButton> buttons = new Dictionary<ButtonItem, ItemButton>();
        private readonly ToolTip tip = new ToolTip();

        internal ItemButtons(Control owner)
        {
            this.owner = owner;
        }

        internal Color ButtonBackColor = SystemColors.Control;

        internal ItemButton this[ButtonItem item]
        {
            get { ItemButton b; buttons.TryGetValue(item, out b); return b; }
        }

        /// <summary>Makes the controls match the items below the given top items.</summary>
        internal void Rebuild(IEnumerable<BaseItem> tops)
        {
            var wanted = new HashSet<ButtonItem>();
            foreach (BaseItem top in tops)
                Collect(top, wanted);
            foreach (ButtonItem gone in new List<ButtonItem>(buttons.Keys))
            {
                if (wanted.Contains(gone))
                    continue;
                owner.Controls.Remove(buttons[gone]);
                buttons[gone].Dispose();
                buttons.Remove(gone);
            }
            foreach (ButtonItem item in wanted)
            {
                if (buttons.ContainsKey(item))
                    continue;
                var b = new ItemButton(item);
                buttons.Add(item, b);
                owner.Controls.Add(b);
            }
            SyncAll();
        }

        private static void Collect(BaseItem item, HashSet<ButtonItem> into)
        {
            ButtonItem b = item as ButtonItem;
            if (b != null)
            {
                into.Add(b);
                return;
            }
            if (item is ItemContainer)
                foreach (BaseItem sub in item.SubItems)
                    Collect(sub, into);
        }

        internal void SyncAll()
        {
            foreach (ItemButton b in buttons.Values)
                b.Sync(ButtonBackColor, tip);
        }

        /// <summary>Updates the controls of an item and its sub-items; true when the item is shown here.</summary>
        internal bool Sync(BaseItem item)
        {
            bool found = false;
            ButtonItem bi = item as ButtonItem;
            ItemButton b;
            if (bi != null && buttons.TryGetValue(bi, out b))
            {
                b.Sync(ButtonBackColor, tip);
                found = true;
            }
            if (item is ItemContainer)
                foreach (BaseItem sub in item.SubItems)
                    found |= Sync(sub);
            return found;
        }

        /// <summary>Size an item takes; Empty when hidden.</summary>
        internal Size Measure(BaseItem item)
        {
            if (!item.Visible)
                return Size.Empty;
            ButtonItem bi = item as ButtonItem;
            if (bi != null)
            {
                ItemButton b = this[bi];
                return b == null ? Size.Empty : b.Measure();
            }
            ItemContainer c = item as ItemContainer;
            if (c == null)
                return Size.Empty;
            int w = 0, h = 0;
            foreach (BaseItem sub in c.SubItems)
            {
                Size s = Measure(sub);
                if (s.IsEmpty)
                    continue;
                if (c.LayoutOrientation == eOrientation.Vertical)
                {
                    w = System.Math.Max(w, s.Width);
                    h += s.Height + (h > 0 ? 1 : 0);
                }
                else
                {
                    w += s.Width + (w > 0 ? 1 : 0);
                    h = System.Math.Max(h, s.Height);
                }
            }
            return new Size(w, h);
        }

        /// <summary>Places an item (and its sub-items) in the given cell and shows or hides its controls.</summary>
        internal void Arrange(BaseItem item, Rectangle cell, bool shown)
        {
            shown = shown && item.Visible;
            ButtonItem bi = item as ButtonItem;
            if (bi != null)
            {
                ItemButton b = this[bi];
                if (b != null)
                {
                    if (shown)
                        b.Bounds = cell;
                    b.Visible = shown;
                }
                return;
            }
            ItemContainer c = item as ItemContainer;
            if (c == null)
                return;
            bool vertical = c.LayoutOrientation == eOrientation.Vertical;
            int pos = vertical ? cell.Y : cell.X;
            foreach (BaseItem sub in c.SubItems)
            {
                Size s = Measure(sub);
                if (s.IsEmpty)
                {
                    Arrange(sub, Rectangle.Empty, false);
                    continue;
                }
                Rectangle r;
                if (vertical)
                {
                    int x = c.HorizontalItemAlignment == eHorizontalItemsAlignment.Center ? cell.X + (cell.Width - s.Width) / 2 : cell.X;
                    r = new Rectangle(x, pos, s.Width, s.Height);
                    pos += s.Height + 1;
                }
                else
                {
                    int y = c.VerticalItemAlignment == eVerticalItemsAlignment.Middle ? cell.Y + (cell.Height - s.Height) / 2 : cell.Y;
                    r = new Rectangle(pos, y, s.Width, s.Height);
                    pos += s.Width + 1;
                }
                Arrange(sub, r, shown);
            }
        }
    }
}
