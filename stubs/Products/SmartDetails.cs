// Stand-in for the SmartDetails engine, another product that is not rebuilt here: the connection tools the CLT menus
// start, in the shared shape of WelleZa.StandIns.Tool. The insert tools commit under their configuration's name.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.Common.Excecutors.Implementations;
using WelleZa.Licensing;
using WelleZa.StandIns;

namespace WelleZa.Revit.SmartDetails.Commands
{
    public class SmartConnectionsLicence : ILicensedProduct
    {
        public void CheckLicence() => Licenses.CheckForSmartConnectionsLicense();
    }

    public static class cInsertSpecificDetails
    {
        public static Result Start(UIApplication uiApp, Action calledFromCLT, string configurationName, bool checkForLicence) =>
            Tool.Run(uiApp, $"{Tool.NameOf(typeof(cInsertSpecificDetails))} {configurationName}", calledFromCLT, checkForLicence, new SmartConnectionsLicence().CheckLicence);
    }

    public static class cInsertDetails
    {
        public static Result Start(UIApplication uiApp, ref string insertionConfiguration, ICollection<ElementId> elementIds, Action calledFromCLT, bool checkForLicence) =>
            Tool.Run(uiApp, $"{Tool.NameOf(typeof(cInsertDetails))} {insertionConfiguration}".Trim(), calledFromCLT, checkForLicence, new SmartConnectionsLicence().CheckLicence);
    }

    public class cModifyUpdate : InstanceTool<SmartConnectionsLicence>
    {
        public Result Start(UIApplication uiApp, Action calledFromCLT, ActionExecutor executor, bool checkForLicence) => Start(uiApp, calledFromCLT, checkForLicence);
    }

    public class cAutoInsert : InstanceTool<SmartConnectionsLicence> { }
    public class cUpdateByConfiguration : InstanceTool<SmartConnectionsLicence> { }
    public class cDeleteSmartDetails : InstanceTool<SmartConnectionsLicence> { }
    public class cDeleteBySelected : InstanceTool<SmartConnectionsLicence> { }
    public class cDeleteAllInserted : InstanceTool<SmartConnectionsLicence> { }
    public class cDeleteAllDetailsWithoutHost : InstanceTool<SmartConnectionsLicence> { }
    public class cSelectChords : InstanceTool<SmartConnectionsLicence> { }
}
