using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the ConfigurationSelectionMainView window.
    /// </summary>
    public class ConfigurationSelectionMainViewModel : ViewModelBaseForDetails
    {
    }
}
