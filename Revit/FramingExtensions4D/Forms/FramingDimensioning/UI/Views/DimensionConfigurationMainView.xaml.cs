/*
 * Dimension-configuration window that asks its view model to Load once the window is loaded. It
 * closes with the view model's result when Close is raised, and reports CloseView(false) with
 * DialogResult false when closed from the window itself.
 */
using System.ComponentModel;
using System.Windows;

using RalraTra.Common.UI.ViewInitialization;
using RalraTra.Common.UI.ViewInitialization.ViewInitiliazers;
using RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalraTra.Wpf.Preload;

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView : Window
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(
            viewModel,
            new EmptyViewInitializer())
        { }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();

            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            Loaded += Load;
            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Detached first so it runs once; Close is unhooked before viewModel.CloseView, so a
            // Close raised there can't re-enter CloseView.
            Closing -= ViewClosing;

            var viewModel = (DimensionConfigurationMainViewModel)DataContext;
            viewModel.Close -= CloseView;
            viewModel.CloseView(false);

            DialogResult = false;
            DataContext = null;
        }
       
        private void CloseView(bool result)
        {
            // Removing ViewClosing first keeps the Close() below from reporting false to the view
            // model.
            Closing -= ViewClosing;

            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;

            this.DialogResult = result;
            this.Close();
        }

        private void Load(object sender, System.EventArgs args)
        {
            // The handler detaches itself, so the view model's Load runs on the first Loaded only
            // and not when the window is loaded again.
            Loaded -= Load;

            (DataContext as DimensionConfigurationMainViewModel).Load();
        }
    }
}
