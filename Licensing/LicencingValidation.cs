/*
 * Runs the start action only when Licenses.IsSpLicenceValid, given the check action, returns true;
 * any exception from the check or the start is shown through ExceptionHandler rather than
 * propagated.
 */
using System;
using WelleZa.LoggingUtility.ExceptionHandlingForms;

namespace WelleZa.Licensing
{
	public static class LicencingValidation
	{
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                    startProtected();
            }
            catch (Exception e)
            {
                ExceptionHandler.Show(e);
            }
        }
    }
}
