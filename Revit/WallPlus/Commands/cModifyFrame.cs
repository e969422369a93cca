/*
 * Revit external command that hands its work to a Core object set up with the "cModifyFrame"
 * action key and a localized transaction name. Execute passes only the UI application to Start.
 * Start builds the Core, runs Start or StartProtected depending on checkForLicence, and returns
 * the Result the Core holds afterwards.
 */
using System;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Ac.Mui;

namespace WelleZa.Revit.WallPlus.Commands
{
    [Regeneration(RegenerationOption.Manual)]
    [Transaction(TransactionMode.Manual)]
    public class cModifyFrame : IExternalCommand
    {
        public Result Execute(
          ExternalCommandData commandData,
          ref string message,
          ElementSet elements)
        {
            return Start(commandData.Application);
        }

        /// <summary>
        /// Static, so it runs without a command instance; Execute relies on the defaults, leaving
        /// calledFromCLT null and checkForLicence true.
        /// </summary>
        public static Result Start(UIApplication uiApp, Action calledFromCLT = null,bool checkForLicence =true)
        {
            Core core = new Core
            {
                UiApp = uiApp,
                Action = "cModifyFrame",
                TransactionName = Localization.GetString("cChangeFramingParametersDEBUG"),
                CalledFromCLT = calledFromCLT
            };
            if (checkForLicence)
            {
                core.Start();
            }
            else
            {
                core.StartProtected();
            }
            // Read only after the chosen start call has run.
            return core.Result;
        }
    }
}
