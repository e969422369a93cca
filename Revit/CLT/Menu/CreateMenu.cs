/*
 * Runs when Revit loads the add-in. It points the component library at a Library folder beside
 * this assembly and registers that folder for the tool. It then adds one ribbon tab and a panel of
 * the same name, holding seven push buttons. Each button runs the same-named class in this
 * assembly's Commands namespace.
 */
using System.IO;
using System.Resources;
using Ac.Mui;
using Autodesk.Revit.UI;
using WelleZa.Utilities.AppDomainUtils;

namespace WelleZa.Revit.CLT.Menu
{
    /// <summary>The CLT add-in's start: builds its ribbon and registers its component library.</summary>
    public class CreateMenu : IExternalApplication
    {
        /// <summary>The CLT part's own resources: the product folder and the edition.</summary>
        internal static ResourceManager Resources = new ResourceManager("WelleZa.Revit.CLT.Properties.Resources", typeof(CreateMenu).Assembly);

        public Result OnStartup(UIControlledApplication application)
        {
            // Location is the path of the loaded DLL, so the Library folder must sit next to it.
            string assemblyPath = typeof(CreateMenu).Assembly.Location;
            string libraryPath = Path.Combine(Path.GetDirectoryName(assemblyPath), "Library");
            ConfigAppDomain.SetComponentLibaryPath(libraryPath);
            ApplicationData.SetLibraryPaths(application, GetToolName(), libraryPath);

            // The tool name from the resources names both the tab and the panel. CreateRibbonTab
            // throws if a tab with that name already exists.
            string tab = GetToolName();
            application.CreateRibbonTab(tab);
            RibbonPanel panel = application.CreateRibbonPanel(tab, tab);
            string[] commands =
            {
                IsOAK() ? "cCreateFrameOAKMainView" : "cCreateFrameMainView", "cCreateFrame", "cDocument",
                "cElementsMainView", "cDocumentMainView", "cFinishingMainView", "cTrussMainView"
            };
            // Each entry is used as the button's name, as its Localization key for the caption,
            // and as its class name, so all three must match.
            foreach (string command in commands)
                panel.AddItem(new PushButtonData(command, Localization.GetString(command), assemblyPath, "WelleZa.Revit.CLT.Commands." + command));
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application) => Result.Succeeded;

        public static string GetStringFromResource(string key) => Resources.GetString(key);

        public static string GetToolName() => GetStringFromResource("ApplicationData_SubProductCLT3");

        /// <summary>
        /// This reads the same resource as GetToolName, so in the OAK edition the tab and panel are
        /// also named OAK.
        /// </summary>
        public static bool IsOAK() => GetStringFromResource("ApplicationData_SubProductCLT3") == "OAK";
    }
}
