// Stand-ins for the smart-sheets tool (RalraTra.Revit.SmartSheets.*); see ToolStandIn.
using RalraTra.ToolStandIns;

namespace RalraTra.Revit.SmartSheets.Commands
{
    public class CommandCreateParameters : ToolStandIn { }
    public class cManageSheets : ToolStandIn { }
    public class cViewports : ToolStandIn { }
}

namespace RalraTra.Revit.SmartSheets.SmartSheetsExecutor
{
    public class cPlaceSheet : ToolStandIn { }
}
