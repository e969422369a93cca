/*
 * Sets up the membrane nailing tab with a localized caption and MembraneNailing_Tab images from
 * the CNC folder. With the default host type and no steel tool, the default inner image is
 * ...\Tabs\CNC\MembraneNailing_Tab_2D.png and the outer one is MembraneNailing_Tab_3D.png.
 */
using WelleZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"MembraneNailing_Tab";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
