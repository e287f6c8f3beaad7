using System.Windows.Controls;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement
{
    /// <summary>
    /// Interaction logic for SpacingControlData.xaml
    /// </summary>
    public partial class SpacingControlData : UserControl
    {
        public SpacingControlData()
        {
            // Loads the XAML markup; the spacing data panel adds nothing in code.
            InitializeComponent();
        }
    }
}
