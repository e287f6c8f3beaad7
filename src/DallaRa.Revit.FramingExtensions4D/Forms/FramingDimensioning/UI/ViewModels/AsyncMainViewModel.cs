using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the AsyncMainView window.
    /// </summary>
    public class AsyncMainViewModel : ViewModelBaseForDetails
    {
    }
}
