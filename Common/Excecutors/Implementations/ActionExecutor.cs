using Autodesk.Revit.UI;
using System;

namespace RalraTra.Common.Excecutors.Implementations
{
    /// <summary>
    /// Runs the actions of a tool's window on the application it was created for.
    /// </summary>
    public class ActionExecutor
    {
        private readonly UIApplication _uiApp;

        public ActionExecutor(UIApplication uiApp)
        {
            _uiApp = uiApp;
        }

        public void Execute(Action<UIApplication> action)
        {
            action(_uiApp);
        }
    }
}
