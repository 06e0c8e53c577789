namespace RalraTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel
{
    /// <summary>
    /// Declares no members, so it exposes nothing to bind.
    /// </summary>
    public class ItemInJoinVm
    {
    }
}
