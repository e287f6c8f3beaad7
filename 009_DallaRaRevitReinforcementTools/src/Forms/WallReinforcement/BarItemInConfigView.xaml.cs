using System.Windows.Controls;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement
{
    /// <summary>
    /// Interaction logic for BarItemInConfigView.xaml
    /// </summary>
    public partial class BarItemInConfigView : UserControl
    {
        public BarItemInConfigView()
        {
            // Only loads the XAML markup; this view has no code-behind logic.
            InitializeComponent();
        }
    }
}
