using System;
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace RalraTra.Revit.FramingExtensions4D.Extensions
{
    public static class ProfileSegmentExtensions
    {
        /// <summary>
        /// The segment's pitch in degrees, rising toward bottomToTopDirection positive. Plates not
        /// rotated by the slope lie flat, so only a vertical segment keeps its pitch then.
        /// </summary>
        public static double GetRealPitch(this ProfileSegment segment, bool rotateBySlope, XYZ bottomToTopDirection)
        {
            double sin = segment.Line.Direction.DotProduct(bottomToTopDirection.Normalize());
            double pitch = Math.Asin(Math.Max(-1, Math.Min(1, sin))) * 180 / Math.PI;
            if (!rotateBySlope && Math.Abs(Math.Abs(pitch) - 90) > Tolerance)
            {
                return 0;
            }
            return pitch;
        }

        private const double Tolerance = 1e-6;
    }
}
