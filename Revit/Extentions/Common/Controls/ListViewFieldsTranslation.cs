/*
 * Turns three fixed group names into strings for the current interface language. Under English, or
 * for any other name, the input comes back unchanged.
 */
using Ac.Mui;
namespace RalraTra.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // English takes this early exit, so none of the lookups below run.
            if (Localization.Language == "en")
            {
                return value;
            }
            if (value == "Identity Data")
            {
                return Localization.GetString("labelIdentityData", "Identity Data.");
            }
            if (value == "Other")
            {
                return Localization.GetString("labelOther", "Other.");
            }
            if (value == "Graphics")
            {
                return Localization.GetString("labelGraphics", "Graphics.");
            }
            // Any other group name falls through unchanged, and so does null, because string
            // equality against null is just false.
            return value;
        }
    }
}
