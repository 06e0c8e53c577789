/*
 * Flags the segment next to a perpendicular one. It takes the perpendicular segment's real pitch
 * and passes it to MitterByParameters.IsAngle90 with the stored settings. A 90-degree result marks
 * the neighbour's near end as left or right; otherwise it marks a T-connection start or end. The
 * two methods mirror each other.
 */
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using RalraTra.Revit.FramingExtensions4D.Extensions;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Utils
{
    public class StandartLeftRightSetter : ILeftRightSetter
    {

        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly Autodesk.Revit.DB.XYZ _bottomToTopDirection;

        /// <summary>
        /// This is true and never reassigned, so both methods always set a flag.
        /// </summary>
        private readonly bool setLeftRightInPerpendicularJoins = true;

        /// <summary>
        /// These settings are used only to compute pitch and to test it for 90 degrees.
        /// </summary>
        public StandartLeftRightSetter(bool bottom, bool rotateBySlope, Autodesk.Revit.DB.XYZ bottomToTopDirection)
        {
            _bottom = bottom;
            _rotateBySlope = rotateBySlope;
            _bottomToTopDirection = bottomToTopDirection;
        }

        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // Pitch is read from current, the perpendicular segment. A 90-degree result sets
                // only IsEndLeft on next and skips the T-connection flag.
                if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    next.IsEndLeft = true;
                    return;
                }

                next.IsTConnectionStart = true;
            }
        }



        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // A 90-degree pitch on the next segment marks the current as a right end; otherwise
                // the current ends a T-connection.
                if (MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    current.IsEndRight = true;
                    return;
                }

                current.IsTConnectionEnd = true;
            }
        }
    }
}
