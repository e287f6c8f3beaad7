using DallaRa.LoggingUtility.ExceptionHandlingForms;
using System;

namespace DallaRa.Licensing
{
    public static class LicencingValidation
    {
        /// <summary>
        /// Validates the licence state and starts the protected feature when it is valid.
        /// </summary>
        /// <param name="startProtected">Action to start the protected feature when valid.</param>
        /// <param name="checkSoftwarePotentialLicencing">Action passed on to the licence check.</param>
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            // Exceptions from the licence check and from the protected feature itself are both
            // caught here, so callers never see a failure; it is only shown in the error form.
            try
            {
                // When this returns false, nothing further runs here and no error is shown.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                {
                    startProtected();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.Show(ex);
            }
        }
    }
}
