// A small type that Preloader creates only to load its library early.
namespace WelleZa.Wpf.Common
{
    public class Preload
    {
    }
}
