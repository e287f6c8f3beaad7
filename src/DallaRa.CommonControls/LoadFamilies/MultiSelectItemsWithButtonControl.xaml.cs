using System.Windows;
using System.Windows.Controls;

namespace DallaRa.CommonControls.LoadFamilies
{
    public partial class MultiSelectItemsWithButtonControl : UserControl
    {
        public MultiSelectItemsWithButtonControl()
        {
            // Loads the XAML; dgPersonalLibrary stays null until this call returns.
            InitializeComponent();
        }
    }
}
