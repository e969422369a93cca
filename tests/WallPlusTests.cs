/*
 * Checks both ways of starting cModifyFrame. With a callback and false it runs the callback once
 * and commits one transaction. The plain call shows the licence notice, fails and commits nothing.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.Revit.WallPlus.Commands;
using Xunit;

namespace WelleZa.Tests
{
    public class WallPlusTests
    {
        [Fact]
        public void ModifyFrame_FromClt_RunsTheCallbackAndCommits()
        {
            var uiApp = Model.Open(DisplayUnit.METRIC, "1 Walls *");
            int calls = 0;
            Assert.Equal(Result.Succeeded, cModifyFrame.Start(uiApp, () => calls++, false));
            Assert.Equal(1, calls);
            Assert.Equal(new[] { "cChangeFramingParametersDEBUG" }, uiApp.Transactions());
        }

        [Fact]
        public void ModifyFrame_FromTheRibbon_StopsAtTheLicence()
        {
            var uiApp = Model.Open(DisplayUnit.METRIC, "1 Walls *");
            // Result starts as Succeeded, so Failed can only come from Start.
            var result = Result.Succeeded;
            Assert.Equal(new[] { "tools4revit" }, Dialogs.Run(() => result = cModifyFrame.Start(uiApp)));
            Assert.Equal(Result.Failed, result);
            Assert.Empty(uiApp.Transactions());
        }
    }
}
