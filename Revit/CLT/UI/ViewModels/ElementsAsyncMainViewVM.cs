/*
 * Builds the elements menu for a Revit add-in and sends each menu entry to a tool command.
 * CreateTaskActions chooses one of two fixed lists of TaskAction entries, the CLT list or the OAK
 * list, based on CreateMenu.IsOAK(). Each entry pairs a handler method with a localized label, a
 * tooltip, an icon resource and a size. Each handler gets a UIApplication argument when it is
 * invoked and starts a command or view, passing along the injector or one of its settings-path
 * members. A static flag tracks whether an instance is live: the constructor clears it and Dispose
 * sets it, so other code can check Disposed before opening another menu.
 */
#region Usings
using Ac.Mui;
using WelleZa.Common.Excecutors.Implementations;
using WelleZa.Revit.CLT.Commands.AddModifyElements;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.Menu;
using WelleZa.Revit.FramingDimensioning.Common.Executors;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;
using WelleZa.Revit.FramingDimensioning.Plugin.Starts;
using WelleZa.Revit.SmartDetails.Commands;
using WelleZa.Revit.SortMark.Commands;
using WelleZa.Revit.TrussRT.Commands;
using WelleZa.Wpf.Controls.CustomControls.ToolTips;
using Autodesk.Revit.UI;
using System;
using System.Collections.Generic;
#endregion

namespace WelleZa.Revit.CLT.UI.ViewModels
{
    /// <inheritdoc/>
    public class ElementsAsyncMainViewVM : IMovableMenuViewMainVM, IDisposable
    {
        /// <summary>
        /// Shared host that SelectElements uses to show the selection view model. It is built once
        /// in the constructor with a null second argument and reused on every later click.
        /// </summary>
        private OpenAsyncCollapsableSubView _myOpenAsyncView;
        /// <summary>
        /// Supplies the settings-path members handed to each command. It is stored as given, so a
        /// null injector would fail only when a handler runs and dereferences it.
        /// </summary>
        private FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
        /// <summary>
        /// Created from the UIApplication in the constructor. Only ModifyElements passes it on, to
        /// cModifyUpdate.
        /// </summary>
        private ActionExecutor _actionExecutor;

        /// <inheritdoc/>
        public string Title { get; set; }

        /// <summary>
        /// This field is static, so every instance shares it rather than each tracking its own
        /// state. It starts true, so Disposed reports true before any instance has been
        /// constructed.
        /// </summary>
        private static bool _disposed = true;
        /// <summary>
        /// Other code reads this to tell whether a menu instance is live. It reflects only the most
        /// recent constructor or Dispose call, whichever came last.
        /// </summary>
        public static bool Disposed => _disposed;

        /// <inheritdoc />
        public void Dispose()
        {
            // Only flips the shared flag back; no field is released here. No handler checks the
            // flag, so invoking one after Dispose still starts its command.
            _disposed = true;
        }

        /// <summary>
        /// Here uiApp is used only to build the executor and the async view host. Each handler is
        /// given its own UIApplication argument when it is invoked.
        /// </summary>
        public ElementsAsyncMainViewVM(UIApplication uiApp, FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
        {
            // Built first, from the same uiApp as the view host, and kept for the lifetime of this
            // view model.
            _actionExecutor = new ActionExecutor(uiApp);
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            // The title comes from the localization table under the key "cElementsMainView". It
            // has a public setter, so a caller may replace it later.
            Title = Localization.GetString("cElementsMainView");
            // The host is created eagerly, even though only SelectElements uses it.
            _myOpenAsyncView = new OpenAsyncCollapsableSubView(uiApp, null);
            // Cleared last, so if an earlier line throws, the shared flag keeps its previous
            // value.
            _disposed = false;
        }

        /// <summary>
        /// Iterator for the CLT menu, with nine entries. Because it uses yield return, nothing is
        /// built until the sequence is enumerated. Each new enumeration creates new TaskAction
        /// objects and calls Localization.GetString again, and the entries come out in the order
        /// written here.
        /// </summary>
        IEnumerable<TaskAction> CreateTaskActionsCLT()
        {
            // Arguments in order: the handler method group, the localized label, a short numeric
            // string shared by related entries, a tooltip whose title repeats the label key, a WPF
            // pack URI naming an image inside the WelleZa.Revit.CLT assembly, and a size string
            // matching the pixel size in that file name. Renaming a key means changing it in every
            // place it appears.
            yield return new TaskAction(
                SelectElements,
                Localization.GetString("SelectElements"),
                "1",
                new CustomTooltip(
                    Localization.GetString("SelectElements"),
                    Localization.GetString("SelectElementsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Elements/1_Select_Elements_2_32x32.png",
            "32");

            yield return new TaskAction(
                InsertElements,
                Localization.GetString("InsertElements"),
                "2",
                new CustomTooltip(
                    Localization.GetString("InsertElements"),
                    Localization.GetString("InsertElementsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Elements/2_Insert_Elements_32x32.png",
            "32");

            yield return new TaskAction(
                AutoInsert,
                Localization.GetString("AutoInsert"),
                "3",
                new CustomTooltip(
                    Localization.GetString("AutoInsert"),
                    Localization.GetString("AutoInsertTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Elements/3_Auto_Insert_32x32.png",
            "32");

            yield return new TaskAction(
                UpdateElements,
                Localization.GetString("UpdateElements"),
                "4",
                new CustomTooltip(
                    Localization.GetString("UpdateElements"),
                    Localization.GetString("UpdateElementsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Elements/4_Update_Elements_32x32.png",
            "32");

            yield return new TaskAction(
                ModifyElements,
                Localization.GetString("ModifyElements"),
                "5",
                new CustomTooltip(
                    Localization.GetString("ModifyElements"),
                    Localization.GetString("ModifyElementsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Elements/5_Modify_Elements_32x32.png",
            "32");

            // The four delete entries all pass "6" as the numeric string. The three after this one
            // use 16-pixel icons with "16" as the size, unlike the 32-pixel entries above.
            yield return new TaskAction(
                DeleteElements,
                Localization.GetString("DeleteElements"),
                "6",
                new CustomTooltip(
                    Localization.GetString("DeleteElements"),
                    Localization.GetString("DeleteElementsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Elements/6_Delete_Elements_32x32.png",
            "32");

            yield return new TaskAction(
                DeleteSelected,
                Localization.GetString("DeleteSelected"),
                "6",
                new CustomTooltip(
                    Localization.GetString("DeleteSelected"),
                    Localization.GetString("DeleteSelectedTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Elements/7_Delete_Selected_16x16.png",
            "16");

            yield return new TaskAction(
                DeleteAll,
                Localization.GetString("DeleteAll"),
                "6",
                new CustomTooltip(
                    Localization.GetString("DeleteAll"),
                    Localization.GetString("DeleteAllTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Elements/8_Delete_All_16x16.png",
            "16");

            yield return new TaskAction(
                DeleteWoHost,
                Localization.GetString("DeleteWoHost"),
                "6",
                new CustomTooltip(
                    Localization.GetString("DeleteWoHost"),
                    Localization.GetString("DeleteWoHostTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Elements/9_Delete_Without_Host_16x16.png",
            "16");
        }


        /// <summary>
        /// Iterator for the OAK menu, with 24 entries, built lazily in the same way as the CLT
        /// list. It reuses SelectElements, AutoInsert, UpdateElements, ModifyElements and the four
        /// delete handlers from the CLT list, but with different icons, sizes and numeric strings.
        /// It also adds numbering, chord selection and the named connection entries.
        /// </summary>
        IEnumerable<TaskAction> CreateTaskActionsOAK()
        {
            // Every icon in this list comes from the OAK/3Elements resource folder. The size
            // argument must stay consistent with the image, for example "16" for a 16-pixel file.
            yield return new TaskAction(
                NumberMembers,
                Localization.GetString("NumberMembers"),
                "0",
                new CustomTooltip(
                    Localization.GetString("NumberMembers"),
                    Localization.GetString("NumberMembersTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/1_Number_Members_16.png",
            "16");

            yield return new TaskAction(
                SelectElements,
                Localization.GetString("SelectElements"),
                "1",
                new CustomTooltip(
                    Localization.GetString("SelectElements"),
                    Localization.GetString("SelectElementsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/2_Select_Elements_16.png",
            "16");

            // Shares "1" with SelectElements just above; its handler runs cSelectChords.
            yield return new TaskAction(
                SelectWebsAndChords,
                Localization.GetString("SelectWebsAndChords"),
                "1",
                new CustomTooltip(
                    Localization.GetString("SelectWebsAndChords"),
                    Localization.GetString("SelectWebsAndChordsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/3_Select_Webs_and_Chords_16.png",
                "16");

            // From here through AnyElement, all fourteen entries share "2". The thirteen before
            // AnyElement each run cInsertSpecificDetails with their own configuration name.
            yield return new TaskAction(
                PostBeam,
                Localization.GetString("PostBeam"),
                "2",
                new CustomTooltip(
                    Localization.GetString("PostBeam"),
                    Localization.GetString("PostBeamTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/4_Post_Beam_16.png",
            "16");

            yield return new TaskAction(
                PostBrace,
                Localization.GetString("PostBrace"),
                "2",
                new CustomTooltip(
                    Localization.GetString("PostBrace"),
                    Localization.GetString("PostBraceTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/5_Post_Brace_16.png",
            "16");

            yield return new TaskAction(
                PostBase,
                Localization.GetString("PostBase"),
                "2",
                new CustomTooltip(
                    Localization.GetString("PostBase"),
                    Localization.GetString("PostBaseTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/6_Post_Base_16.png",
            "16");

            yield return new TaskAction(
                PostTop,
                Localization.GetString("PostTop"),
                "2",
                new CustomTooltip(
                    Localization.GetString("PostTop"),
                    Localization.GetString("PostTopTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/7_Post_Top_16.png",
            "16");

            yield return new TaskAction(
                BeamPost,
                Localization.GetString("BeamPost"),
                "2",
                new CustomTooltip(
                    Localization.GetString("BeamPost"),
                    Localization.GetString("BeamPostTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/7a_Beam_Post_16.png",
            "16");

            yield return new TaskAction(
                BeamBeam,
                Localization.GetString("BeamBeam"),
                "2",
                new CustomTooltip(
                    Localization.GetString("BeamBeam"),
                    Localization.GetString("BeamBeamTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/8_Beam_Beam_16.png",
            "16");

            yield return new TaskAction(
                BeamBrace,
                Localization.GetString("BeamBrace"),
                "2",
                new CustomTooltip(
                    Localization.GetString("BeamBrace"),
                    Localization.GetString("BeamBraceTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/9_Beam_Brace_16.png",
            "16");

            yield return new TaskAction(
                BeamSplit,
                Localization.GetString("BeamSplit"),
                "2",
                new CustomTooltip(
                    Localization.GetString("BeamSplit"),
                    Localization.GetString("BeamSplitTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/10_Beam_Split_16.png",
            "16");

            yield return new TaskAction(
                TopChord,
                Localization.GetString("TopChord"),
                "2",
                new CustomTooltip(
                    Localization.GetString("TopChord"),
                    Localization.GetString("TopChordTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/11_Top_Chord_16.png",
            "16");

            yield return new TaskAction(
                BottomChord,
                Localization.GetString("BottomChord"),
                "2",
                new CustomTooltip(
                    Localization.GetString("BottomChord"),
                    Localization.GetString("BottomChordTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/12_Bottom_Chord_16.png",
            "16");

            yield return new TaskAction(
                VerticalWeb,
                Localization.GetString("VerticalWeb"),
                "2",
                new CustomTooltip(
                    Localization.GetString("VerticalWeb"),
                    Localization.GetString("VerticalWebTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/13_Vertical_Web_16.png",
            "16");

            yield return new TaskAction(
                DiagonalWeb,
                Localization.GetString("DiagonalWeb"),
                "2",
                new CustomTooltip(
                    Localization.GetString("DiagonalWeb"),
                    Localization.GetString("DiagonalWebTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/14_Diagonal_Web_16.png",
            "16");

            yield return new TaskAction(
                Decor,
                Localization.GetString("Decor"),
                "2",
                new CustomTooltip(
                    Localization.GetString("Decor"),
                    Localization.GetString("DecorTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/15_Decor_16.png",
            "16");

            // Closes the "2" group. Unlike its neighbours, it runs the general cInsertDetails
            // command, the same one the CLT list reaches through InsertElements.
            yield return new TaskAction(
                AnyElement,
                Localization.GetString("AnyElement"),
                "2",
                new CustomTooltip(
                    Localization.GetString("AnyElement"),
                    Localization.GetString("AnyElementTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/16_Any_Elements_16.png",
            "16");

            // AutoInsert, UpdateElements and ModifyElements all share "3" in this list, whereas in
            // the CLT list they carry "3", "4" and "5".
            yield return new TaskAction(
                AutoInsert,
                Localization.GetString("AutoInsert"),
                "3",
                new CustomTooltip(
                    Localization.GetString("AutoInsert"),
                    Localization.GetString("AutoInsertTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/17_Auto_Insert_32.png",
            "32");

            yield return new TaskAction(
                UpdateElements,
                Localization.GetString("UpdateElements"),
                "3",
                new CustomTooltip(
                    Localization.GetString("UpdateElements"),
                    Localization.GetString("UpdateElementsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/18_Update_Elements_32.png",
            "32");

            yield return new TaskAction(
                ModifyElements,
                Localization.GetString("ModifyElements"),
                "3",
                new CustomTooltip(
                    Localization.GetString("ModifyElements"),
                    Localization.GetString("ModifyElementsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/19_Modify_Elements_32.png",
            "32");

            // The delete entries share "4" here instead of the "6" they carry in the CLT list.
            yield return new TaskAction(
                DeleteElements,
                Localization.GetString("DeleteElements"),
                "4",
                new CustomTooltip(
                    Localization.GetString("DeleteElements"),
                    Localization.GetString("DeleteElementsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/20_Delete_Elements_32.png",
                "32");

            // This tooltip body uses the key "DeleteSelectedElementsTooltip", not the
            // "DeleteSelectedTooltip" key used in the CLT list, so both keys need entries in the
            // localization table.
            yield return new TaskAction(
                DeleteSelected,
                Localization.GetString("DeleteSelected"),
                "4",
                new CustomTooltip(
                    Localization.GetString("DeleteSelected"),
                    Localization.GetString("DeleteSelectedElementsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/21_Delete_Selected_16.png",
                "16");

            yield return new TaskAction(
                DeleteAll,
                Localization.GetString("DeleteAll"),
                "4",
                new CustomTooltip(
                    Localization.GetString("DeleteAll"),
                    Localization.GetString("DeleteAllTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/22_Delete_All_16.png",
                "16");

            yield return new TaskAction(
                DeleteWoHost,
                Localization.GetString("DeleteWoHost"),
                "4",
                new CustomTooltip(
                    Localization.GetString("DeleteWoHost"),
                    Localization.GetString("DeleteWoHostTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/23_Delete_Without_Host_16.png",
                "16");
        }

        /// <summary>
        /// Starts batch numbering with the sort-mark settings path and a fixed string key. A new
        /// command object is created per click, so no instance of the command is kept between
        /// clicks.
        /// </summary>
        private void NumberMembers(UIApplication uiApp)
        {
            new cElementsBatchNumberingExecCltTypes().Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath,
                "cElementsBatchNumberingExecCltMembers");
        }

        /// <summary>
        /// Starts chord selection with the truss settings path rather than the smart-connections
        /// path used by the insertion handlers. The final false matches what the CLT-list commands
        /// pass.
        /// </summary>
        private void SelectWebsAndChords(UIApplication uiApp)
        {
            new cSelectChords().Start(uiApp, 
                _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }

        /// <summary>
        /// Pattern shared by the thirteen named insertion handlers that follow. Each calls the
        /// static cInsertSpecificDetails.Start with the smart-connections settings path, a
        /// configuration name written as a literal, and true. Only the literal differs between
        /// them, so adding a connection type means writing a new handler with its own literal plus
        /// a matching TaskAction entry in the OAK list.
        /// </summary>
        private void PostBeam(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Post - Beam", true);
        }

        private void PostBrace(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Post - Brace", true);
        }

        private void PostBase(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Post Base", true);
        }

        private void PostTop(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Post Top", true);
        }

        private void BeamPost(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Beam - Post", true);
        }

        private void BeamBeam(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Beam - Beam", true);
        }

        private void BeamBrace(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Beam - Brace", true);
        }

        private void BeamSplit(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Beam Split", true);
        }

        private void TopChord(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Top Chord", true);
        }

        private void BottomChord(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Bottom Chord", true);
        }

        private void VerticalWeb(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Vertical Web", true);
        }

        private void DiagonalWeb(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Diagonal Web", true);
        }

        private void Decor(UIApplication uiApp)
        {
            cInsertSpecificDetails.Start(
                uiApp,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                "Decor", true);
        }

        /// <summary>
        /// Makes the same call as InsertElements: the general insertion command rather than a named
        /// configuration. insertionConfiguration starts empty and is passed by ref, so the command
        /// may write a value back, but the local is dropped when the method returns.
        /// </summary>
        private void AnyElement(UIApplication uiApp)
        {
            var insertionConfiguration = "";
            cInsertDetails.Start(uiApp,
                ref insertionConfiguration, null,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                true);
        }

        /// <summary>
        /// Implement <see cref="IMovableMenuViewMainVM"/>
        /// </summary> 
        /// <inheritdoc/>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            // IsOAK is checked each time the actions are requested, so the menu follows whatever
            // it reports at that moment. A single call yields either the OAK entries or the CLT
            // entries, never both.
            if (CreateMenu.IsOAK())
                return CreateTaskActionsOAK();

            return CreateTaskActionsCLT();
        }

        /// <summary>
        /// Opens the element-selection view through the shared async host.
        /// </summary>
        private void SelectElements(UIApplication uiApp)
        {
            // Guards against a second selection view. A new view model is built and shown only
            // when SelectElementsVM reports Disposed; otherwise the click does nothing.
            if (SelectElementsVM.Disposed)
            {
                // This view model receives the whole injector, not a single path member, unlike
                // the command handlers.
                var selectionViewModel = new SelectElementsVM(_framingSettingsPathsInjectorCLT);
                // The last two arguments, false and 0, are fixed for this view.
                _myOpenAsyncView.Start(uiApp, selectionViewModel, false, 0);
            }
        }

        /// <summary>
        /// Used by the CLT list for the general insertion command. The ref string starts empty, and
        /// any value written back to it is discarded on return.
        /// </summary>
        private void InsertElements(UIApplication uiApp)
        {
            var insertionConfiguration = "";
            cInsertDetails.Start(uiApp,
                ref insertionConfiguration, null,
                _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath,
                true);
        }

        /// <summary>
        /// From here on, each handler builds a new command object per click and passes the
        /// smart-connections settings path followed by false, whereas the OAK-only insertion
        /// handlers pass true.
        /// </summary>
        private void AutoInsert(UIApplication uiApp)
        {
            new cAutoInsert().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, false);
        }

        /// <summary>
        /// Runs update by configuration with the same smart-connections settings path as the other
        /// insertion and delete commands here.
        /// </summary>
        private void UpdateElements(UIApplication uiApp)
        {
            new cUpdateByConfiguration().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, false);
        }

        private void ModifyElements(UIApplication uiApp)
        {
            // The only command given the shared ActionExecutor. Because the executor is created
            // once in the constructor, every Modify click reuses it.
            new cModifyUpdate().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, _actionExecutor, false);
        }

        /// <summary>
        /// DeleteElements, DeleteSelected, DeleteAll and DeleteWoHost each map one menu entry to
        /// one delete command. They appear, in this order, at the end of both menu lists.
        /// </summary>
        private void DeleteElements(UIApplication uiApp)
        {
            new cDeleteSmartDetails().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, false);
        }

        private void DeleteSelected(UIApplication uiApp)
        {
            new cDeleteBySelected().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, false);
        }

        private void DeleteAll(UIApplication uiApp)
        {
            new cDeleteAllInserted().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, false);
        }

        /// <summary>
        /// Last handler, wired only through the DeleteWoHost entries in both lists.
        /// </summary>
        private void DeleteWoHost(UIApplication uiApp)
        {
            new cDeleteAllDetailsWithoutHost().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSmartConnectionsToolSettingsPath, false);
        }
    }
}
