namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses
{
    public enum FrameHostType
    {
        WallFrame,
        FloorFrame,
        RoofFrame,
        View
    }
}
