// Stand-ins for the dimensioning tools: the predefined (framing) dimensions
// (RalraTra.Revit.FramingDimensioning.*) and the quick dimensions (RalraTra.Revit.SmartDimensions.Commands);
// see ToolStandIn.
using System;
using System.IO;
using Autodesk.Revit.UI;
using RalraTra.ToolStandIns;

namespace RalraTra.Revit.FramingDimensioning
{
    public static class SmartDimensionsCompositeRoot
    {
        /// <summary>Prepares the tool's settings folder.</summary>
        public static void InitSmartDimensions(UIApplication uiApp, string pathToFolder) => Directory.CreateDirectory(pathToFolder);
    }

    public class SmartDimensionsAsyncMainViewVM : ToolStandIn
    {
        public SmartDimensionsAsyncMainViewVM(Func<string> settingsPath) : base(settingsPath()) { }

        public void DimensionElementsInView(UIApplication uiApp) => Run(uiApp, null, nameof(DimensionElementsInView));

        public void DimensionSelectedElements(UIApplication uiApp) => Run(uiApp, null, nameof(DimensionSelectedElements));
    }
}

namespace RalraTra.Revit.FramingDimensioning.Plugin.Starts
{
    public class UpdateDimensionsInView : ToolStandIn { public UpdateDimensionsInView(string settingsPath) : base(settingsPath) { } }
    public class DeleteDimensionsInView : ToolStandIn { public DeleteDimensionsInView(string settingsPath) : base(settingsPath) { } }
    public class ModifyDimensions : ToolStandIn { public ModifyDimensions(string settingsPath) : base(settingsPath) { } }
    public class UpdateDimensions : ToolStandIn { public UpdateDimensions(string settingsPath) : base(settingsPath) { } }
    public class DeleteDimensions : ToolStandIn { }
    public class DimensionElement : ToolStandIn { public DimensionElement(string settingsPath) : base(settingsPath) { } }
    public class OpenElementConfiguration : ToolStandIn { public OpenElementConfiguration(string settingsPath) : base(settingsPath) { } }
}

namespace RalraTra.Revit.SmartDimensions.Commands
{
    public class InsertDimension : ToolStandIn { }
    public class SmartDimensions : ToolStandIn { }
    public class DimensionLevels : ToolStandIn { }
    public class PreselectedWallsDimensioning : ToolStandIn { }
    public class CommandPreselectedWallsDimensioningConfiguration : ToolStandIn { }
    public class CommandSameOrientationDimensioning : ToolStandIn { }
    public class CommandJoinDimensions : ToolStandIn { }
    public class CommandChangeDimensionOffset : ToolStandIn { }
    public class ChangeDimensionOffsetFromDimension : ToolStandIn { }
}
