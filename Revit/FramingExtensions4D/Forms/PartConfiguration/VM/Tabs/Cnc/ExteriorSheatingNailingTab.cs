/*
 * Sets up the exterior sheathing nailing tab. The caller supplies the localization keys and
 * default texts for both the caption and the group box title, so one class can serve differently
 * labelled tabs.
 */
using WelleZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            // Uses the same base path and CNC_Nailing_Tab1 name as the CNC nailing tab, so both
            // tabs show the same pictures.
            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"CNC_Nailing_Tab1";

            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }

    }
}
