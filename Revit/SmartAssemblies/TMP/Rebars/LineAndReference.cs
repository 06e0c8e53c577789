/*
 * Keeps a Revit line with a reference, storing a clone of the line rather than the caller's
 * instance where cloning works.
 */
using Autodesk.Revit.DB;

namespace RalraTra.Revit.SmartAssemblies.TMP.Rebars
{
    public class LineAndReference
    {
        public Line L;
        public Reference R;

        public LineAndReference(Line line, Reference reference)
        {
            // Assigned before cloning so that L keeps the passed line if Clone throws.
            L = line;
            R = reference;
            if (line != null)
            {
                try
                {
                    L = line.Clone() as Line;
                }
                catch
                {
                    // ignored
                }
            }
        }
    }
}
