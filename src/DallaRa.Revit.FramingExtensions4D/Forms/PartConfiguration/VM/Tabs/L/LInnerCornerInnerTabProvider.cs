/*
 * Sets up the L-connection tab for the inner corner with inner sheathing. The constructor fills in
 * the tag, localized caption, image folder and base name, then calls SetDefaultImages. The tab
 * also exposes an IsModification flag that callers can set.
 */
using DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using System.Text;
using Ac.Mui;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// Provides the logic behind main tab managment in framing editor
    /// Inner sheating menu
    /// </summary>
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        #region constructors 

        public LInnerCornerInnerTabProvider()
        {
            // This tag is shared by all four L-corner tabs and ConnectionTabProvider.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Inner-Corner-Inner-Sheating\";
            BaseImageName = "LConnectionTree_Tab2";

            SetDefaultImages();
        }
        #endregion

        /// <summary>
        /// Plain auto-property that stays false until a caller sets it.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
