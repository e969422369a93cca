/*
 * Builds the framing panel's list of menu actions and implements each action as a method that
 * takes the Revit UIApplication and starts a framing command. CreateTaskActions picks one of two
 * menus by CreateMenu.IsOAK(), and each TaskAction pairs a method here with a localized label, a
 * tooltip and a packed icon. Most actions reset GLOBAL_STATE.FRAME_HOST_TYPE to UNDEFINED first.
 * They then either call one command with a settings path from the injected
 * FramingSettingsPathsInjector, or use a FramingToolCommandExecutor to send wall, roof and floor
 * or ceiling hosts to the matching command. Some actions instead open a sub-panel in the shared
 * collapsable view, guarded by that panel's static Disposed flag.
 */
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using WelleZa.Revit.CLT.BL;
using WelleZa.Revit.CLT.Commands.AddModifyElements;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.Menu;
using WelleZa.Revit.CLT.UI.ViewModelsOAK;
using WelleZa.Revit.FramingDimensioning.Common.Executors;
using WelleZa.Revit.FramingDimensioning.Plugin.Providers;
using WelleZa.Revit.FramingDimensioning.Plugin.Starts;
using WelleZa.Revit.FramingExtensions4D;
using WelleZa.Revit.FramingExtensions4D.Classes.DataClasses;
using WelleZa.Revit.FramingExtensions4D.Classes.Selection;
using WelleZa.Revit.FramingExtensions4D.Utility;
using WelleZa.Revit.SortMark.Commands;
using WelleZa.Revit.WallPlus.Commands;
using WelleZa.Revit.WallPlus.Commands.AddAdditional;
using WelleZa.Revit.WallPlus.Commands.Modify;
using WelleZa.Revit.WallPlus.Commands.Sheathing;
using WelleZa.Wpf.Controls.CustomControls.ToolTips;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WelleZa.Revit.CLT.UI.ViewModels
{
    /// <summary>
    /// Implements IMovableMenuViewMainVM so a menu host can ask for its actions, and IDisposable
    /// only to set the shared static flag. Its instance state is the injected settings paths and,
    /// when a window was asked for, the collapsable view that hosts sub-panels; Dispose touches
    /// neither of these fields.
    /// </summary>
    public class FrameAsyncMainViewVM : IMovableMenuViewMainVM, IDisposable
    {
        #region Fields
        /// <summary>
        /// Host for the sub-panels opened by AddModifyMembers, EditMembers, AddModifyElements and
        /// EditElements. It is assigned only when the constructor runs with
        /// createInsideNewCollapsableView true, so those four actions need an instance built that
        /// way; otherwise the field stays null.
        /// </summary>
        OpenAsyncCollapsableSubView _myOpenAsyncView;

        /// <summary>
        /// Source of every settings path passed to the commands. Each action reads the wall, roof,
        /// floor, CLT or sort-mark setting it needs from this one injector, and the same injector
        /// is also handed to the executors and sub-panel view models.
        /// </summary>
        private readonly FramingSettingsPathsInjector _framingSettingsPathsInjectorCLT;
        #endregion

        #region Properties

        /// <summary>
        /// Panel caption, set from the localized CreateFrameMainView string in the constructor; it
        /// stays publicly settable after that.
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// The flag is static and shared by every instance, starting true so that no panel counts
        /// as open until a constructor that builds its own window runs. Callers test Disposed to decide whether a new panel
        /// may be created, the same way this class tests AddModifyMembersViewModel.Disposed and the
        /// others before opening them.
        /// </summary>
        private static bool _disposed = true;

        /// <summary>
        /// Read-only access to the static flag, so outside code can test it without being able to
        /// change it; only the constructor clears it and only Dispose sets it.
        /// </summary>
        public static bool Disposed
        {
            get { return _disposed; }
        }

        /// <summary>
        /// Sets the static flag from any instance, so disposing one view model marks the panel as
        /// closed for all of them. It releases nothing else, and _myOpenAsyncView keeps its
        /// reference.
        /// </summary>
        public void Dispose()
        {
            _disposed = true;
        }

        #endregion


        #region Constructors

        /// <summary>
        /// Stores the injector and localizes the title before the branch, so both are ready whether
        /// or not a window is created. createInsideNewCollapsableView defaults to true. With false,
        /// the actions that call commands directly still work, but the four sub-panel openers have
        /// no view to start.
        /// </summary>
        public FrameAsyncMainViewVM(
            UIApplication uiApp, 
            FramingSettingsPathsInjector framingSettingsPathsInjectorCLT,
            bool createInsideNewCollapsableView = true)
        {
            _framingSettingsPathsInjectorCLT = framingSettingsPathsInjectorCLT;
            Title = Localization.GetString("CreateFrameMainView");

            if (createInsideNewCollapsableView)
            {
                // Clearing the shared flag here marks a panel as open, so a check on Disposed made
                // after construction blocks a second panel until Dispose runs. A view model built
                // only to run one tool (false) has no window and leaves the flag as it is.
                _disposed = false;
                _myOpenAsyncView = new OpenAsyncCollapsableSubView(uiApp);
            }

            // Runs in both branches, so every new instance starts with the shared host type
            // cleared, whatever an earlier action left there.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;
        }
        #endregion


        #region Add/Modify Elements sub

        /// <summary>
        /// Each single-command action clears FRAME_HOST_TYPE before starting its command, so a host
        /// type left by ModifyFrame does not carry over. This method and the ones through
        /// CutMembersWithSolid all pass the wall settings path and false as the third argument.
        /// </summary>
        private void AddAdditionalPost(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            cAddVerAditionalElement.Start(uiApp, _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath, false);
        }

        /// <summary>
        /// Same form as AddAdditionalPost, but starts cAddAditionalElement instead of
        /// cAddVerAditionalElement.
        /// </summary>
        private void AddAdditionalBeam(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            cAddAditionalElement.Start(uiApp, _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath, false);
        }

        /// <summary>
        /// Calls Execute rather than Start on its command, still with the wall settings path and
        /// false. AddBracesToAdjacentFrame, next, follows the same form with cAddFrameSupport.
        /// </summary>
        private void AddTopCornerBraces(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            cAutoAddFrameSupport.Execute(uiApp, _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath, false);
        }

        private void AddBracesToAdjacentFrame(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            cAddFrameSupport.Execute(uiApp, _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath, false);
        }

        /// <summary>
        /// Starts cAddCopiedElementToFrame with the wall settings path and false after the usual
        /// reset.
        /// </summary>
        private void AddCopiedMember(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            cAddCopiedElementToFrame.Start(uiApp, _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath, false);
        }

        /// <summary>
        /// Starts cCutBeams with the wall settings path and false after the usual reset.
        /// </summary>
        private void CutMembersWithSolid(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            cCutBeams.Start(uiApp, _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath, false);
        }

        /// <summary>
        /// Builds an EditElementsVM that is not kept, only to call its cMoveStuds method. Unlike
        /// the neighbouring actions, it does not clear FRAME_HOST_TYPE here.
        /// </summary>
        void MovePost(UIApplication uiApp)
        {
            new EditElementsVM(_framingSettingsPathsInjectorCLT).cMoveStuds(uiApp);
        }

        /// <summary>
        /// Starts cFrameByLines with the wall settings path. Its menu entry is the one OAK entry
        /// labelled and iconned from WallPlus resources.
        /// </summary>
        private void FrameByLines(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            cFrameByLines.Start(uiApp, _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath, false);
        }

        /// <summary>
        /// Calls Execute with only the application and the wall settings path; this command takes
        /// no third flag, unlike the Start calls around it.
        /// </summary>
        private void ModifyAdditionalMember(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            cModifyBraceOrAdditionalMember.Execute(uiApp, _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath);
        }

        /// <summary>
        /// Deletes the selection per host family. A new executor is built for each call from the
        /// active document, and SetWallAndFramesElements runs once before the three dispatches, so
        /// all three share one prepared executor. Floors and ceilings go in one call, listed as two
        /// category ids.
        /// </summary>
        private void DeleteSelected(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            var framingToolCommandExecutor = new FramingToolCommandExecutor(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);

            // Prepared once; the three CallHostsAndFramesCommand calls that follow reuse this same
            // executor instance.
            framingToolCommandExecutor.SetWallAndFramesElements();

            // Wall
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                WallPlus.Commands.Studs.cDeleteElements.Start,
                (long)BuiltInCategory.OST_Walls);

            // Roof
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                WallPlus.Commands.Studs.cDeleteElements.Start,
                (long)BuiltInCategory.OST_Roofs);

            // Floor
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                WallPlus.Commands.Studs.cDeleteElements.Start,
                (long)BuiltInCategory.OST_Floors,
                (long)BuiltInCategory.OST_Ceilings);
        }

        #endregion

        #region Edit Elements sub

        /// <summary>
        /// Like MovePost, this delegates to a new, unkept EditElementsVM, here to its
        /// cRestoreMovedStuds method, and leaves FRAME_HOST_TYPE untouched.
        /// </summary>
        private void RestoreMovedPosts(UIApplication uiApp)
        {
            new EditElementsVM(_framingSettingsPathsInjectorCLT).cRestoreMovedStuds(uiApp);
        }

        /// <summary>
        /// Same executor sequence as DeleteSelected, but each host family gets its own restore
        /// command: the WallPlus one for walls, the RoofPlus one for roofs, and the FloorPlus one
        /// for floors and ceilings.
        /// </summary>
        void RestoreDeletedMembers(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            var framingToolCommandExecutor = new FramingToolCommandExecutor(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);

            framingToolCommandExecutor.SetWallAndFramesElements();

            // Wall
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                WallPlus.Commands.Studs.cRestoreDeletedElements.Start,
                (long)BuiltInCategory.OST_Walls);

            // Roof
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                RoofPlus.Commands.Studs.cRestoreDeletedElements.Start,
                (long)BuiltInCategory.OST_Roofs);

            // Floor
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                FloorPlus.Commands.Studs.cRestoreDeletedElements.Start,
                (long)BuiltInCategory.OST_Floors,
                (long)BuiltInCategory.OST_Ceilings);
        }

        /// <summary>
        /// Opens the add/modify members sub-panel only when AddModifyMembersViewModel.Disposed
        /// reports none open, so a second click while it is open does nothing. The new view model
        /// receives the shared injector and is started in _myOpenAsyncView.
        /// </summary>
        private void AddModifyMembers(UIApplication uiApp)
        {
            if (!AddModifyMembersViewModel.Disposed)
                return;

            var mainViewVM = new AddModifyMembersViewModel(_framingSettingsPathsInjectorCLT);

            _myOpenAsyncView.Start(uiApp, mainViewVM);
        }

        /// <summary>
        /// Same guard-then-open sequence as AddModifyMembers. It checks only EditMembersViewModel's
        /// own flag, so an open add/modify members panel does not block it.
        /// </summary>
        private void EditMembers(UIApplication uiApp)
        {
            if (!EditMembersViewModel.Disposed)
                return;

            var mainViewVM = new EditMembersViewModel(_framingSettingsPathsInjectorCLT);

            _myOpenAsyncView.Start(uiApp, mainViewVM);
        }

        #endregion

        #region Parts sub

        /// <summary>
        /// Splits parts per host family. SetWallAndFramesElements prepares the executor; then walls
        /// go to the WallPlus cSplitParts, roofs to the RoofPlus one, and floors with ceilings to
        /// the FloorPlus one, in that order.
        /// </summary>
        public void SplitParts(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            var framingToolCommandExecutor = new FramingToolCommandExecutor(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);

            framingToolCommandExecutor.SetWallAndFramesElements();
            
            // Wall
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                WallPlus.Commands.cSplitParts.Start,
                (long)BuiltInCategory.OST_Walls);

            // Roof
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                RoofPlus.Commands.cSplitParts.Start,
                (long)BuiltInCategory.OST_Roofs);

            // Floor
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                FloorPlus.Commands.cSplitParts.Start,
                (long)BuiltInCategory.OST_Floors,
                (long)BuiltInCategory.OST_Ceilings);
        }

        /// <summary>
        /// Same sequence as SplitParts, using the modify-part-split commands. The wall entry uses
        /// the unqualified cModifyPartSplit, resolved through the using directives; the roof and
        /// floor entries are qualified by namespace.
        /// </summary>
        public void ModifyParts(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            var framingToolCommandExecutor = new FramingToolCommandExecutor(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);

            framingToolCommandExecutor.SetWallAndFramesElements();

            // Wall
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                cModifyPartSplit.Start,
                (long)BuiltInCategory.OST_Walls);

            // Roof
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                RoofPlus.Commands.Sheathing.cModifyPartSplit.Start,
                (long)BuiltInCategory.OST_Roofs);

            // Floor
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                FloorPlus.Commands.Sheathing.cModifyPartSplit.Start,
                (long)BuiltInCategory.OST_Floors,
                (long)BuiltInCategory.OST_Ceilings);
        }

        /// <summary>
        /// Uses no executor and does not reset FRAME_HOST_TYPE. It starts the three part-parameter
        /// commands in order, wall then roof then floor, each with its own settings path and false,
        /// and applies no category filter at this level on any call.
        /// </summary>
        public void UpdatePartParameters(UIApplication uiApp)
        {
            cUpdatePartsParameters.Start(uiApp, 
                _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath,
                false);

            RoofPlus.Commands.cUpdatePartsParameters.Start(uiApp,
                _framingSettingsPathsInjectorCLT.SetRoofToolSettingsPath,
                false);

            FloorPlus.Commands.cUpdatePartsParameters.Start(uiApp,
                _framingSettingsPathsInjectorCLT.SetFloorToolSettingsPath,
                false);
        }

        /// <summary>
        /// Passes SetCltToolSettings, not a per-host path, to cResetParts after the usual reset.
        /// </summary>
        public void ResetParts(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            cResetParts.Start(uiApp, _framingSettingsPathsInjectorCLT.SetCltToolSettings, false);
        }

        #endregion


        #region Actions public

        /// <summary>
        /// Builds a new numbering executor on each call and passes the sort-mark settings path
        /// together with the executor's own class name as a string argument.
        /// </summary>
        public void NumberTypes(UIApplication uiApp) =>
            new cElementsBatchNumberingExecCltTypes().Start(uiApp, _framingSettingsPathsInjectorCLT.SetSortMarkToolSettingsPath, "cElementsBatchNumberingExecCltTypes");

        /// <summary>
        /// Works on selected hosts: it uses SetSelectedHosts instead of SetWallAndFramesElements,
        /// and CallHostsCommand instead of CallHostsAndFramesCommand. Walls, floors with ceilings,
        /// and roofs each reach their own cFrameWallEnds. Here the floor call comes before the roof
        /// call, the reverse of the update and parts actions.
        /// </summary>
        void CreateFrame(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            var framingToolCommandExecutor = new FramingToolCommandExecutor(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);

            framingToolCommandExecutor.SetSelectedHosts();

            // CLT frame
            framingToolCommandExecutor.CallHostsCommand(
                cFrameWallEnds.Start,
                (long)BuiltInCategory.OST_Walls);

            // CLT floor 4D
            framingToolCommandExecutor.CallHostsCommand(
                FloorPlus.Commands.cFrameWallEnds.Start,
                (long)BuiltInCategory.OST_Floors,
                (long)BuiltInCategory.OST_Ceilings);

            // Roof 3D & 4D
            framingToolCommandExecutor.CallHostsCommand(
                RoofPlus.Commands.cFrameWallEnds.Start,
                (long)BuiltInCategory.OST_Roofs);
        }

        /// <summary>
        /// Same selected-host sequence as CreateFrame, starting each family's cAddSecondaryFrame:
        /// wall, then floor with ceiling, then roof.
        /// </summary>
        public void AddSecondaryFrame(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            var framingToolCommandExecutor = new FramingToolCommandExecutor(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);

            framingToolCommandExecutor.SetSelectedHosts();

            // CLT wall
            framingToolCommandExecutor.CallHostsCommand(
                cAddSecondaryFrame.Start,
                (long)BuiltInCategory.OST_Walls);

            // 4D floor
            framingToolCommandExecutor.CallHostsCommand(
                FloorPlus.Commands.cAddSecondaryFrame.Start,
                (long)BuiltInCategory.OST_Floors,
                (long)BuiltInCategory.OST_Ceilings);

            // 4D roof
            framingToolCommandExecutor.CallHostsCommand(
                RoofPlus.Commands.cAddSecondaryFrame.Start,
                (long)BuiltInCategory.OST_Roofs);
        }

        /// <summary>
        /// Same selected-host sequence, starting each family's cFrameNailerLayers in the order
        /// wall, floor with ceiling, roof.
        /// </summary>
        public void AddNailers(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            var framingToolCommandExecutor = new FramingToolCommandExecutor(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);

            framingToolCommandExecutor.SetSelectedHosts();

            // Wall
            framingToolCommandExecutor.CallHostsCommand(
                cFrameNailerLayers.Start,
                (long)BuiltInCategory.OST_Walls);

            // Floor
            framingToolCommandExecutor.CallHostsCommand(
                FloorPlus.Commands.cFrameNailerLayers.Start,
                (long)BuiltInCategory.OST_Floors,
                (long)BuiltInCategory.OST_Ceilings);

            // Roof
            framingToolCommandExecutor.CallHostsCommand(
                RoofPlus.Commands.cFrameNailerLayers.Start,
                (long)BuiltInCategory.OST_Roofs);
        }
        
        /// <summary>
        /// Same selected-host sequence, starting each family's cFrameSidingLayers; the menu labels
        /// this action AddFinish.
        /// </summary>
        public void AddFinish(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            var framingToolCommandExecutor = new FramingToolCommandExecutor(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);

            framingToolCommandExecutor.SetSelectedHosts();

            // Wall
            framingToolCommandExecutor.CallHostsCommand(
                cFrameSidingLayers.Start,
                (long)BuiltInCategory.OST_Walls);

            // Floor
            framingToolCommandExecutor.CallHostsCommand(
                FloorPlus.Commands.cFrameSidingLayers.Start,
                (long)BuiltInCategory.OST_Floors,
                (long)BuiltInCategory.OST_Ceilings);

            // Roof
            framingToolCommandExecutor.CallHostsCommand(
                RoofPlus.Commands.cFrameSidingLayers.Start,
                (long)BuiltInCategory.OST_Roofs);
        }

        /// <summary>
        /// Uses the fully qualified AddModifyElementsVM from Commands.AddModifyElements. Like the
        /// other sub-panels, it is guarded by that class's static Disposed flag and started in
        /// _myOpenAsyncView.
        /// </summary>
        void AddModifyElements(UIApplication uiApp)
        {
            if (!Commands.AddModifyElements.AddModifyElementsVM.Disposed)
                return;

            var mainViewVM = new Commands.AddModifyElements.AddModifyElementsVM(_framingSettingsPathsInjectorCLT);

            _myOpenAsyncView.Start(uiApp, mainViewVM);
        }

        /// <summary>
        /// Takes one stud's frame from the active document and runs cModifyFrame with the settings
        /// path for that frame's host. It records the host kind in FRAME_HOST_TYPE before starting
        /// the command.
        /// </summary>
        void ModifyFrame(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            var wallAndFrame = WallStudSelectionManager.GetSingleFrameFromStud(uiApp.ActiveUIDocument);

            // No frame found: return before the switch, leaving FRAME_HOST_TYPE as UNDEFINED from
            // the line above.
            if (wallAndFrame == null)
                return;

            // The direct host's category id is read as a number and cast to BuiltInCategory. A
            // wall host sets WALL and passes the wall path; a roof sets ROOF with the roof path; a
            // floor or a ceiling both set FLOOR with the floor path. Any other category matches no
            // case, so nothing starts and the type stays UNDEFINED.
            switch ((BuiltInCategory)wallAndFrame.FrameHost.DirectFrameHost.Category.Id.IntOrLong())
            {
                case BuiltInCategory.OST_Walls:

                    // Set before Start and not cleared afterwards, so the value stays in
                    // GLOBAL_STATE until the next action resets it.
                    GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.WALL;

                    cModifyFrame.Start(
                        uiApp,
                        _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath,
                        false);
                    break;
                case BuiltInCategory.OST_Roofs:

                    GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.ROOF;

                    cModifyFrame.Start(
                        uiApp,
                        _framingSettingsPathsInjectorCLT.SetRoofToolSettingsPath,
                        false);
                    break;
                case BuiltInCategory.OST_Floors:
                case BuiltInCategory.OST_Ceilings:

                    GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.FLOOR;

                    cModifyFrame.Start(
                        uiApp,
                        _framingSettingsPathsInjectorCLT.SetFloorToolSettingsPath,
                        false);
                    break;
            }
        }

        /// <summary>
        /// Opens the edit elements sub-panel, guarded by EditElementsVM.Disposed. MovePost and
        /// RestoreMovedPosts create their own EditElementsVM instances, which are never started in
        /// the view.
        /// </summary>
        void EditElements(UIApplication uiApp)
        {
            if (!EditElementsVM.Disposed)
                return;

            var mainViewVM = new EditElementsVM(_framingSettingsPathsInjectorCLT);

            _myOpenAsyncView.Start(uiApp, mainViewVM);
        }

        /// <summary>
        /// Starts the opening-parameter command with the wall settings path and false after the
        /// usual reset.
        /// </summary>
        void ModifyOpening(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            cChageOpeningParametersDEBUG.Start(uiApp, _framingSettingsPathsInjectorCLT.SetWallToolSettingsPath, false);
        }

        /// <summary>
        /// Executor sequence with SetWallAndFramesElements, sending walls, roofs, and floors with
        /// ceilings to each family's cUpdateFrame, in that order.
        /// </summary>
        void UpdateFrame(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            var framingToolCommandExecutor = new FramingToolCommandExecutor(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);

            framingToolCommandExecutor.SetWallAndFramesElements();

            // CLT
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                cUpdateFrame.Start,
                (long)BuiltInCategory.OST_Walls);

            // Roof
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                RoofPlus.Commands.cUpdateFrame.Start,
                (long)BuiltInCategory.OST_Roofs);

            // Floor 4D
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                FloorPlus.Commands.cUpdateFrame.Start,
                (long)BuiltInCategory.OST_Floors,
                (long)BuiltInCategory.OST_Ceilings);
        }

        /// <summary>
        /// Same sequence as UpdateFrame, with each family's cChangeToDefaultWallFraming. The roof
        /// and floor calls use the class of that name from their own namespaces.
        /// </summary>
        void UpdateByLink(UIApplication uiApp)
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            var framingToolCommandExecutor = new FramingToolCommandExecutor(uiApp, uiApp.ActiveUIDocument, _framingSettingsPathsInjectorCLT);

            framingToolCommandExecutor.SetWallAndFramesElements();

            // Wall
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                cChangeToDefaultWallFraming.Start,
                (long)BuiltInCategory.OST_Walls);

            // Roof
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                RoofPlus.Commands.cChangeToDefaultWallFraming.Start,
                (long)BuiltInCategory.OST_Roofs);

            // Floor
            framingToolCommandExecutor.CallHostsAndFramesCommand(
                FloorPlus.Commands.cChangeToDefaultWallFraming.Start,
                (long)BuiltInCategory.OST_Floors,
                (long)BuiltInCategory.OST_Ceilings);
        }

        /// <summary>
        /// Starts cDeleteFrame with SetCltToolSettings and does not reset FRAME_HOST_TYPE first.
        /// </summary>
        void DeleteFrame(UIApplication uiApp)
        {
            cDeleteFrame.Start(uiApp, _framingSettingsPathsInjectorCLT.SetCltToolSettings, false);
        }

        /// <summary>
        /// Roof-only action: it calls the RoofPlus cSplitRoofToPanels directly with the roof
        /// settings path and false, using no executor and not resetting FRAME_HOST_TYPE.
        /// </summary>
        void SplitUpdateRoof(UIApplication uiApp)
        {
            RoofPlus.Commands.cSplitRoofToPanels.Start(uiApp, _framingSettingsPathsInjectorCLT.SetRoofToolSettingsPath, false);
        }

        #endregion

        #region IMovableMenuViewMainVM Members

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an
        /// IMovableMenuViewMainVM reference. The reset runs as soon as this method is called. The
        /// returned sequence is an iterator, though: its TaskAction objects and localized strings
        /// are produced only when the caller enumerates it, and again on each enumeration.
        /// </summary>
        IEnumerable<TaskAction> IMovableMenuViewMainVM.CreateTaskActions()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            // IsOAK is checked at call time. If it returns true, the caller gets the OAK list,
            // which starts with NumberTypes and CreateFrame; otherwise it gets the CLT list.
            return CreateMenu.IsOAK() ? CreateTaskActionsOAK() : CreateTaskActionsCLT();
        }

        #endregion

        /// <summary>
        /// Lazy iterator for the CLT menu, yielding 17 actions. Each TaskAction takes the action
        /// method, a label, a digit string that never decreases down this list (0, then 1 to 4), a
        /// tooltip, a pack URI for the icon, and a size string matching the 16 or 32 in the icon's
        /// file name.
        /// </summary>
        IEnumerable<TaskAction> CreateTaskActionsCLT()
        {
            // NumberTypes comes first in both menus and is the only entry with the value 0.
            yield return new TaskAction(
                    NumberTypes,
                    Localization.GetString("NumberTypes"),
                    "0",
                    new CustomTooltip(
                        Localization.GetString("NumberTypes"),
                        Localization.GetString("NumberTypesTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/1_Number_Types_16.png",
                    "16"
                );

            // CreateFrame is the only 32-pixel entry among the four actions that share the value 1
            // in this list.
            yield return new TaskAction(
                    CreateFrame,
                    Localization.GetString("CreateFrame"),
                    "1",
                    new CustomTooltip(
                        Localization.GetString("CreateFrame"),
                        Localization.GetString("CreateFrameTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/2_Create_Frame_32x32.png",
                    "32"
                );

            yield return new TaskAction(
                    AddSecondaryFrame,
                    Localization.GetString("AddSecondaryFrame"),
                    "1",
                    new CustomTooltip(
                        Localization.GetString("AddSecondaryFrame"),
                        Localization.GetString("AddSecondaryFrameTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/3_Add_Secondary_Frame_3_16x16.png",
                    "16"
                );

            yield return new TaskAction(
                    AddNailers,
                    Localization.GetString("AddNailers"),
                    "1",
                    new CustomTooltip(
                        Localization.GetString("AddNailers"),
                        Localization.GetString("AddNailersTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/4_Add_Nailers_3_16x16.png",
                    "16"
                );

            yield return new TaskAction(
                    AddFinish,
                    Localization.GetString("AddFinish"),
                    "1",
                    new CustomTooltip(
                        Localization.GetString("AddFinish"),
                        Localization.GetString("AddFinishTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/5_Add_Siding_3_16x16.png",
                    "16"
                );

            // The AddModifyElements tooltip comes from the cShowAdditionalElementsFloatingMenu
            // keys, while its label uses the AddModifyElements key. Both strings are fetched into
            // locals only when the iterator reaches this point.
            var header = Localization.GetString("cShowAdditionalElementsFloatingMenu");

            var text = Localization.GetString("cShowAdditionalElementsFloatingMenuTooltip");

            yield return new TaskAction(
                    AddModifyElements,
                    Localization.GetString("AddModifyElements"),
                    "2",
                    new CustomTooltip(
                        header,
                        text
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/6_Add-Modify_Elements_1_16x16.png",
                    "16"
                );

            yield return new TaskAction(
                    EditElements,
                    Localization.GetString("EditElements"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("EditElements"),
                        Localization.GetString("EditElementsTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/7a_Edit_Elements_2_16x16.png",
                    "16"
                );

            // ModifyFrame sits with the other 2-valued entries here, but in the OAK menu it uses a
            // 32-pixel icon and the value 5.
            yield return new TaskAction(
                    ModifyFrame,
                    Localization.GetString("ModifyFrame"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("ModifyFrame"),
                        Localization.GetString("ModifyFrameTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/7_Modify_Frame_2_16x16.png",
                    "16"
                );

            yield return new TaskAction(
                    ModifyOpening,
                    Localization.GetString("ModifyOpening"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("ModifyOpening"),
                        Localization.GetString("ModifyOpeningTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/8_Modify_Openings_3_16x16.png",
                    "16"
                );

            yield return new TaskAction(
                    UpdateFrame,
                    Localization.GetString("UpdateFrame"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("UpdateFrame"),
                        Localization.GetString("UpdateFrameTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/9__Update_Frame_1_16x16.png",
                    "16"
                );

            yield return new TaskAction(
                    UpdateByLink,
                    Localization.GetString("UpdateByLink"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("UpdateByLink"),
                        Localization.GetString("UpdateByLinkTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/9a_update_by_link_16.png",
                    "16"
                );

            yield return new TaskAction(
                    DeleteFrame,
                    Localization.GetString("DeleteFrame"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("DeleteFrame"),
                        Localization.GetString("DeleteFrameTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/10_Delete_Frame_1_16x16.png",
                    "16"
                );

            // SplitUpdateRoof is the only action with the value 3 in this list, between the frame
            // actions and the parts actions.
            yield return new TaskAction(
                    SplitUpdateRoof,
                    Localization.GetString("SplitUpdateRoof"),
                    "3",
                    new CustomTooltip(
                        Localization.GetString("SplitUpdateRoof"),
                        Localization.GetString("SplitUpdateRoofTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/11_Split-Update_Roof_1_16x16.png",
                    "16"
                );

            // The four parts actions share the value 4; SplitParts is the one shown with the
            // 32-pixel icon.
            yield return new TaskAction(
                    SplitParts,
                    Localization.GetString("SplitParts"),
                    "4",
                    new CustomTooltip(
                        Localization.GetString("SplitParts"),
                        Localization.GetString("SplitPartsTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/12_Split_Parts_32x32.png",
                    "32"
                );

            yield return new TaskAction(
                    ModifyParts,
                    Localization.GetString("ModifyParts"),
                    "4",
                    new CustomTooltip(
                        Localization.GetString("ModifyParts"),
                        Localization.GetString("ModifyPartsTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/13_Modify_Parts_5_16x16.png",
                    "16"
                );

            yield return new TaskAction(
                    UpdatePartParameters,
                    Localization.GetString("UpdatePartParameters"),
                    "4",
                    new CustomTooltip(
                        Localization.GetString("UpdatePartParameters"),
                        Localization.GetString("UpdatePartParametersTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/14_Update_Part_Parameters_3_16x16.png",
                    "16"
                );

            yield return new TaskAction(
                    ResetParts,
                    Localization.GetString("ResetParts"),
                    "4",
                    new CustomTooltip(
                        Localization.GetString("ResetParts"),
                        Localization.GetString("ResetPartsTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/Frame/15_Reset_Parts_3_16x16.png",
                    "16"
                );
        }

        /// <summary>
        /// Lazy iterator for the OAK menu, yielding 21 actions whose digit strings run from 0 to 7
        /// without decreasing. It is internal, so code in the same assembly can enumerate it
        /// without going through CreateTaskActions. Except for FrameByLines, every icon comes from
        /// the OAK/1Frame folder of this assembly.
        /// </summary>
        internal IEnumerable<TaskAction> CreateTaskActionsOAK()
        {
            // Runs on the first MoveNext, not when the method is called; when reached through
            // CreateTaskActions it repeats the reset already made there.
            GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.UNDEFINED;

            // 1_Frame

            yield return new TaskAction(
                    NumberTypes,
                    Localization.GetString("NumberTypes"),
                    "0",
                    new CustomTooltip
                    (
                        Localization.GetString("NumberTypes"),
                        Localization.GetString("NumberTypesTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/1_Number_Types_16.png",
                    "16"
                );

            // CreateFrame is alone in the 1 group here and uses the 32-pixel icon.
            yield return new TaskAction(
                    CreateFrame,
                    Localization.GetString("CreateFrame"),
                    "1",
                    new CustomTooltip
                    (
                        Localization.GetString("CreateFrame"),
                        Localization.GetString("CreateFrameTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/2_Create_Frame_32.png",
                    "32"
                );



            // Second row


            yield return new TaskAction(
                    AddAdditionalPost,
                    Localization.GetString("AddAdditionalPost"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("AddAdditionalPost"),
                        Localization.GetString("AddAdditionalPostTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/3_Add_Additional_Post_16.png",
                    "16"
                );

            yield return new TaskAction(
                    AddAdditionalBeam,
                    Localization.GetString("AddAdditionalBeam"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("AddAdditionalBeam"),
                        Localization.GetString("AddAdditionalBeamTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/4_Add_Additional_Beam_16.png",
                    "16"
                );

            yield return new TaskAction(
                    AddTopCornerBraces,
                    Localization.GetString("AddTopCornerBraces"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("AddTopCornerBraces"),
                        Localization.GetString("AddTopCornerBracesTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/5_Add_Top_Corner_Braces_16.png",
                    "16"
                );

            yield return new TaskAction(
                    AddBracesToAdjacentFrame,
                    Localization.GetString("AddBracesToAdjacentFrame"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("AddBracesToAdjacentFrame"),
                        Localization.GetString("AddBracesToAdjacentFrameTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/6_Add_Braces_to_Adjacent_Frame_16.png",
                    "16"
                );

            yield return new TaskAction(
                    AddCopiedMember,
                    Localization.GetString("AddCopiedMemeber"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("AddCopiedMemeber"),
                        Localization.GetString("AddCopiedMemeberTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/7_Add_Copied_Elements_16.png",
                    "16"
                );

            yield return new TaskAction(
                    CutMembersWithSolid,
                    Localization.GetString("CutMembersWithSolid"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("CutMembersWithSolid"),
                        Localization.GetString("CutMembersWithSolidTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/8_Cut_Members_with_Solid_16.png",
                    "16"
                );

            yield return new TaskAction(
                    MovePost,
                    Localization.GetString("MovePost"),
                    "2",
                    new CustomTooltip(
                        Localization.GetString("MovePost"),
                        Localization.GetString("MovePostTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/9_Move_16.png",
                    "16"
                );

            // The only entry localized through WallPlus.Menu.CreateMenu.GetLocalizedString and
            // iconned from the WallPlus assembly. All other entries use this assembly's
            // Localization and its OAK icon folder.
            yield return new TaskAction(
                    FrameByLines,
                    WallPlus.Menu.CreateMenu.GetLocalizedString("cFrameByLines"),
                    "2",
                    new CustomTooltip(
                        WallPlus.Menu.CreateMenu.GetLocalizedString("cFrameByLines"),
                        WallPlus.Menu.CreateMenu.GetLocalizedString("cFrameByLinesTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.WallPlus;component/Resources/AddModifyElementsIcons/10_Frame_by_Line_16.png",
                    "16"
                );

            // ModifyAdditionalMember is the only entry with the value 3 in this menu.
            yield return new TaskAction(
                    ModifyAdditionalMember,
                    Localization.GetString("ModifyAdditionalMember"),
                    "3",
                    new CustomTooltip(
                        Localization.GetString("ModifyAdditionalMember"),
                        Localization.GetString("ModifyAdditionalMemberTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/11_Modify_Additional_Member_16.png",
                    "16"
                );

            // DeleteSelected, RestoreMovedPosts and RestoreDeletedMembers share the value 4.
            yield return new TaskAction(
                    DeleteSelected,
                    Localization.GetString("DeleteSelected"),
                    "4",
                    new CustomTooltip(
                        Localization.GetString("DeleteSelected"),
                        Localization.GetString("DeleteSelectedTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/12_Delete_Selected_16.png",
                    "16"
                );

            yield return new TaskAction(
                RestoreMovedPosts,
                Localization.GetString("RestoreMovedPosts"),
                "4",
                new CustomTooltip(
                    Localization.GetString("RestoreMovedPosts"),
                    Localization.GetString("RestoreMovedPostsTooltip")
                ),
                @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/13_Restore_Moved_Posts_16.png",
                "16"
            );

            yield return new TaskAction(
                    RestoreDeletedMembers,
                    Localization.GetString("RestoreDeletedMembers"),
                    "4",
                    new CustomTooltip(
                        Localization.GetString("RestoreDeletedMembers"),
                        Localization.GetString("RestoreDeletedMembersTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/14_Restore_Deleted_Members_16.png",
                    "16"
                );

            // The three 32-pixel entries share the value 5; AddModifyMembers and EditMembers open
            // their panels through _myOpenAsyncView.
            yield return new TaskAction(
                    AddModifyMembers,
                    Localization.GetString("AddModifyMembers"),
                    "5",
                    new CustomTooltip
                    (
                        Localization.GetString("AddModifyMembers"),
                        Localization.GetString("AddModifyMembersTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/15_Add-Modify_Members_32.png",
                    "32"
                );

            yield return new TaskAction(
                    EditMembers,
                    Localization.GetString("EditMembers"),
                    "5",
                    new CustomTooltip
                    (
                        Localization.GetString("EditMembers"),
                        Localization.GetString("EditMembersTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/16_Edit_Members_32.png",
                    "32"
                );

            yield return new TaskAction(
                    ModifyFrame,
                    Localization.GetString("ModifyFrame"),
                    "5",
                    new CustomTooltip
                    (
                        Localization.GetString("ModifyFrame"),
                        Localization.GetString("ModifyFrameTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/17_Modify_Frame_32.png",
                    "32"
                );

            // UpdateFrame, UpdateByLink and DeleteFrame share the value 6, each with a 16-pixel
            // icon.
            yield return new TaskAction(
                    UpdateFrame,
                    Localization.GetString("UpdateFrame"),
                    "6",
                    new CustomTooltip(
                        Localization.GetString("UpdateFrame"),
                        Localization.GetString("UpdateFrameTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/18_Update_Frame_16.png",
                    "16"
                );

            yield return new TaskAction(
                    UpdateByLink,
                    Localization.GetString("UpdateByLink"),
                    "6",
                    new CustomTooltip(
                        Localization.GetString("UpdateByLink"),
                        Localization.GetString("UpdateByLinkTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/19_Update_by_Link_16.png",
                    "16"
                );

            yield return new TaskAction(
                    DeleteFrame,
                    Localization.GetString("DeleteFrame"),
                    "6",
                    new CustomTooltip(
                        Localization.GetString("DeleteFrame"),
                        Localization.GetString("DeleteFrameTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/20_Delete_Frame_16.png",
                    "16"
                );

            // Last OAK entry and the only one with the value 7. SplitUpdateRoof appears in both
            // menus, with a different icon file in each.
            yield return new TaskAction(
                    SplitUpdateRoof,
                    Localization.GetString("SplitUpdateRoof"),
                    "7",
                    new CustomTooltip(
                        Localization.GetString("SplitUpdateRoof"),
                        Localization.GetString("SplitUpdateRoofTooltip")
                    ),
                    @"pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/1Frame/21_Split_Update_Roof_16.png",
                    "16"
                );
        }
    }
}
