/*
 * Builds the task-action buttons for a movable "document" menu and runs the Revit tool that each
 * button stands for. `CreateTaskActions` picks the OAK list or the CLT list by calling
 * `CreateMenu.IsOAK()`, and each `TaskAction` wraps one of the private handlers below, which take
 * the `UIApplication`. Most handlers point a settings path at the right tool through the injected
 * `FramingSettingsPathsInjector`, then construct a command object and call `Start`. Smart
 * Dimensions and Smart Tags instead open a nested async view through the single `_openAsyncView`
 * created in the constructor. A static disposed flag, shared by every instance, is cleared by the
 * constructor and set again by `Dispose`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.ElementUtils;
using WelleZa.Licensing;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.Menu;
using WelleZa.Revit.FramingDimensioning.Common.Executors;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;
using WelleZa.Revit.FramingDimensioning.Plugin.Starts;
using WelleZa.Revit.FramingExtensions4D;
using WelleZa.Revit.FramingExtensions4D.Classes.DataClasses;
using WelleZa.Revit.FramingExtensions4D.Classes.Utils;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using WelleZa.Revit.SmartAssemblies.Commands;
using WelleZa.Revit.SmartDetails.Commands;
using WelleZa.Revit.SmartTags.QuickMenu;
using WelleZa.Revit.SmartViews.Commands;
using WelleZa.Revit.SmartViews.Starts;
using WelleZa.Revit.SortMark.Commands;
using WelleZa.Revit.TrussRT.Commands;
using WelleZa.Utilities;
using WelleZa.Wpf.Controls;
using WelleZa.Wpf.Controls.CustomControls.ToolTips;

namespace WelleZa.Revit.CLT.UI.ViewModels
{
    /// <summary>
    /// Menu view model whose `CreateTaskActions` is an explicit implementation of
    /// `IMovableMenuViewMainVM`, so it can only be reached through that interface; the private
    /// handlers are passed to `TaskAction` as method groups.
    /// </summary>
    internal class DocumentAsyncMainViewVM : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// Static, so it is shared by all instances; it starts as true, which makes `Disposed`
        /// report true until the first instance is constructed.
        /// </summary>
        private static bool _disposed = true;
        /// <summary>
        /// Gives each handler its tool settings path. Numbering, truss, assembly and tag handlers
        /// pass a `Set...SettingsPath` member into the command's `Start` without calling it here,
        /// while the view and dimension handlers call their setter themselves before starting.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;

        /// <summary>
        /// Created once in the constructor and reused by `SmartDimensions` and `SmartTags`; it also
        /// supplies the executor handed to the Smart Tags view model.
        /// </summary>
        private OpenAsyncCollapsableSubView _openAsyncView { get; set; }

        /// <summary>
        /// Filled in the constructor from the localization key "cDocumentMainView".
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Static, so callers can ask whether a menu is open without holding an instance, the same
        /// pattern `SmartTags` uses with `SmartTagsAsyncMainViewVM.Disposed`.
        /// </summary>
        public static bool Disposed => _disposed;

        /// <summary>
        /// Only sets the shared flag back to true; `_openAsyncView` and the injector are left as
        /// they are.
        /// </summary>
        public void Dispose() => _disposed = true;

        /// <summary>
        /// The settings-path injector must be assigned before any handler runs, because every
        /// handler dereferences it, apart from `PlaceOnSheet` and `SmartTags`.
        /// </summary>
        public DocumentAsyncMainViewVM(UIApplication uiApp, FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            Title = Ac.Mui.Localization.GetString("cDocumentMainView");
            // Clears the shared flag, so `Disposed` reads false while this menu is open, even if
            // an earlier instance had set it.
            _disposed = false;
            // The `Preload` object is created and then discarded; whatever it does happens in its
            // constructor.
            new Preload();

            // Passes null as the second constructor argument; the same view object then hosts each
            // nested view opened from this menu.
            _openAsyncView = new OpenAsyncCollapsableSubView(uiApp, null);
        }

        #region OAK
        /// <summary>
        /// Iterator method: no `TaskAction` or localized string is built until the sequence is
        /// enumerated, and enumerating it again builds new objects. The third argument is a group
        /// key from "0" to "5", matching the section comments, and the last argument matches the
        /// icon's pixel size in its file name.
        /// </summary>
        private IEnumerable<TaskAction> CreateTaskActionsOAK()
        {
            //Documentation:
            yield return new TaskAction(NumberTypes, Ac.Mui.Localization.GetString("NumberTypes"), "0", new CustomTooltip(Ac.Mui.Localization.GetString("NumberTypes"), Ac.Mui.Localization.GetString("NumberTypesDocumentTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/1_Number_Types_16.png", "16");
            // `NumberTypes`, `NumberMembers` and `NumberElements` all start the same numbering
            // executor class, and only the key passed to it differs.
            yield return new TaskAction(NumberMembers, Ac.Mui.Localization.GetString("NumberMembers"), "0", new CustomTooltip(Ac.Mui.Localization.GetString("NumberMembers"), Ac.Mui.Localization.GetString("NumberMembersDocumentTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/2_Number_Members_16.png", "16");
            yield return new TaskAction(NumberElements, Ac.Mui.Localization.GetString("NumberElements"), "0", new CustomTooltip(Ac.Mui.Localization.GetString("NumberElements"), Ac.Mui.Localization.GetString("NumberElementsTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/3_Number_Elements_16.png", "16");
            // `NumberingRules` is shared with the CLT list, so both menus open the same setup with
            // the same key.
            yield return new TaskAction(NumberingRules, Ac.Mui.Localization.GetString("NumberingRules"), "0", new CustomTooltip(Ac.Mui.Localization.GetString("NumberingRules"), Ac.Mui.Localization.GetString("NumberingRulesTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/4_Number_Rules_16.png", "16");

            // Group "1" holds the truss volume and sorting tools, whose handlers all take the
            // truss tool settings path.
            yield return new TaskAction(CalculateTrussVolume, Ac.Mui.Localization.GetString("CalculateTrussVolume"), "1", new CustomTooltip(Ac.Mui.Localization.GetString("CalculateTrussVolume"), Ac.Mui.Localization.GetString("CalculateTrussVolumeTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/5_Calculate_Truss_Volume_16.png", "16");
            yield return new TaskAction(SortTrusses, Ac.Mui.Localization.GetString("SortTrusses"), "1", new CustomTooltip(Ac.Mui.Localization.GetString("SortTrusses"), Ac.Mui.Localization.GetString("SortTrussesTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/6_Sort_Trusses_16.png", "16");
            yield return new TaskAction(SortStructuralFramingByID, Ac.Mui.Localization.GetString("SortStructuralFramingByID"), "1", new CustomTooltip(Ac.Mui.Localization.GetString("SortStructuralFramingByID"), Ac.Mui.Localization.GetString("SortStructuralFramingByIDTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/7_Sort_Structural_ID_16.png", "16");
            yield return new TaskAction(SortStructuralFramingByMark, Ac.Mui.Localization.GetString("SortStructuralFramingByMark"), "1", new CustomTooltip(Ac.Mui.Localization.GetString("SortStructuralFramingByMark"), Ac.Mui.Localization.GetString("SortStructuralFramingByMarkTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/8_Sort_Structural_Mark_16.png", "16");
            yield return new TaskAction(SortStructuralFramingFromStartToEnd, Ac.Mui.Localization.GetString("SortStructuralFramingFromStartToEnd"), "1", new CustomTooltip(Ac.Mui.Localization.GetString("SortStructuralFramingFromStartToEnd"), Ac.Mui.Localization.GetString("SortStructuralFramingFromStartToEndTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/9_Sort_Structural_STart_to_End_16.png", "16");

            //Connections:
            yield return new TaskAction(CreateAssembly, Ac.Mui.Localization.GetString("CreateAssembly"), "2", new CustomTooltip(Ac.Mui.Localization.GetString("CreateAssembly"), Ac.Mui.Localization.GetString("CreateAssemblyTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/10_Create_Assembly_32.png", "32");
            // These two reuse the CLT assembly handlers, which take the Smart Assemblies settings
            // path; the truss versions in group "3" take the truss path instead.
            yield return new TaskAction(UpdateAssembly, Ac.Mui.Localization.GetString("UpdateAssembly"), "2", new CustomTooltip(Ac.Mui.Localization.GetString("UpdateAssembly"), Ac.Mui.Localization.GetString("UpdateAssemblyTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/11_Update_Assembly_16.png", "16");
            yield return new TaskAction(DisassembleAssembly, Ac.Mui.Localization.GetString("DisassembleAssembly"), "2", new CustomTooltip(Ac.Mui.Localization.GetString("DisassembleAssembly"), Ac.Mui.Localization.GetString("DisassembleAssemblyTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/12_Disassemble_Assembly_16.png", "16");

            // Group "3" is the truss-based counterpart of group "2" and uses the TrussRT command
            // classes.
            yield return new TaskAction(CreateAssemblyFromTruss, Ac.Mui.Localization.GetString("CreateAssemblyFromTruss"), "3", new CustomTooltip(Ac.Mui.Localization.GetString("CreateAssemblyFromTruss"), Ac.Mui.Localization.GetString("CreateAssemblyFromTrussTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/13_Create_Assembly_from_Truss_32.png", "32");
            yield return new TaskAction(UpdateTrussAssembly, Ac.Mui.Localization.GetString("UpdateTrussAssembly"), "3", new CustomTooltip(Ac.Mui.Localization.GetString("UpdateTrussAssembly"), Ac.Mui.Localization.GetString("UpdateTrussAssemblyTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/14_Update_Truss_Assembly_16.png", "16");
            yield return new TaskAction(DisassembleTrussAssembly, Ac.Mui.Localization.GetString("DisassembleTrussAssembly"), "3", new CustomTooltip(Ac.Mui.Localization.GetString("DisassembleTrussAssembly"), Ac.Mui.Localization.GetString("DisassembleTrussAssemblyTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/15_Delete_Truss_Assembly_16.png", "16");

            //Views:
            yield return new TaskAction(CreateViews, Ac.Mui.Localization.GetString("CreateViews"), "4", new CustomTooltip(Ac.Mui.Localization.GetString("CreateViews"), Ac.Mui.Localization.GetString("CreateViewsTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/16_Create_Views_32.png", "32");
            // `CreateViews` and `CreateViewsForMultipleElements` differ only in the boolean given
            // to `SmartViewsGenerate`.
            yield return new TaskAction(CreateViewsForMultipleElements, Ac.Mui.Localization.GetString("CreateViewsForMultipleElements"), "4", new CustomTooltip(Ac.Mui.Localization.GetString("CreateViewsForMultipleElements"), Ac.Mui.Localization.GetString("CreateViewsForMultipleElementsTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/17_Create_Views_for_Multiple_Elements_16.png", "16");
            yield return new TaskAction(UpdateViews, Ac.Mui.Localization.GetString("UpdateViews"), "4", new CustomTooltip(Ac.Mui.Localization.GetString("UpdateViews"), Ac.Mui.Localization.GetString("UpdateViewsTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/18_Update_Views_16.png", "16");
            yield return new TaskAction(DeleteViews, Ac.Mui.Localization.GetString("DeleteViews"), "4", new CustomTooltip(Ac.Mui.Localization.GetString("DeleteViews"), Ac.Mui.Localization.GetString("DeleteViewsTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/19_Delete_Views_16.png", "16");
            // `PlaceOnSheet` is the only view handler that sets no settings path before it starts.
            yield return new TaskAction(PlaceOnSheet, Ac.Mui.Localization.GetString("PlaceOnSheet"), "4", new CustomTooltip(Ac.Mui.Localization.GetString("PlaceOnSheet"), Ac.Mui.Localization.GetString("PlaceOnSheetTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/20_Place_on_Sheets_16.png", "16");

            //Other Tools:
            yield return new TaskAction(SmartDimensions, Ac.Mui.Localization.GetString("SmartDimensions"), "5", new CustomTooltip(Ac.Mui.Localization.GetString("SmartDimensions"), Ac.Mui.Localization.GetString("SmartDimensionsTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/21_Smart_Dimensions_16.png", "16");
            // Smart Tags is the only entry here that first checks whether its view is already
            // open.
            yield return new TaskAction(SmartTags, Ac.Mui.Localization.GetString("SmartTags"), "5", new CustomTooltip(Ac.Mui.Localization.GetString("SmartTags"), Ac.Mui.Localization.GetString("SmartTagsTooltip")), "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/5Document/22_Smart_Tags_16.png", "16");
        }

        /// <summary>
        /// Only the OAK list uses this handler; the key "cElementsBatchNumberingExecCltTypes" tells
        /// the executor to number types.
        /// </summary>
        private void NumberTypes(UIApplication uiApp)
        {
            // The settings-path member is handed over as the second argument and the key as the
            // third; `NumberingRules` passes these two in the opposite order.
            new cElementsBatchNumberingExecCltTypes().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, "cElementsBatchNumberingExecCltTypes");
        }

        //DOCS METHODS_______________________________________________________________
        #region Truss Connection
        private void CalculateTrussVolume(UIApplication uiApp)
        {
            // Every truss handler passes the truss settings path and false, and differs only in
            // the command class it instantiates.
            new CalculateTrussVolume().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void SortTrusses(UIApplication uiApp)
        {
            new SortTrusses().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void SortStructuralFramingByID(UIApplication uiApp)
        {
            new SortTrussElementsById().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void SortStructuralFramingByMark(UIApplication uiApp)
        {
            new SortTrussElementsByMark().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void SortStructuralFramingFromStartToEnd(UIApplication uiApp)
        {
            new SortStrFramingStartToEnd().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        /// <summary>
        /// `new CreateAssembly()` refers to the TrussRT command type, not to the `CreateAssembly`
        /// handler method below, because a name after `new` is looked up only among types.
        /// </summary>
        private void CreateAssemblyFromTruss(UIApplication uiApp)
        {
            new CreateAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void UpdateTrussAssembly(UIApplication uiApp)
        {
            // The TrussRT `UpdateAssembly` type is used here, not the `cUpdateAssembly` that the
            // CLT `UpdateAssembly` handler uses.
            new UpdateAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        private void DisassembleTrussAssembly(UIApplication uiApp)
        {
            // This uses the TrussRT `DisAssembleAssembly` type, with a capital A, which is a
            // different class from the `cDissasemble` used by `DisassembleAssembly`.
            new DisAssembleAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
        #endregion

        #endregion

        /// <summary>
        /// The OAK check runs on each call, so the list returned depends on the value `IsOAK` gives
        /// at that moment.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            if (CreateMenu.IsOAK()) return CreateTaskActionsOAK();
            return CreateTaskActionsCLT();
        }

        #region CLT
        /// <summary>
        /// The CLT list has 12 actions in groups "1" to "4". It has no truss or member/type
        /// numbering entries, it adds `InsertTags`, and its icons come from the Docs folder rather
        /// than OAK.
        /// </summary>
        private IEnumerable<TaskAction> CreateTaskActionsCLT()
        {
            yield return new TaskAction(NumberingRules, Ac.Mui.Localization.GetString("NumberingRules"), "1", new CustomTooltip(Ac.Mui.Localization.GetString("NumberingRules"), Ac.Mui.Localization.GetString("NumberingRulesTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/1_Number_Types.png", "16");
            yield return new TaskAction(NumberElements, Ac.Mui.Localization.GetString("NumberElements"), "1", new CustomTooltip(Ac.Mui.Localization.GetString("NumberElements"), Ac.Mui.Localization.GetString("NumberElementsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/2_Number_Types_4.png", "16");
            // `InsertTags` appears only in the CLT list.
            yield return new TaskAction(InsertTags, Ac.Mui.Localization.GetString("InsertTags"), "1", new CustomTooltip(Ac.Mui.Localization.GetString("InsertTags"), Ac.Mui.Localization.GetString("InsertTagsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/3_Insert_Tags_1_16x16.png", "16");                  
            // As in the OAK list, the create button uses a 32-pixel icon and the update and
            // disassemble buttons use 16-pixel ones.
            yield return new TaskAction(CreateAssembly, Ac.Mui.Localization.GetString("CreateAssembly"), "2", new CustomTooltip(Ac.Mui.Localization.GetString("CreateAssembly"), Ac.Mui.Localization.GetString("CreateAssemblyTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/4_Create_Assembly_32x32.png", "32");
            yield return new TaskAction(UpdateAssembly, Ac.Mui.Localization.GetString("UpdateAssembly"), "2", new CustomTooltip(Ac.Mui.Localization.GetString("UpdateAssembly"), Ac.Mui.Localization.GetString("UpdateAssemblyTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/5_Update_Assembly_1_16x16.png", "16");
            yield return new TaskAction(DisassembleAssembly, Ac.Mui.Localization.GetString("DisassembleAssembly"), "2", new CustomTooltip(Ac.Mui.Localization.GetString("DisassembleAssembly"), Ac.Mui.Localization.GetString("DisassembleAssemblyTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/6_Disassemble_Assembly_1_16x16.png", "16");
            yield return new TaskAction(CreateViews, Ac.Mui.Localization.GetString("CreateViews"), "3", new CustomTooltip(Ac.Mui.Localization.GetString("CreateViews"), Ac.Mui.Localization.GetString("CreateViewsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/7_Create_Views_32x32.png", "32");
            yield return new TaskAction(CreateViewsForMultipleElements, Ac.Mui.Localization.GetString("CreateViewsForMultipleElements"), "3", new CustomTooltip(Ac.Mui.Localization.GetString("CreateViewsForMultipleElements"), Ac.Mui.Localization.GetString("CreateViewsForMultipleElementsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/8_Create_Views_for_Multiple_Elements_16x16.png", "16");
            yield return new TaskAction(UpdateViews, Ac.Mui.Localization.GetString("UpdateViews"), "3", new CustomTooltip(Ac.Mui.Localization.GetString("UpdateViews"), Ac.Mui.Localization.GetString("UpdateViewsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/9_Update_Views_16x16.png", "16");
            yield return new TaskAction(DeleteViews, Ac.Mui.Localization.GetString("DeleteViews"), "3", new CustomTooltip(Ac.Mui.Localization.GetString("DeleteViews"), Ac.Mui.Localization.GetString("DeleteViewsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/10_Delete__Views_16x16.png", "16");
            yield return new TaskAction(PlaceOnSheet, Ac.Mui.Localization.GetString("PlaceOnSheet"), "3", new CustomTooltip(Ac.Mui.Localization.GetString("PlaceOnSheet"), Ac.Mui.Localization.GetString("PlaceOnSheetTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/11_Distribute_on_Sheet_1_16x16.png", "16");
            yield return new TaskAction(SmartDimensions, Ac.Mui.Localization.GetString("SmartDimensions"), "4", new CustomTooltip(Ac.Mui.Localization.GetString("SmartDimensions"), Ac.Mui.Localization.GetString("SmartDimensionsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/12_Smart_Dimensions_1_16x16.png", "16");
            yield return new TaskAction(SmartTags, Ac.Mui.Localization.GetString("SmartTags"), "4", new CustomTooltip(Ac.Mui.Localization.GetString("SmartTags"), Ac.Mui.Localization.GetString("SmartTagsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Docs/13_Smart_Tags_1_16x16.png", "16");
        }

        #region Global Numbering METHODS_______________________________________________________________
        /// <summary>
        /// The key "cElementsBatchNumberingSetupClt" comes before the settings path here, the
        /// reverse of the executor calls below.
        /// </summary>
        private void NumberingRules(UIApplication uiApp)
        {
            new cElementsBatchNumberingSetup().Start(uiApp, "cElementsBatchNumberingSetupClt", _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath);
        }
        /// <summary>
        /// Starts the same executor as `NumberTypes` and `NumberMembers`, with the key
        /// "cElementsBatchNumberingExecCltElements" selecting what it numbers.
        /// </summary>
        private void NumberElements(UIApplication uiApp)
        {
            new cElementsBatchNumberingExecCltTypes().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, "cElementsBatchNumberingExecCltElements");
        }

        private void NumberMembers(UIApplication uiApp)
        {
            new cElementsBatchNumberingExecCltTypes().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, "cElementsBatchNumberingExecCltMembers");
        }
        #endregion

        #region Connections Tags METHODS_______________________________________________________________
        /// <summary>
        /// Prepares the selection and then starts the tag insertion command, so the command runs on
        /// the filtered elements.
        /// </summary>
        private void InsertTags(UIApplication uiApp)
        {
            var uiDoc = uiApp.ActiveUIDocument;
            // Sets a global host type before the filter is built; it is not reset afterwards, so
            // it stays Basic for any code that reads it later.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.Basic;
            // Only elements that pass `AvailableHostsFilter` for the FB configuration are kept
            // from the user's selection.
            var filter = new AvailableHostsFilter(SmartDetailsConfigurationType.FB);
            var elements = uiDoc.GetElementsFromSelection(filter);
            // Replaces the current selection with the filtered element ids; if no element passes
            // the filter, the selection becomes empty.
            uiDoc.Selection.SetElementIds(elements.Select(x => x.Id).ToArray());
            
            // Static `Start`, unlike the instance commands elsewhere; "CLT Tags" and false are
            // passed together with the Smart Connections settings path.
            cInsertSpecificDetails.Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, "CLT Tags", false);
        }
        #endregion 

        #region Connections METHODS_______________________________________________________________
        private void CreateAssembly(UIApplication uiApp)
        {
            // The CLT assembly commands take the Smart Assemblies settings path, while the truss
            // ones take the truss path.
            new cCreateAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath, false);
        }
        private void UpdateAssembly(UIApplication uiApp)
        {
            new cUpdateAssembly().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath, false);
        }
        private void DisassembleAssembly(UIApplication uiApp)
        {
            // `cDissasemble` is spelled as declared in its namespace.
            new cDissasemble().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartAssembliesToolSettingsPath, false);
        }
        #endregion

        #region Smart Views METHODS_______________________________________________________________
        /// <summary>
        /// The settings path is set first, and only then is the generator constructed and started.
        /// </summary>
        private void CreateViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            // false here and true in `CreateViewsForMultipleElements` is the only difference
            // between the two handlers.
            new SmartViewsGenerate(false).Start(uiApp);
        }
        private void CreateViewsForMultipleElements(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            new SmartViewsGenerate(true).Start(uiApp);
        }
        private void UpdateViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            // `UpdateViews` always passes false to `SmartViewsUpdate`; this menu offers no
            // multiple-element variant of it.
            new SmartViewsUpdate(false).Start(uiApp);
        }
        private void DeleteViews(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartViewsToolSettingsPath();
            // Deleting views still sets the Smart Views settings path first, like create and
            // update.
            new cDeleteViews().Start(uiApp);
        }

        private void PlaceOnSheet(UIApplication uiApp)
        {
            // Starts with no settings-path call, so it relies on whatever path is already set.
            new cPlaceSheet().Start(uiApp);
        }
        #endregion

        #region Smart Dimensions METHODS_______________________________________________________________
        /// <summary>
        /// Sets the settings path, finds the common tool folder and initializes the Smart
        /// Dimensions root, in that order, before building its view model.
        /// </summary>
        private void SmartDimensions(UIApplication uiApp)
        {
            _framingSettingsPathsInjectorCLT.SetSmartDimensionsToolSettingsPath();
            var commonToolFolder = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder();
            // Initialization runs on each click, before each new view model is created.
            SmartDimensionsCompositeRoot.InitSmartDimensions(uiApp, commonToolFolder);
            // Receives `SmartViewsGenerate.GetSmartDimensionsAppSettingsPathNoUnits` as its
            // settings-path source, so Smart Views and Smart Dimensions resolve the same path.
            var smartDimensions = new SmartDimensionsAsyncMainViewVM(SmartViewsGenerate.GetSmartDimensionsAppSettingsPathNoUnits)
            {
                Title = Ac.Mui.Localization.GetString("SmartDimensions"),
            };
            // Opens the new view model in the shared async view with false and 0d; no check is
            // made for an already-open Smart Dimensions view.
            _openAsyncView.Start(uiApp, smartDimensions, false, 0d);
        }
        #endregion

        #region Smart Tags METHODS_______________________________________________________________
        /// <summary>
        /// Unlike `SmartDimensions`, this sets no settings path and skips creation entirely while a
        /// Smart Tags view is open.
        /// </summary>
        private void SmartTags(UIApplication uiApp)
        {
            // `Disposed` is true before any Smart Tags view model exists and again after one is
            // disposed, so a second click while the view is open does nothing.
            if (SmartTagsAsyncMainViewVM.Disposed)
            {
                // The Smart Tags view model shares the executor of `_openAsyncView`, so its
                // commands run through the same host that displays it.
                var smartTags = new SmartTagsAsyncMainViewVM(uiApp, _openAsyncView.GetExecutor());
                _openAsyncView.Start(uiApp, smartTags, false, 0d);
            }
        }
        #endregion

        #endregion
    }
}
