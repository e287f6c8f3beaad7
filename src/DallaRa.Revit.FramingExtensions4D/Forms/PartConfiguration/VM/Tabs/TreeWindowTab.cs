/*
 * A minimal tree tab whose caption and tag are used exactly as the caller passes them, with no
 * localization or images.
 */
using DallaRa.CommonControls.UI.TreeConfiguration.Classes;

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;

        }
    }
}
