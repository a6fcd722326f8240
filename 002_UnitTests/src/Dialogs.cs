using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace UnitTests
{
    /// <summary>
    /// Shows a form and clicks one of its buttons, answering every modal window that the click
    /// opens, so that the click returns: a message box is answered Yes (or OK), and the program's
    /// next form, opened with ShowDialog, is closed without ending the application. Returns what
    /// was shown, in order: each message's text, and each form's class name.
    /// </summary>
    static class Dialogs
    {
        public static List<string> Click(Form form, string button)
        {
            var shown = new List<string>();
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (var timer = new Timer { Interval = 20 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form window in Application.OpenForms.Cast<Form>().Where(w => w.Visible && !before.Contains(w)).ToList())
                    {
                        before.Add(window);
                        FieldInfo text = window.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                        {
                            shown.Add((string)text.GetValue(window));
                            window.DialogResult = DialogResult.Yes;
                        }
                        else
                        {
                            shown.Add(window.GetType().Name);
                            window.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), window, window.GetType().GetMethod("global_FormClosed"));
                            window.DialogResult = DialogResult.Cancel;
                        }
                    }
                };
                timer.Start();
                // A form hides itself when it opens the next one: shown again, it can be clicked again.
                form.Show();
                ((Button)form.Controls.Find(button, true).Single()).PerformClick();
            }
            return shown;
        }
    }
}
