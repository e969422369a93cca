/*
 * Isolates each test's files. NewAppData points the variables .NET uses to locate the
 * application-data folder at a new temporary folder, and it clears the folder keys held in the
 * AppDomain. Normal makes paths comparable across separators.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WelleZa.Tests
{
    /// <summary>Points the user's application-data folders at a fresh temporary folder, never at the real ones.</summary>
    public static class TestEnvironment
    {
        public static string NewAppData()
        {
            var root = Path.Combine(Path.GetTempPath(), "WelleZa.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(root, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(root, "data"));
            Environment.SetEnvironmentVariable("HOME", root);
            var appData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // Stops the test if ApplicationData does not resolve under the new root, so no test
            // writes outside it.
            Assert.StartsWith(root, appData);
            Directory.CreateDirectory(appData);
            foreach (var key in new[] { "ApplicationData_ProductCLT3", "ApplicationData_SubProductCLT3", "ApplicationData_SubProductCLT3CLT",
                "ApplicationData_SubProductCLT3StaticFolder", "ApplicationData_SubProductCLT3_HACK" })
                AppDomain.CurrentDomain.SetData(key, null);
            return appData;
        }

        public static string Normal(string path) => path.Replace('\\', '/');
    }
}
