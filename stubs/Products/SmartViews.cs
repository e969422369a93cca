// Stand-in for the SmartViews engine, another product that is not rebuilt here, in the shared shape of
// WelleZa.StandIns.Tool; it also says where the Smart Dimensions settings are kept. The view tools are started after the
// CLT menu has set their settings, with no licence check of their own; the Smart Dimensions sub-menu has a title and
// no entries.
using System;
using System.IO;
using Autodesk.Revit.UI;
using WelleZa.Revit.FramingExtensions4D;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;
using WelleZa.StandIns;

namespace WelleZa.Revit.SmartViews.Starts
{
    public class SmartViewsGenerate : ViewTool
    {
        public SmartViewsGenerate(bool multipleElements) : base(multipleElements) { }

        public static string GetSmartDimensionsAppSettingsPathNoUnits() => GetSmartDimensionsAppSettingsPath(false);

        /// <summary>The Smart Dimensions folder of the configurations root.</summary>
        public static string GetSmartDimensionsAppSettingsPath(bool createIfNotExist)
        {
            var path = Path.Combine(ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder(), GLOBAL_PARAMETERS.SDIM_CONFS_FOLDER_NAME);
            if (createIfNotExist)
                Directory.CreateDirectory(path);
            return path;
        }
    }
}

namespace WelleZa.Revit.SmartViews.Starts
{
    public abstract class ViewTool
    {
        readonly bool _multipleElements;

        protected ViewTool(bool multipleElements = false) { _multipleElements = multipleElements; }

        /// <summary>Commits under the tool's name, followed by "multiple elements" when it was made for them.</summary>
        public Result Start(UIApplication uiApp) =>
            Tool.Run(uiApp, Tool.NameOf(GetType()) + (_multipleElements ? " multiple elements" : ""), null, false, null);
    }

    public class SmartViewsUpdate : ViewTool
    {
        public SmartViewsUpdate(bool multipleElements) : base(multipleElements) { }
    }
}

namespace WelleZa.Revit.SmartViews.Commands
{
    public class cDeleteViews : Starts.ViewTool { }
    public class cPlaceSheet : Starts.ViewTool { }

    public static class SmartDimensionsCompositeRoot
    {
        public static void InitSmartDimensions(UIApplication uiApp, string pastFolder) { }
    }

    public class SmartDimensionsAsyncMainViewVM : SubMenu<SmartDimensionsAsyncMainViewVM>
    {
        public SmartDimensionsAsyncMainViewVM(Func<string> settingsPath) : base("SmartDimensions") { }
    }
}
