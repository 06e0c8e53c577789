/*
 * Returns the walls in the user's current Revit selection: elements are fetched through
 * SelectionUtils, restricted to the tool's built-in categories, and then narrowed to Wall
 * instances.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RalraTra.ElementUtils;
using System.Collections.Generic;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Selection
{
    public static class WallSelectionManager
    {
        public static List<Wall> GetWallsFromSelection(UIDocument uiDoc)
        {
            List<Element> selectedElements = SelectionUtils.GetElementsFromSelection(uiDoc,
                            GLOBAL_STATE.GetBuiltinCategoriesOfToolInt(false), null);

            return ElementWallsToWalls(selectedElements);
        }

        /// <summary>
        /// Keeps selection order and drops every element that is not a Wall, so the result can be
        /// empty even when the selection is not.
        /// </summary>
        private static List<Wall> ElementWallsToWalls(List<Element> selectedWalls)
        {
            List<Wall> dBwalls = new List<Wall>();

            foreach (var item in selectedWalls)
            {
                if (item is Wall myWall)
                {
                    dBwalls.Add(myWall);
                }
            }

            return dBwalls;
        }
    }
}
