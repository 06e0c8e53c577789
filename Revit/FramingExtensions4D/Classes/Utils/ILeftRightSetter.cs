using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Marks the ends and T-connections of two profile segments meeting square.
    /// </summary>
    public interface ILeftRightSetter
    {
        void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment;
        void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment;
    }
}
