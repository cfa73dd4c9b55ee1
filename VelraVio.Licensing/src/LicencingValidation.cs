/*
 * Runs the startup action only when the licence check, given the caller's check callback, reports
 * valid; otherwise nothing starts.
 */
using System;
using Ac.Gui.Forms;

namespace VelraVio.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch (Exception e)
            {
                // Failures from the check or from startup are shown here instead of propagating to
                // the caller.
                ExceptionHandler.Show(e);
            }
        }
    }
}
