/*
 * Code-behind for a user control that builds its XAML and holds no logic or state.
 */
using System.Windows.Controls;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasureDetailsSectionView.xaml
    /// </summary>
    public partial class MeasureDetailsSectionView : UserControl
    {
        #region .ctor

        public MeasureDetailsSectionView()
        {
            InitializeComponent();
        }

#endregion
    }
}
