// Stands in for the hull application's cross-section material library (GALDALOR.Nauticus.Hull.CrossSection.MMaterial):
// the material factor k the rule bases ask for, from the steel's yield stress (k = 235/ReH, 1.0 for mild steel).
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MMaterial : MPilotObject
    {
        /// <summary>The material's steel type, tensile strength Rm [N/mm2] and name (MPilotObject.Name), as the RV5 tasks read them for the material factor k.</summary>
        public MEnumSteelType MaterialTypeId { get; set; }
        public double TensileStrength { get; set; }

        public static double MaterialFactor_k_OK(MEnumSteelType steelType, double yieldReh, double tensionRm, string materialName,
            double tCk, RuleCategories ruleCategories, int dateOfApproval)
        {
            if (steelType == MEnumSteelType.MildSteel || yieldReh <= 235.0) return 1.0;
            return 235.0 / yieldReh;
        }
    }
}
