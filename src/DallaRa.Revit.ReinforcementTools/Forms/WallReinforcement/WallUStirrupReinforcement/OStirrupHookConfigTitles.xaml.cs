/*
 * Code-behind that only builds the control from its XAML via InitializeComponent in the
 * constructor; it defines no handlers, fields or other members.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    /// <summary>
    /// Interaction logic for OStirrupHookConfigTitles.xaml
    /// </summary>
    public partial class OStirrupHookConfigTitles : UserControl
    {
        public OStirrupHookConfigTitles()
        {
            InitializeComponent();
        }
    }
}
