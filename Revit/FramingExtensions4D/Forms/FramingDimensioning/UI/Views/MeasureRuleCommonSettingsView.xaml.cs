/*
 * Common measure rule settings view that enables drag and drop on OrderedMeasureDetails, once
 * InitializeComponent has created that element.
 */
using GongSolutions.Wpf.DragDrop;
using System.Windows.Controls;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    public partial class MeasureRuleCommonSettingsView
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            // As both drag source and drop target, items can be dragged out of and dropped into
            // the same element.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
