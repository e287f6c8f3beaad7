using DallaRa.Common;
using DallaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            // The fallback caption differs in wording from the key name, and it shows only when
            // the key is missing.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");

            BaseImagePath = $"{FramingViewModel.PartSettingsImagesPath}Tabs\\CNC\\";

            BaseImageName = "NailersMarking_Tab";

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
