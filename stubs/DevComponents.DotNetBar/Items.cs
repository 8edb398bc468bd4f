// Stands in for the items of DevComponents DotNetBar that the designer code builds the command bar
// from: ButtonItem, ItemContainer, ControlContainerItem and SideBarPanelItem. Written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A command button; shown by the host as a button control named like the item.</summary>
    public class ButtonItem : BaseItem
    {
        private Image image;
        private bool isChecked;
        private bool fontBold;
        private eButtonStyle buttonStyle;
        private eImagePosition imagePosition;
        private int imagePaddingHorizontal = 8;
        private int imagePaddingVertical = 6;

        public event EventHandler Click;

        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }

        public bool Checked
        {
            get { return isChecked; }
            set { isChecked = value; OnChanged(); }
        }

        /// <summary>A click turns Checked over before the Click handlers run.</summary>
        public bool AutoCheckOnClick { get; set; }

        public eButtonStyle ButtonStyle
        {
            get { return buttonStyle; }
            set { buttonStyle = value; OnChanged(); }
        }

        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set { imagePosition = value; OnChanged(); }
        }

        public int ImagePaddingHorizontal
        {
            get { return imagePaddingHorizontal; }
            set { imagePaddingHorizontal = value; OnChanged(); }
        }

        public int ImagePaddingVertical
        {
            get { return imagePaddingVertical; }
            set { imagePaddingVertical = value; OnChanged(); }
        }

        public bool FontBold
        {
            get { return fontBold; }
            set { fontBold = value; OnChanged(); }
        }

        public string Tooltip { get; set; }

        public object Tag { get; set; }

        public bool SplitButton { get; set; }

        public bool RibbonWordWrap { get; set; }

        public int SubItemsExpandWidth { get; set; }

        /// <summary>Kept only: the hidden menu's shortcut keys run the same commands.</summary>
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();

        internal bool ShowsText
        {
            get { return buttonStyle == eButtonStyle.ImageAndText || image == null; }
        }

        /// <summary>What a press does: a button with sub-items opens them, others toggle and click.</summary>
        internal void PerformPress(Control shownIn)
        {
            if (!Enabled)
                return;
            if (HasVisibleSubItems)
            {
                ShowSubItems(shownIn);
                return;
            }
            if (AutoCheckOnClick)
                Checked = !Checked;
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        internal bool HasVisibleSubItems
        {
            get
            {
                foreach (BaseItem i in SubItems)
                    if (i.Visible)
                        return true;
                return false;
            }
        }

        private void ShowSubItems(Control shownIn)
        {
            var menu = new ContextMenuStrip();
            foreach (BaseItem i in SubItems)
            {
                ButtonItem b = i as ButtonItem;
                if (b == null || !b.Visible)
                    continue;
                var mi = new ToolStripMenuItem(b.ShowsText ? b.Text : "", b.Image);
                mi.Name = b.Name;
                mi.DisplayStyle = b.ShowsText ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
                mi.ToolTipText = b.Tooltip;
                mi.Enabled = b.Enabled;
                mi.Checked = b.Checked;
                mi.Click += delegate { b.PerformPress(shownIn); };
                menu.Items.Add(mi);
            }
            menu.Closed += delegate { menu.BeginInvoke(new MethodInvoker(menu.Dispose)); };
            menu.Show(shownIn, new Point(0, shownIn.Height));
        }
    }

    /// <summary>Lays its sub-items out in a row (default) or a column.</summary>
    public class ItemContainer : BaseItem
    {
        private eOrientation layoutOrientation;
        private eHorizontalItemsAlignment horizontalItemAlignment;
        private eVerticalItemsAlignment verticalItemAlignment;

        public eOrientation LayoutOrientation
        {
            get { return layoutOrientation; }
            set { layoutOrientation = value; OnChanged(); }
        }

        public eHorizontalItemsAlignment HorizontalItemAlignment
        {
            get { return horizontalItemAlignment; }
            set { horizontalItemAlignment = value; OnChanged(); }
        }

        public eVerticalItemsAlignment VerticalItemAlignment
        {
            get { return verticalItemAlignment; }
            set { verticalItemAlignment = value; OnChanged(); }
        }
    }

    /// <summary>Puts a control (a ribbon bar) into a side-bar panel.</summary>
    public class ControlContainerItem : BaseItem
    {
        private Control control;

        public Control Control
        {
            get { return control; }
            set { control = value; OnChanged(); }
        }

        /// <summary>The control is stretched to the panel's width.</summary>
        public bool AllowItemResize { get; set; }

        public eMenuVisibility MenuVisibility { get; set; }
    }

    /// <summary>A panel of the side bar: a clickable header and, when expanded, its items.</summary>
    public class SideBarPanelItem : BaseItem
    {
        private Image image;
        private bool fontBold;

        public Image Image
        {
            get { return image; }
            set { image = value; OnChanged(); }
        }

        public bool FontBold
        {
            get { return fontBold; }
            set { fontBold = value; OnChanged(); }
        }

        public ItemStyle BackgroundStyle { get; } = new ItemStyle();
        public ItemStyle HeaderStyle { get; } = new ItemStyle();
        public ItemStyle HeaderHotStyle { get; } = new ItemStyle();
        public ItemStyle HeaderSideStyle { get; } = new ItemStyle();
        public ItemStyle HeaderSideHotStyle { get; } = new ItemStyle();
    }
}
