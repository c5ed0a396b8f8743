/*
 * Picks the vertical shear-force adjustment method for a load case. The Yes options first resolve
 * which bulkhead needs adjusting, then test the other bulkhead's force, shifted by a delta,
 * against its target. TargetExceeded tests both forces against their targets first. Methods come
 * from the injected factory, whose current targets set the returned moments, and one branch also
 * rewrites the caller's target and delta providers.
 */
using System;
using SYDEVO.Base;
using SYDEVO.RuleLoad;

namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public class MethodDetector
    {
        private readonly IMethodFactory factory;
        private readonly IMidHoldBulkheadDetector midholdBulkheadDetector;

        public MethodDetector(IMethodFactory factory, IMidHoldBulkheadDetector midholdBulkheadDetector)
        {
            this.factory = factory;
            this.midholdBulkheadDetector = midholdBulkheadDetector;
        }

        /// <summary>
        /// Returns a NoAdjustmentMethod for No and throws InvalidOperationException for any option
        /// that no branch handles; mvvlc is needed only for YesCalculate.
        /// </summary>
        public IMethod DetectMethod(VsfAdjust loadAdjustOption,
            IShearForceTargetProvider targetProvider,
            IShearForceOnBulkheadsProvider shearForceProvider,
            IShearForceDeltaProvider deltaProvider, CargoHoldRegion cargoHoldRegion, double? mvvlc = null)
        {
            IMethod method = null;
            if (loadAdjustOption == VsfAdjust.No)
                return new NoAdjustmentMethod();
            if (loadAdjustOption == VsfAdjust.YesAft || loadAdjustOption == VsfAdjust.YesFwd ||
                loadAdjustOption == VsfAdjust.YesCalculate)
            {
                // YesCalculate without mvvlc throws inside GetBulkhead.
                var requiredCargoHoldBulkhead = GetBulkhead(loadAdjustOption, shearForceProvider, mvvlc);
                method = CreateMethodForMaxSflc(requiredCargoHoldBulkhead, targetProvider, shearForceProvider, deltaProvider,
                    factory);
            }
            else if (loadAdjustOption == VsfAdjust.TargetExceeded)
            {
                method = CreateMethodForNoMaxSflc(targetProvider, shearForceProvider, deltaProvider, factory,
                    cargoHoldRegion);
            }
            // method stays null for an option outside the handled ones, or if the factory returns
            // null.
            if (method == null) throw new InvalidOperationException("Unable to determine Method to be used for VSF adjustment. Please make sure that your input is correct.");
            return method;
        }

        private static IMethod CreateMethodForNoMaxSflc(IShearForceTargetProvider targetProvider,
            IShearForceOnBulkheadsProvider shearForceProvider, IShearForceDeltaProvider deltaProvider, IMethodFactory factory, CargoHoldRegion cargoHoldRegion)
        {
            var qtargFwd = targetProvider.QtargFwd;
            var qtargAft = targetProvider.QtargAft;
            var deltaQaft = deltaProvider.DeltaQaft;
            var deltaQfwd = deltaProvider.DeltaQfwd;
            var qaft = shearForceProvider.Qaft;
            var qfwd = shearForceProvider.Qfwd;
            // Both forces are within their targets with no delta. For Midship and Aft, the current
            // forces become the targets in both providers and in the factory, and the deltas are
            // zeroed before Method1 is built; other regions get no adjustment.
            if (IsBelowOrEqual(qfwd, 0.0, qtargFwd) && IsBelowOrEqual(qaft, 0.0, qtargAft))
            {
                var defaultMethod = factory.CreateNoAdjustmentMethod();
                switch (cargoHoldRegion)
                {
                    case CargoHoldRegion.Midship:
                        targetProvider.SetTargets(qaft, qfwd);
                        deltaProvider.SetDelta(0.0, 0.0);
                        // Must come before the Create call: MomentsCalculatorMethod1 then sees
                        // qTarg equal to q, so m reduces to −l·rv/4; for example, l 8 and rv 3
                        // give −6.
                        factory.SetTargets(qaft, qfwd);
                        defaultMethod = factory.CreateMethod1OnFwd();
                        break;
                    case CargoHoldRegion.Aft:
                        targetProvider.SetTargets(qaft, qfwd);
                        deltaProvider.SetDelta(0.0, 0.0);
                        factory.SetTargets(qaft, qfwd);
                        defaultMethod = factory.CreateMethod1OnAft();
                        break;
                }

                return defaultMethod;
            }
            // The forward force is within its target both alone and with the aft delta added, so
            // only the aft bulkhead is adjusted.
            if (IsBelowOrEqual(qfwd, 0.0, qtargFwd) && IsBelowOrEqual(qfwd, deltaQaft, qtargFwd))
            {
                return factory.CreateMethod1OnAft();
            }
            // Mirror case: the aft force stays within its target with the forward delta added, so
            // only the forward bulkhead is adjusted.
            if (IsBelowOrEqual(qaft, 0.0, qtargAft) && IsBelowOrEqual(qaft, deltaQfwd, qtargAft))
            {
                return factory.CreateMethod1OnFwd();
            }
            return factory.CreateMethod2();
        }

        /// <summary>
        /// Aft required: Method1 on aft if the forward force plus the aft delta stays within the
        /// forward target. Forward required mirrors this, and anything else gets Method2.
        /// </summary>
        private static IMethod CreateMethodForMaxSflc(
            CargoBulkhead requiredCargoHoldBulkhead,
            IShearForceTargetProvider targetProvider, IShearForceOnBulkheadsProvider shearForceProvider,
            IShearForceDeltaProvider deltaProvider, IMethodFactory factory)
        {
            var qtargFwd = targetProvider.QtargFwd;
            var qtargAft = targetProvider.QtargAft;
            var deltaQaft = deltaProvider.DeltaQaft;
            var deltaQfwd = deltaProvider.DeltaQfwd;
            var qaft = shearForceProvider.Qaft;
            var qfwd = shearForceProvider.Qfwd;
            if (requiredCargoHoldBulkhead == CargoBulkhead.Aft)
            {
                if (IsBelowOrEqual(qfwd, deltaQaft, qtargFwd))
                {
                    return factory.CreateMethod1OnAft();
                }

                return factory.CreateMethod2();
            }
            if (requiredCargoHoldBulkhead == CargoBulkhead.Fwd)
            {
                if (IsBelowOrEqual(qaft, deltaQfwd, qtargAft))
                {
                    return factory.CreateMethod1OnFwd();
                }
            }

            return factory.CreateMethod2();
        }

        /// <summary>
        /// A non-negative target is an upper limit and a negative one a lower limit. Example:
        /// target −100, q −80 and delta −10 give −90 ≥ −100, true; q −95 gives −105, false.
        /// </summary>
        private static bool IsBelowOrEqual(double q, double delta, double target)
        {
            if (target >= 0)
                return q + delta <= target;
            return q + delta >= target;
        }

        /// <summary>
        /// Maps YesAft and YesFwd directly, asks the mid-hold detector for YesCalculate, and throws
        /// for every other option, so callers must filter out No and TargetExceeded first.
        /// </summary>
        public CargoBulkhead GetBulkhead(VsfAdjust vsfAdjust, IShearForceOnBulkheadsProvider shearForceProvider, double? mvvlc = null)
        {
            if (vsfAdjust == VsfAdjust.YesAft)
                return CargoBulkhead.Aft;
            if (vsfAdjust == VsfAdjust.YesFwd)
                return CargoBulkhead.Fwd;
            if (vsfAdjust == VsfAdjust.YesCalculate)
            {
                if (mvvlc == null) throw new InvalidOperationException("Not possible to use VsfAdjust.YesCalculate without mvvlc provided.");
                return midholdBulkheadDetector.Detect(shearForceProvider, mvvlc.Value);
            }

            throw new InvalidOperationException("This method works only for states YesAft, YesFwd or YesCalculate");
        }
    }
}
