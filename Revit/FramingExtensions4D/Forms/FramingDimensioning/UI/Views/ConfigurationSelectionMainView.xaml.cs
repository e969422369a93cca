/*
 * Dialog window bound to a details view model, closed when that view model raises Close with a
 * result that becomes the DialogResult. Both the close path and the Closing handler detach from
 * the view model's Close event.
 */
using WelleZa.Common.UI.ViewInitialization;
using WelleZa.Common.UI.ViewInitialization.ViewInitiliazers;
using WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;
using WelleZa.Wpf.Preload;
using System.ComponentModel;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSelectionMainView
    {
        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel) : this(viewModel, new EmptyViewInitializer())
        { }

        public ConfigurationSelectionMainView(ViewModelBaseForDetails viewModel, IViewInitializer viewInitializer)
        {
            Preloader.Load();
            this.InitializeComponent();
            viewInitializer.InitializeView(this);

            this.DataContext = viewModel;
            viewModel.Close += this.CloseView;
            Closing += this.ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            ((ViewModels.ConfigurationSelectionMainViewModel)DataContext).Close -= this.CloseView;
        }

        private void CloseView(bool result)
        {
            ((ViewModels.ConfigurationSelectionMainViewModel)DataContext).Close -= this.CloseView;
            DialogResult = result;
            // Close raises Closing, so ViewClosing removes the handler a second time, which has no
            // effect because it is already detached.
            Close();
        }
    }
}
