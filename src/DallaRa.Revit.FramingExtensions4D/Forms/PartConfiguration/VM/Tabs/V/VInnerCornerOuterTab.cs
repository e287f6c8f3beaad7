#region Namespaces
using Ac.Mui;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;
#endregion

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    /// <summary>
    /// Tree view node used to show and modify the advanced outer connection of V connections
    /// </summary>
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public VInnerCornerOuterTab()
        {
            // Same tag as the other V corner tabs; the caption and image folder are what differ.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = $"{FramingViewModel.PartSettingsImagesPath}Tabs\\V\\Inner-Corner-Outer-Sheating\\";

            // The image base name is shared with an L connection tab but is resolved under this
            // tab's own folder.
            BaseImageName = "LConnectionTree_Tab4";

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
