/*
 * Decides whether an element's built-in category is registered for a smart-details configuration
 * type. It does this by a lookup in a private table that nothing in the class modifies.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;

namespace RalraTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    /// <summary>
    /// The categories of elements that smart details can be placed on, per configuration type.
    /// </summary>
    public static class SmartDetailSupportedCategories
    {
        /// <summary>
        /// Details maps to structural framing and structural columns. A configuration type with no
        /// entry in this table supports no category.
        /// </summary>
        private static readonly Dictionary<SmartDetailsConfigurationType, HashSet<BuiltInCategory>> Categories =
            new Dictionary<SmartDetailsConfigurationType, HashSet<BuiltInCategory>>
            {
                {
                    SmartDetailsConfigurationType.Details,
                    new HashSet<BuiltInCategory> { BuiltInCategory.OST_StructuralFraming, BuiltInCategory.OST_StructuralColumns }
                }
            };

        public static bool IsCategorySupported(Element element, SmartDetailsConfigurationType configType)
        {
            // A null element or null category short-circuits to false before the lookup, so
            // element.Category is dereferenced only when it is not null. An unknown configuration
            // type also returns false.
            return element?.Category != null &&
                   Categories.TryGetValue(configType, out var categories) &&
                   categories.Contains(element.Category.BuiltInCategory);
        }
    }
}
