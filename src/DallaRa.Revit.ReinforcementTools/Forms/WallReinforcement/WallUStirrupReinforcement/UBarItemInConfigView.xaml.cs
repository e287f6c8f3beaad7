/*
 * Code-behind whose constructor only calls InitializeComponent, so this control's layout and
 * behavior come entirely from its XAML definition.
 */
using System.Windows;
using System.Windows.Controls;
using ComboBox = System.Windows.Controls.ComboBox;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    /// <summary>
    /// Interaction logic for UBarItemInConfigView.xaml
    /// </summary>
    public partial class UBarItemInConfigView : UserControl
    {
        public UBarItemInConfigView()
        {
            InitializeComponent();
        }
    }
}
