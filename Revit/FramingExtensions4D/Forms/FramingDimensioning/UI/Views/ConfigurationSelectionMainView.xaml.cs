/*
 * Configuration-selection dialog that binds the given view model and closes itself, using the view
 * model's result as DialogResult, when the view model raises Close.
 */
using System.ComponentModel;
using System.Windows;

using RalraTra.Common.UI.ViewInitialization;
using RalraTra.Common.UI.ViewInitialization.ViewInitiliazers;
using RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalraTra.Wpf.Preload;

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView : Window
    {
        /// <summary>
        /// Chains to the main constructor with an EmptyViewInitializer.
        /// </summary>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(
            viewModel,
            new EmptyViewInitializer())
        { }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();

            InitializeComponent();

            viewInitializer.InitializeView(this);

            DataContext = viewModel;

            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        /// <summary>
        /// DataContext must be a ConfigurationSelectionMainViewModel here, or the cast throws.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;
        }

        /// <summary>
        /// Close() raises Closing, so ViewClosing removes this handler a second time, which does
        /// nothing for an event.
        /// </summary>
        private void CloseView(bool result)
        {
            ((ConfigurationSelectionMainViewModel)DataContext).Close -= CloseView;

            DialogResult = result;
            Close();
        }
    }
}
