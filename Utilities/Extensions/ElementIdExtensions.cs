using Autodesk.Revit.DB;

namespace RalraTra.Utilities.Extensions
{
    public static class ElementIdExtensions
    {
        /// <summary>
        /// The id's value, long since the host's ids grew past int.
        /// </summary>
        public static long IntOrLong(this ElementId id)
        {
            return id.Value;
        }
    }
}
