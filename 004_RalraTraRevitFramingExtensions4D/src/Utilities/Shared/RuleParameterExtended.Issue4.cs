namespace RalraTra.Revit.FramingExtensions4D.Forms.RP
{
    public partial class RuleParameterExtended
    {
    }
}
