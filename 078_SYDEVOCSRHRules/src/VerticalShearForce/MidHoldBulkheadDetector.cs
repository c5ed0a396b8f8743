/*
 * Chooses which bulkhead of the middle hold to adjust from three things: where the hold lies
 * relative to half the rule length, whether mwvlc indicates sagging, and which bulkhead has the
 * larger shear force.
 */
using System;

namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public class MidHoldBulkheadDetector : IMidHoldBulkheadDetector
    {
        private readonly double ruleLength;
        private readonly double xbaft;
        private readonly double xbfwd;

        public MidHoldBulkheadDetector(double ruleLength, double xbaft, double xbfwd)
        {
            this.ruleLength = ruleLength;
            this.xbaft = xbaft;
            this.xbfwd = xbfwd;
        }

        public CargoBulkhead Detect(IShearForceOnBulkheadsProvider shearForceProvider, double mwvlc)
        {
            // Aft bulkhead past half length: in sagging, the bulkhead with the larger force is
            // chosen, otherwise the other one; a tie counts as Qaft being larger.
            if (xbaft > 0.5 * ruleLength)
            {
                if (IsSagging(mwvlc))
                {
                    if (shearForceProvider.Qfwd > shearForceProvider.Qaft)
                    {
                        return CargoBulkhead.Fwd;
                    }
                    return CargoBulkhead.Aft;
                }
                if (shearForceProvider.Qfwd > shearForceProvider.Qaft)
                {
                    return CargoBulkhead.Aft;
                }
                return CargoBulkhead.Fwd;
            }
            // Forward bulkhead short of half length reverses both choices, so sagging picks the
            // bulkhead with the smaller force.
            if (xbfwd < 0.5 * ruleLength)
            {
                if (IsSagging(mwvlc))
                {
                    if (shearForceProvider.Qfwd > shearForceProvider.Qaft)
                    {
                        return CargoBulkhead.Aft;
                    }
                    return CargoBulkhead.Fwd;
                }
                if (shearForceProvider.Qfwd > shearForceProvider.Qaft)
                {
                    return CargoBulkhead.Fwd;
                }
                return CargoBulkhead.Aft;
            }

            // Reached when the hold spans half the rule length.
            throw new NotSupportedException("Calcualte cannot be used in this context as position of bulkhead. x_b_aft <= 0.5L and x_b_fwd >= 0.5L.");
        }

        /// <summary>
        /// Only a strictly negative value counts as sagging; zero takes the non-sagging branch.
        /// </summary>
        private static bool IsSagging(double mwvlc)
        {
            return (mwvlc < 0.0);
        }
    }
}
