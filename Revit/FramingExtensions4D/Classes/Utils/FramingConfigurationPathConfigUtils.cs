using System.IO;
using System.Xml.Serialization;
using RalraTra.Utilities.AppDomainUtils;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// The stored main folder of the framing tools: the one kept in the fixed tool folder, or the
    /// one the configure-paths dialog recorded.
    /// </summary>
    public static class FramingConfigurationPathConfigUtils
    {
        /// <summary>
        /// The file sits in the fixed tool folder, so it is still found after the main folder is
        /// relocated.
        /// </summary>
        private const string SettingsFileName = "FramingConfigurationPath.xml";

        /// <summary>
        /// A missing file gives empty settings whose path is null. A corrupt file throws from the
        /// serializer.
        /// </summary>
        public static FramingConfigurationPathSettings GetPathSettingsOld()
        {
            string file = GetSettingsFile();
            if (!File.Exists(file))
            {
                return new FramingConfigurationPathSettings();
            }
            using (var stream = File.OpenRead(file))
            {
                return (FramingConfigurationPathSettings)new XmlSerializer(typeof(FramingConfigurationPathSettings)).Deserialize(stream);
            }
        }

        /// <summary>
        /// Changes the passed settings object and rewrites the whole file, because File.Create
        /// truncates any earlier content.
        /// </summary>
        public static void SetPath(FramingConfigurationPathSettings settings, string path)
        {
            settings.Path = path;
            using (var stream = File.Create(GetSettingsFile()))
            {
                new XmlSerializer(typeof(FramingConfigurationPathSettings)).Serialize(stream, settings);
            }
        }

        /// <summary>
        /// Tried in order: the dialog-recorded folder, then the stored XML path, then the fixed
        /// tool folder. An empty recorded value falls through, but an empty stored XML path is
        /// returned as it is.
        /// </summary>
        public static string GetPathSettings()
        {
            string chosen = ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsALNEVAN.SpecialFolderForUserSpecificFiles.Window");
            if (!string.IsNullOrEmpty(chosen))
            {
                return chosen;
            }
            return GetPathSettingsOld().GetPath() ?? ConfigurationRepositoryPathUtils.GetPathToCommonToolFolderNotChanging();
        }

        private static string GetSettingsFile()
        {
            return Path.Combine(ConfigurationRepositoryPathUtils.GetPathToCommonToolFolderNotChanging(), SettingsFileName);
        }
    }

    public class FramingConfigurationPathSettings
    {
        public string Path { get; set; }

        public string GetPath()
        {
            return Path;
        }
    }
}
