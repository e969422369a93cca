/*
 * Checks the launch wrappers in Licenses and LicencingValidation. Each licence check used here
 * ends in the licence notice dialog instead of the protected work, and a thrown exception ends in
 * an "Error" dialog. No exception ever reaches the test.
 */
using System;
using System.IO;
using WelleZa.Licensing;
using Xunit;

namespace WelleZa.Tests
{
    public class LicensingTests
    {
        const string Notice = "tools4revit";

        [Fact]
        public void LaunchProtectedTool_ShowsTheNoticeOrTheErrorAndNeverThrows()
        {
            Assert.Equal(new[] { Notice }, Dialogs.Run(() => Licenses.LaunchProtectedTool(Licenses.CheckForWoodFramingCltLicense)));
            Assert.Equal(new[] { "Error" }, Dialogs.Run(() => Licenses.LaunchProtectedTool(() => throw new IOException("disk"))));
            // A null launcher is expected to show no dialog at all and still not throw.
            Assert.Empty(Dialogs.Run(() => Licenses.LaunchProtectedTool(null)));
        }

        [Fact]
        public void LaunchProtectedToolFunction_IsTrueOnlyWhenTheStartFinishes()
        {
            bool result = true;
            Assert.Equal(new[] { Notice }, Dialogs.Run(() => result = Licenses.LaunchProtectedToolFunction(() => { Licenses.CheckForRoofLicense(); return true; })));
            // The action never reaches its return, because the roof check shows the notice first,
            // so the wrapper reports false.
            Assert.False(result);
            Assert.Equal(new[] { "Error" }, Dialogs.Run(() => result = Licenses.LaunchProtectedToolFunction(() => throw new InvalidOperationException())));
            Assert.False(result);
            // True comes from the start finishing, not from the action's value, since the action
            // itself returns false.
            Assert.True(Licenses.LaunchProtectedToolFunction(() => false));
            Assert.False(Licenses.LaunchProtectedToolFunction(null));
        }

        [Fact]
        public void StartIfValid_NeverRunsTheProtectedAction()
        {
            bool valid = true, ran = false;
            Assert.Equal(new[] { Notice }, Dialogs.Run(() => valid = Licenses.IsSpLicenceValid(Licenses.CheckForWallLicense)));
            Assert.False(valid);
            Assert.Equal(new[] { Notice }, Dialogs.Run(() => LicencingValidation.StartIfValid(() => ran = true, Licenses.CheckForWoodFramingCltLicense)));
            Assert.False(ran);
        }
    }
}
