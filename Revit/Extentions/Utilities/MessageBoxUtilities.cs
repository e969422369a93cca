using System.Windows.Forms;
using WelleZa.Utilities.AppDomainUtils;

namespace WelleZa.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>Shows the message under the component's name, with OK and, when asked, Cancel.</summary>
        public static DialogResult ShowMessage1(string message, MessageBoxIcon icon, bool showOk, bool showCancel) =>
            MessageBox.Show(message, ConfigAppDomain.GetComponentName(), showCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK, icon);
    }
}
