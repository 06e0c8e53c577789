/*
 * Configuration kinds for smart details; Details is the only one.
 */
namespace RalraTra.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations
{
    public enum SmartDetailsConfigurationType
    {
        Details
    }
}
