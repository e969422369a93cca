/*
 * Runs the CLT Core's start with a chosen command and checks what it leaves behind. That covers
 * files copied from a component library into a fresh app-data folder, keys stored through
 * ConfigAppDomain, transaction names committed on the model, and static settings such as
 * GLOBAL_STATE.FRAME_HOST_TYPE. Each start test first makes a new app-data folder and library,
 * because the start reads the library path and writes under app data. ConfigAppDomain and the
 * GLOBAL_ classes are static, so their values outlive each test. The last test builds the ribbon
 * through CreateMenu.OnStartup instead.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.Common.DTO;
using WelleZa.Revit.CLT.Commands;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.Menu;
using WelleZa.Revit.FramingExtensions4D;
using WelleZa.Revit.FramingExtensions4D.Classes.DataClasses;
using WelleZa.Utilities.AppDomainUtils;
using WelleZa.Utilities.SerializationUtils;
using Xunit;

namespace WelleZa.Tests
{
    public class CltCoreTests
    {
        /// <summary>
        /// A key that was never stored reads as "(unset)", which is how a test asserts that a
        /// setter left a key alone.
        /// </summary>
        static string Key(string key) => ConfigAppDomain.GetValue(key, "(unset)");

        /// <summary>A component library holding Dimensions and Tags for metric models, and Views.</summary>
        static string NewLibrary(string appData)
        {
            // The library is made beside the app-data folder, not inside it, so copies under app
            // data are never confused with their sources.
            var library = Path.Combine(Path.GetDirectoryName(appData), "Library");
            // d.txt is the one file that is not XML: the first test checks that it is not copied,
            // while the three XML files are.
            foreach (var file in new[] { "Metric/Dimensions/d.xml", "Metric/Tags/t.xml", "Views/v.xml", "Metric/Dimensions/d.txt" })
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(library, file)));
                File.WriteAllText(Path.Combine(library, file), "<x/>");
            }
            ConfigAppDomain.SetComponentLibaryPath(library);
            return library;
        }

        /// <summary>Core's start behind the licence check, with the command wired as the ribbon command wires it.</summary>
        static Core StartProtected(UIApplication uiApp, Func<Core, ICommandStart> command)
        {
            // Core takes its command start in the constructor, but the command's CalledFromCLT
            // needs the Core to bind a setter such as c.SetWallToolSettingsPath. So the holder
            // goes in first and gets the real command once the Core exists.
            Core core = null;
            var start = new CommandHolder();
            core = new Core(uiApp, start);
            start.Command = command(core);
            // StartProtected is not public, so it is found by reflection. If it is renamed,
            // GetMethod gives null and Invoke throws, and an exception thrown inside the start
            // arrives wrapped in TargetInvocationException.
            typeof(Core).GetMethod("StartProtected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(core, null);
            return core;
        }

        class CommandHolder : ICommandStart
        {
            public ICommandStart Command;
            public Result Start(UIApplication uiApp) => Command.Start(uiApp);
        }

        [Fact]
        public void CreateFrame_PreparesTheUserFolders_ThenFramesWithTheWallSettings()
        {
            var appData = TestEnvironment.NewAppData();
            var library = NewLibrary(appData);
            var uiApp = Model.Open(DisplayUnit.METRIC, "1 Walls *");
            // With the wall setter wired as CalledFromCLT, the Wall+ tool runs with the wall
            // settings. The model is metric, hence the Metric unit type and the Wall+ Metric
            // library path asserted below.
            var core = StartProtected(uiApp, c => new CreateFrame { CalledFromCLT = c.SetWallToolSettingsPath });

            var root = Path.Combine(appData, "WelleZa", "CLT");
            Assert.True(Directory.Exists(Path.Combine(appData, "WelleZa", "CLT User Settings")));
            Assert.True(File.Exists(Path.Combine(root, "Dimensions", "d.xml")));
            Assert.False(File.Exists(Path.Combine(root, "Dimensions", "d.txt")));
            Assert.True(File.Exists(Path.Combine(root, "Tags", "t.xml")));
            Assert.True(File.Exists(Path.Combine(root, "Views", "View Configurations", "v.xml")));
            Assert.True(File.Exists(Path.Combine(root, "Dimensions", "Configurations", "Default.xml")));
            Assert.Equal(root, Key("ApplicationData_ConfigsRootPath"));
            Assert.Equal("Metric", ConfigAppDomain.GetComponentLibraryUnitType());

            Assert.Equal(Result.Succeeded, core.Result);
            Assert.Equal(new[] { "WallPlus.Commands.cFrameWallEnds" }, uiApp.Transactions());
            Assert.Equal(FrameHostType.WallPlus, GLOBAL_STATE.FRAME_HOST_TYPE);
            Assert.Equal(Path.Combine(library, "Wall+", "Metric"), Key("PelreLiaRevitBidExtentionsCLT3.LibraryPathFull"));
            // The wall setter leaves the _HACK key unset, unlike the roof, floor, dimensions and
            // assemblies setters.
            Assert.Equal("(unset)", Key("ApplicationData_SubProductCLT3_HACK"));
        }

        [Fact]
        public void Document_LeavesExistingUserFolders_FollowsSavedPaths_AndUsesTheAssembliesSettings()
        {
            var appData = TestEnvironment.NewAppData();
            NewLibrary(appData);
            var userSettings = Path.Combine(appData, "WelleZa", "CLT User Settings");
            var root = Path.Combine(appData, "Elsewhere");
            // Both configuration folders already exist under a root that a saved ConfigPaths.xml
            // points to, and the empty-folder checks below show that nothing is copied into them.
            Directory.CreateDirectory(Path.Combine(root, "Dimensions", "Configurations"));
            Directory.CreateDirectory(Path.Combine(root, "Tags", "Configurations"));
            Directory.CreateDirectory(userSettings);
            Serializer.SerializeXml(new ConfigPaths { RootPath = root }, Path.Combine(userSettings, "ConfigPaths.xml"));
            var uiApp = Model.Open(DisplayUnit.METRIC, "1 Walls *");

            StartProtected(uiApp, c => new CLTDocument { CalledFromCLT = c.SetSmartAssembliesToolSettingsPath });

            Assert.Equal(root, Key("ApplicationData_ConfigsRootPath"));
            Assert.Empty(Directory.GetFiles(Path.Combine(root, "Dimensions"), "*", SearchOption.AllDirectories));
            Assert.Empty(Directory.GetFiles(Path.Combine(root, "Tags"), "*", SearchOption.AllDirectories));
            Assert.Equal(new[] { "SmartAssemblies.Commands.cCreateAssembly" }, uiApp.Transactions());
            Assert.Equal("Assemblies", Key("ApplicationData_SubProductCLT3CLT"));
            // For assemblies the _HACK key is the user settings folder itself, not a folder under
            // the root.
            Assert.Equal(userSettings, Key("ApplicationData_SubProductCLT3_HACK"));
            Assert.Equal(Path.Combine("Assemblies", "DimensioningConfigurations"), GLOBAL_PARAMETERS.DIM_CONFS_FOLDER_NAME);
            Assert.False(GLOBAL_SETTINGS.UseFramingDimensioningSystem);
        }

        [Fact]
        public void Setters_PointTheKeysAtEachTool()
        {
            var appData = TestEnvironment.NewAppData();
            var library = NewLibrary(appData);
            var uiApp = Model.Open(DisplayUnit.IMPERIAL, "1 Roofs *");
            // No CalledFromCLT is wired, so the setters are called by hand. The root is read after
            // the start so each expected path builds on what the start stored, and the imperial
            // model gives the Imperial library folder.
            var core = StartProtected(uiApp, c => new CreateFrame());
            var root = Key("ApplicationData_ConfigsRootPath");

            core.SetRoofToolSettingsPath();
            Assert.Equal(FrameHostType.RoofPlus, GLOBAL_STATE.FRAME_HOST_TYPE);
            Assert.Equal(Path.Combine(library, "Roof+", "Imperial"), Key("PelreLiaRevitBidExtentionsCLT3.LibraryPathFull"));
            Assert.Equal(Path.Combine(root, "Roof"), Key("ApplicationData_SubProductCLT3_HACK"));

            core.SetFloorToolSettingsPath();
            Assert.Equal("Floor+", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal(Path.Combine(root, "Floor"), Key("ApplicationData_SubProductCLT3_HACK"));

            core.SetSmartDimensionsToolSettingsPath();
            Assert.Equal(root, Key("ApplicationData_ConfigsSmartViewsDimensioningRulePath"));
            Assert.Equal(Path.Combine(root, "Dimensions"), Key("ApplicationData_SubProductCLT3_HACK"));

            // Both flags are set true first, so the assertion shows that the truss setter clears
            // each of them.
            GLOBAL_PARAMETERS.IsWallPlus = true;
            WelleZa.Truss.AssemblyTT.GLOBAL_SETTINGS.IS_METAL = true;
            core.SetTrussToolSettingsPath();
            Assert.False(GLOBAL_PARAMETERS.IsWallPlus || WelleZa.Truss.AssemblyTT.GLOBAL_SETTINGS.IS_METAL);
            // The expected value holds a literal backslash, not a Path.Combine result.
            Assert.Equal(@"Truss\Assemblies", Key("ApplicationData_SubProductCLT3CLT"));
        }

        [Fact]
        public void OnStartup_BuildsTheRibbon_AndRegistersTheLibrary()
        {
            var app = new UIControlledApplication();
            Assert.Equal(Result.Succeeded, new CreateMenu().OnStartup(app));
            // Buttons are compared by name in order, and Single() throws if OnStartup ever makes
            // more than one panel.
            Assert.Equal(new[] { "cCreateFrameMainView", "cCreateFrame", "cDocument", "cElementsMainView", "cDocumentMainView", "cFinishingMainView", "cTrussMainView" },
                app.Panels.Single().Items.Select(b => b.Name));
            Assert.Equal("WelleZa.Revit.CLT.Commands.cCreateFrame", app.Panels.Single().Items[1].ClassName);
            var library = Path.Combine(Path.GetDirectoryName(typeof(CreateMenu).Assembly.Location), "Library");
            // The library is registered under the key "T4B CLT" as a Library folder next to the
            // add-in assembly.
            Assert.Equal(library, app.ControlledApplication.GetLibraryPaths()["T4B CLT"]);

            // In the OAK edition the first button becomes the OAK main view. The rest of that
            // ribbon is not checked.
            Menus.AsOak(() =>
            {
                var oak = new UIControlledApplication();
                new CreateMenu().OnStartup(oak);
                Assert.Equal("cCreateFrameOAKMainView", oak.Panels.Single().Items[0].Name);
            });
        }
    }
}
