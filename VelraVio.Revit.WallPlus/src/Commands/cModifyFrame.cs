/*
 * Runs the cModifyFrame action through a Core object. Execute passes the Revit application to
 * Start, which fills Core with it, the action string, a localized transaction name and an optional
 * callback, runs Core, and returns its Result.
 */
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System;

namespace VelraVio.Revit.WallPlus.Commands
{

    [TransactionAttribute(TransactionMode.Manual)]
    [RegenerationAttribute(RegenerationOption.Manual)]
    public class cModifyFrame : IExternalCommand
    {
        public Result Execute(ExternalCommandData commandData,
            ref string message, ElementSet elements)
        {
            return Start(commandData.Application);
        }





        /// <summary>
        /// Can also be called directly with a callback. Execute uses the default checkForLicence of
        /// true, so Core.Start runs; passing false runs Core.StartProtected instead.
        /// </summary>
        public static Result Start(UIApplication uiApp, Action calledFromCLT = null, bool checkForLicence = true)
        {
            #region Startinitializations

            var initCore = new Core()
            {
                UiApp = uiApp,
                Action = "cModifyFrame",
                TransactionName = Ac.Mui.Localization.GetString("cChangeFramingParametersDEBUG"),
                CalledFromCLT = calledFromCLT
            };

          

            if (checkForLicence)
            {
                initCore.Start();
            }
            else
            {
                initCore.StartProtected();
            }
            #endregion
            return initCore.Result;
        }

    }





}
