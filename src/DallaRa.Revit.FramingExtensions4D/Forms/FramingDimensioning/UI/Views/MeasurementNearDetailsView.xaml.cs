/*
 * Code-behind for a user control that builds its XAML in the constructor and holds no logic or
 * state.
 */
using System.Windows.Controls;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasurementNearDetailsView.xaml
    /// </summary>
    public partial class MeasurementNearDetailsView : UserControl
    {
        #region .ctor

        /// <summary>
        /// Конструктор
        /// </summary>
        public MeasurementNearDetailsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
