// Stand-ins for the smart-assemblies tool's commands and its rebar-image commands
// (RalraTra.Revit.SmartAssemblies.*); see ToolStandIn.
using Autodesk.Revit.UI;
using RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalraTra.ToolStandIns;

namespace RalraTra.Revit.SmartAssemblies.Commands
{
    public class cCreateAssembly : ToolStandIn { }
    public class cUpdateAssembly : ToolStandIn { }
    public class cUpdateAssembliesPartially : ToolStandIn { }
    public class cUpdateByDefaultConfiguration : ToolStandIn { }
    public class cUpdateRecalculate : ToolStandIn { }
    public class cAutoCreateAssembly : ToolStandIn { }
    public class cModifyByInstance : ToolStandIn { }
    public class cSaveConfigurationFromAssembly : ToolStandIn { }
    public class cOpenAssInstanceConfig : ToolStandIn { }
    public class cChangeWDCTo : ToolStandIn { }
    public class cOpenAssemblySheetView : ToolStandIn { }
    public class cRevitTemplateFilePathConfiguration : ToolStandIn { }
    public class cTransferProjectStandarts : ToolStandIn { }
    public class cLoadAnnotationSymbols : ToolStandIn { }
    public class cShowToolConfig : ToolStandIn { }

    /// <summary>The manage-assemblies window's view model: Disposed is true while no window is open.</summary>
    public class ManageAssembliesAsyncVM : AsyncMainViewModel
    {
        private static bool _disposed = true;

        public ManageAssembliesAsyncVM(UIApplication uiApp) { _disposed = false; }

        public static bool Disposed => _disposed;
    }
}

namespace RalraTra.Revit.SmartAssemblies.Commands.Rebar
{
    public class cGenerateProjectRebarImages : ToolStandIn { }
    public class cGenerateSelectedRebarImage : ToolStandIn { }
    public class cGenerateHostRebarImages : ToolStandIn { }

    public class cImagesConfigurationFilesLocation : ToolStandIn
    {
        public static cImagesConfigurationFilesLocation ConfigureImagesPaths() => new cImagesConfigurationFilesLocation();
    }
}
