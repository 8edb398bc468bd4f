/*
 * An IComparer for ListView items that compares the text in column SortColumn, ignoring case under
 * the current culture. It negates the result for Descending, and with Order None every pair
 * compares equal.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace JalviVan.Data
{
    /// <summary>
    /// Orders list items by the text of one column, without regard to case.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        private int _SortColumn = 0;
        private SortOrder _Order = SortOrder.None;

        public int SortColumn
        {
            get { return _SortColumn; }
            set { _SortColumn = value; }
        }

        public SortOrder Order
        {
            get { return _Order; }
            set { _Order = value; }
        }

        public int Compare(object x, object y)
        {
            if (_Order == SortOrder.None)
                return 0;
            // Column 0 is the item's own text. SortColumn must be below each item's subitem count,
            // or the SubItems indexer throws.
            int result = string.Compare(((ListViewItem)x).SubItems[_SortColumn].Text, ((ListViewItem)y).SubItems[_SortColumn].Text,
                StringComparison.CurrentCultureIgnoreCase);
            return _Order == SortOrder.Ascending ? result : -result;
        }
    }
}
