/*
 * Builds the Sheets menu for a movable menu view. Enumerating CreateTaskActions yields five
 * TaskAction entries, each binding a localized header and tooltip, a group name, an icon and an
 * icon height to one of this class's handler methods. When a handler runs with the current
 * UIApplication, it first points the injected FramingSettingsPathsInjector at the settings it
 * needs, then creates a new command object and starts it, so each click gets a fresh command. A
 * static flag records whether the view model counts as disposed; every instance shares it, so
 * construction and Dispose on any instance change what Disposed reports.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Ac.Mui;

using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using RalraTra.Wpf.Controls.CustomControls.ToolTips;
using RalraTra.Revit.FramingDimensioning.Plugin.Starts;
using RalraTra.Revit.FramingDimensioning.Plugin.Providers;
using RalraTra.Revit.FramingDimensioning.Common.Executors;
using RalraTra.Revit.Documentation.Core;
using RalraTra.Revit.SmartSheets.Commands;
using RalraTra.Revit.SmartSheets.SmartSheetsExecutor;
using RalraTra.Revit.SmartViews.Commands;

namespace RalraTra.Revit.Documentation.UI.ViewModels
{
    /// <summary>
    /// Implements IMovableMenuViewMainVM so a menu view can ask it for task actions, and
    /// IDisposable only to set the static flag.
    /// </summary>
    internal class SheetsViewModel : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// Injected settings-path switcher; every handler except
        /// DistributeViewsOnSheetConfiguration calls one of its Set methods before starting its
        /// command.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
        public OpenAsyncCollapsableSubView MyOpenAsyncView { get; set; }
        public string Title { get; set; }
        public static bool Disposed { get => _disposed; }
        /// <summary>
        /// Starts as true, so Disposed reports true until a constructor runs; being static, the
        /// last constructor or Dispose call on any instance decides the value.
        /// </summary>
        private static bool _disposed = true;
        public SheetsViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Strips CRLF pairs from the localized title so it reads as one line, e.g. "A\r\nB"
            // becomes "AB"; a lone "\n" is left in place.
            Title = Localization.GetString("cSheetsMainView").Replace("\r\n", "");
            // With the default false, Disposed reports false after construction; passing true
            // leaves it reporting true, as if already disposed.
            _disposed = ignoreDispose;
        }
        public void Dispose()
        {
            // Sets the flag for the whole class, not just this instance; nothing else is released
            // here.
            _disposed = true;
        }

        /// <summary>
        /// Iterator: nothing is built until the caller enumerates, and each enumeration creates new
        /// TaskAction and CustomTooltip objects and looks every string up again.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            // Group "0" holds the first three actions and group "1" the last two; icons are WPF
            // pack URIs into the RalraTra.Revit.Documentation assembly's resources, and this entry
            // alone uses height 16, the rest 32.
            yield return new TaskAction(action: CreateSharedParameters,
                    header: Localization.GetString("CreateSharedParameters"),
                    groupName: "0",
                    toolTip: new CustomTooltip(header: Localization.GetString("CreateSharedParameters"), tooltip: Localization.GetString("CreateSharedParametersTooltip")),
                    bitmapSource: "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/8Sheets/1._Create_Shared_Parameters.png",
                    height: "16");

            yield return new TaskAction(action: ManageSheets,
                    header: Localization.GetString("ManageSheets"),
                    groupName: "0",
                    toolTip: new CustomTooltip(header: Localization.GetString("ManageSheets"), tooltip: Localization.GetString("ManageSheetsTooltip")),
                    bitmapSource: "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/8Sheets/2._Manage_Sheets32.png",
                   height: "32");

            yield return new TaskAction(action: ManageViewports,
                   header: Localization.GetString("ManageViewports"),
                   groupName: "0",
                   toolTip: new CustomTooltip(header: Localization.GetString("ManageViewports"), tooltip: Localization.GetString("ManageViewportsTooltip")),
                   bitmapSource: "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/8Sheets/3._Manage_Viewports32.png",
                   height: "32");

            yield return new TaskAction(action: DistributeViewsOnSheet,
                   header: Localization.GetString("DistributeViewsOnSheet"),
                   groupName: "1",
                   toolTip: new CustomTooltip(header: Localization.GetString("DistributeViewsOnSheet"), tooltip: Localization.GetString("DistributeViewsOnSheetTooltip")),
                   bitmapSource: "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/8Sheets/4._Distribute_Views_On_Sheets32.png",
                   height: "32");

            yield return new TaskAction(action: DistributeViewsOnSheetConfiguration,
                   header: Localization.GetString("DistributeViewsOnSheetConfiguration"),
                   groupName: "1",
                   toolTip: new CustomTooltip(header: Localization.GetString("DistributeViewsOnSheetConfiguration"), tooltip: Localization.GetString("DistributeViewsOnSheetConfigurationTooltip")),
                   bitmapSource: "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/8Sheets/5._Distribute_Views_On_Sheets_Configuration32.png",
                   height: "32");
        }
        public void CreateSharedParameters(UIApplication uiApp)
        {
            // Runs before the command is created and started so the command sees the SmartSheets
            // settings location; ManageSheets and ManageViewports follow the same order.
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
            bool checkForLicence = false;
            var createSharedParametersClass = new CommandCreateParameters
            {
                CheckForLicence = checkForLicence
            };
            Result result = createSharedParametersClass.Start(uiApp);
        }
        public void ManageSheets(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
            bool checkForLicence = false;
            var manageSheetsClass = new cManageSheets
            {
                CheckForLicence = checkForLicence
            };
            Result result = manageSheetsClass.Start(uiApp);
        }
        public void ManageViewports(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartSheetsToolSettingsPath();
            bool checkForLicence = false;
            var viewportsClass = new cViewports
            {
                CheckForLicence = checkForLicence
            };
            Result result = viewportsClass.Start(uiApp);
        }
        public void DistributeViewsOnSheet(UIApplication uiApp)
        {
            // Uses the common tool settings instead of the SmartSheets path, unlike the three
            // handlers above, and sets no CheckForLicence value on its command.
            _framingSettingsPathsInjectorCLT.SetCommonToolSettings();
            var placeSheet = new cPlaceSheet();
            Result result = placeSheet.Start(uiApp);
        }
        public void DistributeViewsOnSheetConfiguration(UIApplication uiApp)
        {
            // No injector call precedes this command, and it is launched through StartExecute
            // rather than Start.
            var distributeViewsOnSheetConfiguration = new Commands.cDistributeViewsOnSheetConfiguration();
            distributeViewsOnSheetConfiguration.StartExecute(uiApp);
        }
    }
}
