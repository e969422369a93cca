/*
 * Gives each CLT floating menu a ribbon command that toggles it. Execute only builds Core from the
 * application and this command, keeps Core as the settings-paths object, runs it and returns
 * Core's Result. Start does the opening and closing. It builds and shows a new menu when the view
 * model type reports Disposed; otherwise it closes the open window through the stored delegate.
 * The four subclasses choose the view model type: Elements and Document receive the UIApplication,
 * while Finishing and Truss receive only the settings paths.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.UI.ViewModels;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;
using WelleZa.Revit.FramingDimensioning.Plugin.Starts;

namespace WelleZa.Revit.CLT.Commands
{
    /// <summary>
    /// Opens a CLT floating menu once Core has checked the licence, as cCreateFrameMainView opens the Frame menu; a
    /// second start while the menu is open closes it.
    /// </summary>
    abstract class cMenuMainView<TMenu> : IExternalCommand, ICommandStart where TMenu : IMovableMenuViewMainVM
    {
        /// <summary>
        /// A static field in a generic class, so each TMenu gets its own copy, and closing the
        /// Truss menu leaves the Elements menu open. It holds the Close of the last window opened
        /// for that menu.
        /// </summary>
        static Action _viewClose;
        /// <summary>
        /// Set only by Execute, so Start expects Execute to have run first on the same command
        /// object; otherwise Create receives null.
        /// </summary>
        FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

        protected abstract bool Disposed { get; }
        protected abstract TMenu Create(UIApplication uiApp, FramingSettingsPathsInjector framingSettingsPathsInjectorCLT);

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Core.Core core = new Core.Core(commandData.Application, this);
            // Set before core.Start runs, so the field is already filled if Start is reached from
            // there.
            _framingSettingsPathsInjectorCLT = core;
            core.Start();
            return core.Result;
        }

        public Result Start(UIApplication uiApp)
        {
            // True is treated as "no window of this menu is open", so a new view model and window
            // are built.
            if (Disposed)
            {
                TMenu viewModel = Create(uiApp, _framingSettingsPathsInjectorCLT);
                OpenAsyncCollapsableSubView openSubView = new OpenAsyncCollapsableSubView(uiApp, viewModel);
                _viewClose = openSubView.Close;
                // Opens the window collapsed. With no left argument, the default 0 leaves the
                // window where it would normally be placed.
                return openSubView.Start(uiApp, viewModel, true);
            }
            // A second press closes the window and returns Cancelled. If no close delegate is
            // stored, nothing is closed, but the result is still Cancelled.
            _viewClose?.Invoke();
            _viewClose = null;
            return Result.Cancelled;
        }
    }

    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    class cElementsMainView : cMenuMainView<ElementsAsyncMainViewVM>
    {
        protected override bool Disposed => ElementsAsyncMainViewVM.Disposed;
        protected override ElementsAsyncMainViewVM Create(UIApplication uiApp, FramingSettingsPathsInjector injector) => new ElementsAsyncMainViewVM(uiApp, injector);
    }

    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    class cDocumentMainView : cMenuMainView<DocumentAsyncMainViewVM>
    {
        protected override bool Disposed => DocumentAsyncMainViewVM.Disposed;
        protected override DocumentAsyncMainViewVM Create(UIApplication uiApp, FramingSettingsPathsInjector injector) => new DocumentAsyncMainViewVM(uiApp, injector);
    }

    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    class cFinishingMainView : cMenuMainView<FinishingViewModel>
    {
        protected override bool Disposed => FinishingViewModel.Disposed;
        /// <summary>
        /// Finishing and Truss view models receive only the settings paths; the UIApplication is
        /// not passed on.
        /// </summary>
        protected override FinishingViewModel Create(UIApplication uiApp, FramingSettingsPathsInjector injector) => new FinishingViewModel(injector);
    }

    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    class cTrussMainView : cMenuMainView<TrussViewModel>
    {
        protected override bool Disposed => TrussViewModel.Disposed;
        protected override TrussViewModel Create(UIApplication uiApp, FramingSettingsPathsInjector injector) => new TrussViewModel(injector);
    }
}
