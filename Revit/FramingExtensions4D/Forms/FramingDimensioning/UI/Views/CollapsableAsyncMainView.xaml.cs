/*
 * A WPF window that narrows to a fixed strip and widens back through a templated collapse button,
 * with sharp corners and no minimize or maximize buttons. The first resize to a nonzero width
 * records the expanded width, and a collapse requested earlier by SetStartAsCollapsed is applied
 * only then. btnCollapseClick, wired in OnApplyTemplate, toggles Width between the two widths,
 * swaps the arrow icon and clears or restores the title.
 */
using Autodesk.Revit.UI;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using WelleZa.Wpf.Preload;
using WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class CollapsableAsyncMainView : Window
    {
        /// <summary>
        /// Zero means the expanded width is not yet known; it is set once and then used by every
        /// expand.
        /// </summary>
        private double _widthOnStart = 0;
        private double _widthCollapsed = 59.0;
        /// <summary>
        /// Pending collapse request, replayed by the first resize once layout has run, then
        /// cleared.
        /// </summary>
        private bool _startCollapsed = false;
        private string _title = string.Empty;

        /// <summary>
        /// Without a title the window keeps its own, which collapsing saves for expanding back.
        /// </summary>
        public CollapsableAsyncMainView(AsyncMainViewModel viewModel, string title = null)
        {
            _title = title;

            Preloader.Load();
            this.InitializeComponent();
            this.DataContext = viewModel;
            this.SizeChanged += this.OnWindowSizeChanged;
            SourceInitialized += OnSourceInitialized;
        }

        [DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute")]
        private static extern int DwmSetWindowAttribute(
            nint hwnd,
            int attr,
            ref DwmWindowCornerPreference data,
            int dataSize);
        private void OnSourceInitialized(object sender, EventArgs e)
        {
            // The native handle only exists once the source is initialized, which is why this runs
            // from this event rather than from the constructor.
            nint hWnd = new WindowInteropHelper(this).Handle;
            SetWindowSharpCorners(hWnd);

        }
        private void SetWindowSharpCorners(nint hwnd)
        {
            var preference = DwmWindowCornerPreference.DWMWCP_DONOTROUND;
            // sizeof(int) matches the enum's default int backing, so the native call reads just
            // the one value passed by reference.
            DwmSetWindowAttribute(hwnd, 33, ref preference, sizeof(int));
        }
        private enum DwmWindowCornerPreference
        {
            DWMWCP_DEFAULT = 0,
            DWMWCP_DONOTROUND = 1,
            DWMWCP_ROUND = 2,
            DWMWCP_ROUNDSMALL = 3
        }

        private void OnCloseClick(object sender, RoutedEventArgs e)
        {
            // The button lives in the window's control template, so its TemplatedParent is this
            // window.
            var window = (Window)((FrameworkElement)sender).TemplatedParent;
            window.Close();
        }

        protected void OnWindowSizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newWidth = e.NewSize.Width;
            var oldWidth = e.PreviousSize.Width;

            // This runs only once, on the first resize to a nonzero width, which records the
            // laid-out width as the expanded width.
            if (_widthOnStart == 0 && newWidth != 0)
            {
                _widthOnStart = newWidth;
                // Only height follows content from now on, so the widths set by collapsing and
                // expanding are not overridden by the content's size.
                this.SizeToContent = SizeToContent.Height;
                this.Width = newWidth;

                //Aqui o botão de collapse, tem q ser chamado depois q a interface carregar, pois tem montagem na UI...
                if (_startCollapsed)
                {
                    SetStartAsCollapsed();
                    _startCollapsed = false;
                }

            }
        }

        public override void OnApplyTemplate()
        {
            // Null when the template has no element of that name, and the button then gets no
            // click handler.
            var btnCollapse = GetTemplateChild("btnCollapse");
            if (btnCollapse != null)
            {
                ((Button)btnCollapse).Click += this.btnCollapseClick;
            }

            base.OnApplyTemplate();
        }

        public void SetStartAsCollapsed()
        {
            _startCollapsed = true;
            var btnCollapse = GetTemplateChild("btnCollapse");

            // Before the template is applied the button is null and the icon stays as it is; the
            // first resize then calls this again. Example: layout first reaches 420, which is
            // saved as the expanded width, and Width then drops to 59.
            this.Width = _widthCollapsed;

            if (btnCollapse != null)
            {
                (((Button)btnCollapse).Content as Wpf.Styles.Controls.XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
            }
        }

        public bool IsCollapsed()
        {
            // One unit of tolerance: a Width of 59.4 counts as collapsed, 60.2 does not.
            return Math.Abs(this.Width - _widthCollapsed) < 1;
        }

        private void btnCollapseClick(object sender, RoutedEventArgs e)
        {
            if (this.Width == _widthCollapsed)
            {
                this.Width = _widthOnStart;
                (((Button)sender).Content as Wpf.Styles.Controls.XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsLeft");
                this.Title = _title;
            }
            else
            {
                this.Width = _widthCollapsed;
                (((Button)sender).Content as Wpf.Styles.Controls.XamlImage).SetResourceReference(Control.TemplateProperty, "Icon_ArrowsRight");
                // A title given to the constructor is kept; otherwise the current title is saved
                // before clearing, so expanding can restore it.
                _title = _title ?? this.Title;
                this.Title = "";
            }
        }


        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base call raises SourceInitialized, so the corner setting runs before the
            // buttons are hidden.
            base.OnSourceInitialized(e);

            this.HideMinimizeAndMaximizeButtons();
        }
    }
}
