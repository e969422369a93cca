/*
 * Sets up the V-corner tab for inner sheathing at the inner corner, with a localized caption and
 * images from the V\Inner-Corner-Inner-Sheating folder.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using Ac.Mui;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerInnerTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");

            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\";
            // Uses the L-connection image name, so the default inner image resolves to
            // LConnectionTree_Tab2_2D.png inside this V folder.
            BaseImageName = @"LConnectionTree_Tab2";

            SetDefaultImages();
        }

        public bool IsModification
        {
            get;
            set;
        }

    }
}
