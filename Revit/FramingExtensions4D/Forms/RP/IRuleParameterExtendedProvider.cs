using RalraTra.Revit.FramingExtensions4D.Classes.Mark;

namespace RalraTra.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// A group of rule parameters shown as one sub-tab of a settings tab (one stud type, one
    /// nogging row...).
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; set; }
        string GroupName { get; set; }
        string DisplayName { get; set; }
        StudType StudsType { get; set; }
    }
}
