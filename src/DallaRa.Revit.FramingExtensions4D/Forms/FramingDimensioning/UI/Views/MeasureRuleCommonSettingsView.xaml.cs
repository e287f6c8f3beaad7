/*
 * Code-behind for a user control that builds its XAML and turns on drag and drop for the
 * OrderedMeasureDetails element.
 */
using System.Windows.Controls;
using GongSolutions.Wpf.DragDrop;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        #region .ctor

        /// <summary>
        /// MeasureRuleCommonSettingsView.
        /// </summary>
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            // Making the element both a drag source and a drop target lets items be dragged and
            // dropped within the same list.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }

        #endregion
    }
}
