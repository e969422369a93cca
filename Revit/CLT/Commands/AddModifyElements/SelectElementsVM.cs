/*
 * Builds a sub-menu with a single entry that starts the chord and web selection tool. The entry
 * carries its handler, a localized caption and tooltip, the strings "1" and "16", and an icon from
 * the packed resources. When the entry runs, its handler receives the UIApplication and starts the
 * tool with the injector's truss settings path.
 */
using Ac.Mui;
using Autodesk.Revit.UI;
using WelleZa.Revit.CLT.Core;
using WelleZa.Revit.CLT.UI.ViewModels;
using WelleZa.Revit.FramingDimensioning.Common.Executors;
using WelleZa.Revit.SmartDetails.Commands;
using WelleZa.Wpf.Controls.CustomControls.ToolTips;
using System.Collections.Generic;

namespace WelleZa.Revit.CLT.Commands.AddModifyElements
{
    /// <summary>The Elements menu's selection sub-menu.</summary>
    public class SelectElementsVM : SubMenuViewModel<SelectElementsVM>
    {
        public SelectElementsVM(FramingSettingsPathsInjector framingSettingsPathsInjectorCLT)
            : base(framingSettingsPathsInjectorCLT, "SelectElements") { }

        /// <summary>
        /// Because this is an iterator, the entry and its localized strings are built each time the
        /// result is enumerated, not when the method is called.
        /// </summary>
        public override IEnumerable<TaskAction> CreateTaskActions()
        {
            yield return new TaskAction(
                SelectWebsAndChords,
                Localization.GetString("SelectWebsAndChords"),
                "1",
                new CustomTooltip(
                    Localization.GetString("SelectWebsAndChords"),
                    Localization.GetString("SelectWebsAndChordsTooltip")),
                "pack://application:,,,/WelleZa.Revit.CLT;component/Resources/Icons/OAK/3Elements/3_Select_Webs_and_Chords_16.png",
                "16");
        }

        /// <summary>
        /// The tool's last argument is always false here, and the settings path comes from the
        /// injector that the base constructor received.
        /// </summary>
        private void SelectWebsAndChords(UIApplication uiApp)
        {
            // The same tool and truss settings as the Elements menu's entry of this name.
            new cSelectChords().Start(uiApp, _framingSettingsPathsInjectorCLT.SetTrussToolSettingsPath, false);
        }
    }
}
