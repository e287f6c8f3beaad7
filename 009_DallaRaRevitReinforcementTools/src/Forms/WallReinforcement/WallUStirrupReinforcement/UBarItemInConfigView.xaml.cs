using System.Windows.Controls;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    /// <summary>
    /// Interaction logic for UBarItemInConfigView.xaml
    /// </summary>
    public partial class UBarItemInConfigView : UserControl
    {
        public UBarItemInConfigView()
        {
            // Only loads the XAML markup; this U-bar item view has no code logic.
            InitializeComponent();
        }
    }
}
