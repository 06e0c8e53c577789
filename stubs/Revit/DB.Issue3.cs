// Stand-in for the host's API (Autodesk.Revit.DB): what parts 005, 007 and 015 call besides
// DB.cs — a curve's distance to a point, family types and parameter storage types.
using System;

namespace Autodesk.Revit.DB
{
    public abstract partial class Curve
    {
        /// <summary>Shortest distance from the point to the bound curve (its chord between the ends).</summary>
        public double Distance(XYZ point)
        {
            XYZ a = GetEndPoint(0);
            XYZ ab = GetEndPoint(1) - a;
            double t = Math.Max(0, Math.Min(1, (point - a).DotProduct(ab) / ab.DotProduct(ab)));
            return (a + ab * t).DistanceTo(point);
        }
    }

    public partial class FamilySymbol : ElementType { }

    public enum StorageType { None, Integer, Double, String, ElementId }
}
