using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using RalraTra.Licensing;
using RalraTra.Revit.Documentation.Core;
using RalraTra.Revit.Documentation.UI;
using RalraTra.Revit.Documentation.UI.ViewModels;
using RalraTra.Revit.FramingDimensioning.Plugin.Providers;
using RalraTra.Revit.FramingDimensioning.Plugin.Starts;
using System.Collections.Generic;

namespace RalraTra.Revit.Documentation.Menu
{
    /// <summary>
    /// The command Revit calls to open the documentation menu.
    /// </summary>
    [Transaction(TransactionMode.Manual)]
    public class cDocumentationMenu : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            UIApplication uiApp = commandData.Application;
            LicencingValidation.StartIfValid(() =>
            {
                if (CheckCurrentPackageAndSoftware.Check())
                {
                    new MovableMenuView(uiApp, CreatePanels(uiApp)).ShowDialog();
                }
            }, () => CheckCurrentPackageAndSoftware.Check());
            return Result.Succeeded;
        }

        internal static IList<IMovableMenuViewMainVM> CreatePanels(UIApplication uiApp)
        {
            var framingSettingsPathsInjector = new FramingSettingsPathsInjector();
            var openAsyncView = new OpenAsyncCollapsableSubView();
            return new List<IMovableMenuViewMainVM>
            {
                new ViewsViewModel(framingSettingsPathsInjector),
                new AssemblyViewsViewModel(framingSettingsPathsInjector) { MyOpenAsyncView = openAsyncView },
                new PredefinedDimensionsViewModel(uiApp, framingSettingsPathsInjector),
                new QuickDimensionsViewModel(framingSettingsPathsInjector) { MyOpenAsyncView = openAsyncView },
                new NumberingAndTagsViewModel(uiApp, framingSettingsPathsInjector),
                new ImagesViewModel(framingSettingsPathsInjector),
                new SheetsViewModel(framingSettingsPathsInjector) { MyOpenAsyncView = openAsyncView }
            };
        }
    }
}
