using System.Windows.Controls;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для SplitDimensionsView.xaml
    /// </summary>
    public partial class SplitDimensionsView : UserControl
    {
        #region .ctor

        /// <summary>
        /// Конструктор
        /// </summary>
        public SplitDimensionsView()
        {
            // Only builds the XAML layout; the data context is inherited from the parent view.
            InitializeComponent();
        }

        #endregion
    }
}
