// Stand-in for the SortMark numbering engine, another product that is not rebuilt here: the numbering tools the CLT
// menus start, in the shared shape of WelleZa.StandIns.Tool, each committing under the command name it is given.
using System;
using Autodesk.Revit.UI;
using WelleZa.StandIns;

namespace WelleZa.Revit.SortMark.Commands
{
    public class cElementsBatchNumberingExecCltTypes
    {
        public Result Start(UIApplication uiApp, Action calledFromCLT, string commandName) => Tool.Run(uiApp, commandName, calledFromCLT, false, null);
    }

    public class cElementsBatchNumberingSetup
    {
        public Result Start(UIApplication uiApp, string commandName, Action calledFromCLT) => Tool.Run(uiApp, commandName, calledFromCLT, false, null);
    }
}
