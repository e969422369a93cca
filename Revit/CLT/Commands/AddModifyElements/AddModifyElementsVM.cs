/*
 * Declares a sub-menu with no code of its own. The base class receives the settings-paths object
 * and the string "AddModifyElements", and this class is the base's type argument.
 */
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.UI.ViewModels;

namespace WelleZa.Revit.CLT.Commands.AddModifyElements
{
    /// <summary>The CLT Frame menu's Add/Modify Elements sub-menu.</summary>
    public class AddModifyElementsVM : AddModifySubMenuViewModel<AddModifyElementsVM>
    {
        public AddModifyElementsVM(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
            : base(framingSettingsPathsInjectorCLT, "AddModifyElements") { }
    }
}
