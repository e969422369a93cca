/*
 * Each instance owns one ActionExecutor, made in the constructor, so the constructor must run in
 * Revit's API context, as ExternalEvent.Create requires. Start hands that executor to the
 * AsyncMainViewModel so that menu entries run through it. It shows the window modelessly,
 * optionally at a given left edge and collapsed, and keeps the window's Close for the Close
 * method.
 */
using System;
using Autodesk.Revit.UI;
using WelleZa.Common.Excecutors.Implementations;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;
using WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using WelleZa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views;

namespace WelleZa.Revit.FramingDimensioning.Plugin.Starts
{
    /// <summary>Shows a floating menu in a collapsable window whose entries run in Revit's API context.</summary>
    public class OpenAsyncCollapsableSubView
    {
        readonly ActionExecutor _executor;
        Action _close;

        public OpenAsyncCollapsableSubView(UIApplication uiApp) : this(uiApp, null) { }

        public OpenAsyncCollapsableSubView(UIApplication uiApp, IMovableMenuViewMainVM viewModel)
        {
            _executor = new ActionExecutor(uiApp);
        }

        /// <summary>
        /// Returns the same executor that Start gives to the window's view model.
        /// </summary>
        public ActionExecutor GetExecutor() => _executor;

        public Result Start(UIApplication uiApp, IMovableMenuViewMainVM viewModel, bool startCollapsed = false, double left = 0)
        {
            var view = new CollapsableAsyncMainView(new AsyncMainViewModel(viewModel, _executor), viewModel.Title);
            // Closing the window ends the menu, so that it may be opened again.
            view.Closed += (s, e) => (viewModel as IDisposable)?.Dispose();
            // A left of 0 or less keeps the window's own placement, so 0 means "not set".
            if (left > 0)
                view.Left = left;
            view.Show();
            if (startCollapsed)
                view.SetStartAsCollapsed();
            _close = view.Close;
            return Result.Succeeded;
        }

        /// <summary>
        /// Does nothing before Start. After several Starts it closes only the last window shown.
        /// </summary>
        public void Close() => _close?.Invoke();
    }
}
