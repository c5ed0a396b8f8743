// The still-water bending state codes of RLOAD_SCENARIO.swBendingState that the CSR-H rule base (113) names as
// BendingState.Sagging; the values are the ones the sibling rule bases compare with (IsSaggingCondition_OK: 10,
// IsHoggingCondition_OK: 20).
namespace RuleInterfaces.CSRH
{
    public static class BendingState
    {
        public const short Sagging = 10;
        public const short Hogging = 20;
    }
}
