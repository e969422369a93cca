// Stand-in for the Smart Tags quick menu, another product's screen that is not rebuilt here: a title and no entries.
using Autodesk.Revit.UI;
using WelleZa.Common.Excecutors.Implementations;
using WelleZa.StandIns;

namespace WelleZa.Revit.SmartTags.QuickMenu
{
    public class SmartTagsAsyncMainViewVM : SubMenu<SmartTagsAsyncMainViewVM>
    {
        public SmartTagsAsyncMainViewVM(UIApplication uiApp, ActionExecutor executor) : base("SmartTags") { }
    }
}
