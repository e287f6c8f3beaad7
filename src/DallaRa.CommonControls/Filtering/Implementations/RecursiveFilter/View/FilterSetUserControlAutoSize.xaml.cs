using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace DallaRa.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    public partial class FilterSetUserControlAutoSize : UserControl
    {
        public FilterSetUserControlAutoSize()
        {
            // Loads the XAML, which here is only an empty Grid.
            InitializeComponent();
        }
    }

}
