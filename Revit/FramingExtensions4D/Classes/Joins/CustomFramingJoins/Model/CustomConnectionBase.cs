namespace RalraTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// Declares no members; derived connection types share only this base.
    /// </summary>
    public abstract class CustomConnectionBase
    {
    }
}
