using System.Collections;
using System.Windows.Forms;

namespace PassCat
{
    /// <summary>
    /// Sorts the rows of a ListView by the text of the column SortColumn, in the direction Order;
    /// with SortOrder.None the rows keep their order.
    /// </summary>
    class ListViewColumnSorter : IComparer
    {
        public int SortColumn = 0;
        public SortOrder Order = SortOrder.None;

        public int Compare(object x, object y)
        {
            int iResult = string.Compare(((ListViewItem)x).SubItems[SortColumn].Text, ((ListViewItem)y).SubItems[SortColumn].Text);

            if (Order == SortOrder.Ascending)
            {
                return iResult;
            }
            else if (Order == SortOrder.Descending)
            {
                return -iResult;
            }
            return 0;
        }
    }
}
