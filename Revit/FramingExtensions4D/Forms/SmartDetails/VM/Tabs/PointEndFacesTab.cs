/*
 * Sets up a tab view model on MouseMoveChangeImageTabBase. The constructor passes the add and
 * remove actions and their availability checks to the base unchanged, then sets a tag string and a
 * localized image URI for the tab.
 */
using WelleZa.Revit.FramingExtensions4D.Classes.OO_4D.Details;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Revit.Extentions.Elements;
using WelleZa.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Runtime.InteropServices;

namespace WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Exposes GDI's DeleteObject, which releases a GDI object handle and returns false when
        /// the handle is invalid.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);


        #region Constructor
        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";

            // Only the file name goes through LocalizedFileNameProvider, so whatever name it
            // returns must exist in this fixed resource folder.
            TabInnerImage = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\SmartDetails\Resources\Images\Tabs\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }


        #endregion Constructor
    }

}
