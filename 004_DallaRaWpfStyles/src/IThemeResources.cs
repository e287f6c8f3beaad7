namespace DallaRa.Wpf.Styles
{
    /// <summary>
    /// A set of theme resources; named only.
    /// </summary>
    interface IThemeResources
    {
    }
}
