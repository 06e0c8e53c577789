/*
 * Backs a movable menu of ten Revit dimensioning tasks: it builds each menu entry with a localized
 * label, tooltip and icon, and binds it to a handler method on the same instance. Nearly every
 * handler runs the same steps in order: clear an application-domain value, point the framing
 * settings injector at the smart dimensions tool settings, and initialize the smart dimensions
 * root with the common tool folder. It then starts a command or a view model. Commands that take
 * the smart dimensions settings path get it re-read after that setup. One ActionExecutor built in
 * the constructor is reused by the handlers that accept an executor.
 */
using Autodesk.Revit.UI;
using RalraTra.Revit.Documentation.Commands;
using RalraTra.Revit.Documentation.Core;
using RalraTra.Revit.FramingDimensioning.Common.Executors;
using RalraTra.Revit.FramingDimensioning.Plugin.Providers;
using RalraTra.Revit.FramingDimensioning;
using RalraTra.Revit.FramingDimensioning.Plugin.Starts;
using RalraTra.Common.Excecutors.Implementations;
using RalraTra.Wpf.Controls.CustomControls.ToolTips;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;
using System.Collections.Generic;
using System;
using RalraTra.Revit.SmartViews.Starts;
using RalraTra.Revit.Documentation.UI;
using System.Windows.Controls;
using Localization = Ac.Mui.Localization;
using System.Windows;
using System.Windows.Controls.Primitives;
using RalraTra.Utilities.AppDomainUtils;

namespace RalraTra.Revit.Documentation.UI.ViewModels
{
    /// <summary>
    /// Each handler works on the UIApplication passed when it is invoked; the constructor's
    /// UIApplication is used only to build the shared executor.
    /// </summary>
    public class PredefinedDimensionsViewModel : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// Static, so every instance reads and writes the same flag; it starts true, so Disposed
        /// reads true before any instance has been constructed.
        /// </summary>
        private static bool _disposed = true;
        public string Title { get; set; }
        public static bool Disposed
        {
            get { return PredefinedDimensionsViewModel._disposed; }
        }
        readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
        /// <summary>
        /// Set in the constructor and set again by each handler that passes it to a command, always
        /// after that handler's initialization steps.
        /// </summary>
        string _smartDimensionsConfigurationPath;
        /// <summary>
        /// Only sets the shared flag and releases nothing; a later constructor call with
        /// ignoreDispose left false clears the flag again.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
        }

        public PredefinedDimensionsViewModel(UIApplication uiApp, FramingSettingsPathsInjector framingSettingsPathsInjectorCLT,bool ignoreDispose = false)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Removes line breaks without inserting a space, so a resource value
            // "Predefined\r\nDimensions" gives the title "PredefinedDimensions".
            Title = Localization.GetString("cPredefinedDimensionsMainView").Replace("\r\n", "");
            // Overwrites the shared flag for all instances: if A is constructed (flag false) and
            // then B with ignoreDispose true, Disposed reads true for A as well.
            _disposed = ignoreDispose;
            // The executor keeps the constructor's UIApplication and is shared by
            // DimensionElementsConfiguration and ModifyDimensions.
            _actionExecutor = new ActionExecutor(uiApp);
            _smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);
        }

        /// <summary>
        /// The entries are produced lazily, so each enumeration creates new TaskAction and
        /// CustomTooltip objects and looks up the localized strings again.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            // The arguments are the handler, the label, a group value, a tooltip using the same
            // label as its title, a pack URI to an embedded icon, and a size string matching the
            // icon file's 32 or 16 suffix.
            yield return new TaskAction(DimensionElementsInView,
                    Localization.GetString("DimensionElementsInView"), "0",
                       new CustomTooltip(Localization.GetString("DimensionElementsInView"),
                       Localization.GetString("DimensionElementsInViewTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/1._Dimension_Elements_in_View32.png", "32");
            yield return new TaskAction(DimensionElementsConfiguration,
                    Localization.GetString("DimensionElementsConfiguration"), "0",
                       new CustomTooltip(Localization.GetString("DimensionElementsConfiguration"),
                       Localization.GetString("DimensionElementsConfigurationTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/2._Dimension_Elements_Configuration32.png", "32");
            yield return new TaskAction(UpdateDimensionsInView,
                    Localization.GetString("UpdateDimensionsInView"), "0",
                       new CustomTooltip(Localization.GetString("UpdateDimensionsInView"),
                       Localization.GetString("UpdateDimensionsInViewTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/3._Update_Dimensions_In_View16.png", "16");
            yield return new TaskAction(DeleteDimensionsInView,
                    Localization.GetString("DeleteDimensionsInView"), "0",
                       new CustomTooltip(Localization.GetString("DeleteDimensionsInView"),
                       Localization.GetString("DeleteDimensionsInViewTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/4._Delete_Dimensions_in_View16.png", "16");
            yield return new TaskAction(ModifyDimensions,
                    Localization.GetString("ModifyDimensions"), "0",
                       new CustomTooltip(Localization.GetString("ModifyDimensions"),
                       Localization.GetString("ModifyDimensionsTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/5._Modify_Dimensions16.png", "16");
            yield return new TaskAction(DimensionSelectedElements,
                    Localization.GetString("DimensionSelectedElements"), "0",
                       new CustomTooltip(Localization.GetString("DimensionSelectedElements"),
                       Localization.GetString("DimensionSelectedElementsTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/6._Dimension_Selected_Elements32.png", "32");
            yield return new TaskAction(UpdateDimensions,
                    Localization.GetString("UpdateDimensions"), "0",
                       new CustomTooltip(Localization.GetString("UpdateDimensions"),
                       Localization.GetString("UpdateDimensionsTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/7._Update_Dimensions16.png", "16");
            yield return new TaskAction(DeleteDimensions,
                    Localization.GetString("DeleteDimensions"), "0",
                       new CustomTooltip(Localization.GetString("DeleteDimensions"),
                       Localization.GetString("DeleteDimensionsTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/8._Delete_Dimensions16.png", "16");
            // The first eight entries pass "0" and these last two pass "1".
            yield return new TaskAction(DimensionElement,
                    Localization.GetString("DimensionElement"), "1",
                       new CustomTooltip(Localization.GetString("DimensionElement"),
                       Localization.GetString("DimensionElementTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/9._Dimension_Elements32.png", "32");
            yield return new TaskAction(DimensionsConfiguration,
                    Localization.GetString("DimensionsConfiguration"), "1",
                       new CustomTooltip(Localization.GetString("DimensionsConfiguration"),
                       Localization.GetString("DimensionsConfigurationTooltip")), $"pack://application:,,,/RalraTra.Revit.Documentation;component/Resources/Icons/3PredefinedDimensions/10._Dimension_Configuration16.png", "16");
        }
        readonly ActionExecutor _actionExecutor;




        public void DimensionElementsInView(UIApplication uiApp)
        {
            // Every handler first sets this application-domain value to an empty string, before
            // any settings path or initialization step.
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            // The settings path is injected before InitSmartDimensions so that initialization runs
            // with the smart dimensions tool settings in place.
            _framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();
            string pathToFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToFolder);
            // The method is passed as a delegate rather than called, so the path is fetched only
            // when the view model invokes it, and the variant without units is used here.
            Func<string> dlg = SmartViewsGenerate.GetSmartDimensionsAppSettingsPathNoUnits;
            var vm = new SmartDimensionsAsyncMainViewVM(dlg);
            vm.DimensionElementsInView(uiApp);
        }
        /// <summary>
        /// Unlike the other handlers, this one skips settings injection and smart dimensions
        /// initialization and starts its command with the shared executor.
        /// </summary>
        public void DimensionElementsConfiguration(UIApplication uiApp)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            new cDimensionElementsConfiguration().StartExecute(uiApp, _actionExecutor);
        }
        /// <summary>
        /// Follows the common setup, then starts UpdateDimensionsInView with the settings path
        /// re-read after initialization.
        /// </summary>
        public void UpdateDimensionsInView(UIApplication uiApp)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            _framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();
            var pathToFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToFolder);

            // Re-reading the path after initialization gives the command the path as it stands for
            // this run rather than the value stored at construction.
            _smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);
            var command = new UpdateDimensionsInView(_smartDimensionsConfigurationPath);
            command.Start(uiApp);
        }
        /// <summary>
        /// Same sequence as UpdateDimensionsInView, but starts DeleteDimensionsInView with the
        /// re-read path.
        /// </summary>
        public void DeleteDimensionsInView(UIApplication uiApp)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            _framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();
            var pathToFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToFolder);

            _smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);
            var command = new DeleteDimensionsInView(_smartDimensionsConfigurationPath);
            command.Start(uiApp);
        }

        /// <summary>
        /// Besides DimensionElementsConfiguration, this is the only handler that hands the shared
        /// executor to its command; SetActionExecutor is called before Start.
        /// </summary>
        public void ModifyDimensions(UIApplication uiApp)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            _framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();
            var pathToFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToFolder);

            _smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);
            var command = new ModifyDimensions(_smartDimensionsConfigurationPath);
            command.SetActionExecutor(_actionExecutor);
            command.Start(uiApp);
        }
        /// <summary>
        /// Same path as DimensionElementsInView, ending in the view model's selected-elements task
        /// instead of the whole-view task.
        /// </summary>
        public void DimensionSelectedElements(UIApplication uiApp)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            _framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();
            var pathToFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToFolder);
            Func<string> dlg = SmartViewsGenerate.GetSmartDimensionsAppSettingsPathNoUnits;
            var vm = new SmartDimensionsAsyncMainViewVM(dlg);
            vm.DimensionSelectedElements(uiApp);
        }
        /// <summary>
        /// Follows the common setup and starts UpdateDimensions with the path re-read after
        /// initialization.
        /// </summary>
        public void UpdateDimensions(UIApplication uiApp)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            _framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();
            var pathToFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToFolder);

            _smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);
            var command = new UpdateDimensions(_smartDimensionsConfigurationPath);
            command.Start(uiApp);
        }
        /// <summary>
        /// Performs the common setup but neither re-reads the path nor leaves the shared field
        /// changed, since DeleteDimensions is constructed without a path.
        /// </summary>
        public void DeleteDimensions(UIApplication uiApp)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            _framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();
            var pathToFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToFolder);

            var command = new DeleteDimensions();
            command.Start(uiApp);
        }
        /// <summary>
        /// Follows the common setup and starts DimensionElement with the path re-read after
        /// initialization.
        /// </summary>
        public void DimensionElement(UIApplication uiApp)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            _framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();
            var pathToFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToFolder);

            _smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);
            var command = new DimensionElement(_smartDimensionsConfigurationPath);
            command.Start(uiApp);
        }
        /// <summary>
        /// Follows the common setup and opens the element configuration command with the path
        /// re-read after initialization, leaving that path in the shared field.
        /// </summary>
        public void DimensionsConfiguration(UIApplication uiApp)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductDOC3CLT", "");
            _framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();
            var pathToFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, pathToFolder);

            _smartDimensionsConfigurationPath = SmartViewsGenerate.GetSmartDimensionsAppSettingsPath(false);
            var command = new OpenElementConfiguration(_smartDimensionsConfigurationPath);
            command.Start(uiApp);
        }
    }
}
