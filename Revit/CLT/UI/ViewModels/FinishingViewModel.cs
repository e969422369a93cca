/*
 * Supplies the Finishing menu with a localized title and seven tool entries. Each entry ties a
 * label, a tooltip and an icon to a handler that runs one finishing tool in Revit. The constructor
 * keeps the settings-path injector and clears a class-wide disposed flag, which Dispose sets
 * again. Each handler takes the UIApplication, builds a fresh FrameAsyncMainViewVM from it and the
 * stored injector, and calls that view model's method of the same name.
 */
using System.Collections.Generic;
using Ac.Mui;
using Autodesk.Revit.UI;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.FramingDimensioning.Common.Executors;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;
using WelleZa.Revit.FramingDimensioning.Plugin.Starts;
using WelleZa.Wpf.Controls.CustomControls.ToolTips;

namespace WelleZa.Revit.CLT.UI.ViewModels
{
    internal class FinishingViewModel :
        IMovableMenuViewMainVM, System.IDisposable
    {
        /// <summary>
        /// Static, so every FinishingViewModel shares one flag. It reads true before any instance
        /// exists, each constructor clears it, and Dispose on any instance sets it. Example: build
        /// A, build B, dispose A, and Disposed reads true.
        /// </summary>
        private static bool _disposed = true;

        /// <summary>
        /// The same reference goes to every tool view model the handlers build, and a null is
        /// stored and passed on as it is.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

        public OpenAsyncCollapsableSubView MyOpenAsyncView { get; set; }

        public string Title { get; set; }

        public static bool Disposed => _disposed;

        /// <summary>
        /// Sets only the shared flag and releases nothing else, so calling it twice has the same
        /// effect as calling it once.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
        }

        public FinishingViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Replace drops each CRLF pair so the title stays on one line, e.g. "A\r\nB" becomes
            // "AB", while a lone "\n" stays. The flag is cleared only after this lookup, so if the
            // lookup throws, Disposed keeps its earlier value.
            Title = Localization.GetString("cFinishing").Replace("\r\n", "");
            _disposed = false;
        }

        /// <summary>
        /// An iterator, so nothing is built until the result is enumerated, and each enumeration
        /// makes new TaskAction objects and looks up every string again. Entries come out in the
        /// order written. Each entry reuses its label key as the tooltip title and adds Tooltip to
        /// that key for the tooltip body.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            // The icon is a WPF pack URI into the WelleZa.Revit.CLT assembly's resources, and the
            // size argument "16" matches the _16 file suffix. The third argument is "0" for the
            // first three entries, "1" for SplitParts and "2" for the last three.
            yield return new TaskAction(AddSecondaryFrame,
                Localization.GetString("AddSecondaryFrame"), "0", new CustomTooltip(
                Localization.GetString("AddSecondaryFrame"), Localization.GetString("AddSecondaryFrameTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/4Finishing/1_Add_Secondary_Frame_16.png", "16");
            yield return new TaskAction(AddNailers,
                Localization.GetString("AddNailers"), "0", new CustomTooltip(
                Localization.GetString("AddNailers"), Localization.GetString("AddNailersTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/4Finishing/2_Add_Nailers_16.png", "16");
            yield return new TaskAction(AddFinish,
                Localization.GetString("AddFinish"), "0", new CustomTooltip(
                Localization.GetString("AddFinish"), Localization.GetString("AddFinishTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/4Finishing/3_Add_Finish_16.png", "16");
            yield return new TaskAction(SplitParts,
                Localization.GetString("SplitParts"), "1", new CustomTooltip(
                Localization.GetString("SplitParts"), Localization.GetString("SplitPartsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/4Finishing/4_Split_Parts_16.png", "16");
            yield return new TaskAction(ModifyParts,
                Localization.GetString("ModifyParts"), "2", new CustomTooltip(
                Localization.GetString("ModifyParts"), Localization.GetString("ModifyPartsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/4Finishing/5_Modify_Parts_16.png", "16");
            yield return new TaskAction(UpdatePartParameters,
                Localization.GetString("UpdatePartParameters"), "2", new CustomTooltip(
                Localization.GetString("UpdatePartParameters"), Localization.GetString("UpdatePartParametersTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/4Finishing/6_Update_Part_Parameters_16.png", "16");
            yield return new TaskAction(ResetParts,
                Localization.GetString("ResetParts"), "2", new CustomTooltip(
                Localization.GetString("ResetParts"), Localization.GetString("ResetPartsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/4Finishing/7_Reset_Parts_16.png", "16");
        }
        private void AddSecondaryFrame(UIApplication uiApp)
        {
            // The last argument is false here and in every handler below: the view model only runs
            // one tool, opens no window and does not mark the Frame menu as open. Because a new view
            // model is created per click, no state carries over between tool runs.
            var framingVM = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT, false);
            framingVM.AddSecondaryFrame(uiApp);
        }
        private void AddNailers(UIApplication uiApp)
        {
            var framingVM = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT, false);
            framingVM.AddNailers(uiApp);
        }
        private void AddFinish(UIApplication uiApp)
        {
            var framingVM = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT, false);
            framingVM.AddFinish(uiApp);
        }
        private void SplitParts(UIApplication uiApp)
        {
            var framingVM = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT, false);
            framingVM.SplitParts(uiApp);
        }
        private void ModifyParts(UIApplication uiApp)
        {
            var framingVM = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT, false);
            framingVM.ModifyParts(uiApp);
        }
        private void UpdatePartParameters(UIApplication uiApp)
        {
            var framingVM = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT, false);
            framingVM.UpdatePartParameters(uiApp);
        }
        private void ResetParts(UIApplication uiApp)
        {
            var framingVM = new FrameAsyncMainViewVM(uiApp, _framingSettingsPathsInjectorCLT, false);
            framingVM.ResetParts(uiApp);
        }
    }
}
