/*
 * Sets up one tab of the part configuration editor. The constructor fills in the tab's tag, its
 * localized caption and the resource folder and base name of its images, then calls
 * SetDefaultImages from the base class. The tab also carries a settable IsModification flag.
 */
using Ac.Mui;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Provides the logic behind main tab managment in framing editor
    /// Inner sheating menu
    /// </summary>
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        #region constructors 

        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            // WPF pack URI into this assembly's compiled resources; the folder path ends with a
            // separator.
            BaseImagePath = @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\T\";
            BaseImageName = "TConnectionTree_Tab1";
            
            SetDefaultImages();
        }
        #endregion

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }
}
