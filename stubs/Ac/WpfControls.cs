// Stand-in for the maker's WPF control library (Ac.WpfControls), which is not available here: called members only.
namespace Ac.WpfControls
{
    public class IntegerUpDown : System.Windows.Controls.Control
    {
    }
}
