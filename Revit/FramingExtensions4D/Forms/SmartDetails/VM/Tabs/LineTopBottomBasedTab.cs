/*
 * Defines the tab for line-based top/bottom faces, a MouseMoveChangeImageTabBase whose constructor
 * hands the add/remove actions and checks to the base and then assigns this tab's tag and inner
 * image.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Wpf.Extensions.EventsHandlers.WeakAction;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using WelleZa.CommonControls.UI.TreeConfiguration;

namespace WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class LineTopBottomBasedTab : MouseMoveChangeImageTabBase
	{
		public LineTopBottomBasedTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : 
			base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			// Tag value distinct from the other tabs here, including the copy tab that shares this
			// image.
			TAG = "LineTopBottomBasedTab";
			// Pack URI to the top/bottom faces image in this assembly, where only the file name is
			// localized.
			TabInnerImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedTopBottomFacesTree_Tab1_2D_X.png");
		}
	}
}
