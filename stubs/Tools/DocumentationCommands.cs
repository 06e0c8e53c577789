// Stand-ins for the configuration commands of the tools that the documentation menu opens
// (RalraTra.Revit.Documentation.Commands); see ToolStandIn.
using RalraTra.ToolStandIns;

namespace RalraTra.Revit.Documentation.Commands
{
    public class cViewsConfiguration : ToolStandIn { }
    public class cAssembliesConfiguration : ToolStandIn { }
    public class cDisassemble : ToolStandIn { }
    public class cDimensionElementsConfiguration : ToolStandIn { }
    public class cTagsConfiguration : ToolStandIn { }
    public class cRebarImageConfiguration : ToolStandIn { }
    public class cDistributeViewsOnSheetConfiguration : ToolStandIn { }
}
