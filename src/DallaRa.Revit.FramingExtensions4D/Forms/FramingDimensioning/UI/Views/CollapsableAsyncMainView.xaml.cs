/*
 * Window for an AsyncMainViewModel that can shrink to a narrow 59-unit strip and expand again.
 * Once a real resize arrives, it records the laid-out width as the expanded width, switches to
 * height-only auto-sizing and pins that width. A collapse requested earlier through
 * SetStartAsCollapsed is replayed at that point. The template's btnCollapse toggles between the
 * two widths, swapping its arrow icon and clearing or restoring the title. When the native window
 * exists, its corners are left unrounded through DWM and the minimize and maximize buttons are
 * hidden.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using DallaRa.Wpf.Preload;
using DallaRa.Wpf.Styles.Controls;
using Ac.Mui;
using DallaRa.Revit.Extentions.Utilities;

namespace DallaRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView : Window
    {
        #region private

        /// <summary>
        /// PreserveSig keeps the HRESULT as the int return value, and the caller does not inspect
        /// it.
        /// </summary>
        [DllImport("dwmapi.dll", PreserveSig = true)]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        /// <summary>
        /// The expanded width; 0 means it has not been captured yet.
        /// </summary>
        private double _widthOnStart;

        /// <summary>
        /// Marks a collapse that was requested before the expanded width was known.
        /// </summary>
        private bool _startCollapsed;

        /// <summary>
        /// IsCollapsed and btnCollapseClick compare the current width against this value.
        /// </summary>
        private readonly double _widthCollapsed = 59;

        /// <summary>
        /// Restored as the window title whenever the window is expanded; it may be null when no
        /// title is passed.
        /// </summary>
        private string _title = string.Empty;

        #endregion

        #region .ctor

        /// <summary>
        /// MainView
        /// </summary>
        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;
            Preloader.Load();
            InitializeComponent();
            DataContext = viewModel;

            SizeChanged += OnWindowSizeChanged;
            // The handler needs a native handle, which exists only from SourceInitialized onward.
            SourceInitialized += OnSourceInitialized;
        }

        #endregion

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            IntPtr hwnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            DwmWindowCornerPreference pref = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // The size 4 matches the int-backed enum passed by reference.
            DwmSetWindowAttribute(hwnd, 33, ref pref, 4);
        }

        /// <summary>
        /// Обработчик нажатия на кнопку закрытия
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            var button = sender as FrameworkElement;
            // The close button lives in the window's template, so its TemplatedParent is this
            // window.
            var owner = button.TemplatedParent as Window;
            owner.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var currentSize = e.NewSize.Width;
            var previousSize = e.PreviousSize.Width;

            // The first layout reports PreviousSize 0 and is skipped. For example, 0→800 is
            // ignored, and a later 800→820 captures 820 as the expanded width. Setting
            // SizeToContent to Height before pinning Width keeps automatic height while the width
            // stays fixed.
            if (_widthOnStart == 0 && previousSize != 0)
            {
                _widthOnStart = currentSize;
                SizeToContent = SizeToContent.Height;
                Width = currentSize;

                // The flag is cleared after the replay, and because _widthOnStart is now non-zero,
                // later resizes never enter this block.
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // A template without btnCollapse gets no handler, and the window then cannot be
            // toggled.
            var btn = GetTemplateChild("btnCollapse");
            if (btn != null)
            {
                ((Button)btn).Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            // Setting the flag makes OnWindowSizeChanged apply the collapse again after the
            // expanded width is captured.
            _startCollapsed = true;

            // Before the template is applied, btn is null and only the width changes.
            var btn = GetTemplateChild("btnCollapse");
            Width = _widthCollapsed;

            if (btn != null)
            {
                var xamlImage = ((Button)btn).Content as XamlImage;
                xamlImage.SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // The tolerance of 1 treats, for example, a width of 59.4 as collapsed.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            var btn = sender as Button;

            // This is an exact comparison, so any width other than 59 collapses the window.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                var xamlImage = btn.Content as XamlImage;
                xamlImage.SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;
                var xamlImage = btn.Content as XamlImage;
                xamlImage.SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
                Title = "";
            }
        }

        /// <summary>
        /// Источник инициализирован
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            // Runs after the base call, when the native window already exists.
            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
