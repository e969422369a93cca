using Ac.Mui;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace WelleZa.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
        /// <summary>
        /// Keeps this method from being inlined, so Assembly.GetExecutingAssembly below resolves to
        /// this assembly rather than to a calling one, and string lookups use this assembly's
        /// resources.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }

        /// <summary>
        /// Hands the whole container to the shared localizer; unlike GetString, it passes no
        /// assembly along.
        /// </summary>
        public static void SetControlsText(Control container)
        {
            Ac.Mui.Localization.SetControlsText(container);
        }

    }

    public class SmartBrowserMuiHack
    {
        public SmartBrowserMuiHack()
        {
        }
    }

}
