/*
 * Runs the cModifyStructuralFramings action: Execute fills a new Core with the Revit application,
 * the action string and a localized transaction name, then starts it.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.Attributes;

namespace VelraVio.Revit.WallPlus
{
    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public class cModifyStructuralFramings : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData,
            ref string message, ElementSet elements)
        {
            Core initCore = new Core();
            {
                initCore.UiApp = commandData.Application;
                initCore.Action = "cModifyStructuralFramings";
                initCore.TransactionName = Ac.Mui.Localization.GetString("cModifyStructuralFramings");
            }
            // The properties are set before Start, and Result is read only after it returns.
            initCore.Start();
            return initCore.Result;
        }
    }
}
