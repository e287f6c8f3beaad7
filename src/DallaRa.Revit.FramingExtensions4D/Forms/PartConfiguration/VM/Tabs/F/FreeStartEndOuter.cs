/*
 * Sets up the outer start-end connection tab. The constructor assigns its tag, localized caption
 * and image resource folder and name, then calls SetDefaultImages.
 */
using System.Text;
using Ac.Mui;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        #region constructors 

        public FreeStartEndOuter()
        {
            // This tag is shared with FreeStartEndInner and FreeEndEndTabProvider.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            BaseImageName = "EndConnectionTree_Tab2";

            // Runs last, once the image path and name are set.
            SetDefaultImages();
        }
        #endregion

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
