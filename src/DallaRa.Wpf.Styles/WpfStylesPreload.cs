namespace DallaRa.Wpf.Styles
{
    /// <summary>
    /// Constructed by the preloader so this library loads early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
