using Autodesk.Revit.DB;

namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// One segment of a frame's outline, with the flags of its joins to the neighbouring segments.
    /// </summary>
    public class ProfileSegment
    {
        public Line Line { get; set; }
        public bool IsEndLeft { get; set; }
        public bool IsEndRight { get; set; }
        public bool IsTConnectionStart { get; set; }
        public bool IsTConnectionEnd { get; set; }
    }
}
