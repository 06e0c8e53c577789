/*
 * Keeps the translation vectors for a join item rotated about Y: start and end are derived from
 * the center, all three can be shifted together, and the item is classed as external, internal or
 * center by comparing two axes.
 */
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using RalraTra.Geometry;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class RotatedYCustomJoinItemTranslations : CustomJoinItemTranslations
    {
        public JoinItemRotatedPositionType RotatedPosition { get; set; }
        /// <summary>
        /// Stays Center until SetIsExternalInternal runs.
        /// </summary>
        public JoinItemRotatedPositionType IsExternalInternal { get; set; } = JoinItemRotatedPositionType.Center;

        public RotatedYCustomJoinItemTranslations(JoinItemRotatedPositionType rotatedPosition)
        {
            RotatedPosition = rotatedPosition;
        }
        public RotatedYCustomJoinItemTranslations()
        {

        }
        /// <summary>
        /// Reads TranslationToCenter, so set that first. Example: center (0,0,0), direction
        /// (1,0,0), dimension 4 gives end (2,0,0) and start (-2,0,0).
        /// </summary>
        public void SetStartEndFromCenter(double dimensionInYAxis, XYZ startToEndDirection)
        {
            TranslationToEnd = TranslationToCenter + startToEndDirection * dimensionInYAxis / 2;
            TranslationToStart = TranslationToCenter - startToEndDirection * dimensionInYAxis / 2;

        }
        /// <summary>
        /// The same delta moves all three, so their spacing is kept.
        /// </summary>
        public void SetDelta(XYZ delta)
        {
            TranslationToCenter += delta;
            TranslationToEnd += delta;
            TranslationToStart += delta;

        }

        public void SetIsExternalInternal(XYZ externalAxis, XYZ usedAxis)
        {

            // Same direction gives External, opposite gives Internal, and any other axis, such as
            // a perpendicular one, gives Center.
            if (externalAxis.IsVectorsEqual(usedAxis))
            {
                IsExternalInternal = JoinItemRotatedPositionType.External;
            }
            else if (externalAxis.Negate().IsVectorsEqual(usedAxis))
            {
                IsExternalInternal = JoinItemRotatedPositionType.Internal;
            }
            else
            {
                IsExternalInternal = JoinItemRotatedPositionType.Center;
            }

        }



    }

}
