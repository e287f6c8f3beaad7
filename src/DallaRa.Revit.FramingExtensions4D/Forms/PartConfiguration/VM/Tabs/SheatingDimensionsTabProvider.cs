#region Namespaces
using Ac.Mui;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;
#endregion

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Tree view node used to show and modify the sheating dimesions
    /// </summary>
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public SheatingDimensionsTabProvider()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Localization.GetString("globalCaptionSheatingDimensions");

            // The path ends with a separator because the base class appends file names to it.
            BaseImagePath = $"{FramingViewModel.PartSettingsImagesPath}Tabs\\SheatingDimensions\\";

            BaseImageName = "SheathingDimensionsTree_Tab1";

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
