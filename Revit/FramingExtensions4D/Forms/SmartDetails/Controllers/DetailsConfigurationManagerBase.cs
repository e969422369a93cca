/*
 * Holds one static folder name, settable at run time, that starts as "Elements".
 */
namespace WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers
{
    public abstract class DetailsConfigurationManagerBase
    {
        public static string SmartDetailsConfigurationsFolderName = "Elements";
    }
}
