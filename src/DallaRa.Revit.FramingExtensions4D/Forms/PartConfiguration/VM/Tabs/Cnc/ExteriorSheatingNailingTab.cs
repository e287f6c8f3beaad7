using DallaRa.Common;
using DallaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        #region Constructor

        /// <summary>
        /// Caption and group box keys come from the caller; the default strings are the fallbacks
        /// for missing keys.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            // The fixed tag keeps exterior tabs apart from interior ones whatever captions are
            // passed in.
            TAG = "ExteriorSheatingNailingTab"; //exterior
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath = $"{FramingViewModel.PartSettingsImagesPath}Tabs\\CNC\\";

            BaseImageName = "CNC_Nailing_Tab1";
            //Load default images
            SetDefaultImages();
        }

        #endregion


        #region Methods

        /// <summary>
        /// The settings argument is not read; the images depend only on the mouse state.
        /// </summary>
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            //No action is needed, because at the moment there are no property to check. Images depends only the mouse state (hover or not or selected).

            //No need to call: RefreshSelectedImage() or RefreshMouseMoveImage() it is done in the base class
        }

        #endregion
    }
}
