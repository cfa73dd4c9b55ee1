/*
 * Lists each shared parameter group as a name label and a box holding the value all elements agree
 * on, and remembers each box's starting text. On OK only boxes whose text changed are parsed, by
 * the group's storage type, into Changes, and the dialog closes only if all of them parse; Core
 * then writes each value to the whole group.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Ac.Mui;
using Autodesk.Revit.DB;

namespace VelraVio.Revit.WallPlus
{
    /// <summary>
    /// Lists the parameters the elements share, each with its current value (blank where the
    /// elements differ), and collects the values the user changes.
    /// </summary>
    internal class ModifyParametersForm : Form
    {
        /// <summary>
        /// The group, its box and its starting text; a row still showing that text, such as a blank
        /// mixed-value row, changes nothing.
        /// </summary>
        private readonly List<(IList<Parameter> parameters, TextBox box, string initial)> _rows = new List<(IList<Parameter>, TextBox, string)>();

        /// <summary>The changed values, parsed to each parameter's storage type, after OK.</summary>
        public Dictionary<IList<Parameter>, object> Changes { get; } = new Dictionary<IList<Parameter>, object>();

        public ModifyParametersForm(string title, IEnumerable<IList<Parameter>> sharedParameters)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;

            var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Dock = DockStyle.Fill };
            foreach (IList<Parameter> parameters in sharedParameters)
            {
                // Texts are compared, not values: Length 2.4 and 3.6 give two texts, so the box
                // starts blank, while equal texts collapse to one and are shown.
                List<string> values = parameters.Select(ValueText).Distinct().ToList();
                var box = new TextBox { Name = parameters[0].Definition.Name, Text = values.Count == 1 ? values[0] : "", Width = 200 };
                table.Controls.Add(new Label { Text = box.Name, AutoSize = true, Anchor = AnchorStyles.Left });
                table.Controls.Add(box);
                _rows.Add((parameters, box, box.Text));
            }

            var ok = new Button { Text = Localization.GetString("buttonOk") };
            // Cancel closes the modal form through its DialogResult; OK has none, so only
            // OnOkClick can close with OK.
            var cancel = new Button { Text = Localization.GetString("buttonCancel"), DialogResult = DialogResult.Cancel };
            ok.Click += OnOkClick;
            var buttons = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Bottom };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>Closes with OK only when every changed value fits its parameter's storage type.</summary>
        private void OnOkClick(object sender, EventArgs e)
        {
            Changes.Clear();
            foreach (var (parameters, box, initial) in _rows.Where(row => row.box.Text != row.initial))
            {
                try
                {
                    // The first parameter's storage type stands for the group, because Core keeps
                    // only groups whose parameters share one.
                    Changes[parameters] = Parse(parameters[0].StorageType, box.Text);
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show(string.Format(Localization.GetString("msgInvalidValue"), box.Text, box.Name), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning before DialogResult is set keeps the dialog open so the value can
                    // be corrected; for Integer, both "abc" and an empty box land here.
                    return;
                }
            }
            DialogResult = DialogResult.OK;
        }

        private static string ValueText(Parameter parameter)
        {
            switch (parameter.StorageType)
            {
                // Both here and in Parse the current culture applies, so under a comma-decimal
                // culture 2.4 is shown and typed as 2,4.
                case StorageType.Integer: return parameter.AsInteger().ToString(CultureInfo.CurrentCulture);
                case StorageType.Double: return parameter.AsDouble().ToString(CultureInfo.CurrentCulture);
                case StorageType.ElementId: return parameter.AsElementId().ToString();
                // A missing string shows as empty, so null and "" count as one value when the
                // texts are compared.
                default: return parameter.AsString() ?? "";
            }
        }

        private static object Parse(StorageType storageType, string text)
        {
            switch (storageType)
            {
                case StorageType.Integer: return int.Parse(text, CultureInfo.CurrentCulture);
                case StorageType.Double: return double.Parse(text, CultureInfo.CurrentCulture);
                case StorageType.ElementId: return new ElementId(int.Parse(text, CultureInfo.CurrentCulture));
                default: return text;
            }
        }
    }
}
