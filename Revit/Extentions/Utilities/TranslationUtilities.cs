using Ac.Mui;

namespace RalraTra.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        public static string GetText(string key, string defaultText)
        {
            return Localization.GetString(key, defaultText);
        }
    }
}
