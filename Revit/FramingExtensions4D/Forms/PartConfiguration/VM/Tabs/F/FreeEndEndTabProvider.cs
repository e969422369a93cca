/*
 * Sets up the free end-end connection sheathing tab with a localized caption and
 * EndConnectionTree_Tab4 images from the Free-End-Outer folder. SetDefaultImages runs last because
 * it reads the path and name assigned just before it.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using Ac.Mui;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            // The start-end inner and outer tabs use the same tag.
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");

            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Free-End-Outer\";
            BaseImageName = @"EndConnectionTree_Tab4";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
