// Stands in for the hull application's cross-section material library (GALDALOR.Nauticus.Hull.CrossSection.MMaterial):
// the material factor k the rule bases ask for, from the steel's yield stress: the rule table's breakpoints
// (235: 1.0, 265: 0.93, 315: 0.78, 340: 0.74, 355: 0.72, 390: 0.68, as 106's CA_k states them), linear between
// them, 1.0 for mild steel and held at 0.68 above 390.
using System;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MMaterial
    {
        private static readonly double[] YieldBreakpoints = { 235, 265, 315, 340, 355, 390 };
        private static readonly double[] FactorsK = { 1.0, 0.93, 0.78, 0.74, 0.72, 0.68 };

        public static double MaterialFactor_k_OK(MEnumSteelType steelType, double yieldReh, double tensionRm, string materialName,
            double tCk, RuleCategories ruleCategories, int dateOfApproval)
        {
            if (steelType == MEnumSteelType.MildSteel || yieldReh <= YieldBreakpoints[0]) return 1.0;
            var i = Array.FindIndex(YieldBreakpoints, r => yieldReh <= r);
            if (i < 0) return FactorsK[^1];
            return FactorsK[i - 1] + (FactorsK[i] - FactorsK[i - 1]) * (yieldReh - YieldBreakpoints[i - 1]) / (YieldBreakpoints[i] - YieldBreakpoints[i - 1]);
        }
    }
}
