/*
 * A fluent builder collects the settings for an add/remove tree tab in private fields and turns
 * them into a TreeViewTabProviderWithAddRemove. Each setter stores one value and returns the same
 * builder, so calls can be chained after InitNew. Build passes the add and remove weak actions to
 * the provider's constructor and copies the other fields through an object initializer. Any field
 * not set keeps its initial value.
 */
#region Namespaces
using DallaRa.CommonControls.UI.TreeConfiguration.Classes;
using DallaRa.Wpf.Extensions.EventsHandlers.WeakAction;
#endregion

namespace DallaRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class AddRemoveConfigurationTabBuilder
    {
        #region Declaration and Definition

        private string _tagName = null;
        private string _displayName = null;
        /// <summary>
        /// This default is built from FramingViewModel.PartSettingsImagesPath when the builder is
        /// created. SetTabInnerImage replaces it with whatever it is given, including null.
        /// </summary>
        private string _tabInnerImage = $"{FramingViewModel.PartSettingsImagesPath}Tabs\\CNC\\SidingNailing_Tab_2D.png";
        /// <summary>
        /// No setter assigns this field or _groupBoxDisplayName, so every built tab gets false and
        /// null for them.
        /// </summary>
        private bool _tabOutterImageVisible = false;
        private string _groupBoxDisplayName = null;
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction = null;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction = null;
        private object _dataContext = null;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call creates a new provider from the current field values. One builder can
        /// therefore produce several tabs that share the same actions and the same Data reference.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,

                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,

                GroupBoxDisplayName = _groupBoxDisplayName,

                Data = _dataContext
            };
        }
        #endregion
    }
}
