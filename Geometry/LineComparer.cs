/*
 * Lets Revit Line objects act as keys in hashed collections, comparing them through LineUtils and
 * hashing the joined text of both endpoints.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace RalraTra.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch { }
            // Reached when reading either endpoint throws.
            return obj.GetHashCode();
        }

    }

}
