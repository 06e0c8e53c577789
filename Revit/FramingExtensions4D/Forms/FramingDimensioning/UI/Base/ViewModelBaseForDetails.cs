using System;
using RalraTra.Wpf.Extensions.Base;

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// View model of a dimensioning dialog; CloseView asks its window to close with a result.
    /// </summary>
    public abstract class ViewModelBaseForDetails : NotifyPropertyChangedBase
    {
        public event Action<bool> Close;

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
