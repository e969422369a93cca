// The small types that Preloader creates only to load their libraries early.
namespace WelleZa.Wpf.Common
{
    public class Preload
    {
    }
}

namespace WelleZa.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}

namespace WelleZa.HelpWindow.ToolTipModlessWindow
{
    /// <summary>An entry of the modeless help window.</summary>
    public class HelpItem
    {
    }
}

namespace WelleZa.TreeListViewControl.TreeListViewCustom
{
    /// <summary>Behaviour for the tree list's text boxes.</summary>
    public class TextChangedBehavior
    {
    }
}
