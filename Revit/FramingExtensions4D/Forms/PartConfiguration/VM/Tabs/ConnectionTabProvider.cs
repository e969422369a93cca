/*
 * Sets up the T-connection inner sheathing tab. Its caption comes from Localization.GetString, and
 * its images are built from the TConnectionTree_Tab1 name in the Tabs\T folder.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;
using WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using Ac.Mui;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            // The L and V corner tabs use this same tag string, so the tag alone does not single
            // out this provider.
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");

            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\T\";
            BaseImageName = @"TConnectionTree_Tab1";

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
