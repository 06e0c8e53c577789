// Stand-ins for the sort-mark tool's commands (RalraTra.Revit.SortMark.Commands); see ToolStandIn.
using RalraTra.ToolStandIns;

namespace RalraTra.Revit.SortMark.Commands
{
    public class cSortGrids : ToolStandIn { }
    public class cSortElements : ToolStandIn { }
    public class cElementsBatchNumberingSetup : ToolStandIn { }
    public class cSortElementsByMarkOneByOne : ToolStandIn { }
    public class cClearPreviousSortDataFromElements : ToolStandIn { }
    public class cCalculateElevations : ToolStandIn { }
    public class cCalculateCoordinates : ToolStandIn { }
    public class cWriteSwingDirection : ToolStandIn { }
    public class cWriteHandFlipOrientation : ToolStandIn { }
    public class cWriteOrientation : ToolStandIn { }
    public class cQrBarcodeGenerator : ToolStandIn { }
}
