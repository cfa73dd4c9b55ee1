/*
 * Hosts a window whose width toggles between its natural width and a fixed narrow strip, with
 * square corners and no minimize or maximize buttons. The natural width is recorded on the first
 * real size change. After that only the height keeps sizing to content. A collapse requested
 * before that moment is held in a flag and applied then. The collapse button is taken from the
 * control template, and each click swaps the width, the arrow icon and the title between the two
 * states.
 */
using VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using VelraVio.Wpf.Extensions.Windows;
using VelraVio.Wpf.Preload;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;

namespace VelraVio.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        #region Private Classes

        /// <summary>
        /// Values passed by reference to DwmSetWindowAttribute with a size of 4 bytes, so they are
        /// read as an int and their numbers must stay as they are.
        /// </summary>
        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        #endregion Private Classes

        #region Private Fields

        /// <summary>
        /// Fixed width of the collapsed strip in device-independent units.
        /// </summary>
        private double _widthCollapsed = 59;
        /// <summary>
        /// Stays 0 until the natural width is recorded in OnWindowSizeChanged; expanding restores
        /// this value, and 0 also marks a collapse request as not yet appliable.
        /// </summary>
        private double _widthOnStart;
        /// <summary>
        /// Pending collapse request, set when SetStartAsCollapsed is called before the natural
        /// width is known.
        /// </summary>
        private bool _startCollapsed;

        /// <summary>
        /// Kept so expanding can put the title back, because collapsing blanks Title.
        /// </summary>
        private string _title = string.Empty;

        #endregion Private Fields

        #region Public Constructors

        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;

            Preloader.Load();

            InitializeComponent();

            DataContext = viewModel;

            SizeChanged += OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        #endregion Public Constructors

        #region Private Properties

        /// <summary>
        /// Handler for the SourceInitialized event, which fires once the native window handle
        /// exists; the DWM call needs that handle.
        /// </summary>
        private void OnSourceInitialized(object sender, EventArgs e)
        {
            nint hWnd = new WindowInteropHelper(this).Handle;

            SetWindowSharpCorners(hWnd);
        }

        private void SetWindowSharpCorners(nint hwnd)
        {
            // Asks the desktop window manager not to round this window's corners; the call's
            // return code is ignored.
            var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(int));
        }

        [DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(nint hwnd, int attr, ref DwmWindowCornerPreference data, int dataSize);

        #endregion Private Properties

        #region Private Methods

        /// <summary>
        /// The sender must be an element inside this window's control template, because its
        /// TemplatedParent is cast to Window and closed.
        /// </summary>
        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            Window window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            double width = e.NewSize.Width;
            double previousWidth = e.PreviousSize.Width;

            // The first change, from a previous width of 0, is skipped. On the next one, say to
            // 400 wide, 400 is recorded here and later changes skip this block. Fixing Width and
            // sizing to content by height only keeps the content from resizing the width
            // afterward.
            if (_widthOnStart == 0 && previousWidth != 0)
            {
                _widthOnStart = width;
                SizeToContent = SizeToContent.Height;
                Width = width;

                if (_startCollapsed)
                {
                    // Applies the held request now that the natural width is known, then clears
                    // the flag.
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }
            }
        }

        public override void OnApplyTemplate()
        {
            // The template part may be missing, and then the window simply has no collapse toggle.
            DependencyObject btnCollapse = GetTemplateChild("btnCollapse");

            if (btnCollapse != null)
            {
                ((Button)btnCollapse).Click += new RoutedEventHandler(btnCollapseClick);
            }

            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            // Without a recorded width only the request is stored; OnWindowSizeChanged calls this
            // again once the width is known.
            if (_widthOnStart == 0)
                return;

            DependencyObject btnCollapse = GetTemplateChild("btnCollapse");

            this.Width = _widthCollapsed;

            if (btnCollapse != null)
            {
                (((Button)btnCollapse).Content as Wpf.Styles.Controls.XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
            }
        }

        /// <summary>
        /// Allows a tolerance of 1, so a width of 59.4 still counts as collapsed.
        /// </summary>
        public bool IsCollapsed() => Math.Abs(Width - _widthCollapsed) < 1;

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            // Exact comparison with 59. If collapsed, this restores the recorded width and the
            // title. Otherwise it sets 59 and blanks the title. The arrow icon is swapped either
            // way.
            if (Width == _widthCollapsed)
            {
                Width = _widthOnStart;

                ((((Button)sender).Content) as Wpf.Styles.Controls.XamlImage)
                    .SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");

                Title = _title;
            }
            else
            {
                Width = _widthCollapsed;

                ((((Button)sender).Content) as Wpf.Styles.Controls.XamlImage)
                    .SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");

                Title = "";
            }
        }

        /// <summary>
        /// base.OnSourceInitialized raises SourceInitialized, so the square-corner handler runs
        /// before the buttons are hidden.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            this.HideMinimizeAndMaximizeButtons();
        }

        #endregion Private Methods
    }
}
