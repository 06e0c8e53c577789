namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses
{
    public enum StudType
    {
        INVALID
    }
}
