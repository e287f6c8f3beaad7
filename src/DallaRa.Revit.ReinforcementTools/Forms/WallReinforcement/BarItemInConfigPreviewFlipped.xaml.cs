/*
 * Code-behind for the flipped preview control, with the same code as BarItemInConfigPreview: it
 * forwards its data context to joinPreviewControl. When the data context is replaced, the
 * property-change subscription moves from the old object to the new one. Each change then raised
 * by the current context reassigns it to joinPreviewControl. A context without
 * INotifyPropertyChanged is not subscribed, so its changes trigger nothing.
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
    /// Interaction logic for BarItemInConfigPreviewFlipped.xaml
    /// </summary>
    public partial class BarItemInConfigPreviewFlipped : UserControl
    {
        public BarItemInConfigPreviewFlipped()
        {
            InitializeComponent();
            // The preview follows every change of the data context's properties.
            DataContextChanged += (sender, e) =>
            {
                // Unsubscribing the previous context first stops a replaced object from still
                // refreshing this preview after the swap.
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
                // Exceptions here are swallowed, so a failing update does not propagate back into
                // the PropertyChanged raiser.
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
