using System;
using System.IO;

namespace RalraTra.Utilities.AppDomainUtils
{
    /// <summary>
    /// Folders of the tools under the user's ApplicationData.
    /// </summary>
    public static partial class ApplicationData
    {
        public enum FileExistsAction
        {
            DoNothing
        }

        /// <summary>
        /// The tool-name folder: the maker's folder and its add-ins folder; a tool may set its own.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            return ConfigAppDomain.GetValue("ApplicationData_ToolNameFolderName", Path.Combine("ALNEVAN", "Eklentiler"));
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
    }
}
