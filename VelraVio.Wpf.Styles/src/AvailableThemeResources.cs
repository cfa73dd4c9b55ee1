/*
 * Keeps one resource set shared by all themes apart from a per-theme map, and the constructor
 * fills the map with light and dark entries.
 */
using System.Collections.Generic;

namespace VelraVio.Wpf.Styles
{
    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }

        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();
        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Add throws on a repeated key, so each theme type maps to exactly one set.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }

    }
}
