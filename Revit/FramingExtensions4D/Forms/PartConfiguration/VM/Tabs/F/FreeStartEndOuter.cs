/*
 * Sets up the start-end connection outer sheathing tab, using a caption fetched by localization
 * key and EndConnectionTree_Tab2 images from the Start-End-Connection-Outer folder.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using Ac.Mui;


namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            TAG = "PartEndConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");

            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\EndConnection\Start-End-Connection-Outer\";
            // The default images become EndConnectionTree_Tab2_2D.png and
            // EndConnectionTree_Tab2_3D.png under the folder above, unless GetBaseImagePath swaps
            // the Resources\Images root for another one.
            BaseImageName = @"EndConnectionTree_Tab2";

            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
