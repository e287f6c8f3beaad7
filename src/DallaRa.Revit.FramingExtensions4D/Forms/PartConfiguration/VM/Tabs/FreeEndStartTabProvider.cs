/*
 * Configures a tab for sheathing settings at the free start end of a part: the constructor assigns
 * the tab's tag, its localized display name and where its images are found, then asks the base
 * class to set its default images.
 */
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Класс настроек загоратки для свободного конца начала:
    /// </summary>
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
        #region Ctor

        /// <summary>
        /// Класс настроек загоратки для свободного конца начала:
        /// </summary>
        public FreeEndStartTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing","");

            // Pack URI pointing to an image folder inside this assembly's resources; it ends with
            // a separator.
            BaseImagePath = @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Inner\";
            BaseImageName = "EndConnectionTree_Tab3";

            // Called last, after the image path and name are assigned.
            SetDefaultImages();
        }

        #endregion
        #region Public Methods   

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }    
        #endregion
    }
}
