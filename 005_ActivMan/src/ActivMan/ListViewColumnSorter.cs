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
