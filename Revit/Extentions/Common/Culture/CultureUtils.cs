/*
 * Sets only the current thread's UI culture. A null, empty or blank language falls back to "en",
 * and an unknown culture name throws.
 */
using System.Globalization;
using System.Threading;

namespace WelleZa.Revit.Extentions.Common.Culture
{
    public static class CultureUtils
    {
        public static void SetUiCulture(string language) =>
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(string.IsNullOrWhiteSpace(language) ? "en" : language);
    }
}
