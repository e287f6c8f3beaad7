#region Namespaces
using Ac.Mui;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;
#endregion

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    /// <summary>
    /// Tree view node used to show and modify the advanced inner connection of V connections
    /// </summary>
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        #region Constructor

        public VInnerCornerInnerTab()
        {
            // Shared with the other three V corner tabs, so the tag alone does not tell these
            // nodes apart.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

            BaseImagePath = $"{FramingViewModel.PartSettingsImagesPath}Tabs\\V\\Inner-Corner-Inner-Sheating\\";

            // Reuses an L connection image name, so the same file name is looked up in this tab's
            // own folder.
            BaseImageName = "LConnectionTree_Tab2";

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
