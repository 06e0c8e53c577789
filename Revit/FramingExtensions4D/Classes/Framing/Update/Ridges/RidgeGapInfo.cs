/*
 * Groups a ridge with its neighbouring left and right profile segments, a ridge beam count and a
 * ridge block, as plain public fields.
 */
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.Update.Ridges
{
    public class RidgeGapInfo
    {
        public Ridge Ridge;
        public ProfileSegment SegmentOnLeft;
        public ProfileSegment SegmentOnRight;
        /// <summary>
        /// Nothing here checks this count, so zero or negative values are stored as given.
        /// </summary>
        public int CountOfRidgeBeams;
        public RidgeBlock RidgeBlock;
    }
}
