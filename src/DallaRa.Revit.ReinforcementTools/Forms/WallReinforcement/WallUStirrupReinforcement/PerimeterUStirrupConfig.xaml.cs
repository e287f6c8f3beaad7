/*
 * Code-behind with a single constructor that calls InitializeComponent, so the control's layout
 * and bindings are defined entirely by its XAML file.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    /// <summary>
    /// Interaction logic for PerimeterUStirrupConfig.xaml
    /// </summary>
    public partial class PerimeterUStirrupConfig : UserControl
    {
        public PerimeterUStirrupConfig()
        {
            InitializeComponent();
        }
    }
}
