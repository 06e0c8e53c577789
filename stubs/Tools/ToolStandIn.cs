// Shared base of the stand-ins for the maker's other tools that the documentation menu starts
// (smart views, assemblies, dimensions, tags, sort-mark, sheets and images). A stand-in runs the
// settings action it is handed, shows a TaskDialog naming itself and the settings folder in
// force, and returns Succeeded.
using System;
using System.IO;
using Autodesk.Revit.UI;
using RalraTra.Common.Excecutors.Implementations;
using RalraTra.Common.UI;
using RalraTra.Revit.FramingExtensions4D.Classes.Utils;

namespace RalraTra.ToolStandIns
{
    public abstract class ToolStandIn
    {
        private readonly string _settingsPath;
        private readonly string _toolName;
        private ActionExecutor _actionExecutor;

        /// <summary>
        /// A tool handed its settings file reads it from that file's folder; a tool started in one
        /// of its modes names the mode after its own name.
        /// </summary>
        protected ToolStandIn(string settingsPath = null, string mode = null)
        {
            _settingsPath = settingsPath;
            _toolName = mode == null ? GetType().Name : GetType().Name + " " + mode;
        }

        public bool CheckForLicence { get; set; } = true;

        public Action calledFromCLT { get; set; }

        public void SetActionExecutor(ActionExecutor actionExecutor) => _actionExecutor = actionExecutor;

        public Result Start(UIApplication uiApp) => Run(uiApp, calledFromCLT);

        public Result Start(UIApplication uiApp, Action setSettingsPath) => Run(uiApp, setSettingsPath);

        public Result Start(UIApplication uiApp, Action setSettingsPath, bool checkForLicence)
        {
            CheckForLicence = checkForLicence;
            return Run(uiApp, setSettingsPath);
        }

        public Result Start(UIApplication uiApp, string commandName, Action setSettingsPath) => Run(uiApp, setSettingsPath);

        public Result Start(UIApplication uiApp, Action setSettingsPath, ActionExecutor actionExecutor, ModlessWindowDocumentChangingHelper modlessDialogHelper)
        {
            _actionExecutor = actionExecutor;
            return Run(uiApp, setSettingsPath);
        }

        public void StartExecute(UIApplication uiApp) => Run(uiApp, null);

        public void StartExecute(UIApplication uiApp, ActionExecutor actionExecutor)
        {
            _actionExecutor = actionExecutor;
            Run(uiApp, null);
        }

        protected Result Run(UIApplication uiApp, Action setSettingsPath, string toolName = null)
        {
            setSettingsPath?.Invoke();
            string folder = _settingsPath == null ? ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder() : Path.GetDirectoryName(_settingsPath);
            Action<UIApplication> show = app => TaskDialog.Show(toolName ?? _toolName, folder);
            if (_actionExecutor != null)
                _actionExecutor.Execute(show);
            else
                show(uiApp);
            return Result.Succeeded;
        }

        /// <summary>For the tools' static entry points.</summary>
        protected static Result Run(string toolName)
        {
            TaskDialog.Show(toolName, ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder());
            return Result.Succeeded;
        }
    }
}
