/*
 * Global geometry view that only loads its XAML markup and adds no behavior.
 */
using WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class GlobalGeometryView
    {
        public GlobalGeometryView()
        {
            InitializeComponent();
        }
    }
}
