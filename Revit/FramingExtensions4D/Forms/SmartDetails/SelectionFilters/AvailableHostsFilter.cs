/*
 * Serves as a Revit pick filter. AllowElement accepts an element only when the configuration type
 * is FB and the element's category is structural framing or structural columns. Every other
 * configuration type accepts nothing.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

namespace WelleZa.Revit.FramingExtensions4D.Forms.SmartDetails.SelectionFilters
{
    /// <summary>Accepts the elements that a configuration of the given type can be placed on.</summary>
    public class AvailableHostsFilter : ISelectionFilter
    {
        readonly SmartDetailsConfigurationType _configurationType;

        public AvailableHostsFilter(SmartDetailsConfigurationType configurationType)
        {
            _configurationType = configurationType;
        }

        public bool AllowElement(Element element)
        {
            // A null element or a null category gives a null category here, which matches neither
            // category, so such elements are refused.
            var category = (BuiltInCategory?)element?.Category?.Id.IntegerValue;
            return _configurationType == SmartDetailsConfigurationType.FB
                && (category == BuiltInCategory.OST_StructuralFraming || category == BuiltInCategory.OST_StructuralColumns);
        }
    }
}
