using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the DimensionConfigurationMainView window.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Called once the window has loaded. The dimension configurations it would load are not
        /// part of this code base, so there is nothing to load yet.
        /// </summary>
        public void Load()
        {
        }
    }
}
