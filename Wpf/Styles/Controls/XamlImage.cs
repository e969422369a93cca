using System.Windows.Controls;

namespace WelleZa.Wpf.Styles.Controls
{
    /// <summary>An icon drawn by the control template set on it, such as "Icon_ArrowsLeft".</summary>
    public class XamlImage : Control
    {
    }
}
