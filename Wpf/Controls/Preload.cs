namespace WelleZa.Wpf.Controls
{
    /// <summary>Created only to load this library before a screen needs it.</summary>
    public class Preload
    {
    }
}
