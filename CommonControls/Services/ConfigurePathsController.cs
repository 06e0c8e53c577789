namespace RalraTra.CommonControls.Services
{
    /// <summary>
    /// Reads the location chosen in the configure-paths dialog of a repository folder.
    /// </summary>
    public class ConfigurePathsController
    {
        private string _directoryPath;

        public static ConfigurePathsController Create()
        {
            return new ConfigurePathsController();
        }

        public ConfigurePathsController SetDirectoryPath(string directoryPath)
        {
            _directoryPath = directoryPath;
            return this;
        }

        public string GetActiveLocation()
        {
            return new DockSettingsProvider(_directoryPath, null).Load().ActiveLocation;
        }
    }
}
