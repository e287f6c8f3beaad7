using System.Windows.Controls;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    /// <summary>
    /// Interaction logic for OStirrupHookConfigData.xaml
    /// </summary>
    public partial class OStirrupHookConfigData : UserControl
    {
        public OStirrupHookConfigData()
        {
            // Loads the XAML markup only; this hook data panel has no code logic.
            InitializeComponent();
        }
    }
}
