/*
 * Defines the side-faces tab for line-based details, a MouseMoveChangeImageTabBase whose
 * constructor passes the add/remove actions and checks unchanged to the base, then sets this tab's
 * tag and inner image.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Wpf.Extensions.EventsHandlers.WeakAction;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using WelleZa.CommonControls.UI.TreeConfiguration;

namespace WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class LineSideFacesTabProvider : MouseMoveChangeImageTabBase
	{
		public LineSideFacesTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : 
			base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
		{
			// The tag drops the Provider suffix of the class name and differs from every other
			// tab's TAG in this folder.
			TAG = "LineSideFacesTab";
			// Pack URI into this assembly's tab images, where the file name is localized before
			// being appended to the fixed resource folder path.
			TabInnerImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("LineBasedSideFacesTree_Tab1_2D_X.png");
		}
	}
}
