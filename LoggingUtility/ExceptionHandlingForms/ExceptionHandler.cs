/*
 * Shows an exception's full ToString text, including its stack trace, in a modal error box.
 */
using System;
using System.Windows.Forms;

namespace WelleZa.LoggingUtility.ExceptionHandlingForms
{
    public static class ExceptionHandler
    {
        public static void Show(Exception exception) =>
            MessageBox.Show(exception.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
