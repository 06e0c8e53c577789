using System.Collections.Generic;
namespace RalraTra.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Equal default indexes give 0; an unstable sort may swap those rows.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
