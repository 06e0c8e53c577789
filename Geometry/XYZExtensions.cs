using Autodesk.Revit.DB;

namespace RalraTra.Geometry
{
    public static class XYZExtensions
    {
        /// <summary>
        /// Two vectors are equal when their components match within the host's tolerance.
        /// </summary>
        public static bool IsVectorsEqual(this XYZ vector, XYZ other)
        {
            return vector.IsAlmostEqualTo(other);
        }
    }
}
