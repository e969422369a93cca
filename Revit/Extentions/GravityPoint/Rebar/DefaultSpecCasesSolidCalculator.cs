/*
 * Supplies the inherited rebar mass calculator with the document's active view, taken as a 3D
 * view.
 */
using Autodesk.Revit.DB;

namespace WelleZa.Revit.Extentions.GravityPoint.Rebar
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "IdentifierTypo")]
    public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
    {
        public DefaultSpecCasesSolidCalculator(Document doc) : base(doc, true)
        {
        }

        protected override View3D GetView()
        {
            // The as-cast gives null when the active view is not a 3D view.
            return new Autodesk.Revit.UI.UIDocument(_doc).ActiveView as View3D;
        }
    }
}
