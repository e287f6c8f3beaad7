/*
 * Code-behind that only calls InitializeComponent in its constructor, so all of this control's
 * content and bindings come from its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement
{
    /// <summary>
    /// Interaction logic for SpacingControlTitles.xaml
    /// </summary>
    public partial class SpacingControlTitles : UserControl
    {
        public SpacingControlTitles()
        {
            InitializeComponent();
        }
    }
}
