using DallaRa.Common;
using DallaRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            // The fallback caption is used if the localization key is missing.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

            BaseImagePath = $"{FramingViewModel.PartSettingsImagesPath}Tabs\\CNC\\";

            BaseImageName = "MembraneNailing_Tab";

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
