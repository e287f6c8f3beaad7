using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the DimensionConfigurationMainView window.
    /// </summary>
    public class DimensionConfigurationMainViewModel : ViewModelBaseForDetails
    {
        /// <summary>
        /// Loads the window's data once the window has loaded; this view model holds none, so
        /// there is nothing to load.
        /// </summary>
        public void Load()
        {
        }
    }
}
