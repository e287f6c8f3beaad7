/*
 * Sets up the L-connection tab for the outer corner with inner sheathing. The constructor fills in
 * the tag, localized caption, image folder and base name, then calls SetDefaultImages. The tab
 * also keeps an IsModification flag that callers can set.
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
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        #region constructors 

        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Inner-Sheating\";
            // The base image name carries the suffix Tab1, which differs from the other three
            // L-corner tabs.
            BaseImageName = "LConnectionTree_Tab1";

            SetDefaultImages();
        }
        #endregion

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
