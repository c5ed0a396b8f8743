namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Show flag for the design-load switches of HSRDesignLoadsType (int fields): the rule base reads a
    /// switch as on where it equals 1 (IsPrescriptiveRuleRequirements_OK), and 0 leaves it off.
    /// </summary>
    public enum BoolType
    {
        btDontShow = 0,
        btShow = 1
    }

    /// <summary>
    /// Probability level of RLOAD_SCENARIO.probLevel; the member the deckhouse task (077) names.
    /// </summary>
    public enum ProbabilityLevel : short
    {
        PartialSafetyApproach_1
    }
}
