using System.Windows;

namespace WelleZa.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>The initializer that leaves the window as it is.</summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view) { }
    }
}
