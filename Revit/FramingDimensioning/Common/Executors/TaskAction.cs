using System;
using Autodesk.Revit.UI;
using WelleZa.Wpf.Controls.CustomControls.ToolTips;

namespace WelleZa.Revit.FramingDimensioning.Common.Executors
{
    /// <summary>One entry of a floating menu: what it runs, its text, the group it sits in, its tooltip and icon.</summary>
    public class TaskAction
    {
        public TaskAction(Action<UIApplication> action, string text, string group, CustomTooltip tooltip, string icon, string iconSize)
        {
            Action = action;
            Text = text;
            Group = group;
            Tooltip = tooltip;
            Icon = icon;
            IconSize = iconSize;
        }

        public Action<UIApplication> Action { get; }
        public string Text { get; }
        public string Group { get; }
        public CustomTooltip Tooltip { get; }
        public string Icon { get; }
        public string IconSize { get; }
    }
}
