using Ac.Mui;
using Autodesk.Revit.UI;

namespace DallaRa.Revit.WallReinforcement.Menu
{
    /// <summary>
    /// Builds the add-in's ribbon panel.
    /// </summary>
    public static class CreateMenu
    {
        /// <summary>
        /// Set when the menu is created from Revit's start-up.
        /// </summary>
        public static bool InitializedFromRevitStartUp { get; set; }

        /// <summary>
        /// Creates the add-in's ribbon panel, its caption in the current language.
        /// </summary>
        public static void Create(UIControlledApplication application)
        {
            application.CreateRibbonPanel(Localization.GetString("panelWallReinforcement"));
        }
    }
}
