using System.Windows;

namespace WelleZa.Common.UI.ViewInitialization
{
    /// <summary>Prepares a window after its components are built and before its data context is set.</summary>
    public interface IViewInitializer
    {
        void InitializeView(Window view);
    }
}
