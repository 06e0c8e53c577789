using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;

namespace RalraTra.Common.UI
{
    /// <summary>
    /// Keeps the document a modeless window was opened on, so the window can tell when the user
    /// has switched to another one.
    /// </summary>
    public class ModlessWindowDocumentChangingHelper : IDisposable
    {
        private UIApplication _uiApp;
        private Document _document;

        public ModlessWindowDocumentChangingHelper(UIApplication uiApp)
        {
            _uiApp = uiApp;
            _document = uiApp.ActiveUIDocument?.Document;
        }

        public bool IsDocumentChanged => _uiApp == null || _uiApp.ActiveUIDocument?.Document != _document;

        public void Dispose()
        {
            _uiApp = null;
            _document = null;
        }
    }
}
