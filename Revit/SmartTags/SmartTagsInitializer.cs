/*
 * Keeps the UIApplication and the standalone flag in static properties. Only this class can set
 * them and the assembly can read them, and each call replaces both.
 */
using Autodesk.Revit.UI;

namespace WelleZa.Revit.SmartTags
{
    public static class SmartTagsInitializer
    {
        internal static UIApplication UiApp { get; private set; }
        internal static bool IsStandalone { get; private set; }

        /// <summary>Keeps the session that Smart Tags work in.</summary>
        public static void PrepareSmartTags(UIApplication uiApp, bool isStandalone)
        {
            UiApp = uiApp;
            IsStandalone = isStandalone;
        }
    }
}
