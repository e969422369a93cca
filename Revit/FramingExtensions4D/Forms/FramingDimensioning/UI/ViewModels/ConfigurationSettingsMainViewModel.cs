/*
 * Declares a view model that adds nothing to ViewModelBaseForDetails.
 */
using WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails { }
}
