using System.IO;
using System.Xml.Serialization;

namespace RalraTra.CommonControls.Services
{
    /// <summary>
    /// Reads and writes the locations file of a repository folder; a folder without one gets the
    /// personal location as its first and active location.
    /// </summary>
    public class DockSettingsProvider
    {
        public const string FileName = "ConfigurePaths.xml";

        private readonly string _directoryPath;
        private readonly string _initialPersonalPath;

        public DockSettingsProvider(string directoryPath, string initialPersonalPath)
        {
            _directoryPath = directoryPath;
            _initialPersonalPath = initialPersonalPath;
        }

        public ConfigurePathsSettings Load()
        {
            if (string.IsNullOrEmpty(_directoryPath))
            {
                return new ConfigurePathsSettings();
            }
            string file = Path.Combine(_directoryPath, FileName);
            if (File.Exists(file))
            {
                using (var stream = File.OpenRead(file))
                {
                    return (ConfigurePathsSettings)new XmlSerializer(typeof(ConfigurePathsSettings)).Deserialize(stream);
                }
            }
            var settings = new ConfigurePathsSettings();
            if (!string.IsNullOrEmpty(_initialPersonalPath))
            {
                settings.Configs.Add(_initialPersonalPath);
                settings.ActiveLocation = _initialPersonalPath;
                Save(settings);
            }
            return settings;
        }

        public void Save(ConfigurePathsSettings settings)
        {
            if (string.IsNullOrEmpty(_directoryPath))
            {
                return;
            }
            Directory.CreateDirectory(_directoryPath);
            using (var stream = File.Create(Path.Combine(_directoryPath, FileName)))
            {
                new XmlSerializer(typeof(ConfigurePathsSettings)).Serialize(stream, settings);
            }
        }
    }
}
