using System;
using System.IO;
using System.Xml.Serialization;
using Ac.Gui.Forms;

namespace RalraTra.Utilities.AppDomainUtils
{
    /// <summary>
    /// Folders of the tools under the user's ApplicationData.
    /// </summary>
    public static class ApplicationData
    {
        public enum FileExistsAction
        {
            DoNothing
        }

        /// <summary>
        /// The tool-name folder: the maker's folder and its add-ins folder.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            return Path.Combine("ALNEVAN", "Eklentiler");
        }

        public static string GetApplicationDataAndToolFolder()
        {
            return GetFolderNameInFolder(GetToolNameFolderName(), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), FileExistsAction.DoNothing);
        }

        /// <summary>
        /// The path of the folder in the parent; with DoNothing an existing file or folder there is left as it is.
        /// </summary>
        public static string GetFolderNameInFolder(string folderName, string parentFolder, FileExistsAction fileExistsAction)
        {
            return Path.Combine(parentFolder, folderName);
        }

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
