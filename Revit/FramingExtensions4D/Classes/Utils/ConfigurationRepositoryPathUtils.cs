using System.IO;
using WelleZa.Utilities.AppDomainUtils;

namespace WelleZa.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ConfigurationRepositoryPathUtils
    {
        /// <summary>The configurations root shared by every tool.</summary>
        public static string GetPathToCommonToolFolder() =>
            ConfigAppDomain.GetValue("ApplicationData_ConfigsRootPath", ApplicationData.GetApplicationDataAndToolFolder());

        /// <summary>The current tool's folder: its settings key's sub-folder of the configurations root.</summary>
        public static string GetFramingToolsMainToolFolder() =>
            Path.Combine(GetPathToCommonToolFolder(), ConfigAppDomain.GetValue("ApplicationData_SubProductCLT3CLT", ""));
    }
}
