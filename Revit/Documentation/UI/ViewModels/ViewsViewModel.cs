/*
 * Builds the Views menu for a movable menu view. Enumerating CreateTaskActions yields six
 * TaskAction entries, all in group "0", that bind localized headers, tooltips and pack-URI icons
 * to handler methods. Both the constructor and the start of enumeration set the shared
 * FramingExtensions4D frame host type to View. Handlers take the current UIApplication, switch the
 * injected FramingSettingsPathsInjector to the SmartViews settings path (except
 * ViewsConfiguration), and start a fresh command; create and update each come as single- and
 * multi-element pairs that differ only in the bool passed to the command. A static flag tracks
 * disposal across all instances.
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
using RalraTra.Revit.SmartViews.Starts;
using RalraTra.Revit.SmartViews.Commands;

namespace RalraTra.Revit.Documentation.UI.ViewModels
{
    /// <summary>
    /// Implements IMovableMenuViewMainVM to supply the menu's task actions, and IDisposable only to
    /// set the static flag.
    /// </summary>
    public class ViewsViewModel : IMovableMenuViewMainVM, IDisposable
    {
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
        public string Title { get; set; }
        public static bool Disposed { get => _disposed; }
        /// <summary>
        /// Starts as true; because it is static, the latest constructor or Dispose call on any
        /// instance decides what Disposed reports.
        /// </summary>
        private static bool _disposed = true;
        public void Dispose()
        {
            // Affects every instance of this class, since the flag is static; nothing else is
            // released.
            _disposed = true;
        }
        public ViewsViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, bool ignoreDispose = false)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Removes CRLF pairs from the localized title, e.g. "A\r\nB" becomes "AB".
            Title = Localization.GetString("cViewsMainView").Replace("\r\n", "");
            // With the default false, Disposed reports false after construction; passing true
            // keeps it reporting true.
            _disposed = ignoreDispose;
            // Sets the global frame host type as soon as the view model exists, before any action
            // list is requested.
            RalraTra.Revit.FramingExtensions4D.GLOBAL_STATE.FRAME_HOST_TYPE = 
                RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.View; //dokumentacja
        }

        /// <summary>
        /// Because this is an iterator, the assignment below runs only when the caller starts
        /// enumerating, not when the method is called; it puts View back in place at that moment,
        /// whatever was assigned after construction.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            RalraTra.Revit.FramingExtensions4D.GLOBAL_STATE.FRAME_HOST_TYPE =
                RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.FrameHostType.View; //dokumentacja

            // The first three actions use 32-pixel icons and the last three use 16, matching the
            // suffixes in the icon file names.
            yield return new TaskAction(action: CreateSingleElementViews,
                header: Localization.GetString("CreateSingleElementViews"),
                groupName: "0",
                toolTip: new CustomTooltip(header: Localization.GetString("CreateSingleElementViews"), tooltip: Localization.GetString("CreateSingleElementViewsTooltip")),
                bitmapSource: "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/1Views/1._Create_Single-Element_Views32.png",
                height: "32");

            yield return new TaskAction(action: CreateMultiElementViews,
                header: Localization.GetString("CreateMultiElementViews"),
                groupName: "0",
                toolTip: new CustomTooltip(header: Localization.GetString("CreateMultiElementViews"), tooltip: Localization.GetString("CreateMultiElementViewsTooltip")),
                bitmapSource: "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/1Views/2._Create_Multi-Elements_Views32.png",
               height: "32");

            yield return new TaskAction(action: ViewsConfiguration,
                   header: Localization.GetString("ViewsConfiguration"),
                   groupName: "0",
                   toolTip: new CustomTooltip(header: Localization.GetString("ViewsConfiguration"), tooltip: Localization.GetString("ViewsConfigurationTooltip")),
                   bitmapSource: "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/1Views/3._View_Configurations32.png",
                   height: "32");

            yield return new TaskAction(action: UpdateSingleElementViews,
                   header: Localization.GetString("UpdateSingleElementViews"),
                   groupName: "0",
                   toolTip: new CustomTooltip(header: Localization.GetString("UpdateSingleElementViews"), tooltip: Localization.GetString("UpdateSingleElementViewsTooltip")),
                   bitmapSource: "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/1Views/4._Update_Single-Element_Views16.png",
                   height: "16");

            yield return new TaskAction(action: UpdateMultiElementViews,
                   header: Localization.GetString("UpdateMultiElementViews"),
                   groupName: "0",
                   toolTip: new CustomTooltip(header: Localization.GetString("UpdateMultiElementViews"), tooltip: Localization.GetString("UpdateMultiElementViewsTooltip")),
                   bitmapSource: "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/1Views/5._Update_Multi-Element_Views16.png",
                   height: "16");

            // Header and tooltip are read into locals for this entry's tooltip; the header
            // argument below looks up the same key again, so both show the same text.
            string header = Localization.GetString("DeleteSingleElementViews");
            string tooltip = Localization.GetString("DeleteSingleElementViewsTooltip");

            yield return new TaskAction(action: DeleteSingleElementViews,
                   header: Localization.GetString("DeleteSingleElementViews"),
                   groupName: "0",
                   toolTip: new CustomTooltip(header: header, tooltip: tooltip),
                   bitmapSource: "pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/1Views/6._Delete_Single-Element_Views16.png",
                   height: "16");
        }
        public void CreateSingleElementViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            // The bool is the only difference from CreateMultiElementViews, which passes true to
            // the same command type.
            Result result = new SmartViewsGenerate(false).Start(uiApp);
        }
        public void CreateMultiElementViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            Result result = new SmartViewsGenerate(true).Start(uiApp);
        }
        public void ViewsConfiguration(UIApplication uiApp)
        {
            // The only handler here that sets no settings path; it launches through StartExecute
            // rather than Start.
            var viewsConfiguration = new Commands.cViewsConfiguration();
            viewsConfiguration.StartExecute(uiApp);
        }
        public void UpdateSingleElementViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            // Same pairing as the create handlers: false here, true in UpdateMultiElementViews.
            Result result = new SmartViewsUpdate(false).Start(uiApp);
        }
        public void UpdateMultiElementViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            Result result = new SmartViewsUpdate(true).Start(uiApp);
        }
        public void DeleteSingleElementViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            // Deletion has a single entry, so cDeleteViews is created with no flag.
            Result result = new cDeleteViews().Start(uiApp);
        }
    }
}
