// Stand-in for the outside localization library Ac.Mui. There are no language files here: a
// lookup gives its default text, or the key when no default is given.
using System.Reflection;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string Language { get; set; } = "en";

        public static string GetString(string key) => GetString(key, null);

        public static string GetString(string key, string defaultValue) =>
            string.IsNullOrEmpty(defaultValue) ? key : defaultValue;

        public static string GetString(Assembly assembly, string key, string defaultValue) => GetString(key, defaultValue);

        /// <summary>Replaces each control's "ML#key" text, and its children's, by the looked-up text.</summary>
        public static void SetControlsText(Control container)
        {
            if (container.Text != null && container.Text.StartsWith("ML#"))
                container.Text = GetString(container.Text.Substring(3));
            foreach (Control child in container.Controls)
                SetControlsText(child);
        }
    }
}
