using System;
using System.ComponentModel;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base
{
    /// <summary>
    /// Base of the framing-dimensioning view models: raises PropertyChanged and asks its view to
    /// close.
    /// </summary>
    public class ViewModelBaseForDetails : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised by CloseView; the argument becomes the view's dialog result.
        /// </summary>
        public event Action<bool> Close;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Asks the view to close with the given result.
        /// </summary>
        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
