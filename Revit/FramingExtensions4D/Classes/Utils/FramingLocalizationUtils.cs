using Ac.Mui;

namespace RalraTra.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// Text of a key from the framing tools' language files; the default text, or the key,
        /// when the key has none.
        /// </summary>
        public static string GetString(string key, string defaultValue = null)
        {
            return Localization.GetString(typeof(FramingLocalizationUtils).Assembly, key, defaultValue);
        }
    }
}
