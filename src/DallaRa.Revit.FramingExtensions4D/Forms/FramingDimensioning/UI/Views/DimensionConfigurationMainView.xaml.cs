/*
 * Dialog window for the dimension configuration view model. It asks the view model to load once
 * the window is loaded, and closes with the result the view model raises through Close. A
 * user-initiated close unhooks the events, tells the view model to close with false, sets
 * DialogResult to false and clears DataContext. CloseView unhooks Closing first, so a result it
 * sets is not replaced by that cancel path.
 */
using System;
using System.ComponentModel;
using System.Windows;
using DallaRa.Common.UI.ViewInitialization;
using DallaRa.Common.UI.ViewInitialization.ViewInitiliazers;
using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using DallaRa.Wpf.Preload;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для DimensionConfigurationMainView.xaml
    /// </summary>
    public partial class DimensionConfigurationMainView : Window
    {
        #region .ctor

        /// <summary>
        /// MainView
        /// </summary>
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel)
            : this(viewModel, new EmptyViewInitializer())
        {
        }

        /// <summary>
        /// MainView
        /// </summary>
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            InitializeComponent();
            viewInitializer.InitializeView(this);
            DataContext = viewModel;

            // Load runs only once the window has loaded, so the view model's Load comes after the
            // bindings are connected.
            Loaded += Load;

            viewModel.Close += CloseView;
            Closing += ViewClosing;
        }

        #endregion

        #region Event handlers

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Both events are detached before the view model's CloseView(false) is called, so that
            // call cannot re-enter this window's CloseView.
            Closing -= ViewClosing;
            (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            (DataContext as DimensionConfigurationMainViewModel).CloseView(false);
            // The user dismissed the window, so it is reported as cancelled.
            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Unhooking Closing means the Close call below keeps this result instead of forcing
            // false.
            Closing -= ViewClosing;
            (DataContext as DimensionConfigurationMainViewModel).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        private void Load(object sender, EventArgs args)
        {
            // The handler removes itself so the view model's Load runs only once, even if the
            // window is loaded again.
            Loaded -= Load;            

            (DataContext as DimensionConfigurationMainViewModel).Load();            
        }

        #endregion
    }
}
