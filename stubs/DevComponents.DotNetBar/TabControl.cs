// Stands in for DevComponents DotNetBar's TabControl, TabControlPanel, TabItem and ButtonX, which the
// designer code builds but never puts on screen: only the members it sets. The tab control shows the
// panel of the selected tab.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// This stub paints no tabs and does nothing on a click. It only shows the selected tab's panel
    /// and hides the others, and the tab settings below are only stored.
    /// </summary>
    public class TabControl : Control, ISupportInitialize
    {
        private int selectedTabIndex;

        public TabControl()
        {
            Tabs = new TabsCollection(this);
        }

        public TabsCollection Tabs { get; }

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set { selectedTabIndex = value; ShowSelected(); }
        }

        public bool CanReorderTabs { get; set; }

        public Font SelectedTabFont { get; set; }

        public eTabStripAlignment TabAlignment { get; set; }

        public eTabLayoutType TabLayoutType { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowSelected();
        }

        internal void ShowSelected()
        {
            for (int i = 0; i < Tabs.Count; i++)
                if (Tabs[i].AttachedControl != null)
                    Tabs[i].AttachedControl.Visible = i == selectedTabIndex;
        }

        public class TabsCollection : Collection<TabItem>
        {
            private readonly TabControl owner;

            internal TabsCollection(TabControl owner)
            {
                this.owner = owner;
            }

            protected override void InsertItem(int index, TabItem item)
            {
                base.InsertItem(index, item);
                owner.ShowSelected();
            }
        }
    }

    public class TabControlPanel : Panel
    {
        public ItemStyle Style { get; } = new ItemStyle();

        public TabItem TabItem { get; set; }
    }

    public class TabItem : Component
    {
        public TabItem(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public Control AttachedControl { get; set; }

        public string Name { get; set; }

        public string Text { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
    }
}
