// A small type that Preloader creates only to load its library early.
namespace WelleZa.HelpWindow.ToolTipModlessWindow
{
    /// <summary>An entry of the modeless help window.</summary>
    public class HelpItem
    {
    }
}
