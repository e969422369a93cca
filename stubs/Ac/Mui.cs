// Stand-in for the maker's localisation library (Ac.Mui), which is not available here: called members only.
// Strings come from the main assembly's string table (Mui.resx) for the current Language.
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        public static string Language { get; set; } = "en";

        public static string GetString(string key) => GetString(Assembly.GetExecutingAssembly(), key, null, null, false, false);

        public static string GetString(string key, string defaultValue) => GetString(Assembly.GetExecutingAssembly(), key, defaultValue ?? "", null, false, false);

        /// <summary>The key's text for Language, else defaultValue when given, else the key. The last three arguments are not used here.</summary>
        public static string GetString(Assembly assembly, string key, string defaultValue, object arguments, bool unused1, bool unused2)
        {
            string text = null;
            if (!string.IsNullOrEmpty(key))
            {
                try
                {
                    text = new ResourceManager("WelleZa.Mui", assembly).GetString(key, CultureInfo.GetCultureInfo(Language ?? "en"));
                }
                catch (MissingManifestResourceException) { }
                catch (CultureNotFoundException) { }
            }
            return text ?? defaultValue ?? key;
        }

        /// <summary>Sets the Text of the control and of every control inside it from its name.</summary>
        public static void SetControlsText(Control container)
        {
            container.Text = GetString(container.Name, container.Text);
            foreach (Control control in container.Controls)
                SetControlsText(control);
        }
    }
}

namespace Ac.Mui.Utils
{
    public static class Culture
    {
        static readonly CultureInfo _culture = System.Threading.Thread.CurrentThread.CurrentCulture;
        static readonly CultureInfo _uiCulture = System.Threading.Thread.CurrentThread.CurrentUICulture;

        /// <summary>Puts back the cultures the thread had when the host started.</summary>
        public static void ResetCurrentCultureToOriginal()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = _culture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _uiCulture;
        }
    }
}
