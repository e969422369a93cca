using Autodesk.Revit.UI;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.UI.ViewModels;

namespace WelleZa.Revit.CLT.UI.ViewModelsOAK
{
    /// <summary>
    /// The CLT Frame menu's Edit Elements sub-menu. The Frame menu also builds one only to run its stud tools, which
    /// open no sub-menu and so leave the flag as they found it.
    /// </summary>
    public class EditElementsVM : EditSubMenuViewModel<EditElementsVM>
    {
        public EditElementsVM(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
            : base(framingSettingsPathsInjectorCLT, "EditElements") { }

        public void cMoveStuds(UIApplication uiApp)
        {
            LeaveUnopened();
            WallPlus.Commands.Studs.cMoveStuds.Start(uiApp, _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath, false);
        }

        public void cRestoreMovedStuds(UIApplication uiApp)
        {
            LeaveUnopened();
            WallPlus.Commands.Studs.cRestoreMovedStuds.Start(uiApp, _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath, false);
        }
    }
}
