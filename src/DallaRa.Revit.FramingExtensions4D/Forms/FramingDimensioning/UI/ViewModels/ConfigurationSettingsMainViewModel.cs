using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the ConfigurationSettingsMainView window.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
