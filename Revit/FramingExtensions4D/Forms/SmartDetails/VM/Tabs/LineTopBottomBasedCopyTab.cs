/*
 * Defines a copy tab for line-based top/bottom faces, a MouseMoveChangeImageTabBase whose
 * constructor passes the add/remove actions and checks to the base and then sets a tag and inner
 * image of its own.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Wpf.Extensions.EventsHandlers.WeakAction;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using WelleZa.CommonControls.UI.TreeConfiguration;

namespace WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class LineTopBottomBasedCopyTab : MouseMoveChangeImageTabBase
    {
	    public LineTopBottomBasedCopyTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : 
		    base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
	    {
		    // The tag is what tells this class apart from LineTopBottomBasedTab, since both use
		    // the same image.
		    TAG = "LineTopBottomBasedCopyTab";
		    // Same localized image file as LineTopBottomBasedTab, resolved through
		    // LocalizedFileNameProvider and appended to the shared pack URI folder.
		    TabInnerImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
	    }
    }
}
