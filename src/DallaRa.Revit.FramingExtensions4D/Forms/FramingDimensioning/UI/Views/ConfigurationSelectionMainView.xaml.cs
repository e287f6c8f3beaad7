/*
 * Dialog window for a details view model that closes when the view model raises Close with a
 * result, which becomes DialogResult. The view unsubscribes from Close both when it closes itself
 * and when the user closes the window, so the view model does not keep reaching a closed window.
 * The one-argument constructor applies an EmptyViewInitializer.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using DallaRa.Common.UI.ViewInitialization;
using DallaRa.Common.UI.ViewInitialization.ViewInitiliazers;
using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using DallaRa.Wpf.Preload;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для ConfigurationSelectionMainView.xaml
    /// </summary>
    public partial class ConfigurationSelectionMainView : Window
    {
        #region .ctor

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        /// <summary>
        /// MainView
        /// </summary>
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel,
            IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            // The initializer receives the window after its XAML content is built.
            viewInitializer.InitializeView(this);
            DataContext = viewModel;

            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Closing from the title bar also passes through here, so every way of closing detaches
        /// the view model's Close event.
        /// </summary>
        private void ViewClosing(object sender, CancelEventArgs e)
        {
            (DataContext as ConfigurationSelectionMainViewModel).Close -= CloseView;
        }

        private void CloseView(bool result)
        {
            (DataContext as ConfigurationSelectionMainViewModel).Close -= CloseView;

            // In WPF, DialogResult can be set only on a window shown with ShowDialog.
            DialogResult = result;
            Close();
        }

        #endregion
    }
}
