using System.Windows;

namespace DallaRa.Common.UI.ViewInitialization
{
    /// <summary>
    /// Prepares a window after its controls are created.
    /// </summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
