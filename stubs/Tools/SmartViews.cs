// Stand-ins for the smart-views tool's commands (RalraTra.Revit.SmartViews.*); see ToolStandIn.
using System.IO;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using RalraTra.ToolStandIns;

namespace RalraTra.Revit.SmartViews.Starts
{
    public class SmartViewsGenerate : ToolStandIn
    {
        public SmartViewsGenerate(bool multiElement) : base(mode: multiElement ? "multi" : "single") { }

        /// <summary>The smart-dimensions settings file in the settings folder in force.</summary>
        public static string GetSmartDimensionsAppSettingsPath(bool withUnits) =>
            Path.Combine(ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder(), withUnits ? "SmartDimensionsUnits.xml" : "SmartDimensions.xml");

        public static string GetSmartDimensionsAppSettingsPathNoUnits() => GetSmartDimensionsAppSettingsPath(false);
    }

    public class SmartViewsUpdate : ToolStandIn { public SmartViewsUpdate(bool multiElement) : base(mode: multiElement ? "multi" : "single") { } }
}

namespace RalraTra.Revit.SmartViews.Commands
{
    public class cDeleteViews : ToolStandIn { }
}
