/*
 * Pairs a list view row with its current index, its default index and a checked flag;
 * ListViewItemSorterForDefaultIndexes sorts these records by the default index.
 */
using System.Windows.Forms;

namespace FenvoMex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        public bool check;
        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone; this.currentIndex = currentIndex; this.defaultIndex = defaultIndex; this.check = check;
        }
    }
}
