/*
 * Sets up the V-corner tab for outer sheathing at the outer corner, with a localized caption and
 * LConnectionTree_Tab3 images in the V\Outer-Corner-Outer-Sheating folder.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using Ac.Mui;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab()
        {
            // ConnectionTabProvider and every L and V corner tab use this same tag, so it does not
            // identify this provider by itself.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");

            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\";
            BaseImageName = @"LConnectionTree_Tab3";

            SetDefaultImages();
        }

        public bool IsModification
        {
            get;
            set;
        }
    }
}
