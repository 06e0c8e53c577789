/*
 * Chooses the object that flags ProfileSegment neighbours at perpendicular joins. The factory
 * returns a setter that changes nothing, or a StandartLeftRightSetter built from the bottom, slope
 * and direction settings.
 */
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Utils
{
    public class EmptyLeftRightSetter : ILeftRightSetter
    {
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
        }
    }


    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(bool bottom,  bool rotateBySlope, Autodesk.Revit.DB.XYZ bottomToTopDirection, bool miter, bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            // The empty setter is chosen only when ridges are not inserted and either mitering is
            // on or applyMitterOffToWallToolMitterTopBottomPlates is off. For example, with
            // isertRidges false, miter false and that option true, the standard setter is
            // returned.
            if (!isertRidges && (miter || !applyMitterOffToWallToolMitterTopBottomPlates))
                return new EmptyLeftRightSetter();

            return new StandartLeftRightSetter(bottom, rotateBySlope,  bottomToTopDirection);
        }
    }
}
