using System;
using System.IO;
using System.Xml.Serialization;
using Ac.Gui.Forms;

namespace RalraTra.Utilities.AppDomainUtils
{
    public static partial class ApplicationData
    {
        /// <summary>
        /// Null when the file is missing or unreadable; the error is shown only when asked for.
        /// </summary>
        public static object DeserializeXmlFromPath(Type type, string path, bool showError)
        {
            try
            {
                using (var reader = new StreamReader(path))
                {
                    return new XmlSerializer(type).Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                if (showError)
                {
                    ExceptionHandler.Show(ex);
                }
                return null;
            }
        }

        public static void SerializeXmlWithPath(object obj, string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var writer = new StreamWriter(path))
            {
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            }
        }
    }
}
