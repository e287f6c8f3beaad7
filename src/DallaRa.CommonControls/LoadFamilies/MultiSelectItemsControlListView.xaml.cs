namespace DallaRa.CommonControls.LoadFamilies
{
    public partial class MultiSelectItemsControlListView : System.Windows.Controls.UserControl
    {
        public MultiSelectItemsControlListView()
        {
            // Loads the XAML; lvProvidedLibraries stays null until this call returns.
            InitializeComponent();
        }
    }
}
