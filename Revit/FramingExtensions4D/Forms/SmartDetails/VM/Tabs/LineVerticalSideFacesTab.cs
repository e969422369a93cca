/*
 * Defines the tab for vertical side faces of line-based details, a MouseMoveChangeImageTabBase
 * whose constructor passes the add/remove actions and checks to the base, then sets its tag and
 * the image shown inside the tab.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Wpf.Extensions.EventsHandlers.WeakAction;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using WelleZa.CommonControls.UI.TreeConfiguration;

namespace WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        public LineVerticalSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : 
	        base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
	        // Each tab class in this folder sets its own TAG, and this one matches the class name.
	        TAG = "LineVerticalSideFacesTab";
			// Unlike the other line-based images, this file name has no Tree part, and it is
			// localized and appended to the shared resource folder URI.
			TabInnerImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png");
        }
    }
}
