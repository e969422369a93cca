/*
 * Passes the string to Process.Start as the file name to run.
 */
using System.Diagnostics;

namespace WelleZa.Utilities.WebUtils
{
    public static class HttpLinkLauncher
    {
        public static void OpenLink(string url) => Process.Start(url);
    }
}
