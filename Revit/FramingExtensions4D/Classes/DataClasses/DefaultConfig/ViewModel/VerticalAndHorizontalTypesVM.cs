/*
 * Pairs two TypeSettingsVM instances, one for vertical and one for horizontal elements, each
 * holding its own set of RuleParameterExtended settings.
 */
using RalraTra.Revit.FramingExtensions4D.Forms.RP;

namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings{ get; set; }

    }

    /// <summary>
    /// Has no logic linking or validating its five properties, so each is set and read on its own.
    /// </summary>
    public class TypeSettingsVM
    {
        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }

    }

}
