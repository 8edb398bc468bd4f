// Stands in for Z80NavBarControl (a side navigation bar), used only by DocSpace, which nothing in the
// program starts: it keeps the NavBarItems it is given and raises SelectedItem when ItemSelect picks
// one; it draws nothing of its own. Written from the callers.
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
        public int Height { get; set; }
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

    public class NavBarTheme
    {
    }

    public class ThemeSelector
    {
        public ThemeSelector(Theme theme)
        {
            CurrentTheme = new NavBarTheme();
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

        public event SelectedItemEventHandler SelectedItem;

        public bool AutoVerticalScrollBar { get; set; }

        public Point IconLocation { get; set; }

        public bool ShowItemsBorder { get; set; }

        public bool ShowSelectedGlyph { get; set; }

        public void Initialize(List<NavBarItem> items, NavBarTheme theme)
        {
            this.items = items;
        }

        /// <summary>Raises SelectedItem for the item (or child item) with this ID.</summary>
        public void ItemSelect(int id)
        {
            NavBarItem item = Find(items, id);
            if (item != null && SelectedItem != null)
                SelectedItem(item);
        }

        private static NavBarItem Find(List<NavBarItem> list, int id)
        {
            foreach (NavBarItem i in list ?? new List<NavBarItem>())
            {
                NavBarItem found = i.ID == id ? i : Find(i.Childs, id);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
