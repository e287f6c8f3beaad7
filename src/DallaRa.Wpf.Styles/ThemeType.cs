namespace DallaRa.Wpf.Styles
{
    /// <summary>
    /// The colour themes.
    /// </summary>
    enum ThemeType
    {
        Light,
        Dark
    }
}
