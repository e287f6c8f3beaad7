namespace DallaRa.SmartBrowser.Mui
{
    // ReSharper disable once InconsistentNaming
    public class SmartBrowserMuiHack
    {
    }
}
