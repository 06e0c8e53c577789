using System;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Utils
{
    public static class MitterByParameters
    {
        /// <summary>
        /// A segment rising square to the plate: +90 degrees on a top profile; a bottom profile runs
        /// the other way round, so there it reads -90.
        /// </summary>
        public static bool IsAngle90(double pitch, bool bottom)
        {
            return Math.Abs(pitch - (bottom ? -90 : 90)) < 1e-6;
        }
    }
}
