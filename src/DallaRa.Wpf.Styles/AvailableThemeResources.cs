/*
 * Builds one shared common resource set plus light and dark sets keyed by theme type, all created
 * in the constructor.
 */
using System.Collections.Generic;

namespace DallaRa.Wpf.Styles
{
    class AvailableThemeResources
    {
        #region Public properties

        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        #endregion

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Dictionary.Add throws on a repeated key, so each theme type can be registered only
            // once.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
