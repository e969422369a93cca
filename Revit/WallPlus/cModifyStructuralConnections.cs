/*
 * Revit external command whose Execute builds a Core with the current UI application, the
 * "cModifyStructuralConnections" action key and a localized transaction name, calls Start, then
 * returns the Result the Core holds afterwards.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace WelleZa.Revit.WallPlus
{
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cModifyStructuralConnections : IExternalCommand
    {
        public Result Execute(
          ExternalCommandData commandData,
          ref string message,
          ElementSet elements)
        {
            Core core = new Core
            {
                UiApp = commandData.Application,
                Action = "cModifyStructuralConnections",
                TransactionName = Ac.Mui.Localization.GetString("cModifyStructuralConnections")
            };
            core.Start();
            return core.Result;
        }
    }
}
