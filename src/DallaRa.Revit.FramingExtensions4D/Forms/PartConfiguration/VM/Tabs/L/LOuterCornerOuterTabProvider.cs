/*
 * Sets up the L-connection tab for the outer corner with outer sheathing. The constructor sets the
 * tag, the localized caption and the image resource folder and name, then calls SetDefaultImages.
 * It also exposes a settable IsModification flag.
 */
using System.Text;
using Ac.Mui;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// Provides the logic behind main tab managment in framing editor
    /// Outer sheating menu
    /// </summary>
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        #region constructors 

        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Outer-Sheating\";
            // The base image name carries the suffix Tab3, while the folder identifies the corner
            // and sheathing side.
            BaseImageName = "LConnectionTree_Tab3";

            SetDefaultImages();
        }
        #endregion

        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
