/*
 * Dimension configuration dialog that gives its view model a single Load call once the window is
 * loaded. A Close event from the view model closes it with the passed result; closing the window
 * directly detaches from the view model, tells it to close with false, forces a false DialogResult
 * and clears the DataContext.
 */
using WelleZa.Common.UI.ViewInitialization;
using WelleZa.Common.UI.ViewInitialization.ViewInitiliazers;
using WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;
using System.Windows;
using WelleZa.Wpf.Preload;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class DimensionConfigurationMainView
    {
        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
        { }

        public DimensionConfigurationMainView(DimensionConfigurationMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            // Called before InitializeComponent, so it happens before the XAML is parsed.
            Preloader.Load();
            this.InitializeComponent();
            viewInitializer.InitializeView(this);

            this.DataContext = viewModel;

            this.Loaded += this.Load;
            viewModel.Close += this.CloseView;
            Closing += this.ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            Closing -= ViewClosing;

            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            ((DimensionConfigurationMainViewModel)DataContext).CloseView(false);

            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removing ViewClosing first means the Close below keeps the given result instead of
            // having it reset to false.
            Closing -= ViewClosing;
            ((DimensionConfigurationMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }

        private void Load(object sender, System.EventArgs args)
        {
            // Loaded can fire more than once in WPF, so the handler detaches itself and the view
            // model's Load runs only once.
            this.Loaded -= this.Load;
            ((DimensionConfigurationMainViewModel)this.DataContext).Load();
        }
    }
}
