namespace RalraTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// Values run 0 to 2 in declaration order; reordering changes their numbers.
    /// </summary>
    public enum JoinItemRotatedPositionType
    {
        Center,
        External,
        Internal
    }
}
