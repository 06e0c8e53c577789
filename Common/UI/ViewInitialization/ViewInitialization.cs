using System.Windows;

namespace RalraTra.Common.UI.ViewInitialization
{
    /// <summary>
    /// Extra setup of a view, run right after its InitializeComponent.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}

namespace RalraTra.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// For views that need no extra setup.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
