/*
 * Decides whether an element is in a view by checking its id against the non-type element ids
 * collected once from that view when the filter is built.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;
using System.Linq;

namespace RalraTra.Revit.SmartAssemblies.TMP.ToExtensions
{
    public class ViewBoxFilter
    {
        private readonly List<ElementId> _visibleIds;

        public ViewBoxFilter(View view)
        {
            try
            {
                // If collection fails, the list stays null, so Allow throws inside its try and
                // returns true for every element.
                _visibleIds = new FilteredElementCollector(view.Document, view.Id)
                    .WhereElementIsNotElementType()
                    .ToElementIds().ToList();
            }
            catch
            {
                // ignored
            }
        }

        public bool Allow(Element element)
        {
            try
            {
                if (element != null)
                {
                    return _visibleIds.Contains(element.Id);
                }
            }
            catch
            {
                // ignored
            }

            // Null elements and failed lookups are allowed rather than rejected.
            return true;
        }
    }
}
