using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VelraVio.Tests
{
    /// <summary>
    /// Runs code that opens modal WinForms dialogs (under Mono in Xvfb): a timer that ticks inside the
    /// modal loop records and closes each message box, and hands any other dialog to <c>onDialog</c>.
    /// </summary>
    public static class DialogCapture
    {
        public sealed class Shown
        {
            public string Caption, Text, Icon;
            public override string ToString() => Icon + " " + Caption + ": " + Text;
        }

        public static List<Shown> Run(Action action, Action<Form> onDialog = null)
        {
            var shown = new List<Shown>();
            var handled = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (!form.Modal || form.InvokeRequired || !handled.Add(form))
                            continue;
                        var text = Field(form, "msgbox_text");
                        if (text == null && onDialog != null)
                        {
                            onDialog(form);
                            continue;
                        }
                        shown.Add(new Shown { Caption = form.Text, Text = (string)text, Icon = Field(form, "alert_type")?.ToString() });
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        private static object Field(Form form, string name) =>
            form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
    }
}
