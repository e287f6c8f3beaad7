namespace DallaRa.Wpf.Styles
{
    /// <summary>
    /// A set of theme resources.
    /// </summary>
    interface IThemeResources
    {
    }
}
