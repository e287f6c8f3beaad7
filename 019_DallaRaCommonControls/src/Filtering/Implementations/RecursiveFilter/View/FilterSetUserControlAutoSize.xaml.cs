using System.Windows.Controls;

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
