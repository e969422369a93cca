// Stand-in for the Wall+ framing engine, another product that is not rebuilt here: its Core, driven by the 008
// commands, and the Wall+ tools the CLT menus start, in the shared shape of WelleZa.StandIns.Tool.
using System;
using Autodesk.Revit.UI;
using WelleZa.Licensing;
using WelleZa.StandIns;

namespace WelleZa.Revit.WallPlus
{
    public class Core
    {
        public UIApplication UiApp { get; set; }
        public string Action { get; set; }
        public string TransactionName { get; set; }
        public Action CalledFromCLT { get; set; }
        public Result Result { get; private set; } = Result.Failed;

        public void Start() => LicencingValidation.StartIfValid(StartProtected, Licenses.CheckForWallLicense);

        public void StartProtected() => Result = Tool.Run(UiApp, TransactionName, CalledFromCLT, false, null);
    }
}
