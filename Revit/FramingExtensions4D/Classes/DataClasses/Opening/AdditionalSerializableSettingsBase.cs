using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace RalraTra.Revit.FramingExtensions4D.Classes.DataClasses.Opening
{
    /// <summary>
    /// Extra settings kept by key, each value as its XML, so the holder stays serializable.
    /// </summary>
    public class AdditionalSerializableSettingsBase
    {
        public List<SerializedSetting> SerializedSettings { get; set; } = new List<SerializedSetting>();

        public void SetSerializedSetting<T>(string key, T value)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, value);

            var setting = SerializedSettings.FirstOrDefault(s => s.Key == key);
            if (setting == null)
            {
                setting = new SerializedSetting { Key = key };
                SerializedSettings.Add(setting);
            }
            setting.Value = writer.ToString();
        }
    }

    public class SerializedSetting
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
