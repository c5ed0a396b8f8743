/*
 * Chooses aft and forward shear-force targets from positive and negative limits by comparing the
 * bulkhead forces once, at construction. The public SetTargets later overwrites both targets
 * directly.
 */
namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public class ShearForceAdjustmentCalculator : IShearForceTargetProvider
    {
        public double QtargAft { get; private set; }
        public double QtargFwd { get; private set; }

        public void SetTargets(double qTargAft, double qTargFwd)
        {
            QtargAft = qTargAft;
            QtargFwd = qTargFwd;
        }

        public ShearForceAdjustmentCalculator(IShearForceOnBulkheadsProvider provider, double qtargFwdPos,
            double qtargFwdNeg, double qtargAftPos, double qtargAftNeg)
        {
            var qaft = provider.Qaft;
            var qfwd = provider.Qfwd;
            SetTargets(qtargAftPos, qtargFwdPos, qtargAftNeg, qtargFwdNeg, qaft, qfwd);
        }

        private void SetTargets(double qtargAftPos, double qtargFwdPos, double qtargAftNeg, double qtargFwdNeg, double qaft,
            double qfwd)
        {
            // Aft force larger: positive aft and negative forward limits; otherwise, ties
            // included, the reverse. Example: qaft 5 and qfwd 5 give qtargAftNeg and qtargFwdPos.
            if (qaft > qfwd)
            {
                QtargAft = qtargAftPos;
                QtargFwd = qtargFwdNeg;
            }
            else
            {
                QtargAft = qtargAftNeg;
                QtargFwd = qtargFwdPos;
            }
        }
    }
}
