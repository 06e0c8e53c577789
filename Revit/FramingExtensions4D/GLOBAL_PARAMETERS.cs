using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;

namespace RalraTra.Revit.FramingExtensions4D
{
    public static class GLOBAL_PARAMETERS
    {
        /// <summary>
        /// The truss product keeps its settings in the fixed tool folder only.
        /// </summary>
        public static bool IsTruss { get; set; }

        /// <summary>
        /// The sub-folder of the default configurations.
        /// </summary>
        public static string CONF_PREFIX { get; set; } = "_default";

        /// <summary>
        /// The categories of the framing members (studs, plates, noggings).
        /// </summary>
        public static readonly List<long> allowedCategoriesInt = new List<long>
        {
            (long)BuiltInCategory.OST_StructuralFraming,
            (long)BuiltInCategory.OST_StructuralColumns
        };

        /// <summary>
        /// The "Shop Drawing Configurations" folder of the tool folder, which the shop-drawing and
        /// dimensioning configurations share as their parent.
        /// </summary>
        public static string GetRootFolderOfWorkshopAndDimensioning()
        {
            return Path.Combine(ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder(), "Shop Drawing Configurations");
        }
    }
}
