using System.Windows.Controls;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasureNearDetails.xaml
    /// </summary>
    public partial class MeasureNearDetailsView : UserControl
    {
        #region .ctor

        /// <summary>
        /// Конструктор
        /// </summary>
        public MeasureNearDetailsView()
        {
            // Only builds the XAML layout; the data context is inherited from the parent view.
            InitializeComponent();
        }

        #endregion
    }
}
