using System.Collections.Generic;

namespace FenvoMex.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Compares default positions only, so sorting restores original order whatever the
            // current positions.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
