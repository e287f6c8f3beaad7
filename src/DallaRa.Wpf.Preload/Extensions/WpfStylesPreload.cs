namespace DallaRa.Wpf.Extensions
{
    /// <summary>
    /// Constructed by the preloader so this library loads early.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
