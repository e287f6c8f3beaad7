/*
 * Connects the add-in to Revit's startup and shutdown. On startup it resets the culture and runs a
 * package and software check. Only if that check passes does it set the language and build the
 * menu. On shutdown it unregisters the rebar watcher updater.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using DallaRa.Revit.ReinforcementTools.Services;
using DallaRa.Repository;
using System.IO;
using System.Windows.Controls;
using Ac.Mui;
using DallaRa.Utilities;
using DallaRa.Utilities.AppDomainUtils;
using DallaRa.Revit.WallReinforcement.Menu;
using DallaRa.Repository.ConfigRepo.Product;

namespace DallaRa.Revit.WallReinforcement.Applications
{ 
    /// <summary>
    /// The Revit add-in application entry point
    /// </summary>
    [Autodesk.Revit.Attributes.Regeneration(RegenerationOption.Manual)]
    [Autodesk.Revit.Attributes.Transaction(TransactionMode.Manual)]
    public class StartUp : IExternalApplication
    {
        public Autodesk.Revit.UI.Result OnStartup(Autodesk.Revit.UI.UIControlledApplication application)
        {
            // This runs before the package check and before Localization.Language is set, so both
            // happen under the reset culture.
            Ac.Mui.Utils.Culture.ResetCurrentCultureToOriginal();

            // On a failed check the method returns Result.Failed at once, and CreateMenu.Create is
            // never reached.
            if (!CheckCurrentPackageAndSoftware.Check())
            {
                return Autodesk.Revit.UI.Result.Failed;
            }

            // The language is set before the menu is built, so any localized text read while
            // building uses it.
            Localization.Language = ConfigAppDomain.GetDesiredLanguage();
            // The flag is set before Create is called, so Create can read it.
            CreateMenu.InitializedFromRevitStartUp = true;
            CreateMenu.Create(application);

            return Autodesk.Revit.UI.Result.Succeeded;
        }

        public Autodesk.Revit.UI.Result OnShutdown(UIControlledApplication application)
        {
            // The updater is unregistered by this add-in's id, taken from the application that
            // Revit passes in.
            RebarWatcherUpdater.UnregisterUpdater(application.ActiveAddInId);

            return Result.Succeeded;
        }
    }
}
