using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using RalraTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using RalraTra.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class ElementToSplitInfo : LineBeamAndSegmentUID
    {
        /// <summary>
        /// Null when the constructor received no join item.
        /// </summary>
        public ItemInJoinVm CustomItemRepresentingBeam { get; set; }
        public double Gap { get; set; }

        /// <summary>
        /// Stud type defaults to INVALID when omitted; the gap is stored as given, without any
        /// range check.
        /// </summary>
        public ElementToSplitInfo(
            Line segmentLine,
            string segmentUid,
            FamilyInstance segmentBeam,
            double gap,
            StudType typeOfStud = StudType.INVALID,
            ItemInJoinVm item = null) : base(segmentLine, segmentUid, segmentBeam, typeOfStud)
        {
            CustomItemRepresentingBeam = item;
            Gap = gap;
        }
    }
}
