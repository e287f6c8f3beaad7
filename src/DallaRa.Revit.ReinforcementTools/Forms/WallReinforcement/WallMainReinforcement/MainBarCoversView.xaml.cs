/*
 * Code-behind that loads the control's XAML layout through InitializeComponent in its constructor
 * and adds nothing else, so any behavior lives in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement.WallMainReinforcement
{
    /// <summary>
    /// Interaction logic for MainBarCoversView.xaml
    /// </summary>
    public partial class MainBarCoversView : UserControl
    {
        public MainBarCoversView()
        {
            InitializeComponent();
        }


    }
}
