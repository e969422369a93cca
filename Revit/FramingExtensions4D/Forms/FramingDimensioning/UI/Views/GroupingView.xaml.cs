/*
 * Grouping view created purely from its XAML markup, without extra logic.
 */
using WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.Windows.Controls;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class GroupingView
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
