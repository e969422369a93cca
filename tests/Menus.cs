using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Resources;
using Autodesk.Revit.UI;
using WelleZa.Common.Excecutors.Implementations;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.Menu;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;
using WelleZa.Revit.FramingExtensions4D;
using WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;

namespace WelleZa.Tests
{
    public static class Menus
    {
        public static List<string> Texts(IMovableMenuViewMainVM menu) => menu.CreateTaskActions().Select(a => a.Text).ToList();

        /// <summary>Clicks the menu's entry as the floating window does: its command runs it through the executor.</summary>
        public static void Click(IMovableMenuViewMainVM menu, UIApplication uiApp, string text) =>
            new AsyncMainViewModel(menu, new ActionExecutor(uiApp)).Groups.SelectMany(g => g).Single(c => c.TaskAction.Text == text).Execute(null);

        /// <summary>Runs the test with the OAK edition's resources.</summary>
        public static void AsOak(System.Action test)
        {
            var resources = CreateMenu.Resources;
            CreateMenu.Resources = new OakResources();
            try { test(); }
            finally { CreateMenu.Resources = resources; }
        }

        class OakResources : ResourceManager
        {
            public override string GetString(string name) => name == "ApplicationData_SubProductCLT3" ? "OAK" : base.GetString(name);
            public override string GetString(string name, CultureInfo culture) => GetString(name);
        }
    }

    /// <summary>
    /// Writes each settings call into the document's transaction list, with the host type and selection it found, so that a
    /// test reads the calls and the tools' transactions in the order they happened.
    /// </summary>
    public class RecordingInjector : FramingSettingsPathsInjector
    {
        readonly UIApplication _uiApp;
        public RecordingInjector(UIApplication uiApp) { _uiApp = uiApp; }

        void Record(string name) => _uiApp.Transactions().Add(
            $"{name} settings ({GLOBAL_STATE.FRAME_HOST_TYPE}: {string.Join(",", _uiApp.ActiveUIDocument.Selection.GetElementIds())})");

        public void SetRoofToolSettingsPath() => Record("Roof");
        public void SetTrussToolSettingsPath() => Record("Truss");
        public void SetFloorToolSettingsPath() => Record("Floor");
        public void SetWallToolSettingsPath() => Record("Wall");
        public void SetSortMarkToolSettingsPath() => Record("SortMark");
        public void SetSmartConnectionsToolSettingsPath() => Record("SmartConnections");
        public void SetSmartViewsToolSettingsPath() => Record("SmartViews");
        public void SetSmartAssembliesToolSettingsPath() => Record("SmartAssemblies");
        public void SetSmartDimensionsToolSettingsPath() => Record("SmartDimensions");
        public void SetCltToolSettings() => Record("Clt");
    }
}
