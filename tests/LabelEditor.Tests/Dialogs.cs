using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LabelEditor.Tests
{
    /// <summary>
    /// Runs an action that opens modal windows, and closes each one as it shows, telling what it
    /// showed: a message box's text, or what describe reads from another window.
    /// </summary>
    internal static class Dialogs
    {
        public static List<string> Answer(Action action, Func<Form, string> describe = null)
        {
            List<string> shown = new List<string>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // Mono's message box keeps its text in this field.
                        FieldInfo text = window.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        shown.Add(text != null ? (string)text.GetValue(window) : describe?.Invoke(window));
                        window.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }
}
