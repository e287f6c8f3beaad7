namespace DallaRa.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// An entry of the help window; named only.
    /// </summary>
    public class HelpItem
    {
    }
}
