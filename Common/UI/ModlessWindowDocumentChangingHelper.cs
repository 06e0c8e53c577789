using Autodesk.Revit.UI;
using System;

namespace RalraTra.Common.UI
{
    /// <summary>
    /// Handed to the tools a panel opens as modeless windows; disposed with the panel.
    /// </summary>
    public class ModlessWindowDocumentChangingHelper : IDisposable
    {
        public ModlessWindowDocumentChangingHelper(UIApplication uiApp)
        {
        }

        public void Dispose()
        {
        }
    }
}
