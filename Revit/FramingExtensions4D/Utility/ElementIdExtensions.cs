/*
 * Returns the ElementId's 64-bit Value, unchanged.
 */
using Autodesk.Revit.DB;

namespace WelleZa.Revit.FramingExtensions4D.Utility
{
    public static class ElementIdExtensions
    {
        public static long IntOrLong(this ElementId id) => id.Value;
    }
}
