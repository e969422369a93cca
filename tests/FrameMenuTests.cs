/*
 * Drives the frame menu view models as a user would, clicking entries by their text, then reads
 * uiApp.Transactions() to get the names committed on the model, in order. A tool normally appears
 * as two names: its host's settings step, labelled with the element ids, then the tool's own
 * transaction. Names pile up on one model across clicks, so a test with several clicks asserts the
 * whole sequence. The entry lists of the CLT and OAK editions and of the sub-menus are checked by
 * their texts in order.
 */
using Autodesk.Revit.DB;
using WelleZa.Revit.CLT.Commands.AddModifyElements;
using WelleZa.Revit.CLT.UI.ViewModels;
using WelleZa.Revit.CLT.UI.ViewModelsOAK;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;
using Xunit;

namespace WelleZa.Tests
{
    public class FrameMenuTests
    {
        /// <summary>
        /// Each call builds a fresh main view model wired to a new RecordingInjector on the same
        /// session.
        /// </summary>
        static IMovableMenuViewMainVM Menu(Autodesk.Revit.UI.UIApplication uiApp) => new FrameAsyncMainViewVM(uiApp, new RecordingInjector(uiApp));

        [Fact]
        public void CreateFrame_StartsEachSelectedHostsTool_AfterItsSettings()
        {
            // Walls 1 and 2 and roof 3 are selected and floor 4 is not. The two walls give one
            // wall settings step and one Wall+ run, the roof gives one Roof+ run, and the floor
            // gives nothing.
            var uiApp = Model.Open(DisplayUnit.METRIC, "1 Walls *", "2 Walls *", "3 Roofs *", "4 Floors");
            Menus.Click(Menu(uiApp), uiApp, "CreateFrame");
            Assert.Equal(new[]
            {
                "Wall settings (UNDEFINED: 1,2)", "WallPlus.Commands.cFrameWallEnds",
                "Roof settings (UNDEFINED: 3)", "RoofPlus.Commands.cFrameWallEnds"
            }, uiApp.Transactions());
        }

        [Fact]
        public void UpdateFrame_CountsASelectedStudUnderItsWall()
        {
            // The selected element is a framing member hosted on wall 1, so it is grouped under
            // the wall, while the label lists the member's own id 2.
            var uiApp = Model.Open(DisplayUnit.METRIC, "1 Walls", "2 StructuralFraming 1 *");
            Menus.Click(Menu(uiApp), uiApp, "UpdateFrame");
            Assert.Equal(new[] { "Wall settings (UNDEFINED: 2)", "WallPlus.Commands.cUpdateFrame" }, uiApp.Transactions());
        }

        [Fact]
        public void ModifyFrame_OnAStudOfARoof_UsesTheRoofHostAndSettings()
        {
            var uiApp = Model.Open(DisplayUnit.METRIC, "1 Roofs", "2 StructuralFraming 1 *");
            Menus.Click(Menu(uiApp), uiApp, "ModifyFrame");
            // A member on a roof takes the roof settings, with ROOF in the label instead of
            // UNDEFINED. The name this tool commits has no namespace.
            Assert.Equal(new[] { "Roof settings (ROOF: 2)", "cChangeFramingParametersDEBUG" }, uiApp.Transactions());
        }

        [Fact]
        public void NothingSelected_RunsNothing()
        {
            var uiApp = Model.Open(DisplayUnit.METRIC, "1 Walls", "2 StructuralFraming 1");
            var menu = Menu(uiApp);
            // These are the same elements as the update test, but with none selected, so no entry
            // runs either a settings step or a tool.
            foreach (var entry in new[] { "CreateFrame", "UpdateFrame", "ModifyFrame", "SplitParts" })
                Menus.Click(menu, uiApp, entry);
            Assert.Empty(uiApp.Transactions());
        }

        [Fact]
        public void CltAndOakEditions_ListTheirEntries()
        {
            var uiApp = Model.Open(DisplayUnit.METRIC);
            // The order is part of the check, and texts such as cFrameByLines and AddCopiedMemeber
            // must match exactly as the view models give them.
            Assert.Equal(new[] { "NumberTypes", "CreateFrame", "AddSecondaryFrame", "AddNailers", "AddFinish", "AddModifyElements", "EditElements",
                "ModifyFrame", "ModifyOpening", "UpdateFrame", "UpdateByLink", "DeleteFrame", "SplitUpdateRoof", "SplitParts", "ModifyParts",
                "UpdatePartParameters", "ResetParts" }, Menus.Texts(Menu(uiApp)));
            Menus.AsOak(() => Assert.Equal(new[] { "NumberTypes", "CreateFrame", "AddAdditionalPost", "AddAdditionalBeam", "AddTopCornerBraces",
                "AddBracesToAdjacentFrame", "AddCopiedMemeber", "CutMembersWithSolid", "MovePost", "cFrameByLines", "ModifyAdditionalMember",
                "DeleteSelected", "RestoreMovedPosts", "RestoreDeletedMembers", "AddModifyMembers", "EditMembers", "ModifyFrame", "UpdateFrame",
                "UpdateByLink", "DeleteFrame", "SplitUpdateRoof" }, Menus.Texts(Menu(uiApp))));
        }
    
        [Fact]
        public void SubMenus_ListTheFrameMenusEntries_AndStartTheirTools()
        {
            var uiApp = Model.Open(DisplayUnit.METRIC, "1 Walls *");
            var injector = new RecordingInjector(uiApp);
            var addModify = new[] { "AddAdditionalPost", "AddAdditionalBeam", "AddTopCornerBraces", "AddBracesToAdjacentFrame",
                "AddCopiedMemeber", "CutMembersWithSolid", "cFrameByLines", "ModifyAdditionalMember" };
            var edit = new[] { "MovePost", "DeleteSelected", "RestoreMovedPosts", "RestoreDeletedMembers" };
            // The CLT and OAK view models of each sub-menu list the same entries.
            Assert.Equal(addModify, Menus.Texts(new AddModifyElementsVM(injector)));
            Assert.Equal(addModify, Menus.Texts(new AddModifyMembersViewModel(injector)));
            Assert.Equal(edit, Menus.Texts(new EditElementsVM(injector)));
            Assert.Equal(edit, Menus.Texts(new EditMembersViewModel(injector)));

            Menus.Click(new AddModifyElementsVM(injector), uiApp, "AddAdditionalPost");
            Menus.Click(new AddModifyMembersViewModel(injector), uiApp, "CutMembersWithSolid");
            Menus.Click(new EditMembersViewModel(injector), uiApp, "RestoreMovedPosts");
            // This entry runs a truss settings step and a SmartDetails tool rather than a Wall+
            // one.
            Menus.Click(new SelectElementsVM(injector), uiApp, "SelectWebsAndChords");
            // Disposed is static and shared by every EditElementsVM. Disposing this throwaway
            // first sets it true, so the click below is checked to leave it false.
            new EditElementsVM(injector).Dispose();
            Menus.Click(new EditElementsVM(injector), uiApp, "MovePost");
            Assert.False(EditElementsVM.Disposed);
            Assert.Equal(new[]
            {
                "Wall settings (UNDEFINED: 1)", "WallPlus.Commands.AddAdditional.cAddVerAditionalElement",
                "Wall settings (UNDEFINED: 1)", "WallPlus.Commands.AddAdditional.cCutBeams",
                "Wall settings (UNDEFINED: 1)", "WallPlus.Commands.Studs.cRestoreMovedStuds",
                "Truss settings (UNDEFINED: 1)", "SmartDetails.Commands.cSelectChords",
                "Wall settings (UNDEFINED: 1)", "WallPlus.Commands.Studs.cMoveStuds"
            }, uiApp.Transactions());

            // Built only to run its stud tool, an Edit Elements view model leaves the sub-menu closed.
            new EditElementsVM(injector).Dispose();
            new EditElementsVM(injector).cMoveStuds(uiApp);
            Assert.True(EditElementsVM.Disposed);
        }
    }
}
