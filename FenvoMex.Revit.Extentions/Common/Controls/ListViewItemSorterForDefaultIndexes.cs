/*
 * Orders row records by ascending default index, so a list sorted with it returns to its default
 * field order.
 */
using System.Collections.Generic;

namespace FenvoMex.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass first, ListViewFieldsOrderListClass second)
        {
            return first.defaultIndex.CompareTo(second.defaultIndex);
        }
    }
}
