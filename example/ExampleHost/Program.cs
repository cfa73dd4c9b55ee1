// Example host: does Revit's part for the WallPlus commands and no more. It builds a stand-in
// document, selects its elements and runs the command named on the command line through
// IExternalCommand.Execute, then prints the Result. Nobody sits at the host, so each dialog the
// command shows is printed and closed as a user would close it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using VelraVio.Revit.WallPlus;

namespace ExampleHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string name = args.FirstOrDefault() ?? "cModifyStructuralFramings";
            Type commandType = typeof(Core).Assembly.GetTypes()
                .FirstOrDefault(type => type.Name == name && typeof(IExternalCommand).IsAssignableFrom(type));
            if (commandType is null)
            {
                Console.Error.WriteLine("Unknown command: " + name);
                return 2;
            }

            var (document, elements) = BuildDocument();
            var uiDocument = new UIDocument(document);
            uiDocument.Selection.SetElementIds(elements.Select(element => element.Id).ToList());

            var command = (IExternalCommand)Activator.CreateInstance(commandType);
            string message = "";
            Result result;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) => CloseDialogs();
                timer.Start();
                result = command.Execute(new ExternalCommandData(new UIApplication(uiDocument)), ref message, new ElementSet());
            }
            Console.WriteLine(name + ": " + result + "; committed transactions: " + document.CommittedTransactionNames.Count);
            return 0;
        }

        /// <summary>Two walls, two structural framings and a structural connection, with parameters.</summary>
        public static (Document document, List<Element> elements) BuildDocument()
        {
            var document = new Document();
            var elements = new List<Element>();
            var walls = new Category(BuiltInCategory.OST_Walls, "Walls");
            var framing = new Category(BuiltInCategory.OST_StructuralFraming, "Structural Framing");
            var connections = new Category(BuiltInCategory.OST_StructConnections, "Structural Connections");
            foreach (var (category, mark, length) in new[] { (walls, "W1", 3.0), (walls, "W2", 4.5), (framing, "F1", 2.4), (framing, "F2", 3.6), (connections, "C1", 0.2) })
            {
                Element element = document.Add(new Element { Category = category });
                elements.Add(element);
                element.AddParameter("Mark", StorageType.String, mark);
                element.AddParameter("Comments", StorageType.String, "");
                element.AddParameter("Length", StorageType.Double, length);
                element.AddParameter("Count", StorageType.Integer, 1);
                element.AddParameter("Area", StorageType.Double, length * 2, isReadOnly: true);
            }
            return (document, elements);
        }

        private static void CloseDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToArray())
            {
                var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
                Console.WriteLine("[" + form.Text + "] " + text);
                form.Close();
            }
        }
    }
}
