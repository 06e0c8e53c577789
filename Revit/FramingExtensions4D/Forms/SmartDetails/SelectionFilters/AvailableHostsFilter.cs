/*
 * Limits interactive Revit picking to elements whose category SmartDetailSupportedCategories
 * accepts for one configuration type, and refuses every reference.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

using RalraTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using RalraTra.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace RalraTra.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters
{
    public class AvailableHostsFilter : ISelectionFilter
    {
        private readonly SmartDetailsConfigurationType _configType;

        /// <summary>
        /// With no argument, the filter judges hosts against the Details configuration.
        /// </summary>
        public AvailableHostsFilter(SmartDetailsConfigurationType configType=SmartDetailsConfigurationType.Details)
        {
            _configType = configType;
        }

        public bool AllowElement(Element elem)
        {
            // The category check depends on the stored configuration type, so two filters can
            // accept different elements.
            return SmartDetailSupportedCategories.IsCategorySupported(elem, _configType);
        }

        public bool AllowReference(Reference reference, XYZ position)
        {
            // Every reference is refused, whatever the position.
            return false;
        }
    }
}
