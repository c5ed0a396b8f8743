// Stand-in for the hull application's step-wise ULS enumerations (GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH,
// absent host): the element and analysis kinds its MultiStepElement and the rule interfaces hold.
namespace GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH
{
    /// <summary>Kind of cross-section element in the step-wise ultimate strength calculation.</summary>
    public enum CSRHMultiStepElementType
    {
        RuleBasisElement,
        ShortenedStiffener,
        ShortenedStiffenedPlate,
        HardCorner,
        Girder
    }
}

namespace GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH
{
    /// <summary>Kind of step-wise hull girder ultimate strength analysis.</summary>
    public enum CSRHMultiStepAnalysisType
    {
        Intact,
        Damage,
        Collision,
        Grounding,
        GlobalIntactAnalysis,
        RelativeMotion,
        ReserveEnergy,
        N,
        // the rule editions the capacity-model tasks build for (intact, damage, extreme damage)
        N2012,
        N2017,
        N2017_ExtremeDamage
    }
}
