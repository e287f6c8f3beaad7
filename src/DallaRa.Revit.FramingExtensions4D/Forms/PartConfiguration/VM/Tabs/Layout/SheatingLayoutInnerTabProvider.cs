using DallaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    /// <summary>
    /// Inner side of the sheathing layout pair; it shares its tag with the outer tab.
    /// </summary>
    public class SheatingLayoutInnerTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public SheatingLayoutInnerTabProvider()
        {
            TAG = "SheathingLayoutTab";
            // The empty fallback leaves the caption blank if the key is missing.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");

            BaseImagePath = $"{FramingViewModel.PartSettingsImagesPath}Tabs\\SheathingLayout\\";

            BaseImageName = "Sheathing_LayoutTree_Tab1";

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
