/*
 * Holds the column index and sort direction for sorting ListView rows; because it declares
 * IComparer, an instance can be assigned to ListView.ListViewItemSorter.
 */
using System.Collections;
using System.Collections.Generic;


using System.Windows.Forms;

namespace ActivMan
{
    public partial class ListViewColumnSorter : IComparer
        {
            private int sortColumn;
            /// <summary>
            /// One of SortOrder.None, Ascending or Descending, read back through Order.
            /// </summary>
            private SortOrder order;
            private CaseInsensitiveComparer objectCompare;
            public ListViewColumnSorter()
            {
                objectCompare = new CaseInsensitiveComparer();
            }
            public int Compare(object x, object y)
            {
                int result = objectCompare.Compare(((ListViewItem)x).SubItems[sortColumn].Text, ((ListViewItem)y).SubItems[sortColumn].Text);
                if (order == SortOrder.Ascending)
                    return result;
                if (order == SortOrder.Descending)
                    return -result;
                return 0;
            }
            public int SortColumn
            {
                set
                {
                    sortColumn = value;
                }
                get
                {
                    return sortColumn;
                }
            }
            public SortOrder Order
            {
                set
                {
                    order = value;
                }
                get
                {
                    return order;
                }
            }
        }
}
