/*
 * WPF user control that lists a mark configuration's stud mark parameters in a data grid.
 */
using System.Windows.Controls;

using DallaRa.Revit.FramingExtensions4D.Classes.Mark;

namespace DallaRa.Revit.FramingExtensions4D.Forms {
    /// <summary>
    /// Логика взаимодействия для ElementMarkControl.xaml
    /// </summary>
    public partial class ElementMarkControl : UserControl {
        public ElementMarkControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to the parameterless constructor runs InitializeComponent first, so dataGrid1
        /// exists before it is assigned.
        /// </summary>
        public ElementMarkControl(MarkConfig markConf) : this() {
            // The grid is given the config's own collection instance, not a copy.
            dataGrid1.ItemsSource = markConf.StudsMarkParameters;
        }
    }
}
