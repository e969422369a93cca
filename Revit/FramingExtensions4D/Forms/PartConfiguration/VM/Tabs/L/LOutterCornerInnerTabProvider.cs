/*
 * Sets up the L-corner tab for inner sheathing at the outer corner, with a localized caption and
 * LConnectionTree_Tab1 images from the Outer-Corner-Inner-Sheating folder.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using Ac.Mui;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating" );

            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\L\Outer-Corner-Inner-Sheating\";
            // Hovering a caption whose DisplayImage is "X" switches the inner image to
            // LConnectionTree_Tab1_2D_X.png in this folder.
            BaseImageName = @"LConnectionTree_Tab1";

            SetDefaultImages();
        }

        public bool IsModification
        {
            get;
            set;
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
