using Autodesk.Revit.DB;

namespace RalraTra.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Two lines are equal when their end points match in order; two nulls are equal.
        /// </summary>
        public static bool AreLinesEqual(Line x, Line y)
        {
            if (x == null || y == null)
            {
                return x == y;
            }

            return CurveUtils.GetEndPoint(x, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 0))
                && CurveUtils.GetEndPoint(x, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(y, 1));
        }
    }
}
