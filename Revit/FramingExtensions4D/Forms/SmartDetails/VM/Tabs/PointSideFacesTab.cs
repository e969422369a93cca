/*
 * Same shape as the end-faces tab: the four base callbacks are forwarded unchanged, and the
 * constructor differs only in its tag text and the image file it localizes and points the tab at.
 */
using WelleZa.Revit.FramingExtensions4D.Classes.OO_4D.Details;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Revit.Extentions.Elements;
using WelleZa.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Declared again here because this static extern belongs only to this class; it frees a
        /// GDI object handle.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);


        #region Constructor
        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";

            // The pack URI resolves inside the add-in assembly; the localized file name must match
            // a resource built into it.
            TabInnerImage = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" + LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }


        #endregion Constructor
    }

}
