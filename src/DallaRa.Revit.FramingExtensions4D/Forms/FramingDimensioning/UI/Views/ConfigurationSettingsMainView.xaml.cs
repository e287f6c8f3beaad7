/*
 * Dialog window for the configuration settings view model that closes with the result the view
 * model raises through Close. Both handlers unhook Closing first. The close started by CloseView
 * therefore keeps its result, while a close started by the user tells the view model to close with
 * false, marks the dialog as cancelled and clears DataContext.
 */
using System.ComponentModel;
using System.Windows;
using DallaRa.Common.UI.ViewInitialization;
using DallaRa.Common.UI.ViewInitialization.ViewInitiliazers;
using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для ConfigurationSettingsMainView.xaml
    /// </summary>
    public partial class ConfigurationSettingsMainView : Window
    {
        #region .ctor

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        /// <summary>
        /// MainView
        /// </summary>
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel,
            IViewInitializer viewInitializer)
        {
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;

            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        #endregion

        #region Event handlers

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Unhooking Close before calling the view model's CloseView(false) keeps that call
            // from re-entering this window's CloseView.
            Closing -= ViewClosing;
            (DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
            (DataContext as ConfigurationSettingsMainViewModel).CloseView(false);
            DialogResult = false;
            // Clearing DataContext detaches the bindings from the view model.
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Without this unhook, the Close call below would run ViewClosing and overwrite the
            // result with false.
            Closing -= ViewClosing;
            (DataContext as ConfigurationSettingsMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        #endregion
    }
}
