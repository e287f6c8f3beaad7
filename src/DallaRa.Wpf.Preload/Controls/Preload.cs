namespace DallaRa.Wpf.Controls
{
    /// <summary>
    /// Constructed by the preloader so this library loads early.
    /// </summary>
    public class Preload
    {
    }
}
