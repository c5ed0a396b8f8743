namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    /// <summary>
    /// Label: Calculator_1QFJ8ffyHIgr74f
    /// Calculates the vertical shear force deltas as the differences between target and current values.
    /// </summary>
    public class DeltaCalculatorSimple : IShearForceDeltaProvider
    {
        public DeltaCalculatorSimple(IShearForceTargetProvider targetProvider, IShearForceOnBulkheadsProvider provider)
        {
            // Each delta is the plain target minus current value at its own bulkhead, with no
            // balancing between the two ends.
            DeltaQaft = targetProvider.QtargAft - provider.Qaft;
            DeltaQfwd = targetProvider.QtargFwd - provider.Qfwd;
        }

        public double DeltaQaft
        {
            get;
            private set;
        }

        public double DeltaQfwd
        {
            get;
            private set;
        }

        /// <summary>
        /// Replaces both deltas independently; no relation between them is enforced.
        /// </summary>
        public void SetDelta(double deltaQaft, double deltaQfwd)
        {
            DeltaQaft = deltaQaft;
            DeltaQfwd = deltaQfwd;
        }
    }
}
