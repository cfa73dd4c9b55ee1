/*
 * Runs the cModifyStructuralConnections action: Execute fills a new Core with the Revit
 * application, the action string and a localized transaction name, then starts it.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;


namespace VelraVio.Revit.WallPlus
{
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public class cModifyStructuralConnections : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData,
            ref string message, ElementSet elements)
        {
            Core initCore = new Core();
            {
                initCore.UiApp = commandData.Application;
                initCore.Action = "cModifyStructuralConnections";
                initCore.TransactionName = Ac.Mui.Localization.GetString("cModifyStructuralConnections");

            }
            // The properties are set before Start, and Result is read only after it returns.
            initCore.Start();
            return initCore.Result;
        }
    }
}
