using System.Windows.Controls;

namespace DallaRa.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    /// <summary>
    /// Interaction logic for FilterRuleUserControl.xaml
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        public FilterRuleUserControl()
        {
            // Loads the XAML; cbSearchBy, cbFilterCriterias and tbSearch are null until this
            // returns.
            InitializeComponent();
        }
    }
}
