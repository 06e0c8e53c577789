using Autodesk.Revit.UI;
using RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

namespace RalraTra.Revit.FramingDimensioning.Plugin.Starts
{
    /// <summary>
    /// Opens a tool's view model in the collapsable modeless window.
    /// </summary>
    public class OpenAsyncCollapsableSubView
    {
        public Result Start(UIApplication uiApp, AsyncMainViewModel viewModel)
        {
            var view = new CollapsableAsyncMainView(viewModel);
            view.Show();
            return Result.Succeeded;
        }
    }
}
