// Shared shape of the stand-ins for other products' tools (Wall+, Roof+, Floor+, TrussRT, SortMark, SmartDetails,
// SmartAssemblies, SmartViews, SmartTags): whole engines that are not rebuilt here.
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.Licensing;

namespace WelleZa.StandIns
{
    public static class Tool
    {
        /// <summary>
        /// With the licence flag, the start goes through the product's real licence check (which refuses here). Without it,
        /// the settings callback runs, then one transaction named after the tool is committed on the active document.
        /// </summary>
        public static Result Run<TTool>(UIApplication uiApp, Action settings, bool checkForLicence, Action licenceCheck) =>
            Run(uiApp, typeof(TTool).FullName.Replace("WelleZa.Revit.", ""), settings, checkForLicence, licenceCheck);

        public static Result Run(UIApplication uiApp, string name, Action settings, bool checkForLicence, Action licenceCheck)
        {
            var result = Result.Failed;
            Action run = () =>
            {
                settings?.Invoke();
                using (var transaction = new Transaction(uiApp.ActiveUIDocument.Document, name))
                {
                    transaction.Start();
                    transaction.Commit();
                }
                result = Result.Succeeded;
            };
            if (checkForLicence)
                LicencingValidation.StartIfValid(run, licenceCheck);
            else
                run();
            return result;
        }
    }
}
