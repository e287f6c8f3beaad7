/*
 * Code-behind whose constructor only runs InitializeComponent to load the XAML layout; no event
 * handlers, fields or other behavior are defined here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement.WallUStirrupReinforcement
{
    /// <summary>
    /// Interaction logic for PerimeterUStirrupConfigData.xaml
    /// </summary>
    public partial class PerimeterUStirrupConfigData : UserControl
    {
        public PerimeterUStirrupConfigData()
        {
            InitializeComponent();
        }
    }
}
