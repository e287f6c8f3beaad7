/*
 * Sets up the inner start-end connection tab. The constructor sets the tag, caption, image folder
 * and base name, then calls SetDefaultImages.
 */
using System.Text;
using Ac.Mui;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner : MouseMoveChangeImageTabBase
    {
        #region constructors 

        public FreeStartEndInner()
        {
            // This tag is shared with FreeEndEndTabProvider and FreeStartEndOuter.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Inner\";
            BaseImageName = "EndConnectionTree_Tab1";

            // Called only after all four values above are in place.
            SetDefaultImages();
        }
        #endregion

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
