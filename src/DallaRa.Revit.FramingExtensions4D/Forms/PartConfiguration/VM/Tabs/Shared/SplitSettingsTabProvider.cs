using DallaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    /// <summary>
    /// Tree view node used to show and modify split settings
    /// </summary>
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            // The second argument is the fallback caption used when the localization key is not
            // found.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");

            BaseImagePath = $"{FramingViewModel.PartSettingsImagesPath}Tabs\\SheathingLayout\\";

            // Uses the same images as the outer sheathing layout tab.
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            //Load default images
            SetDefaultImages();
        }

        #endregion


        #region Methods

        /// <summary>
        /// The settings argument is not read; the images depend only on the mouse state, which the
        /// base class handles.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            //No action is needed, because at the moment there are no property to check. Images depends only the mouse state (hover or not or selected).

            //No need to call: RefreshSelectedImage() or RefreshMouseMoveImage() it is done in the base class
        }

        #endregion
    }
}
