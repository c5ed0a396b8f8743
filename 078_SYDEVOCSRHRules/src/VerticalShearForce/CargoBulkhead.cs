/*
 * Aft or forward bulkhead, as chosen by GetBulkhead and MidHoldBulkheadDetector.
 */
namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public enum CargoBulkhead
    {
        Aft = 0,
        Fwd = 1,
    }
}
