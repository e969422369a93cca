using Ac.Mui;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.FramingDimensioning.Common.Executors;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelleZa.Revit.CLT.UI.ViewModels
{
    /// <summary>
    /// A floating sub-menu that the Frame or Elements menu opens. Each sub-menu class (TMenu) has its own static
    /// flag: it starts true so that no sub-menu counts as open, the constructor clears it and Dispose sets it, so one
    /// of each is open at a time.
    /// </summary>
    public abstract class SubMenuViewModel<TMenu> : IMovableMenuViewMainVM, IDisposable
    {
        private static bool _disposed = true;

        /// <summary>The flag as this instance found it when it was built.</summary>
        private readonly bool _disposedBefore;

        protected readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

        protected SubMenuViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, string title)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            Title = Localization.GetString(title);
            _disposedBefore = _disposed;
            _disposed = false;
        }

        public string Title { get; set; }

        public static bool Disposed => _disposed;

        public void Dispose() => _disposed = true;

        /// <summary>
        /// For an instance built only to run one tool: it opens no sub-menu, so the flag goes back to what it was.
        /// </summary>
        protected void LeaveUnopened() => _disposed = _disposedBefore;

        public abstract IEnumerable<TaskAction> CreateTaskActions();

        /// <summary>
        /// The OAK Frame menu's entries of the given handlers, which it lists inline: the same text keys, groups,
        /// tooltips and icons, each starting its tool with its settings. The Frame view model is built without a
        /// window of its own and does not mark the Frame menu as open.
        /// </summary>
        protected IEnumerable<TaskAction> FrameMenuEntries(params string[] handlers) =>
            new FrameAsyncMainViewVM(null, _framingSettingsPathsInjectorCLT, false)
                .CreateTaskActionsOAK()
                .Where(action => handlers.Contains(action.Action.Method.Name));
    }

    /// <summary>The entries that add or modify members: Add/Modify Elements (CLT) and Add/Modify Members (OAK).</summary>
    public abstract class AddModifySubMenuViewModel<TMenu> : SubMenuViewModel<TMenu>
    {
        protected AddModifySubMenuViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, string title)
            : base(framingSettingsPathsInjectorCLT, title) { }

        public override IEnumerable<TaskAction> CreateTaskActions() => FrameMenuEntries(
            "AddAdditionalPost", "AddAdditionalBeam", "AddTopCornerBraces", "AddBracesToAdjacentFrame",
            "AddCopiedMember", "CutMembersWithSolid", "FrameByLines", "ModifyAdditionalMember");
    }

    /// <summary>The entries that move, delete and restore members: Edit Elements (CLT) and Edit Members (OAK).</summary>
    public abstract class EditSubMenuViewModel<TMenu> : SubMenuViewModel<TMenu>
    {
        protected EditSubMenuViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT, string title)
            : base(framingSettingsPathsInjectorCLT, title) { }

        public override IEnumerable<TaskAction> CreateTaskActions() => FrameMenuEntries(
            "MovePost", "RestoreMovedPosts", "DeleteSelected", "RestoreDeletedMembers");
    }
}
