/*
 * Creates and discards one instance each of eight types, so that their assemblies are loaded and
 * their constructors run at the moment Load is called.
 */
using WelleZa.HelpWindow.ToolTipModlessWindow;
using WelleZa.TreeListViewControl.TreeListViewCustom;
using Ac.WpfControls;
using Microsoft.Xaml.Behaviors.Media;

namespace WelleZa.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // Each object is thrown away at once; if a constructor throws, the exception leaves
            // Load and the later lines do not run.
            _ = new global::WelleZa.Wpf.Extensions.WpfStylesPreload();
            _ = new global::WelleZa.Wpf.Styles.WpfStylesPreload();
            _ = new global::WelleZa.Wpf.Controls.Preload();
            _ = new global::WelleZa.Wpf.Common.Preload();
            _ = new IntegerUpDown();
            _ = new TextChangedBehavior();
            _ = new HelpItem();
            _ = new PlaySoundAction();

        }
    }
}
