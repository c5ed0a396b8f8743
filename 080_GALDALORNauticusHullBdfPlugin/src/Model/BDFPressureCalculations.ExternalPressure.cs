/*
 * Works out the total external pressure at one point for a load case, either as the sum of the
 * pS_OK and pW_OK results or as the pExternalPressureStatic_OK result alone, depending on load
 * scenario, load case number and flags.
 */
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.FEMCommands;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        public static bool pExternalPressure_OK(RuleInprocClient client, Nauticus.Hull.Model.Ship shipHM, object hsrCommon, object hsrDesignLoads, int loadScenario, int loadCaseNo, double iTLC, double iDisplLC, double iAwLC, double iKr, double iGM, double x_dist_m, double yl_mm, double zl_mm, bool isStrengthAssessment, bool isOverfilling, double waterlineBreathBx, out double pTot)
        {
            // Scenarios 2, 3, 12, 13, 15 and 16 always try the summed path; any other scenario
            // tries it only outside strength assessment or when the load case is not 23.
            if (loadScenario == 2 || loadScenario == 12 || loadScenario == 13 || loadScenario == 15 || loadScenario == 3 || loadScenario == 16 || !(isStrengthAssessment || loadCaseNo == 23))
            {
                double value;
                double value2;
                // If either call fails, control falls through to the static branch instead of
                // returning false.
                if (pS_OK(client, hsrCommon, zl_mm, iTLC, out value) && pW_OK(client, shipHM, hsrCommon, hsrDesignLoads, loadScenario, loadCaseNo, iTLC, iDisplLC, iAwLC, iKr, iGM, x_dist_m, yl_mm, zl_mm, isStrengthAssessment, waterlineBreathBx, out value2))
                {
                    pTot = value2 + value;
                    return true;
                }
            }
            double value3;
            // The static value is computed only when this condition holds, for example under
            // overfilling.
            if ((loadScenario == 1 || loadScenario == 17 || loadScenario == 14 || loadScenario == 7 || loadScenario == 19 || loadScenario == 4 || loadScenario == 18 || (!isStrengthAssessment && loadCaseNo == 23) || isOverfilling) && pExternalPressureStatic_OK(client, shipHM, hsrCommon, zl_mm, iTLC, out value3))
            {
                pTot = value3;
                return true;
            }
            // Neither path succeeded, so the caller gets zero and false.
            pTot = 0.0;
            return false;
        }
    }
}
