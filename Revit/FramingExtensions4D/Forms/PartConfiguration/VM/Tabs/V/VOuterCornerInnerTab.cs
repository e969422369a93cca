/*
 * Sets up the V-corner tab for inner sheathing at the outer corner, with a localized caption and
 * LConnectionTree_Tab1 images from the V\Outer-Corner-Inner-Sheating folder.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using Ac.Mui;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating" );

            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\";
            BaseImageName = @"LConnectionTree_Tab1";

            // Builds the default images from the folder and name above; for example, the outer
            // image is LConnectionTree_Tab1_3D.png.
            SetDefaultImages();
        }

        public bool IsModification
        {
            get;
            set;
        }

    }
}
