using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WelleZa.Tests
{
    /// <summary>
    /// Closes the WinForms dialogs that a call shows, from a timer on the same thread (the dialog's
    /// modal loop runs it), and records their titles.
    /// </summary>
    public static class Dialogs
    {
        public static List<string> Run(Action action)
        {
            var titles = new List<string>();
            Autodesk.Revit.UI.TaskDialog.Shown.Clear();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        titles.Add(form.Text);
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            titles.AddRange(Autodesk.Revit.UI.TaskDialog.Shown);
            return titles;
        }
    }
}
