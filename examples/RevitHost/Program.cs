using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DallaRa.Revit.WallReinforcement.Applications;

namespace RevitHost
{
    /// <summary>
    /// Plays Revit's part for the add-in: starts it, shows the ribbon panels it made, shuts it down.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var application = new UIControlledApplication(new AddInId(new Guid("057639A1-E737-4355-BB58-EA1374FD42FB")));
            var addIn = new StartUp();

            Console.WriteLine("OnStartup: " + addIn.OnStartup(application));
            foreach (RibbonPanel panel in application.GetRibbonPanels())
            {
                Console.WriteLine("Ribbon panel: " + panel.Name);
            }

            Console.WriteLine("OnShutdown: " + addIn.OnShutdown(application));
        }
    }
}
