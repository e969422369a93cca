// A small type that Preloader creates only to load its library early.
namespace WelleZa.Wpf.Extensions
{
    public class WpfStylesPreload
    {
    }
}
