/*
 * Pairs a shared common resource set with a per-theme lookup, which the constructor fills with
 * light and dark entries.
 */
using System.Collections.Generic;
using System.Resources;

namespace RalraTra.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }

        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } =
            new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            
            // Dictionary.Add throws if a theme type is already present, so each key is registered
            // once.
            ThemesResources.Add(ThemeType.Light,new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
