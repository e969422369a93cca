/*
 * Minimal tab provider that takes its caption and tag directly from constructor arguments, without
 * hover images.
 */
using WelleZa.CommonControls.UI.TreeConfiguration.Classes;

namespace WelleZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class TreeWindowTab : TreeViewTabProviderBase
    {
        public TreeWindowTab(string displayName, string tag)
        {
            TAG = tag;
            DisplayName = displayName;
        }
    }
}
