namespace WelleZa.Wpf.Styles
{
    /// <summary>Created only to load the styles library before a screen needs it.</summary>
    public class WpfStylesPreload
    {
    }
}
