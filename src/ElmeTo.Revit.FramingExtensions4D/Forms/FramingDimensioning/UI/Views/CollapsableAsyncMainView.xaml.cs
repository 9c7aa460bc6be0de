/*
 * A WPF window that can fold to a narrow 59-unit strip and unfold to the width it settled at after
 * its first layout, toggled by a button in its template. When the native handle exists, the
 * OnSourceInitialized override calls base, which raises the SourceInitialized event and squares
 * the corners through DWM, and then hides the minimize and maximize buttons. OnWindowSizeChanged
 * records the start width once, switches sizing to height only, and applies any fold that
 * SetStartAsCollapsed asked for earlier. The title is blanked while folded and restored on
 * unfolding.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using ElmeTo.Wpf.Preload;
using ElmeTo.Wpf.Styles.Controls;

namespace ElmeTo.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Логика взаимодействия для CollapsableAsyncMainView.xaml
    /// </summary>
    public partial class CollapsableAsyncMainView
    {
        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        private static extern int DwmSetWindowAttribute(nint hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        /// <summary>
        /// Folded width, shared by the button handler, SetStartAsCollapsed and IsCollapsed.
        /// </summary>
        private double _widthCollapsed = 59;
        /// <summary>
        /// Stays 0 until the first size change with a non-zero previous width; after that it is the
        /// width that unfolding returns to.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// Set by SetStartAsCollapsed so the fold is applied again once the start width is known,
        /// then cleared.
        /// </summary>
        private bool _startCollapsed;
        private string _title = string.Empty;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;
            // Runs before InitializeComponent, ahead of the XAML being parsed.
            Preloader.Load();
            InitializeComponent();

            DataContext = viewModel;

            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // Получаем хэндл окна
            IntPtr hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            int windowAttributeValue = 33; // DWMWA_WINDOW_CORNER_PREFERENCE
            DwmWindowCornerPreference preferenceValue = DwmWindowCornerPreference.DWMWCP_DONOTROUND; // Устанавливаем прямые углы
            // sizeof(int) is four bytes, the size of the int that backs the enum passed by
            // reference; the returned status is not checked.
            DwmSetWindowAttribute(hwnd, windowAttributeValue, ref preferenceValue, sizeof(int));
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // The button sits in the window's control template, so its TemplatedParent is the
            // window; a sender outside that template makes the cast fail.
            var window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var widthNow = e.NewSize.Width;
            var widthPrevious = e.PreviousSize.Width;

            // The first layout reports a previous width of 0 and is skipped, and the next change
            // records the start width, so this block runs once; e.g. 0→400 is skipped and 400→420
            // stores 420.
            if (_widthOnStart == 0 && widthPrevious != 0)
            {
                _widthOnStart = widthNow;
                // Only the height keeps following content, and Width is pinned to the measured
                // value, so later widths come from folding and unfolding.
                SizeToContent = SizeToContent.Height;

                Width = widthNow;

                // The flag is cleared after the call because SetStartAsCollapsed sets it again.
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // When present, the template child named btnCollapse must be a Button, or the as-cast
            // yields null and the subscription throws.
            var btnCollapse = GetTemplateChild("btnCollapse");
            if (btnCollapse != null)
            {
                (btnCollapse as Button).Click += btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Folds at once and requests a second fold after the start width is captured; before the
        /// template is applied GetTemplateChild returns null and the arrow icon is left unchanged.
        /// </summary>
        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            var btnCollapse = GetTemplateChild("btnCollapse");

            Width = _widthCollapsed;

            if (btnCollapse != null)
            {
                ((btnCollapse as Button).Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // Tolerates under one unit of drift, e.g. 59.4 counts as folded but 60 does not.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            var btnCollapse = sender as Button;

            // When folded, restores the start width and title (the passed one, else the caption
            // the window had when first folded). Otherwise it folds to 59 and clears the title so
            // the strip shows no caption.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;
                (btnCollapse.Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                _title ??= Title;
                Width = _widthCollapsed;
                (btnCollapse.Content as XamlImage).SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
                Title = "";
            }
        }

        /// <inheritdoc />
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            this.HideMinimizeAndMaximizeButtons();
        }

        /// <summary>
        /// Corner preferences passed to DWM; only DONOTROUND is used here.
        /// </summary>
        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }
    }
}
