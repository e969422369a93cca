/*
 * Sets up the outer sheathing layout tab with a localized caption and Sheathing_LayoutTree_Tab2
 * images; its inner counterpart uses the Tab1 images instead.
 */
using Ac.Mui;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingLayoutOuterTabProvider()
        {
            TAG = "SheathingLayoutTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating");


            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = @"Sheathing_LayoutTree_Tab2";

            // Builds the default images from the path and name set just above.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
