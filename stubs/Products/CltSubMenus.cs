// Stand-ins for the sub-menus that the CLT menus open (members, elements, selection): screens of other products' engines
// that are not rebuilt here. Each is a menu with its title and no entries; Edit Elements' two tools are in the shared
// shape of WelleZa.StandIns.Tool.
using System;
using System.Collections.Generic;
using Autodesk.Revit.UI;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.FramingDimensioning.Common.Executors;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;
using WelleZa.StandIns;

namespace WelleZa.StandIns
{
    /// <summary>A sub-menu with its title and no entries; one may be open at a time.</summary>
    public abstract class SubMenu<TMenu> : IMovableMenuViewMainVM, IDisposable
    {
        protected SubMenu(string title)
        {
            Title = Ac.Mui.Localization.GetString(title);
            Disposed = false;
        }

        public static bool Disposed { get; private set; } = true;
        public string Title { get; set; }
        public IEnumerable<TaskAction> CreateTaskActions() { yield break; }
        public void Dispose() => Disposed = true;
    }
}

namespace WelleZa.Revit.CLT.UI.ViewModelsOAK
{
    public class AddModifyMembersViewModel : SubMenu<AddModifyMembersViewModel>
    {
        public AddModifyMembersViewModel(FramingSettingsPathsInjector injector) : base("AddModifyMembers") { }
    }

    public class EditMembersViewModel : SubMenu<EditMembersViewModel>
    {
        public EditMembersViewModel(FramingSettingsPathsInjector injector) : base("EditMembers") { }
    }

    public class EditElementsVM : SubMenu<EditElementsVM>
    {
        readonly FramingSettingsPathsInjector _injector;

        public EditElementsVM(FramingSettingsPathsInjector injector) : base("EditElements") { _injector = injector; }

        public Result cMoveStuds(UIApplication uiApp) => Tool.Run(uiApp, nameof(cMoveStuds), _injector.SetWallToolSettingsPath, false, null);

        public Result cRestoreMovedStuds(UIApplication uiApp) => Tool.Run(uiApp, nameof(cRestoreMovedStuds), _injector.SetWallToolSettingsPath, false, null);
    }
}

namespace WelleZa.Revit.CLT.Commands.AddModifyElements
{
    public class AddModifyElementsVM : SubMenu<AddModifyElementsVM>
    {
        public AddModifyElementsVM(FramingSettingsPathsInjector injector) : base("AddModifyElements") { }
    }

    public class SelectElementsVM : SubMenu<SelectElementsVM>
    {
        public SelectElementsVM(FramingSettingsPathsInjector injector) : base("SelectElements") { }
    }
}
