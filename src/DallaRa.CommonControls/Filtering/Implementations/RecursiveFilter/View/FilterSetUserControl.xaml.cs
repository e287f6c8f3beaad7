using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace DallaRa.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterSetUserControl.xaml
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        public FilterSetUserControl()
        {
            // The XAML holds only an empty Grid, so this just sets that as content.
            InitializeComponent();
        }
    }
}
