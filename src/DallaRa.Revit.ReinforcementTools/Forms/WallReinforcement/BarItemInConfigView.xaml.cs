/*
 * Code-behind whose constructor only loads the control's XAML-defined layout through
 * InitializeComponent, with no further logic of its own.
 */
using System.Windows;
using System.Windows.Controls;
using ComboBox = System.Windows.Controls.ComboBox;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement
{
    /// <summary>
    /// Interaction logic for BarItemInConfigView.xaml
    /// </summary>
    public partial class BarItemInConfigView : UserControl
    {
        public BarItemInConfigView()
        {
            InitializeComponent();
        }
    }
}
