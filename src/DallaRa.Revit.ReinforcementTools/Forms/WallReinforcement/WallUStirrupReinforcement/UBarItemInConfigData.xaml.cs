/*
 * Code-behind for a user control that labels grid rows with one-based numbers, using the same code
 * as BarItemInConfigData. A row that is loading gets its index plus one. Every container dg has
 * already generated is then relabelled too, so the numbering stays in sequence when inserted or
 * removed items shift indices. It also declares a property-change event with a helper to raise it.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    /// <summary>
    /// Interaction logic for UBarItemInConfigData.xaml
    /// </summary>
    public partial class UBarItemInConfigData : UserControl
    {
        public UBarItemInConfigData()
        {
            InitializeComponent();
        }

        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            //Execute code when the DataGridRow loads.
            e.Row.Header = (e.Row.GetIndex() + 1).ToString();
            try
            {
                for (int i = 0; i < dg.Items.Count; i++)
                {
                    var dr = (DataGridRow)(dg.ItemContainerGenerator.ContainerFromIndex(i));
                    // Null means the row at this index has no generated container yet; it is
                    // skipped and will be numbered when it loads.
                    if (dr != null)
                        dr.Header = (dr.GetIndex() + 1).ToString();
                }
            }
            catch { }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
