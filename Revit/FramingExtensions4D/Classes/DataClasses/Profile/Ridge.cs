namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    public class Ridge
    {
    }
}
