/*
 * Plain view-model containers with no logic or checks: one object pairs two settings groups, and
 * each group holds five independently settable RuleParameterExtended values.
 */
using WelleZa.Revit.FramingExtensions4D.Forms.RP;

namespace WelleZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {

        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
    }

    public class TypeSettingsVM
    {

        public RuleParameterExtended SelectedType { get; set; }
        public RuleParameterExtended Width { get; set; }
        public RuleParameterExtended Depth { get; set; }
        /// <summary>
        /// Kept as a separate value beside Depth, and nothing here keeps the two consistent.
        /// </summary>
        public RuleParameterExtended DepthByLayer { get; set; }
        public RuleParameterExtended UseForAll { get; set; }
    }
}
