/*
 * Holds a Revit view, a list of ElementOrLinkedElement items and a TaggingConfiguration together,
 * with no checks on what is assigned.
 */
using RalraTra.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using RalraTra.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

using Autodesk.Revit.DB;

using System.Collections.Generic;

namespace RalraTra.Revit.SmartTags
{
    internal class ElementsToTag
    {
        /// <summary>
        /// All three properties start as null until a caller sets them.
        /// </summary>
        public View View { get; set; } 
        public List<ElementOrLinkedElement> ElementsComb { get; set; }
        public TaggingConfiguration TagConfig { get; set; }
    }
}
