/*
 * Defines the point-based tab, a MouseMoveChangeImageTabBase that forwards the add/remove actions
 * and checks to the base and sets the point top/bottom faces image. It also exposes a static
 * P/Invoke to the GDI DeleteObject function.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Wpf.Extensions.EventsHandlers.WeakAction;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using WelleZa.CommonControls.UI.TreeConfiguration;

namespace WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
	public class PointBasedTabProvider : MouseMoveChangeImageTabBase
	{
        /// <summary>
        /// gdi32 DeleteObject frees a GDI object handle, such as an HBITMAP, and returns false if
        /// the handle is not valid or is still selected into a device context.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointBasedTabProvider(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : 
            base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
	        // PointBased is the only tag here that does not end in Tab.
	        TAG = "PointBased";
			// Pack URI into this assembly's tab images, where the file name is localized first and
			// then appended to the fixed folder path.
			TabInnerImage = "pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointTopBottomFacesTree_Tab1_2D_X.png");
        }
        
    }
}
