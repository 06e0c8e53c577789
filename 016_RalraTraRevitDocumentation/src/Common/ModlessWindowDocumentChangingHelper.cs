using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;

namespace RalraTra.Common.UI
{
    /// <summary>
    /// Keeps the document a modeless window was opened on, for the tool it is handed to, until the
    /// window's panel is disposed.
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

        public void Dispose()
        {
            _uiApp = null;
            _document = null;
        }
    }
}
