// Stands in for the hull application's cross-section material library (GALDALOR.Nauticus.Hull.CrossSection.MMaterial):
// the material factor k the rule bases ask for, from the steel's yield stress: the table the rule code gives (113 MaterialFactor_k_OK:
// 1 up to 235, linear to 0.78 at 315, 0.72 at 355 and 0.68 at 390, 0.68 above; 1.0 for mild steel).
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    /// <summary>A material of the section: a named object of the cross-section model.</summary>
    public partial class MMaterial : MPilotObject
    {
        /// <summary>The material's steel type, tensile strength Rm [N/mm2] (its name is the pilot object's), as the RV5 tasks read them for the material factor k.</summary>
        public MEnumSteelType MaterialTypeId { get; set; }
        public double TensileStrength { get; set; }

        public static double MaterialFactor_k_OK(MEnumSteelType steelType, double yieldReh, double tensionRm, string materialName,
            double tCk, RuleCategories ruleCategories, int dateOfApproval)
        {
            if (steelType == MEnumSteelType.MildSteel || yieldReh <= 235.0) return 1.0;
            if (yieldReh < 315.0) return 1.0 + (yieldReh - 235.0) * (0.78 - 1.0) / (315.0 - 235.0);
            if (yieldReh < 355.0) return 0.78 + (yieldReh - 315.0) * (0.72 - 0.78) / (355.0 - 315.0);
            if (yieldReh <= 390.0) return 0.72 + (yieldReh - 355.0) * (0.68 - 0.72) / (390.0 - 355.0);
            return 0.68;
        }
    }
}
