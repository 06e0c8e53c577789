using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Selection;

namespace RalraTra.ElementUtils
{
    public static class SelectionUtils
    {
        /// <summary>
        /// The selected elements of the given categories that the filter, when given, allows.
        /// </summary>
        public static List<Element> GetElementsFromSelection(UIDocument uiDoc, ICollection<long> categories, ISelectionFilter filter)
        {
            return uiDoc.Selection.GetElementIds()
                .Select(uiDoc.Document.GetElement)
                .Where(e => e?.Category != null && categories.Contains(e.Category.Id.Value))
                .Where(e => filter == null || filter.AllowElement(e))
                .ToList();
        }
    }
}
