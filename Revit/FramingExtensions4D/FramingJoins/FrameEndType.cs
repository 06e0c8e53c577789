namespace RalraTra.Revit.FramingExtensions4D.FramingJoins
{
    /// <summary>
    /// How a frame ends at a join, by the studs along Y and X.
    /// </summary>
    public enum FrameEndType
    {
        _0Y2X
    }
}
