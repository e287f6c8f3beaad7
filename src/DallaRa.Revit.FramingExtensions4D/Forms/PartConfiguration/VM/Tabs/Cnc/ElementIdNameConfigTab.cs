using DallaRa.Common;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public ElementIdNameConfigTab()
        {
            // ElementNamingConfigTab uses the same tag, caption and images; only the settings type
            // of the refresh method differs.
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = $"{FramingViewModel.PartSettingsImagesPath}Tabs\\CNC\\";

            BaseImageName = "CNC_Mark_Tab";

            //Load default images
            SetDefaultImages();
        }

        #endregion


        #region Methods

        /// <summary>
        /// The settings argument is not read; the images depend only on the mouse state.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            //No action is needed, because at the moment there are no property to check. Images depends only the mouse state (hover or not or selected).

            //No need to call: RefreshSelectedImage() or RefreshMouseMoveImage() it is done in the base class
        }

        #endregion
    }
}
