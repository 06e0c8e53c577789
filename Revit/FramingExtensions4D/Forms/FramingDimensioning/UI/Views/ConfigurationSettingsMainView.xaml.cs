/*
 * Settings dialog bound to a ConfigurationSettingsMainViewModel. It closes with the view model's
 * result when Close is raised. A close started from the window itself tells the view model
 * CloseView(false) and ends with DialogResult false.
 */
using System.ComponentModel;
using System.Windows;

using RalraTra.Common.UI.ViewInitialization;
using RalraTra.Common.UI.ViewInitialization.ViewInitiliazers;
using RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView : Window
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(
            viewModel,
            new EmptyViewInitializer())
        { }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        /// <summary>
        /// Runs only for closes not begun by CloseView. It detaches first so it runs once, and it
        /// unhooks Close before calling viewModel.CloseView so that a Close raised there can't
        /// re-enter this view.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            Closing -= ViewClosing;

            var viewModel = (ConfigurationSettingsMainViewModel)DataContext;
            viewModel.Close -= CloseView;
            viewModel.CloseView(false);

            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Detached first so the Close() below doesn't report false back to the view model.
            Closing -= ViewClosing;

            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;
            Close();
        }
    }
}
