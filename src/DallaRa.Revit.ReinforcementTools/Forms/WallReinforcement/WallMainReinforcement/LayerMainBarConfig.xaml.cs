/*
 * Code-behind whose constructor just runs InitializeComponent to build the control from its XAML;
 * it holds no fields, handlers or other logic.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;

namespace DallaRa.Revit.ReinforcementTools.Forms.WallReinforcement.WallMainReinforcement
{
    /// <summary>
    /// Interaction logic for LayerMainBarConfig.xaml
    /// </summary>
    public partial class LayerMainBarConfig : UserControl
    {
        public LayerMainBarConfig()
        {
            InitializeComponent();
        }


    }
}
