/*
 * Builds, in its constructor, a fixed two-level menu tree for the Z80NavBar side control and
 * exposes it through one public list. The alias shortens Z80NavBarControl.Z80NavBar so that its
 * nested NavBarItem and ItemIcon types stay short in the long initializer below. Of the seven
 * top-level items, only File and View carry child lists, with eight and four entries. Edit,
 * Objects, Data Management, License Manager and Help leave Childs unset. Items carry no handlers;
 * each entry is described only by the ID, ParentID, Text, Icon, ToolTip and Height values set
 * here.
 */
using System.Collections.Generic;
using System.Drawing;
using Z80NavBar = Z80NavBarControl.Z80NavBar;

namespace JalviVan.Controls
{
    /// <summary>
    /// Holds the menu definition as plain data. Sizing follows a pattern worth keeping when adding
    /// entries: every top-level item is 40 high, and a child is 40 when it has an icon (Open, Card
    /// Properties, CodeDom) and 30 when it has none. Each ItemIcon assigns the same resource to
    /// Default, Hover and Selected, so an item's picture is the same in those three states;
    /// different images would have to be set on those properties to vary it. Only File, Data
    /// Management and License Manager set a ToolTip.
    /// </summary>
    class NavbarItems
    {
        /// <summary>
        /// The list is public and mutable, so callers can add or reorder entries after
        /// construction; IDs are not checked for duplicates here.
        /// </summary>
        public List<Z80NavBar.NavBarItem> Navbar;
        /// <summary>
        /// Each call builds a new list and new item objects, so two NavbarItems instances never
        /// share entries, and edits to one list do not show in the other. The whole tree is a
        /// single collection initializer assigned in one statement, so Navbar is fully populated
        /// before the constructor returns. Totals: 7 top-level items plus 8 under File and 4 under
        /// View, 19 in all. Adding a child means appending it to the parent's Childs list with the
        /// next ID in that parent's thousand block, for example 4005 with ParentID 4 after Run.
        /// </summary>
        public NavbarItems()
        {
            // Entries are built in the order they appear in the side menu: File, Edit, Objects,
            // View, Data Management, License Manager, Help.
            Navbar = new List<Z80NavBar.NavBarItem>()
        {
            new Z80NavBar.NavBarItem()
            {
                // Top-level IDs run 1 to 7 in display order; each child ID is the parent ID times
                // 1000 plus its position, so 1003 is the third entry under File.
                ID = 1,
                Text = "File",
                Icon = new Z80NavBar.ItemIcon()
                {
                    Default = Properties.Resources.nav_home,
                    Hover = Properties.Resources.nav_home,
                    Selected = Properties.Resources.nav_home
                },
                ToolTip = @"tooltip Main Menu",
                Height = 40,
                Childs = new List<Z80NavBar.NavBarItem>()
                    {
                        new Z80NavBar.NavBarItem()
                        {
                            // ParentID must match the enclosing item's ID; changing a top-level ID
                            // means renumbering every child ID and ParentID beneath it.
                            ID = 1001,
                            ParentID = 1,
                            Text = "New",
                            Height = 30
                        },
                        new Z80NavBar.NavBarItem()
                        {
                            ID = 1002,
                            ParentID = 1,
                            Text = "Open",
                            Icon = new Z80NavBar.ItemIcon()
                            {
                                Default = Properties.Resources.nav_settings,
                                Hover = Properties.Resources.nav_settings,
                                Selected = Properties.Resources.nav_settings
                            },
                            Height = 40
                        },
                        new Z80NavBar.NavBarItem()
                        {
                            ID = 1003,
                            ParentID = 1,
                            Text = "Close",
                            Height = 30
                        },
                        new Z80NavBar.NavBarItem()
                        {
                            ID = 1004,
                            ParentID = 1,
                            Text = "Save",
                            Height = 30
                        },
                        new Z80NavBar.NavBarItem()
                        {
                            ID = 1005,
                            ParentID = 1,
                            Text = "Save As",
                            Height = 30
                        },
                        new Z80NavBar.NavBarItem()
                        {
                            ID = 1006,
                            ParentID = 1,
                            Text = "Card Properties",
                            Icon = new Z80NavBar.ItemIcon()
                            {
                                Default = Properties.Resources.nav_settings,
                                Hover = Properties.Resources.nav_settings,
                                Selected = Properties.Resources.nav_settings
                            },
                            Height = 40
                        },
                        new Z80NavBar.NavBarItem()
                        {
                            ID = 1007,
                            ParentID = 1,
                            Text = "Page Setup",
                            Height = 30
                        },
                        new Z80NavBar.NavBarItem()
                        {
                            ID = 1008,
                            ParentID = 1,
                            Text = "Print",
                            Height = 30
                        }
                    }
            },
            new Z80NavBar.NavBarItem()
            {
                ID = 2,
                Text = "Edit",
                Icon = new Z80NavBar.ItemIcon()
                {
                    Default = Properties.Resources.nav_settings,
                    Hover = Properties.Resources.nav_settings,
                    Selected = Properties.Resources.nav_settings
                },
                Height = 40
                
            },
            new Z80NavBar.NavBarItem()
            {
                ID = 3,
                Text = "Objects",
                Icon = new Z80NavBar.ItemIcon()
                {
                    Default = Properties.Resources.nav_bulb,
                    Hover = Properties.Resources.nav_bulb,
                    Selected = Properties.Resources.nav_bulb
                },
                Height = 40

            },
            new Z80NavBar.NavBarItem()
            {
                ID = 4,
                Text = "View",
                Icon = new Z80NavBar.ItemIcon()
                {
                    Default = Properties.Resources.nav_new,
                    Hover = Properties.Resources.nav_new,
                    Selected = Properties.Resources.nav_new
                },
                Height = 40,
                Childs = new List<Z80NavBar.NavBarItem>()
                    {
                        new Z80NavBar.NavBarItem()
                        {
                            // Children of View follow the same rule, 4 times 1000 plus position,
                            // giving 4001 to 4004 with ParentID 4.
                            ID = 4001,
                            ParentID = 4,
                            Text = "Attach",
                            Height = 30
                        },
                        new Z80NavBar.NavBarItem()
                        {
                            ID = 4002,
                            ParentID = 4,
                            Text = "CodeDom",
                            Icon = new Z80NavBar.ItemIcon()
                            {
                                Default = Properties.Resources.nav_settings,
                                Hover = Properties.Resources.nav_settings,
                                Selected = Properties.Resources.nav_settings
                            },
                            Height = 40
                        },
                        new Z80NavBar.NavBarItem()
                        {
                            ID = 4003,
                            ParentID = 4,
                            Text = "Clean",
                            Height = 30
                        },
                        new Z80NavBar.NavBarItem()
                        {
                            ID = 4004,
                            ParentID = 4,
                            Text = "Run",
                            Height = 30
                        }
                    }
            },
            new Z80NavBar.NavBarItem()
            {
                ID = 5,
                Text = "Data Management",
                Icon = new Z80NavBar.ItemIcon()
                {
                    Default = Properties.Resources.nav_tool,
                    Hover = Properties.Resources.nav_tool,
                    Selected = Properties.Resources.nav_tool
                },
                ToolTip = @"tooltip Build",
                Height = 40
            },
            new Z80NavBar.NavBarItem()
            {
                ID = 6,
                Text = "License Manager",
                Icon = new Z80NavBar.ItemIcon()
                {
                    Default = Properties.Resources.nav_info,
                    Hover = Properties.Resources.nav_info,
                    Selected = Properties.Resources.nav_info
                },
                ToolTip = @"tooltip EULA",
                Height = 40
            },
            new Z80NavBar.NavBarItem()
            {
                ID = 7,
                Text = "Help",
                Icon = new Z80NavBar.ItemIcon()
                {
                    Default = Properties.Resources.nav_extra,
                    Hover = Properties.Resources.nav_extra,
                    Selected = Properties.Resources.nav_extra
                },
                Height = 40
            }
        };
        }
    }
}
