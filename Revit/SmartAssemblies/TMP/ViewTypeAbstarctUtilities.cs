/*
 * Maps a Revit assembly view type to one of three paired view positions: front/back, left/right or
 * top/bottom. Detail section and plan detail checks run first, then plain orthographic views are
 * matched in a switch, and anything unmatched yields INVALID.
 */
using Autodesk.Revit.DB;

using WelleZa.Revit.FramingExtensions4D.Classes.WorkShop;
using WelleZa.Revit.FramingExtensions4D.Classes.WorkShop.DetailScore;
using WelleZa.Revit.FramingExtensions4D.Classes.WorkShop.ViewTypes;
using WelleZa.Revit.FramingExtensions4D.Classes.ViewTypes;
using WelleZa.Revit.FramingExtensions4D.Classes.Assemblies;

namespace WelleZa.Revit.SmartAssemblies.TMP
{
    public static class ViewTypeAbstarctUtilities
    {
        public static ViewTypeAbstarct GetViewPosition(RevitAssemblyViewType assViewType)
        {
            // These checks run before the switch, so a type they accept gets their pairing even if
            // the switch also lists it.
            if (AssemblyViewTypeUtiltes.IsDetailSectionA(assViewType))
            {
                return ViewTypeAbstarct.FrontBack;
            }
            else if (AssemblyViewTypeUtiltes.IsDetailSectionB(assViewType))
            {
                return ViewTypeAbstarct.LeftRight;
            }
            else if (AssemblyViewTypeUtiltes.IsPlanDetail(assViewType))
            {
                return ViewTypeAbstarct.TopBottom;
            }

            switch (assViewType)
            {
                case RevitAssemblyViewType.BackView:
                case RevitAssemblyViewType.FrontView:
                    return ViewTypeAbstarct.FrontBack;

                case RevitAssemblyViewType.BottomView:
                case RevitAssemblyViewType.TopView:
                    return ViewTypeAbstarct.TopBottom;

                case RevitAssemblyViewType.LeftView:
                case RevitAssemblyViewType.RightView:
                    return ViewTypeAbstarct.LeftRight;

            }

            // Reached for any type that neither the helpers nor the switch recognise.
            return ViewTypeAbstarct.INVALID;
        }
    }
}
