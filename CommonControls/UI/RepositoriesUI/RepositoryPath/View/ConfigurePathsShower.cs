using RalraTra.CommonControls.Services;

namespace RalraTra.CommonControls.UI.RepositoriesUI.RepositoryPath.View
{
    /// <summary>
    /// Builds and shows the dialog where the user chooses where the configuration files are kept;
    /// the choice is saved in the repository folder.
    /// </summary>
    public class ConfigurePathsShower
    {
        private string _title;
        private string _mainOuterGroupBoxHeader;
        private string _repositoryDirectory;
        private string _initialPersonalPath;

        public ConfigurePathsShower SetTitle(string title)
        {
            _title = title;
            return this;
        }

        public ConfigurePathsShower SetMainOuterGroupBoxHeader(string header)
        {
            _mainOuterGroupBoxHeader = header;
            return this;
        }

        public ConfigurePathsShower SetRepositoryDirectory(string repositoryDirectory)
        {
            _repositoryDirectory = repositoryDirectory;
            return this;
        }

        public ConfigurePathsShower SetInitialPersonalPath(string initialPersonalPath)
        {
            _initialPersonalPath = initialPersonalPath;
            return this;
        }

        public DockSettingsProvider CreateDockSettingsProvider()
        {
            return new DockSettingsProvider(_repositoryDirectory, _initialPersonalPath);
        }

        public bool ShowDialog()
        {
            var provider = CreateDockSettingsProvider();
            var settings = provider.Load();
            var window = new ConfigurePathsWindow(_title, _mainOuterGroupBoxHeader, settings.ActiveLocation ?? _initialPersonalPath);
            if (window.ShowDialog() != true)
            {
                return false;
            }
            settings.ActiveLocation = window.SelectedPath;
            if (!settings.Configs.Contains(window.SelectedPath))
            {
                settings.Configs.Add(window.SelectedPath);
            }
            provider.Save(settings);
            return true;
        }
    }
}
