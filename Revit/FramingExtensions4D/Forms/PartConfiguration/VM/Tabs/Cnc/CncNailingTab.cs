/*
 * Sets up the CNC nailing tab with its tag and a localized caption that also serves as the group
 * box title. It sets the base image path and name, from which SetDefaultImages builds the default
 * 2D and 3D images.
 */
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing");

            BaseImagePath = @"pack://application:,,,/WelleZa.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            BaseImageName = @"CNC_Nailing_Tab1";

            SetDefaultImages();
        }
    }
}
