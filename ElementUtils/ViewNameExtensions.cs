using System;
using Autodesk.Revit.DB;

namespace RalraTra.ElementUtils
{
    public static class ViewNameExtensions
    {
        /// <summary>
        /// Renames the view; a name the host refuses (used already, or with prohibited characters)
        /// leaves the old name, which the caller sees by reading it back.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            try
            {
                view.Name = name;
            }
            catch (ArgumentException)
            {
            }
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
