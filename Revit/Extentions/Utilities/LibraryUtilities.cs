using Autodesk.Revit.DB;

namespace WelleZa.Revit.Extentions.Utilities
{
    /// <summary>Where the installed component library is, and which of its unit folders fits a model.</summary>
    public static class LibraryUtilities
    {
        public static string GetInstalledLibraryLocation(string libraryLocation) => libraryLocation ?? string.Empty;

        public static string GetLibraryName(DisplayUnit displayUnit) => displayUnit == DisplayUnit.METRIC ? "Metric" : "Imperial";
    }
}
