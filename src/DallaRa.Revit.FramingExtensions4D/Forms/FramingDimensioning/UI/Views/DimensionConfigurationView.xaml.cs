/*
 * Code-behind for a user control that only builds its XAML content; it holds no state and adds no
 * behaviour beyond InitializeComponent.
 */
using System.Windows.Controls;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для PreviewContorlsView.xaml
    /// </summary>
    public partial class DimensionConfigurationView : UserControl
    {
        #region .ctor

        /// <summary>
        /// Конструктор
        /// </summary>
        public DimensionConfigurationView()
        {            
            InitializeComponent();
        }
        
        #endregion

    }
}
