/*
 * Settings dialog with two ways to close: the view model's Close event passes its result through,
 * while closing the window directly forces a false result, tells the view model, and drops the
 * DataContext.
 */
using WelleZa.Common.UI.ViewInitialization;
using WelleZa.Common.UI.ViewInitialization.ViewInitiliazers;
using WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.ComponentModel;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class ConfigurationSettingsMainView
    {
        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel) : this(viewModel, new EmptyViewInitializer())
        { }

        public ConfigurationSettingsMainView(ConfigurationSettingsMainViewModel viewModel, IViewInitializer viewInitializer)
        {
            this.InitializeComponent();
            viewInitializer.InitializeView(this);

            this.DataContext = viewModel;
            viewModel.Close += this.CloseView;
            Closing += this.ViewClosing;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            // Detached first, so this handler runs at most once for this window.
            Closing -= ViewClosing;

            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            ((ConfigurationSettingsMainViewModel)DataContext).CloseView(false);

            DialogResult = false;
            DataContext = null;
        }

        private void CloseView(bool result)
        {
            // Removing ViewClosing before Close keeps a close started by the view model from
            // having its result reset to false.
            Closing -= ViewClosing;
            ((ConfigurationSettingsMainViewModel)DataContext).Close -= CloseView;
            DialogResult = result;
            Close();
        }
    }
}
