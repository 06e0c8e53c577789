using System.Collections.Generic;
namespace RalraTra.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass first, ListViewFieldsOrderListClass second)
        {
            // Equal default indexes give 0; an unstable sort may swap those rows.
            return first.defaultIndex.CompareTo(second.defaultIndex);
        }
    }
}
