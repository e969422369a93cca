/*
 * Supplies the Truss menu with a localized title and ten tool entries. Each entry ties a label, a
 * tooltip and an icon to a handler that starts one truss command. The constructor keeps the
 * settings-path injector and clears a class-wide disposed flag, which Dispose sets again. Each
 * handler creates a new command object and calls Start with the UIApplication, the injector's
 * SetTrussToolSettingsPath member and false, so a command receives that one member rather than the
 * whole injector.
 */
using System.Collections.Generic;
using Ac.Mui;
using Autodesk.Revit.UI;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.FramingDimensioning.Common.Executors;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;
using WelleZa.Revit.FramingDimensioning.Plugin.Starts;
using WelleZa.Revit.TrussRT.Commands;
using WelleZa.Wpf.Controls.CustomControls.ToolTips;

namespace WelleZa.Revit.CLT.UI.ViewModels
{
    internal class TrussViewModel :
        IMovableMenuViewMainVM, System.IDisposable
    {
        /// <summary>
        /// This flag is separate from the one in FinishingViewModel, since each class has its own
        /// static field, but every TrussViewModel shares it. It reads true before the first
        /// instance, each constructor clears it, and Dispose on any instance sets it again.
        /// </summary>
        private static bool _disposed = true;

        /// <summary>
        /// Only its SetTrussToolSettingsPath member reaches the commands, and it is read at each
        /// click rather than cached in this class.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

        public OpenAsyncCollapsableSubView MyOpenAsyncView { get; set; }

        public string Title { get; set; }

        public static bool Disposed => _disposed;

        /// <summary>
        /// Sets only the shared flag, so repeated calls change nothing further.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
        }

        public TrussViewModel(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // Each CRLF pair is removed, e.g. "A\r\nB" becomes "AB". The flag is cleared only once
            // the lookup has returned, so a throwing lookup leaves Disposed as it was.
            Title = Localization.GetString("cTruss").Replace("\r\n", "");
            _disposed = false;
        }

        /// <summary>
        /// An iterator, so each enumeration builds new TaskAction objects and repeats every string
        /// lookup, yielding entries in the order written. The size argument matches the icon file
        /// suffix: "32" for InsertTrussByModelLine, CreateTrussTypeByModelLine and ModifyTrussType,
        /// and "16" for the rest. The third argument runs 0, 1, 1, 1, 2, 2, 3, 3, 3, 3 down the
        /// list. Each tooltip takes its title from the label key and its body from that key plus
        /// Tooltip.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            yield return new TaskAction(InsertTrussByModelLine,
                Localization.GetString("InsertTrussByModelLine"), "0", new CustomTooltip(
                Localization.GetString("InsertTrussByModelLine"), Localization.GetString("InsertTrussByModelLineTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/2Truss/1_Insert_Truss_by_Model_Line_32.png", "32");
            yield return new TaskAction(CreateSectionViewFromModelLine,
                Localization.GetString("CreateSectionViewFromModelLine"), "1", new CustomTooltip(
                Localization.GetString("CreateSectionViewFromModelLine"), Localization.GetString("CreateSectionViewFromModelLineTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/2Truss/2_Create_Section_View_from_Model_Line_16.png", "16");
            yield return new TaskAction(CreateTrussTypeByModelLine,
                Localization.GetString("CreateTrussTypeByModelLine"), "1", new CustomTooltip(
                Localization.GetString("CreateTrussTypeByModelLine"), Localization.GetString("CreateTrussTypeByModelLineTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/2Truss/3_Insert_Truss_Type_by_Model_Line_32.png", "32");
            yield return new TaskAction(ModifyTrussType,
                Localization.GetString("ModifyTrussType"), "1", new CustomTooltip(
                Localization.GetString("ModifyTrussType"), Localization.GetString("ModifyTrussTypeTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/2Truss/4_Modify_Truss_Type_32.png", "32");
            yield return new TaskAction(ReplaceTrussFromDatabase,
                Localization.GetString("ReplaceTrussFromDatabase"), "2", new CustomTooltip(
                Localization.GetString("ReplaceTrussFromDatabase"), Localization.GetString("ReplaceTrussFromDatabaseTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/2Truss/5_Replace_Truss_from_Database_16.png", "16");
            yield return new TaskAction(ReplaceTrussFromModelLine,
                Localization.GetString("ReplaceTrussFromModelLine"), "2", new CustomTooltip(
                Localization.GetString("ReplaceTrussFromModelLine"), Localization.GetString("ReplaceTrussFromModelLineTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/2Truss/6_Replace_Truss_from_Project_16.png", "16");
            yield return new TaskAction(TrimExtendTruss,
                Localization.GetString("TrimExtendTruss"), "3", new CustomTooltip(
                Localization.GetString("TrimExtendTruss"), Localization.GetString("TrimExtendTrussTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/2Truss/7_Trim_Extend_Truss_16.png", "16");
            yield return new TaskAction(UpdateTruss,
                Localization.GetString("UpdateTruss"), "3", new CustomTooltip(
                Localization.GetString("UpdateTruss"), Localization.GetString("UpdateTrussTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/2Truss/8_Update_Truss_16.png", "16");
            yield return new TaskAction(CopyArrayAutoArrayTruss,
                Localization.GetString("CopyArrayAutoArrayTruss"), "3", new CustomTooltip(
                Localization.GetString("CopyArrayAutoArrayTruss"), Localization.GetString("CopyArrayAutoArrayTrussTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/2Truss/9_Copy_Array_Truss_16.png", "16");
            yield return new TaskAction(AutoCopyTwoTrusses,
                Localization.GetString("AutoCopyTwoTrusses"), "3", new CustomTooltip(
                Localization.GetString("AutoCopyTwoTrusses"), Localization.GetString("AutoCopyTwoTrussesTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/2Truss/10_AutoCopy_Two_Trusses_16.png", "16");
        }

        /// <summary>
        /// A new command object is created for every click and not kept. Handler names follow the
        /// menu keys, not the command classes. For example, UpdateTruss starts
        /// UpdateMultiPanelTruss and CopyArrayAutoArrayTruss starts CopyTruss, so trace an entry by
        /// the class it creates.
        /// </summary>
        private void InsertTrussByModelLine(UIApplication uiApp)
        {
            new InsertTruss().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void CreateSectionViewFromModelLine(UIApplication uiApp)
        {
            new CreateSectionView().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }

        private void CreateTrussTypeByModelLine(UIApplication uiApp)
        {
            new CreateTrussFromProfile().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void ModifyTrussType(UIApplication uiApp)
        {
            new ModifyTrussReplaceWithNew().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void ReplaceTrussFromDatabase(UIApplication uiApp)
        {
            new ReplaceTrussWithTrussTypeFromProject().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void ReplaceTrussFromModelLine(UIApplication uiApp)
        {
            new ReplaceTrussWithTrussTypeFromOtherTrussType().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void TrimExtendTruss(UIApplication uiApp)
        {
            // Inside this method, new TrimExtendTruss() names the command type from the imported
            // namespaces and not this method, because a new expression looks up only types.
            new TrimExtendTruss().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void UpdateTruss(UIApplication uiApp)
        {
            new UpdateMultiPanelTruss().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void CopyArrayAutoArrayTruss(UIApplication uiApp)
        {
            new CopyTruss().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void AutoCopyTwoTrusses(UIApplication uiApp)
        {
            new AutoCopyOnlyTwoTruss().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void DeleteTruss(UIApplication uiApp)
        {
            new DeleteTrussesByGrid().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
    }
}
