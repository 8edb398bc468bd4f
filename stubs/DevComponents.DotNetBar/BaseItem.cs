// Stands in for the item model of DevComponents DotNetBar: BaseItem, its SubItems collection and the
// style object of the side-bar panels. Items are not controls; the control that hosts them (SideBar,
// RibbonBar) shows them and is told when one changes. Written from the callers.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A control that shows items: told when an item or a collection changes.</summary>
    internal interface IItemHost
    {
        void ItemsChanged();
        void ItemChanged(BaseItem item);
    }

    public abstract class BaseItem : Component
    {
        private string name = "";
        private string text = "";
        private bool visible = true;
        private bool enabled = true;
        private SubItemsCollection subItems;

        internal BaseItem Parent;
        internal IItemHost Host;

        protected BaseItem()
        {
            subItems = new SubItemsCollection(this, null);
        }

        public string Name
        {
            get { return name; }
            set { name = value; OnChanged(); }
        }

        public string Text
        {
            get { return text; }
            set { text = value; OnChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; OnChanged(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; foreach (BaseItem i in subItems) i.Enabled = value; OnChanged(); }
        }

        public SubItemsCollection SubItems
        {
            get { return subItems; }
        }

        /// <summary>The control this item shows in, through its parents.</summary>
        internal IItemHost CurrentHost
        {
            get
            {
                for (BaseItem i = this; i != null; i = i.Parent)
                    if (i.Host != null)
                        return i.Host;
                return null;
            }
        }

        /// <summary>Visible with all its parents.</summary>
        internal bool ShownWithParents
        {
            get
            {
                for (BaseItem i = this; i != null; i = i.Parent)
                    if (!i.visible)
                        return false;
                return true;
            }
        }

        protected void OnChanged()
        {
            IItemHost host = CurrentHost;
            if (host != null)
                host.ItemChanged(this);
        }
    }

    /// <summary>Sub-items of an item, or the top items of a host control.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem owner;
        private readonly IItemHost host;

        internal SubItemsCollection(BaseItem owner, IItemHost host)
        {
            this.owner = owner;
            this.host = host;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
                base.InsertItem(Count, Adopt(item));
            Changed();
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, Adopt(item));
            Changed();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            Release(this[index]);
            base.SetItem(index, Adopt(item));
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            Release(this[index]);
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (BaseItem item in this)
                Release(item);
            base.ClearItems();
            Changed();
        }

        private BaseItem Adopt(BaseItem item)
        {
            item.Parent = owner;
            item.Host = host;
            return item;
        }

        private static void Release(BaseItem item)
        {
            item.Parent = null;
            item.Host = null;
        }

        private void Changed()
        {
            IItemHost h = host ?? (owner == null ? null : owner.CurrentHost);
            if (h != null)
                h.ItemsChanged();
        }
    }

    /// <summary>The colour holder of a style (BackColor1.Color etc.).</summary>
    public class ItemStyleColor
    {
        public Color Color { get; set; } = Color.Empty;
    }

    /// <summary>Look of a side-bar panel part or a tab panel.</summary>
    public class ItemStyle
    {
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int GradientAngle { get; set; }
        public Font Font { get; set; }

        /// <summary>Fills r with the style's gradient (or plain colour); nothing when no colour is set.</summary>
        internal void PaintBackground(Graphics g, Rectangle r)
        {
            if (r.Width <= 0 || r.Height <= 0 || BackColor1.Color.IsEmpty)
                return;
            Color c2 = BackColor2.Color.IsEmpty ? BackColor1.Color : BackColor2.Color;
            using (var b = new System.Drawing.Drawing2D.LinearGradientBrush(r, BackColor1.Color, c2, GradientAngle))
                g.FillRectangle(b, r);
        }

        internal void PaintBorder(Graphics g, Rectangle r)
        {
            if (Border != eBorderType.SingleLine || BorderColor.Color.IsEmpty)
                return;
            using (var p = new Pen(BorderColor.Color))
            {
                eBorderSide s = BorderSide == 0 ? eBorderSide.Left | eBorderSide.Right | eBorderSide.Top | eBorderSide.Bottom : BorderSide;
                if ((s & eBorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom - 1);
                if ((s & eBorderSide.Right) != 0) g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                if ((s & eBorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right - 1, r.Top);
                if ((s & eBorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
        }
    }
}
