/*
 * Exercises the configuration store and the ApplicationData file helpers, each test against a
 * fresh temporary application-data folder. The tests cover key/value settings and their defaults,
 * the product flags derived from them, and file-name resolution under the product folders. They
 * also cover XML round trips, file moves and copies, the library-path rewrite and the dimension
 * configuration editor. Each test calls NewAppData first so folder keys set by an earlier test do
 * not leak in.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ac.Products;
using Autodesk.Revit.UI;
using WelleZa.Licensing;
using WelleZa.Revit.FramingDimensioning.BusinessLogic.Model;
using WelleZa.Revit.FramingDimensioning.BusinessLogic.Repositories;
using WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using WelleZa.Utilities.AppDomainUtils;
using Xunit;
using static WelleZa.Utilities.AppDomainUtils.ApplicationData;

namespace WelleZa.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void ConfigAppDomain_SetsReadsAndDefaults()
        {
            TestEnvironment.NewAppData();
            ConfigAppDomain.SetValue("Tests.Key", "v");
            Assert.Equal("v", ConfigAppDomain.GetValue("Tests.Key", "d"));
            Assert.Equal("d", ConfigAppDomain.GetValue("Tests.Missing", "d"));
            // A blank language is expected to read back as en, ignoring the default passed to
            // GetDesiredLanguage.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("x"));

            // OAK in the sub-product key makes IsWoodFramingClt true but not IsSmartDocumentation.
            // The documentation flag follows the CLT sub-key instead, and writing Documentation to
            // the first key turns the wood framing flag off.
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", "OAK");
            Assert.True(ConfigAppDomain.IsWoodFramingClt());
            Assert.False(ConfigAppDomain.IsSmartDocumentation());
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3CLT", "DOCUMENTATION");
            Assert.True(ConfigAppDomain.IsSmartDocumentation());
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", "Documentation");
            Assert.False(ConfigAppDomain.IsWoodFramingClt());

            // The help address is stored under the component's AppGuid value followed by HelpUrl,
            // and a component without that parameter yields an empty string.
            ConfigAppDomain.SetValue("GUID-1HelpUrl", "https://help");
            var component = new Component { Parameters = { new Parameter { Key = "AppGuid", Value = "GUID-1" } } };
            Assert.Equal("https://help", ConfigAppDomain.GetHelpAdress(component));
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
        }

        [Fact]
        public void GetFileName_AppliesTheFileExistsAction()
        {
            var appData = TestEnvironment.NewAppData();
            var folder = Path.Combine(appData, "WelleZa", "CLT3");
            var path = TestEnvironment.Normal(GetFileName("a.xml", FileExistsAction.None));
            Assert.Equal(Path.Combine(folder, "a.xml"), path);
            File.WriteAllText(path, "x");
            // None returns the same path even when the file exists, and it leaves the file in
            // place.
            Assert.Equal(path, TestEnvironment.Normal(GetFileName("a.xml", FileExistsAction.None)));
            Assert.True(File.Exists(path));
            // AddIndex inserts the first free number before the extension: a.xml exists, so
            // a1.xml, and once a1.xml exists, a2.xml.
            Assert.Equal(Path.Combine(folder, "a1.xml"), TestEnvironment.Normal(GetFileName("a.xml", FileExistsAction.AddIndex)));
            File.WriteAllText(Path.Combine(folder, "a1.xml"), "x");
            Assert.Equal(Path.Combine(folder, "a2.xml"), TestEnvironment.Normal(GetFileName("a.xml", FileExistsAction.AddIndex)));
            // Delete removes the existing file and is called here only for that effect.
            GetFileName("a.xml", FileExistsAction.Delete);
            Assert.False(File.Exists(path));

            // GetFileNameInFolder takes the folder directly. The write that follows only succeeds
            // if the missing folder New was created.
            var inNewFolder = GetFileNameInFolder("b.xml", Path.Combine(appData, "New"), FileExistsAction.None);
            Assert.Equal(Path.Combine(appData, "New", "b.xml"), TestEnvironment.Normal(inNewFolder));
            File.WriteAllText(inNewFolder, "x");
        }

        [Fact]
        public void GetFileName_UsesTheProductFolders_StaticFolderForClt_AndTheHackLast()
        {
            var appData = TestEnvironment.NewAppData();
            ConfigAppDomain.SetValue("ApplicationData_ProductCLT3", "P");
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", "Sub");
            // The path is the product folder followed by the sub-product folder. For the CLT
            // sub-product the static folder takes the sub-product's place, and a _HACK value
            // overrides both, with its folder created.
            Assert.Equal(Path.Combine(appData, "P", "Sub", "f.txt"), TestEnvironment.Normal(GetFileName("f.txt", false)));
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3", "CLT");
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3StaticFolder", "Static");
            Assert.Equal(Path.Combine(appData, "P", "Static", "f.txt"), TestEnvironment.Normal(GetFileName("f.txt", false)));
            ConfigAppDomain.SetValue("ApplicationData_SubProductCLT3_HACK", "Hack");
            Assert.Equal(Path.Combine(appData, "P", "Hack", "f.txt"), TestEnvironment.Normal(GetFileName("f.txt", false)));
            Assert.True(Directory.Exists(Path.Combine(appData, "P", "Hack")));
        }

        [Fact]
        public void Files_RoundTripRenameCopyAndPermission()
        {
            var appData = TestEnvironment.NewAppData();
            var config = new DistributorConfiguration { AppSettings = new AppSettings { Adds = new List<AddElement> { new AddElement { Key = "k", Value = "v" } } } };
            SerializeXml(config, "c.xml");
            var back = (DistributorConfiguration)DeserializeXml(typeof(DistributorConfiguration), "c.xml");
            Assert.Equal("v", back.AppSettings.Adds.Single().Value);
            // A missing file deserializes to null rather than throwing.
            Assert.Null(DeserializeXml(typeof(DistributorConfiguration), "missing.xml"));

            RenameFile("c.xml", "d.xml");
            Assert.False(File.Exists(GetFilePath("c.xml")));
            Assert.NotNull(DeserializeXml(typeof(DistributorConfiguration), "d.xml"));
            // A second rename reports false because c.xml is gone, and it leaves d.xml readable.
            Assert.False(RenameFile("c.xml", "d.xml"));
            Assert.NotNull(DeserializeXml(typeof(DistributorConfiguration), "d.xml"));

            var source = Path.Combine(appData, "source.txt");
            File.WriteAllText(source, "s");
            var copied = CopyFile2IsolatedStorage(source, "copy.txt");
            Assert.Equal("s", File.ReadAllText(copied));
            // Copying a missing source returns an empty string instead of a path.
            Assert.Equal(string.Empty, CopyFile2IsolatedStorage(Path.Combine(appData, "none.txt"), "copy2.txt"));

            Assert.True(CheckWritePermissionsInApplicationDataFolder());
            // Expected true even for a folder that does not exist yet.
            Assert.True(CheckWritePermissionsInApplicationDataFolder(Path.Combine(appData, "not-there")));
        }

        [Fact]
        public void SetLibraryPaths_ReplacesEveryFormWithOneT4BEntry()
        {
            var app = new UIControlledApplication();
            // Every key form of CLT, bare or with the T4B or T4R prefix, is replaced by one T4B
            // CLT entry with the new path, and unrelated keys stay as they were.
            app.ControlledApplication.SetLibraryPaths(new Dictionary<string, string> { { "CLT", "a" }, { "T4B CLT", "b" }, { "T4R CLT", "c" }, { "Other", "o" } });
            SetLibraryPaths(app, "CLT", "/lib");
            var paths = app.ControlledApplication.GetLibraryPaths();
            Assert.Equal(new[] { "Other=o", "T4B CLT=/lib" }, paths.Select(p => p.Key + "=" + p.Value).OrderBy(p => p));
        }
    
        [Fact]
        public void DimensionConfigurationEditor_LoadsTheSavedConfigurations_AndClosesWithTheResult()
        {
            var folder = Path.Combine(TestEnvironment.NewAppData(), "Configurations");
            var repository = new MeasureConfigRepository(folder);
            var viewModel = new DimensionConfigurationMainViewModel(repository);
            viewModel.Load();
            Assert.Empty(viewModel.Configurations);

            // Saved out of order and next to an unrelated XML file, Load lists only the two saved
            // configurations, sorted by name.
            repository.Save(new MeasureConfiguration { Name = "B" });
            repository.Save(new MeasureConfiguration { Name = "A" });
            File.WriteAllText(Path.Combine(folder, "other.xml"), "<x/>");
            viewModel.Load();
            Assert.Equal(new[] { "A", "B" }, viewModel.Configurations.Select(c => c.Name));

            bool? closed = null;
            // CloseView passes its result through the Close event.
            viewModel.Close += result => closed = result;
            viewModel.CloseView(true);
            Assert.True(closed);
        }
    }
}
