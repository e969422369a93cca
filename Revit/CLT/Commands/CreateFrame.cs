/*
 * Defines the Revit external commands that start the frame tools. Each Execute builds an
 * ICommandStart, wraps it in Core and calls Core.Start, which runs the licence gate and
 * environment setup, then calls the command's Start and exposes its Result. One path hands
 * Core.SetWallToolSettingsPath to the wall-end framing start as a callback. The other passes Core
 * as a settings-path injector to an asynchronous main view, which opens or closes on alternate
 * invocations.
 */
using System;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.UI.ViewModels;
using WelleZa.Revit.FramingDimensioning.Plugin.Starts;

namespace WelleZa.Revit.CLT.Commands
{
    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    class cCreateFrame : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            CreateFrame createFrame = new CreateFrame();
            Core.Core core = new Core.Core(commandData.Application, createFrame);

            // The callback must be wired before core.Start, because Start runs CreateFrame.Start
            // synchronously and that passes CalledFromCLT on at once.
            createFrame.CalledFromCLT = core.SetWallToolSettingsPath;
            core.Start();
            return core.Result;
        }
    }


    class CreateFrame : ICommandStart
    {
        public Action CalledFromCLT;
        public Result Start(UIApplication uiApp)
        {
            // The global host type is switched to SortMark before the wall-end start is called,
            // and it stays changed after this returns.
            FramingExtensions4D.GLOBAL_STATE.FRAME_HOST_TYPE = FramingExtensions4D.Classes.DataClasses.FrameHostType.SortMark;
            return WelleZa.Revit.WallPlus.Commands.cFrameWallEnds.Start(uiApp, CalledFromCLT, false);
        }
    }

    /// <summary>
    /// Inherits Execute unchanged, so this command behaves exactly like cCreateFrameMainView.
    /// </summary>
    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    class cCreateFrameOAKMainView : cCreateFrameMainView
    {
    }

    [Autodesk.Revit.Attributes.Regeneration(Autodesk.Revit.Attributes.RegenerationOption.Manual)]
    [Autodesk.Revit.Attributes.TransactionAttribute(Autodesk.Revit.Attributes.TransactionMode.Manual)]
    class cCreateFrameMainView : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            CreateFrameAsyncMainView createFrame = new CreateFrameAsyncMainView();
            Core.Core core = new Core.Core(commandData.Application, createFrame);

            createFrame.FramingSettingsPathsInjectorCLT = core;
            core.Start();

            return core.Result;
        }
    }

    class CreateFrameAsyncMainView : ICommandStart
    {
        public FramingSettingsPathsInjector FramingSettingsPathsInjectorCLT;
        /// <summary>
        /// Static so the close action survives between command runs, since each Execute creates a
        /// new CreateFrameAsyncMainView.
        /// </summary>
        static Action _viewClose;

        public Result Start(UIApplication uiApp)
        {
            // Works as a toggle: a disposed view model means no view is open, so a new one is
            // opened; otherwise this invocation closes the open view and returns Cancelled.
            if (FrameAsyncMainViewVM.Disposed == true)
            {
                FrameAsyncMainViewVM viewModel = new FrameAsyncMainViewVM(uiApp, FramingSettingsPathsInjectorCLT);
                WelleZa.Revit.FramingDimensioning.Plugin.Starts.OpenAsyncCollapsableSubView openSubView = new OpenAsyncCollapsableSubView(uiApp, viewModel);
                _viewClose = openSubView.Close;

                return openSubView.Start(uiApp, viewModel, true);
            }
            else
            {
                if(_viewClose != null)
                {
                    _viewClose();
                    _viewClose = null;
                }
            }

            return Result.Cancelled;
        }
    }
}
