using System;
using System.IO;
using RalraTra.Utilities.AppDomainUtils;

namespace RalraTra.Revit.FramingExtensions4D
{
    public static partial class GLOBAL_PARAMETERS
    {
        /// <summary>
        /// The "Shop Drawing Configurations" folder of the tool folder, which the shop-drawing and
        /// dimensioning configurations share as their parent.
        /// </summary>
        public static string GetRootFolderOfWorkshopAndDimensioning()
        {
            string toolFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RalraTra");
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                toolFolder = Path.Combine(toolFolder, ConfigAppDomain.GetValue("ApplicationData_SubProductDOC3CLT"));
            }
            return Path.Combine(toolFolder, "Shop Drawing Configurations");
        }
    }
}
