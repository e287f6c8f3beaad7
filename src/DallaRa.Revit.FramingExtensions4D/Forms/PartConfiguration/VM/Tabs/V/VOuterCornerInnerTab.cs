#region Namespaces
using Ac.Mui;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;
#endregion

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    /// <summary>
    /// Tree view node used to show and modify the advanced inner connection of L connections
    /// </summary>
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public VOuterCornerInnerTab()
        {
            // Same tag as the other V corner tabs; the caption and image folder are what differ.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");

            BaseImagePath = $"{FramingViewModel.PartSettingsImagesPath}Tabs\\V\\Outer-Corner-Inner-Sheating\\";

            // The image base name is shared with an L connection tab but is resolved under this
            // tab's own folder.
            BaseImageName = "LConnectionTree_Tab1";

            //Load default images
            SetDefaultImages();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Not set in this class; only its callers read or write it.
        /// </summary>
        public bool IsModification { get; set; }

        #endregion
    }
}
