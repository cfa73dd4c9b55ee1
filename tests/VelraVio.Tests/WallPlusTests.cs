/*
 * These tests run the WallPlus commands on a document built by Program.BuildDocument and drive
 * their WinForms dialogs through DialogCapture. Going through IExternalCommand.Execute meets the
 * licence refusal. Core.StartProtected, given an Action name, runs the tool with no warning shown.
 * The steps type into the dialog's text boxes by control name and press Accept or Cancel. Each
 * test then checks which transaction names were committed and which parameter values changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using ExampleHost;
using VelraVio.Revit.WallPlus;
using VelraVio.Revit.WallPlus.Commands;
using Xunit;

namespace VelraVio.Tests
{
    public class WallPlusTests
    {
        private static UIApplication Select(Document document, IEnumerable<Element> elements)
        {
            // The selection is set before the UIApplication is built, and the commands reach it
            // through ActiveUIDocument.
            var uiDocument = new UIDocument(document);
            uiDocument.Selection.SetElementIds(elements.Select(element => element.Id).ToList());
            return new UIApplication(uiDocument);
        }

        /// <summary>
        /// All three accessors are joined for each parameter. The two that do not match the storage
        /// type give null or 0, so a string parameter Mark holding "x" prints "Mark=x00". Any
        /// change to any stored value therefore changes the string.
        /// </summary>
        private static string Values(Element element) =>
            string.Join(";", element.Parameters.Select(p => p.Definition.Name + "=" + p.AsString() + p.AsInteger() + p.AsDouble()));

        /// <summary>
        /// The search goes through child controls, and Single throws if the name is missing or
        /// appears more than once.
        /// </summary>
        private static TextBox Box(Form form, string name) => (TextBox)form.Controls.Find(name, true).Single();

        /// <summary>Each step runs once, through BeginInvoke, at a tick when no message box is open.</summary>
        private static Action<Form> Steps(params Action<Form>[] steps)
        {
            // The counter is shared by every call of the returned handler. Each tick that reaches
            // a dialog starts at most one step, in order, and later calls do nothing.
            var next = 0;
            return form =>
            {
                if (next < steps.Length)
                {
                    var step = steps[next++];
                    // BeginInvoke runs the step on the form's message loop after the tick handler
                    // returns, instead of inside it.
                    form.BeginInvoke((MethodInvoker)(() => step(form)));
                }
            };
        }

        [Fact]
        public void EachCommand_ThroughExecute_IsRefusedByTheLicence()
        {
            foreach (IExternalCommand command in new IExternalCommand[] { new cModifyFrame(), new cModifyStructuralFramings(), new cModifyStructuralConnections() })
            {
                // Each command gets a fresh document, so nothing one command does can affect the
                // next.
                var (document, elements) = Program.BuildDocument();
                var before = elements.Select(Values).ToList();
                // The result starts as Succeeded, so a Failed can only come from Execute.
                var result = Result.Succeeded;
                string message = "";

                var shown = DialogCapture.Run(() => result = command.Execute(new ExternalCommandData(Select(document, elements)), ref message, new ElementSet()));

                Assert.Equal("You don't have a license for this feature. Please check your Licensing Status.", Assert.Single(shown).Text);
                Assert.Equal(Result.Failed, result);
                Assert.Empty(document.CommittedTransactionNames);
                Assert.Equal(before, elements.Select(Values));
            }
        }

        [Fact]
        public void ModifyStructuralFramings_ChangesOnlyTheSelectedFraming()
        {
            var (document, elements) = Program.BuildDocument();
            var before = elements.Select(Values).ToList();
            var core = new Core { UiApp = Select(document, elements), Action = "cModifyStructuralFramings", TransactionName = "Modify Structural Framings" };
            var offered = new List<string>();

            var shown = DialogCapture.Run(core.StartProtected, Steps(form =>
            {
                // The expected list has no Area entry, so the dialog has no control of that name.
                offered.AddRange(form.Controls.Find("Mark", true).Concat(form.Controls.Find("Comments", true)).Concat(form.Controls.Find("Count", true))
                    .Concat(form.Controls.Find("Area", true)).Select(box => box.Name + "=" + box.Text));
                Assert.Equal("Modify Structural Framings", form.Text);
                Box(form, "Comments").Text = "checked";
                Box(form, "Count").Text = "3";
                ((Button)form.AcceptButton).PerformClick();
            }));

            // No message box is shown at all on this path.
            Assert.Empty(shown);
            Assert.Equal(new[] { "Mark=", "Comments=", "Count=1" }, offered);
            Assert.Equal(Result.Succeeded, core.Result);
            Assert.Equal(new[] { "Modify Structural Framings" }, document.CommittedTransactionNames);
            var framings = elements.Where(e => e.Category.Name == "Structural Framing").ToList();
            Assert.All(framings, f => Assert.Equal(("checked", 3), (f.Parameters.Single(p => p.Definition.Name == "Comments").AsString(), f.Parameters.Single(p => p.Definition.Name == "Count").AsInteger())));
            // Values taken before and after are matched by index. This relies on Except keeping
            // the order of elements, so every element outside the framings must be unchanged.
            Assert.Equal(before.Where((v, i) => !framings.Contains(elements[i])), elements.Except(framings).Select(Values));
        }

        [Fact]
        public void ModifyFrame_WithoutLicenceStep_CallsBackAfterTheCommit()
        {
            var (document, elements) = Program.BuildDocument();
            var walls = elements.Where(e => e.Category.Name == "Walls").ToList();
            List<string> committedWhenCalledBack = null;

            var result = Result.Failed;
            // The callback copies the committed names when it runs, so seeing the name already
            // there proves it runs after the commit.
            DialogCapture.Run(() => result = cModifyFrame.Start(Select(document, walls), () => committedWhenCalledBack = document.CommittedTransactionNames.ToList(), false),
                Steps(form => { Box(form, "Mark").Text = "W"; ((Button)form.AcceptButton).PerformClick(); }));

            Assert.Equal(Result.Succeeded, result);
            Assert.Equal(new[] { "Change Framing Parameters" }, committedWhenCalledBack);
            Assert.All(walls, w => Assert.Equal("W", w.Parameters.First().AsString()));
        }

        [Fact]
        public void StartProtected_CancelsOrFailsWithoutChanges()
        {
            var (document, elements) = Program.BuildDocument();
            var before = elements.Select(Values).ToList();
            var walls = elements.Where(e => e.Category.Name == "Walls").ToList();

            var cancelled = new Core { UiApp = Select(document, elements), Action = "cModifyFrame", TransactionName = "t" };
            // The first step submits a Count that is not a number, which raises a message box.
            // Dialogs are not handed on while a box is open, so the Cancel step runs only at a
            // later tick, after the capture has closed the box.
            var shown = DialogCapture.Run(cancelled.StartProtected, Steps(
                form => { Box(form, "Count").Text = "many"; ((Button)form.AcceptButton).PerformClick(); },
                form => ((Button)form.CancelButton).PerformClick()));
            Assert.Equal("\"many\" is not a valid value for Count.", Assert.Single(shown).Text);
            Assert.Equal(Result.Cancelled, cancelled.Result);

            // Only walls are selected for the connections tool, which ends Cancelled without
            // opening a dialog.
            var nothingOfThatKind = new Core { UiApp = Select(document, walls), Action = "cModifyStructuralConnections", TransactionName = "t" };
            var dialogs = 0;
            // The handler only counts the dialogs handed to it; a count of 0 means none opened.
            DialogCapture.Run(nothingOfThatKind.StartProtected, form => dialogs++);
            Assert.Equal((Result.Cancelled, 0), (nothingOfThatKind.Result, dialogs));

            // An Action name that no tool answers to gives Failed, again with no dialog.
            var unknown = new Core { UiApp = Select(document, elements), Action = "cModifyRoof", TransactionName = "t" };
            DialogCapture.Run(unknown.StartProtected, form => dialogs++);
            Assert.Equal((Result.Failed, 0), (unknown.Result, dialogs));

            // None of the three runs committed a transaction or changed a value.
            Assert.Empty(document.CommittedTransactionNames);
            Assert.Equal(before, elements.Select(Values));
        }
    }
}
