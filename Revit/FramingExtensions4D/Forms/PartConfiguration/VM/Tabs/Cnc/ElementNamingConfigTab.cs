/*
 * Builds an element identification tab with the same tag, caption and CNC_Mark_Tab images as
 * ElementIdNameConfigTab. Its RefreshTabImages takes an AdvancedConfigVM instead of a
 * SheathingConfigurationVM.
 */
using WelleZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"CNC_Mark_Tab";

            // Must run after the base path and name are assigned, because it reads both to build
            // the default images.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }

    }
}
