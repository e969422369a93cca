/*
 * Sets up the V-corner tab for outer sheathing at the inner corner. It uses the tag shared with
 * the other connection tabs and a caption looked up by key.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using Ac.Mui;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VInnerCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VInnerCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");

            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\";
            // Same image name as LInnerCornerOuterTabProvider, but read from the V folder instead
            // of the L one.
            BaseImageName = @"LConnectionTree_Tab4";

            SetDefaultImages();
        }

        public bool IsModification
        {
            get;
            set;
        }

    }
}
