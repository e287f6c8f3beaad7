/*
 * Sets up an end-connection tab of the part configuration editor. The constructor assigns the tag,
 * a localized caption and an image folder and base name, then calls SetDefaultImages.
 */
using System.Text;
using Ac.Mui;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        #region constructors 

        public FreeEndEndTabProvider()
        {
            // The same tag is used by both start-end tabs, so only the image folder and name set
            // them apart.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = @"pack://application:,,,/DallaRa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer\";
            BaseImageName = "EndConnectionTree_Tab4";

            SetDefaultImages();
        }
        #endregion

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
