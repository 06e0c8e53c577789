using Autodesk.Revit.DB;

namespace RalraTra.ElementUtils
{
    public static partial class ViewNameExtensions
    {
        /// <summary>
        /// Renames the view; the host refuses a name already used or with prohibited characters.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            view.Name = name;
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
