/*
 * Shows a view model in a window that can shrink to a 59-unit strip and expand back to its full
 * width. The constructor loads shared resources, builds the XAML and hooks the size and
 * source-initialized events. When the native handle exists, a do-not-round corner preference is
 * set through DWM and the minimize and maximize buttons are hidden. The first size change after an
 * earlier nonzero width records and pins the full width, then applies any collapse requested
 * through SetStartAsCollapsed. The template's btnCollapse button toggles between the two widths,
 * swapping its arrow icon and clearing or restoring the title.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

using RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using RalraTra.Wpf.Preload;
using RalraTra.Wpf.Styles.Controls;

namespace RalraTra.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        private double _widthCollapsed = 59;
        /// <summary>
        /// The constructor overwrites this with the title argument, which may be null; null lets
        /// the first collapse capture the title shown at that moment.
        /// </summary>
        private string _title = string.Empty;

        /// <summary>
        /// Stays zero until the first qualifying size change stores the full width; expanding goes
        /// back to this value.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// Set by SetStartAsCollapsed so the collapse is applied again once the start width is
        /// known, then cleared.
        /// </summary>
        private bool _startCollapsed;

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;
            Preloader.Load();

            InitializeComponent();

            DataContext = viewModel;

            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        private void OnSourceInitialized(object sender, EventArgs e)
        {
            var hwnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hwnd);
        }

        #region Set sharp corners

        [DllImport("dwmapi.dll", PreserveSig = true)]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        private void SetWindowSharpCorners(IntPtr hwnd)
        {
            var value = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // 4 is the byte size of the int-backed enum value passed by reference.
            DwmSetWindowAttribute(hwnd, 33, ref value, 4);
        }

        #endregion

        /// <summary>
        /// The sender must sit inside this window's template, because its TemplatedParent is cast
        /// to Window.
        /// </summary>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            ((Window)((FrameworkElement)sender).TemplatedParent).Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newWidth = e.NewSize.Width;
            var previousWidth = e.PreviousSize.Width;

            // Skips the first layout pass (previous width 0) and then runs only once: 0→380 is
            // ignored, 380→420 stores 420, and later changes see a nonzero start width, including
            // the one raised by setting Width below.
            if (_widthOnStart == 0d && previousWidth != 0d)
            {
                _widthOnStart = newWidth;

                // Height keeps following the content while the width is pinned, so the collapse
                // toggle can change it.
                SizeToContent = SizeToContent.Height;
                Width = newWidth;

                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            var collapseBtn = GetTemplateChild("btnCollapse");

            if (collapseBtn != null)
            {
                ((Button)collapseBtn).Click += new RoutedEventHandler(btnCollapseClick);
            }

            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;

            var button = GetTemplateChild("btnCollapse");

            Width = _widthCollapsed;

            if (button != null)
            {
                var xamlImage = ((Button)button).Content as XamlImage;
                xamlImage.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // Allows a difference of less than 1, so a width of 58.5 or 59.9 counts as collapsed.
            return Math.Abs(Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // This is an exact compare against 59, so any other width takes the collapse branch.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;

                var xamlImage = ((Button)sender).Content as XamlImage;
                xamlImage.SetResourceReference(TemplateProperty, "Icon_ArrowsLeft");
                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;

                var xamlImage = ((Button)sender).Content as XamlImage;
                xamlImage.SetResourceReference(TemplateProperty, "Icon_ArrowsRight");
                // The title is cleared while collapsed because the strip is too narrow to show it;
                // without a title passed in, the one shown now comes back on expanding.
                _title ??= Title;
                Title = "";
            }
        }

        /// <summary>
        /// The base call raises SourceInitialized, so the corner handler above runs before the
        /// buttons are hidden.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            this.HideMinimizeAndMaximizeButtons();
        }

        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }
    }
}
