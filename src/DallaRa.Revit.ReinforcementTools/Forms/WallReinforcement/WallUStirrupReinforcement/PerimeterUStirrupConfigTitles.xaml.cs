/*
 * Code-behind that just calls InitializeComponent in its constructor, leaving all of the control's
 * content and bindings to its XAML markup definition.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    /// <summary>
    /// Interaction logic for PerimeterUStirrupConfigTitles.xaml
    /// </summary>
    public partial class PerimeterUStirrupConfigTitles : UserControl
    {
        public PerimeterUStirrupConfigTitles()
        {
            InitializeComponent();
        }
    }
}
