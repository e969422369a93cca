/*
 * Revit external command that sets up a Core with the current UI application, the
 * "cModifyStructuralFramings" action key and a localized transaction name, runs Core.Start, and
 * returns the Core's Result once that call finishes.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace WelleZa.Revit.WallPlus
{
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cModifyStructuralFramings : IExternalCommand
    {
        public Result Execute(
          ExternalCommandData commandData,
          ref string message,
          ElementSet elements)
        {
            Core core = new Core
            {
                UiApp = commandData.Application,
                Action = "cModifyStructuralFramings",
                TransactionName = Ac.Mui.Localization.GetString("cModifyStructuralFramings")
            };
            core.Start();
            return core.Result;
        }
    }
}
