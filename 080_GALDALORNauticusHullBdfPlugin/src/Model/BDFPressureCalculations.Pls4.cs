/*
 * Computes a pressure value by setting compartment inputs on a rule object taken from the rule
 * client, then reading its result back.
 */
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        public static bool P_ls_4_Param_OK(RuleInprocClient client, DNVRV5CompartmentData compData, object hsrCommon,
            DNVRV5CompartmentLoad compLoad, double zl_mm, bool isWaterTight, bool isStrengthAssessment, double zTop, out double P_ls_4)
        {
            // Dynamic binding resolves every member name at run time, so a misspelt property fails
            // only when executed.
            dynamic compartment = client.Rules.P_ls_4_Param_OK;
            compartment.HSRCommon = hsrCommon;
            compartment.compData = compData;
            compartment.compLoad = compLoad;
            compartment.zl = zl_mm;
            compartment.isWaterTight = isWaterTight;
            // True selects the strength assessment; false selects fatigue.
            compartment.assessment = isStrengthAssessment ? client.Enums.AssessmentType.Strength : client.Enums.AssessmentType.Fatigue;
            compartment.zTop = zTop;
            // Read only after all inputs are assigned.
            P_ls_4 = (double) compartment.P_ls_4;
            // Returns true on every path that completes.
            return true;
        }
    }
}
