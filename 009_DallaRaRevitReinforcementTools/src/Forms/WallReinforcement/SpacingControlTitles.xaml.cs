using System.Windows.Controls;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement
{
    /// <summary>
    /// Interaction logic for SpacingControlTitles.xaml
    /// </summary>
    public partial class SpacingControlTitles : UserControl
    {
        public SpacingControlTitles()
        {
            // Only loads the XAML markup; the spacing titles panel has no code logic.
            InitializeComponent();
        }
    }
}
