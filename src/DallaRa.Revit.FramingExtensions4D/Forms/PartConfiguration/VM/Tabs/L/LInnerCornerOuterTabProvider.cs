/*
 * Sets up the L-connection tab for the inner corner with outer sheathing. The constructor assigns
 * the tag, caption, image folder and base name, then calls SetDefaultImages. It also holds a
 * settable IsModification flag.
 */
using DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using System.Text;
using Ac.Mui;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// Provides the logic behind main tab managment in framing editor
    /// Outer sheating menu
    /// </summary>
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        #region constructors 

        public LInnerCornerOuterTabProvider()
        {
            // The same tag is used by the other L-corner tabs.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Outer-Sheating\";
            BaseImageName = "LConnectionTree_Tab4";

            SetDefaultImages();
        }
        #endregion

        /// <summary>
        /// Stays false until a caller sets it.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
