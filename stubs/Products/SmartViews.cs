// Stand-in for the SmartViews engine, another product that is not rebuilt here, in the shared shape of
// WelleZa.StandIns.Tool; it also says where the Smart Dimensions settings are kept.
using System.IO;
using WelleZa.Licensing;
using WelleZa.Revit.FramingExtensions4D;
using WelleZa.StandIns;
using WelleZa.Utilities.AppDomainUtils;

namespace WelleZa.Revit.SmartViews.Starts
{
    public class SmartViewsLicence : ILicensedProduct
    {
        public void CheckLicence() => Licenses.CheckForSmartViewsLicense();
    }

    public class SmartViewsGenerate
    {
        /// <summary>The Smart Dimensions folder of the configurations root.</summary>
        public static string GetSmartDimensionsAppSettingsPath(bool createIfNotExist)
        {
            var path = Path.Combine(ConfigAppDomain.GetValue("ApplicationData_ConfigsRootPath", ApplicationData.GetApplicationDataAndToolFolder()), GLOBAL_PARAMETERS.SDIM_CONFS_FOLDER_NAME);
            if (createIfNotExist)
                Directory.CreateDirectory(path);
            return path;
        }
    }
}
