using System.Windows.Controls;

namespace DallaRa.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        public FilterSetUserControlFixedSize()
        {
            // Loads the XAML, which here is only an empty Grid.
            InitializeComponent();
        }
    }
}
