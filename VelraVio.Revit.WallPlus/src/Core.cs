using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using VelraVio.Licensing;

namespace VelraVio.Revit.WallPlus
{
    /// <summary>
    /// Runs a WallPlus tool: the licence check, then the tool that <see cref="Action"/> names, which
    /// changes the parameters of the selected elements in one transaction.
    /// </summary>
    public class Core
    {
        /// <summary>Which selected elements each tool works on, by Action.</summary>
        private static readonly Dictionary<string, Func<Element, bool>> Tools = new Dictionary<string, Func<Element, bool>>
        {
            ["cModifyFrame"] = element => true,
            ["cModifyStructuralFramings"] = element => IsOf(element, BuiltInCategory.OST_StructuralFraming),
            ["cModifyStructuralConnections"] = element => IsOf(element, BuiltInCategory.OST_StructConnections),
        };

        public UIApplication UiApp { get; set; }
        public string Action { get; set; }
        public string TransactionName { get; set; }
        /// <summary>Called after the changes are committed.</summary>
        public System.Action CalledFromCLT { get; set; }
        public Result Result { get; private set; } = Result.Failed;

        /// <summary>The licence check first, then the tool; a refused licence leaves Result Failed.</summary>
        public void Start()
        {
            Licenses.LaunchProtectedTool(() =>
            {
                Licenses.CheckForWallLicense();
                StartProtected();
            });
        }

        /// <summary>Runs the tool without the licence step.</summary>
        public void StartProtected()
        {
            if (Action is null || !Tools.TryGetValue(Action, out var isToolElement))
                return;

            Document document = UiApp.ActiveUIDocument.Document;
            List<Element> elements = UiApp.ActiveUIDocument.Selection.GetElementIds()
                .Select(document.GetElement)
                .Where(element => element != null && isToolElement(element))
                .ToList();
            if (elements.Count == 0)
            {
                Result = Result.Cancelled;
                return;
            }

            using (var form = new ModifyParametersForm(TransactionName, SharedWritableParameters(elements)))
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    Result = Result.Cancelled;
                    return;
                }

                using (var transaction = new Transaction(document, TransactionName))
                {
                    transaction.Start();
                    foreach (var change in form.Changes)
                        foreach (Parameter parameter in change.Key)
                            Set(parameter, change.Value);
                    transaction.Commit();
                }
            }
            Result = Result.Succeeded;
            CalledFromCLT?.Invoke();
        }

        private static bool IsOf(Element element, BuiltInCategory category) =>
            element.Category?.Id.IntegerValue == (int)category;

        /// <summary>For each writable parameter that every element has, with one storage type: its parameter on each element.</summary>
        private static List<IList<Parameter>> SharedWritableParameters(List<Element> elements) =>
            elements[0].Parameters
                .Where(parameter => !parameter.IsReadOnly && parameter.StorageType != StorageType.None)
                .Select(parameter => (IList<Parameter>)elements
                    .Select(element => element.Parameters.FirstOrDefault(other => other.Definition.Name == parameter.Definition.Name))
                    .ToList())
                .Where(parameters => parameters.All(other => other != null && !other.IsReadOnly && other.StorageType == parameters[0].StorageType))
                .ToList();

        private static void Set(Parameter parameter, object value)
        {
            switch (value)
            {
                case int integer: parameter.Set(integer); break;
                case double number: parameter.Set(number); break;
                case ElementId id: parameter.Set(id); break;
                default: parameter.Set((string)value); break;
            }
        }
    }
}
