/*
 * Code-behind for a user control that gives grid rows one-based number headers. When a row loads
 * it is labelled with its own index plus one, and then every row container already generated by dg
 * is relabelled the same way. This keeps the numbers in order after an insert or removal shifts
 * indices. It also declares a property-change event with a helper that raises it.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement
{
    /// <summary>
    /// Interaction logic for BarItemInConfigData.xaml
    /// </summary>
    public partial class BarItemInConfigData : UserControl
    {
        public BarItemInConfigData()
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
                    // Containers not yet generated come back null and are skipped; they get their
                    // number when their own LoadingRow fires.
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
