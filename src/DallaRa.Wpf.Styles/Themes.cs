namespace DallaRa.Wpf.Styles
{
    /// <summary>
    /// The theme-independent resources.
    /// </summary>
    class CommonTheme : IThemeResources
    {
    }

    /// <summary>
    /// The light theme's resources.
    /// </summary>
    class LightTheme : IThemeResources
    {
    }

    /// <summary>
    /// The dark theme's resources.
    /// </summary>
    class DarkTheme : IThemeResources
    {
    }
}
