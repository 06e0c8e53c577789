using System;
using RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using RalraTra.Wpf.Extensions.Base;

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// Choosing a dimensioning configuration.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }

    /// <summary>
    /// Editing the settings of a dimensioning configuration.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }

    /// <summary>
    /// Editing a dimension configuration; it is read when the window has loaded.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        private readonly Func<object> _loadConfiguration;
        private object _configuration;

        public object Configuration { get => _configuration; private set => SetProperty(ref _configuration, value); }

        public DimensionConfigurationMainViewModel(Func<object> loadConfiguration)
        {
            _loadConfiguration = loadConfiguration;
        }

        public void Load()
        {
            Configuration = _loadConfiguration();
        }
    }

    /// <summary>
    /// View model of the collapsable main window: the view shown in it.
    /// </summary>
    public class AsyncMainViewModel : NotifyPropertyChangedBase
    {
        private object _currentView;

        public object CurrentView { get => _currentView; set => SetProperty(ref _currentView, value); }
    }
}
