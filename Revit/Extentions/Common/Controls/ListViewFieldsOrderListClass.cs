/*
 * Bundles a list view item with two positions and a checked flag. The constructor sets all four
 * values, and they stay public and writable afterwards.
 */
using System.Windows.Forms;
namespace RalraTra.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }

        /// <summary>
        /// The constructor stores the reference it is given and does not copy the item itself.
        /// </summary>
        public ListViewItem clone;

        public int currentIndex;

        public int defaultIndex;

        public bool check;
    }
}
