/*
 * Implements the opening-curve validator interface with a check that accepts any curve.
 */
using WelleZa.Revit.FramingDimensioning.OpeningDimensioning;

namespace WelleZa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(global::Autodesk.Revit.DB.Curve c)
        {
            // The curve is never read, so even null passes.
            return true;
        }
    }
}
