/*
 * Drives the Elements, Truss, Document and Finishing menu view models by clicking entries by name
 * on small models. It then checks the committed transaction names. For each entry these record the
 * settings it used, tagged with the frame host type and the ids it received, followed by the
 * command it started.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.UI.ViewModels;
using WelleZa.Revit.FramingExtensions4D;
using WelleZa.Revit.FramingExtensions4D.Classes.DataClasses;
using WelleZa.Utilities.AppDomainUtils;
using Xunit;

namespace WelleZa.Tests
{
    public class OtherMenusTests
    {
        static UIApplication Open(params string[] elements)
        {
            // The frame host type is shared static state. Resetting it keeps a value left by an
            // earlier test out of this test's settings lines.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;
            return Model.Open(DisplayUnit.METRIC, elements);
        }

        [Fact]
        public void Elements_InsertsNeedTheLicence_OtherEntriesStartTheirToolsWithTheirSettings()
        {
            Menus.AsOak(() =>
            {
                var uiApp = Open("1 StructuralFraming *");
                var menu = new ElementsAsyncMainViewVM(uiApp, new RecordingInjector(uiApp));
                // Both insert entries are expected to stop at the licence notice, so they commit
                // nothing, and only the three entries clicked after them appear below.
                Assert.Equal(new[] { "tools4revit", "tools4revit" }, Dialogs.Run(() =>
                {
                    Menus.Click(menu, uiApp, "PostBeam");
                    Menus.Click(menu, uiApp, "AnyElement");
                }));
                foreach (var entry in new[] { "SelectWebsAndChords", "NumberMembers", "ModifyElements" })
                    Menus.Click(menu, uiApp, entry);
                // Each entry commits two transactions, its tool's settings and then its command.
                Assert.Equal(new[]
                {
                    "Truss settings (UNDEFINED: 1)", "SmartDetails.Commands.cSelectChords",
                    "SortMark settings (UNDEFINED: 1)", "cElementsBatchNumberingExecCltMembers",
                    "SmartConnections settings (UNDEFINED: 1)", "SmartDetails.Commands.cModifyUpdate"
                }, uiApp.Transactions());
            });
        }

        [Fact]
        public void Truss_UpdateTruss_RunsWithTheTrussSettings()
        {
            var uiApp = Open("1 StructuralFraming *");
            // Both flags are set true beforehand, so the assertion below shows that UpdateTruss
            // clears them.
            GLOBAL_PARAMETERS.IsWallPlus = true;
            WelleZa.Truss.AssemblyTT.GLOBAL_SETTINGS.IS_METAL = true;
            Menus.Click(new TrussViewModel(new Core(uiApp, null)), uiApp, "UpdateTruss");
            Assert.Equal(new[] { "TrussRT.Commands.UpdateMultiPanelTruss" }, uiApp.Transactions());
            Assert.False(GLOBAL_PARAMETERS.IsWallPlus || WelleZa.Truss.AssemblyTT.GLOBAL_SETTINGS.IS_METAL);
            // UpdateTruss also sets the CLT sub-product folder key to the truss assemblies folder.
            Assert.Equal(@"Truss\Assemblies", ConfigAppDomain.GetValue("ApplicationData_SubProductCLT3CLT", ""));
        }

        [Fact]
        public void Document_InsertTagsKeepsTheAcceptedHosts_AndViewsAndNumberingRun()
        {
            // Elements 2 and 4 are framing hosted on wall 1, and 4 is not selected. The expected
            // lines list only 2 and 3 with host type Basic, so the selected wall and the
            // unselected member are not passed on.
            var uiApp = Open("1 Walls *", "2 StructuralFraming 1 *", "3 StructuralColumns *", "4 StructuralFraming 1");
            var menu = new DocumentAsyncMainViewVM(uiApp, new RecordingInjector(uiApp));
            foreach (var entry in new[] { "InsertTags", "CreateViews", "CreateViewsForMultipleElements", "NumberingRules" })
                Menus.Click(menu, uiApp, entry);
            Assert.Equal(new[]
            {
                "SmartConnections settings (Basic: 2,3)", "SmartDetails.Commands.cInsertSpecificDetails CLT Tags",
                "SmartViews settings (Basic: 2,3)", "SmartViews.Starts.SmartViewsGenerate",
                "SmartViews settings (Basic: 2,3)", "SmartViews.Starts.SmartViewsGenerate multiple elements",
                "SortMark settings (Basic: 2,3)", "cElementsBatchNumberingSetupClt"
            }, uiApp.Transactions());
        }

        [Fact]
        public void Document_Oak_AssembliesFromTrussUseTheTrussSettings()
        {
            // Under AsOak the truss assembly entry is expected to use the Truss settings, while
            // the plain assembly entry uses the SmartAssemblies settings.
            Menus.AsOak(() =>
            {
                var uiApp = Open("1 StructuralFraming *");
                var menu = new DocumentAsyncMainViewVM(uiApp, new RecordingInjector(uiApp));
                Menus.Click(menu, uiApp, "CreateAssemblyFromTruss");
                Menus.Click(menu, uiApp, "CreateAssembly");
                Assert.Equal(new[]
                {
                    "Truss settings (UNDEFINED: 1)", "TrussRT.Commands.CreateAssembly",
                    "SmartAssemblies settings (UNDEFINED: 1)", "SmartAssemblies.Commands.cCreateAssembly"
                }, uiApp.Transactions());
            });
        }

        [Fact]
        public void Finishing_RunsTheFrameMenusEntryOfTheSameName_WithoutOpeningTheFrameMenu()
        {
            var uiApp = Open("1 Walls *", "2 Roofs *");
            // The frame menu is created and disposed first. The Finishing entry must then run the
            // frame entry of the same name without opening another frame menu, which the assertion
            // on Disposed relies on.
            new FrameAsyncMainViewVM(uiApp, new RecordingInjector(uiApp)).Dispose();
            Menus.Click(new FinishingViewModel(new RecordingInjector(uiApp)), uiApp, "AddNailers");
            Assert.True(FrameAsyncMainViewVM.Disposed);
            // Each selected host gets its own settings and command pair: the wall first with Wall
            // settings, then the roof with Roof settings.
            Assert.Equal(new[]
            {
                "Wall settings (UNDEFINED: 1)", "WallPlus.Commands.cFrameNailerLayers",
                "Roof settings (UNDEFINED: 2)", "RoofPlus.Commands.cFrameNailerLayers"
            }, uiApp.Transactions());
        }
    }
}
