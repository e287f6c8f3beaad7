/*
 * Sets up the sheathing nesting tree tab with a fixed tag and with tab and group box captions
 * looked up by the given localization codes. It derives from the plain provider base, not the
 * image-changing one, and assigns no images.
 */
using DallaRa.CommonControls.UI.TreeConfiguration.Classes;
using DallaRa.Revit.FramingExtensions4D.Classes.Utils;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingNestingConfigTab : TreeViewTabProviderBase
    {
        #region Constructor

        public SheathingNestingConfigTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "SheathingNestingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        }
        #endregion
    }
}
