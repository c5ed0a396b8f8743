/*
 * Fills the inputs of a dynamically bound rule from the rule client and reads back its Pls output.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        public static bool Pls_Param_OK(RuleInprocClient client, Ship shipHM, DNVRV5CompartmentLoad compLoad, double zl_mm, bool isWaterTight, object hsrCommon, bool isStrengthAssessment, double zTop, out double Pls)
        {
            dynamic rule = client.Rules.Pls_Param_OK;
            rule.shipHM = shipHM;
            rule.HSRCommon = hsrCommon;
            rule.compLoad = compLoad;
            rule.zl = zl_mm;
            rule.isWaterTight = isWaterTight;
            // The flag picks the assessment type: true gives Strength, false gives Fatigue.
            rule.assessment = isStrengthAssessment ? client.Enums.AssessmentType.Strength : client.Enums.AssessmentType.Fatigue;
            rule.zTop = zTop;
            // Pls is read only after every input is set; reaching the end always returns true.
            Pls =  rule.Pls;
            return true;
        }
    }
}
