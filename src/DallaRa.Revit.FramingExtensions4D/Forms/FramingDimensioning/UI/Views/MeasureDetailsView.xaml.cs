using System.Windows.Controls;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {

        #region .ctor

        /// <summary>
        /// Конструктор
        /// </summary>
        public MeasureDetailsView()
        {
            // Only builds the XAML layout; the data context is inherited from the parent view.
            InitializeComponent();
        }

        #endregion
    }
}
