using System.IO;
using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// A picture with text on it comes in one file per language: "Name.png" in English,
        /// "Name_de.png" in German.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            string language = Localization.Language;
            if (string.IsNullOrEmpty(language) || language.StartsWith("en"))
            {
                return fileName;
            }
            return Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
