/*
 * Code-behind for a preview control that hands its own data context on to joinPreviewControl. Each
 * time the data context is replaced, the handler moves its property-change subscription from the
 * old object to the new one. From then on, every property change raised by the current context
 * reassigns that context to joinPreviewControl. A context that does not implement
 * INotifyPropertyChanged is never subscribed, so its changes cause no reassignment.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement;
using DallaRa.CommonControls;
using System.Windows.Media.Animation;
using DallaRa.Common;
using DallaRa.Revit.Extentions;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement
{
    /// <summary>
    /// Interaction logic for BarItemInConfigPreview.xaml
    /// </summary>
    public partial class BarItemInConfigPreview : UserControl
    {
        public BarItemInConfigPreview()
        {
            InitializeComponent();
            // The preview follows every change of the data context's properties.
            DataContextChanged += (sender, e) =>
            {
                // Detaching from the old context first stops an object that has been swapped out
                // from still calling back into this control.
                if (e.OldValue is INotifyPropertyChanged oldContext)
                {
                    oldContext.PropertyChanged -= OnCustomConnectionChanged;
                }
                if (e.NewValue is INotifyPropertyChanged newContext)
                {
                    newContext.PropertyChanged += OnCustomConnectionChanged;
                }
            };
        }

        private void OnCustomConnectionChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            GeneratePreviewData();
        }

        private void GeneratePreviewData()
        {
            try
            {
                // Any exception from the assignment is discarded, so a failed preview update does
                // not escape into the handler of the object raising PropertyChanged.
                joinPreviewControl.DataContext = DataContext;
            }
            catch { }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
