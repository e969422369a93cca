/*
 * Takes the document's display unit system, turns it into a library name through
 * LibraryUtilities.GetLibraryName, and stores it as the process-wide component library unit type
 * in ConfigAppDomain.
 */
using Autodesk.Revit.DB;
using WelleZa.Revit.Extentions.Utilities;
using WelleZa.Utilities.AppDomainUtils;

namespace WelleZa.Revit.FramingExtensions4D.Classes.StartUp
{
    public static class FramingStartupUtils
    {
        /// <summary>Stores "Metric" or "Imperial" by the document's units.</summary>
        public static void InitalizeLibraryTypeByMetricImperial(Document document) =>
            ConfigAppDomain.SetComponentLibraryUnitType(LibraryUtilities.GetLibraryName(document.DisplayUnitSystem));
    }
}
