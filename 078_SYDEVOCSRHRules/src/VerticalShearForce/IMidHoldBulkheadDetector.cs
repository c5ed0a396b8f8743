/*
 * Picks the aft or forward bulkhead from the bulkhead shear forces and a moment value.
 */
using SYDEVO.Base;

namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public interface IMidHoldBulkheadDetector
    {
        CargoBulkhead Detect(IShearForceOnBulkheadsProvider shearForceProvider, double mwvlc);
    }
}
