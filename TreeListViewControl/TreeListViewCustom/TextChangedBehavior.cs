// A small type that Preloader creates only to load its library early.
namespace WelleZa.TreeListViewControl.TreeListViewCustom
{
    /// <summary>Behaviour for the tree list's text boxes.</summary>
    public class TextChangedBehavior
    {
    }
}
