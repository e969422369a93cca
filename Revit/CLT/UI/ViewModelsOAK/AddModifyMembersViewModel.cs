/*
 * Declares a sub-menu with no code of its own. The base class receives the settings-paths object
 * and the string "AddModifyMembers", and this class is its type argument.
 */
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.UI.ViewModels;

namespace WelleZa.Revit.CLT.UI.ViewModelsOAK
{
    /// <summary>The OAK Frame menu's Add/Modify Members sub-menu.</summary>
    public class AddModifyMembersViewModel : AddModifySubMenuViewModel<AddModifyMembersViewModel>
    {
        public AddModifyMembersViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
            : base(framingSettingsPathsInjectorCLT, "AddModifyMembers") { }
    }
}
