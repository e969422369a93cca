/*
 * Defines the end-faces tab for line-based details, a MouseMoveChangeImageTabBase whose
 * constructor passes the add/remove actions and their can-run checks straight to the base, then
 * sets this tab's tag and inner image.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Wpf.Extensions.EventsHandlers.WeakAction;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using WelleZa.CommonControls.UI.TreeConfiguration;

namespace WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class LineEndFacesTab : MouseMoveChangeImageTabBase
    {
		public LineEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : 
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
	        // Each tab class in this folder sets a different TAG value on the base.
	        TAG = "LineEndFacesTab";
			// Builds a WPF pack URI into this assembly's Images\Tabs resources, where only the
			// file name goes through LocalizedFileNameProvider and the folder prefix stays fixed.
			TabInnerImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png");
        }
    }
}
