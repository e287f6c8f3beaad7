/*
 * Code-behind containing only a constructor that calls InitializeComponent, building the control
 * from its XAML markup without any additional logic or state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    /// <summary>
    /// Interaction logic for OStirrupHookConfigData.xaml
    /// </summary>
    public partial class OStirrupHookConfigData : UserControl
    {
        public OStirrupHookConfigData()
        {
            InitializeComponent();
        }
    }
}
