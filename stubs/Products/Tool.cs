// Shared shape of the stand-ins for other products' tools (Wall+, Roof+, Floor+, TrussRT, SortMark, SmartDetails,
// SmartAssemblies, SmartViews, SmartTags): whole engines that are not rebuilt here. Their sub-menus are menus with a
// title and no entries.
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.Licensing;
using WelleZa.Revit.FramingDimensioning.Common.Executors;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;

namespace WelleZa.StandIns
{
    public static class Tool
    {
        /// <summary>
        /// With the licence flag, the start goes through the product's real licence check (which refuses here). Without it,
        /// the settings callback runs, then one transaction named after the tool is committed on the active document.
        /// </summary>
        public static Result Run<TTool>(UIApplication uiApp, Action settings, bool checkForLicence, Action licenceCheck) =>
            Run(uiApp, NameOf(typeof(TTool)), settings, checkForLicence, licenceCheck);

        /// <summary>The tool's name: its product and class, as "RoofPlus.Commands.cFrameWallEnds".</summary>
        public static string NameOf(Type tool) => tool.FullName.Replace("WelleZa.Revit.", "");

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

namespace WelleZa.StandIns
{
    /// <summary>A product's licence check.</summary>
    public interface ILicensedProduct
    {
        void CheckLicence();
    }

    /// <summary>A tool started through static members.</summary>
    public abstract class StaticTool<TTool, TProduct> where TProduct : ILicensedProduct, new()
    {
        public static Result Start(UIApplication uiApp, Action calledFromCLT = null, bool checkForLicence = true) =>
            Tool.Run<TTool>(uiApp, calledFromCLT, checkForLicence, new TProduct().CheckLicence);

        public static Result Execute(UIApplication uiApp, Action calledFromCLT, bool checkForLicence = true) =>
            Start(uiApp, calledFromCLT, checkForLicence);
    }

    /// <summary>A tool started through an instance.</summary>
    public abstract class InstanceTool<TProduct> where TProduct : ILicensedProduct, new()
    {
        public Result Start(UIApplication uiApp, Action calledFromCLT = null, bool checkForLicence = true) =>
            Tool.Run(uiApp, Tool.NameOf(GetType()), calledFromCLT, checkForLicence, new TProduct().CheckLicence);
    }

    /// <summary>A sub-menu with its title and no entries; one may be open at a time.</summary>
    public abstract class SubMenu<TMenu> : IMovableMenuViewMainVM, IDisposable
    {
        protected SubMenu(string title)
        {
            Title = Ac.Mui.Localization.GetString(title);
            Disposed = false;
        }

        public static bool Disposed { get; private set; } = true;
        public string Title { get; set; }
        public IEnumerable<TaskAction> CreateTaskActions() { yield break; }
        public void Dispose() => Disposed = true;
    }
}
