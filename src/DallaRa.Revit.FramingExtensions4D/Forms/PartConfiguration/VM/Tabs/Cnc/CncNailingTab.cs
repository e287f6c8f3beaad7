/*
 * Sets up the CNC nailing tab with a fixed tag and uses the same localized caption for both the
 * tab and its group box. It then points the tab at the CNC image folder and base name and loads
 * the default images.
 */
using DallaRa.Common;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");

            BaseImagePath = $"{FramingViewModel.PartSettingsImagesPath}Tabs\\CNC\\";

            BaseImageName = "CNC_Nailing_Tab1";

            //Load default images
            SetDefaultImages();
        }

        #endregion
    }
}
