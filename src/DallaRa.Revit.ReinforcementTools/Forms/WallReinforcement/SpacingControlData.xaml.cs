/*
 * Code-behind whose only work is loading the control's XAML-defined layout in the constructor via
 * InitializeComponent; no other behavior is added here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement
{
    /// <summary>
    /// Interaction logic for SpacingControlData.xaml
    /// </summary>
    public partial class SpacingControlData : UserControl
    {
        public SpacingControlData()
        {
            InitializeComponent();
        }
    }
}
