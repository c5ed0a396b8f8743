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
    /// <summary>Kind of step-wise hull girder ultimate strength analysis: intact, collision or grounding. The tasks name
    /// each kind after their own edition and hand it on to one another: the hull girder ultimate strength tasks (044, 145)
    /// set Intact/Collision/Grounding, the capacity-model tasks test N2012/N2017/N2017_ExtremeDamage (RV5) and
    /// RelativeMotion/Damage/ReserveEnergy (CSR-H), 145's incremental task GlobalIntactAnalysis; the capacity-model tasks
    /// show which is which (the first never damages; the second's mirrored pass has no damage box: one-sided collision;
    /// the third's has the mirrored box: grounding, recorded by AddDamageGroundingSymmetricCS).</summary>
    public enum CSRHMultiStepAnalysisType
    {
        Intact,
        Collision,
        Grounding,
        GlobalIntactAnalysis = Intact,
        RelativeMotion = Intact,
        N2012 = Intact,
        Damage = Collision,
        N2017 = Collision,
        ReserveEnergy = Grounding,
        N2017_ExtremeDamage = Grounding,
        N,
    }
}
