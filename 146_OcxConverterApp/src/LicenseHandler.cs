/*
 * Checks the entitlement before any conversion runs and returns true only when both the check and
 * the check-in that follows finish without throwing; any exception is printed and turned into
 * false.
 */
using System;
using MELVENIX.Nauticus.Hull.Entitlement;
namespace OcxConverterApp
{
    public static class LicenseHandler
    {
        public static bool IsValidLicense()
        {
            var result = false;
            try
            {
                var days = (EntitlementCheck.CheckLicense("RuleCheck", out string barex, false));
                // Warns when fewer than seven days remain.
                if (days < 7)
                {
                    Console.WriteLine($"License will expire in {days} days.");
                }
                EntitlementCheck.CheckInLicense();
                result = true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return result;
        }
    }
}
