/*
 * Runs the protected start action only when the licence check passes, reporting any exception from
 * either step.
 */
using System;
using Ac.Gui.Forms;

namespace RalraTra.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                if(Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing)) {startProtected();}
            }
            catch(Exception ex)
            {
                // The exception is shown, not rethrown, so the caller carries on normally.
                ExceptionHandler.Show(ex);
            }
        }
    }
}
