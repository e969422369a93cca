/*
 * Declares a sub-menu with no code of its own. The edit base class receives the settings-paths
 * object and the string "EditMembers".
 */
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.UI.ViewModels;

namespace WelleZa.Revit.CLT.UI.ViewModelsOAK
{
    /// <summary>The OAK Frame menu's Edit Members sub-menu.</summary>
    public class EditMembersViewModel : EditSubMenuViewModel<EditMembersViewModel>
    {
        public EditMembersViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
            : base(framingSettingsPathsInjectorCLT, "EditMembers") { }
    }
}
