using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VelraVio.Tests
{
    /// <summary>
    /// Runs code that opens modal WinForms dialogs (under Mono in Xvfb): a timer that ticks inside the
    /// modal loop records and closes each message box, and at each tick with no message box open hands
    /// every other dialog to <c>onDialog</c> (which should act through BeginInvoke), or closes it.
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
                    var forms = Application.OpenForms.Cast<Form>().Where(form => form.Modal && !form.InvokeRequired).ToArray();
                    var boxes = forms.Where(form => Field(form, "msgbox_text") != null).ToArray();
                    foreach (var box in boxes.Where(handled.Add))
                    {
                        shown.Add(new Shown { Caption = box.Text, Text = (string)Field(box, "msgbox_text"), Icon = Field(box, "alert_type")?.ToString() });
                        box.Close();
                    }
                    if (boxes.Length > 0)
                        return;
                    foreach (var form in forms)
                    {
                        if (onDialog != null)
                            onDialog(form);
                        else if (handled.Add(form))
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
