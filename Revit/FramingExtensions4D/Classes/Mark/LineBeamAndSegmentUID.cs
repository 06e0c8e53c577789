using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// A framing member with the profile segment it was made for.
    /// </summary>
    public class LineBeamAndSegmentUID
    {
        public Line SegmentLine { get; set; }
        public string SegmentUid { get; set; }
        public FamilyInstance SegmentBeam { get; set; }
        public StudType TypeOfStud { get; set; }

        /// <summary>
        /// Stores the arguments as given. None is checked for null, and all stay settable
        /// afterwards.
        /// </summary>
        public LineBeamAndSegmentUID(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, StudType typeOfStud)
        {
            SegmentLine = segmentLine;
            SegmentUid = segmentUid;
            SegmentBeam = segmentBeam;
            TypeOfStud = typeOfStud;
        }
    }
}
