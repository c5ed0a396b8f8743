namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    /// <summary>
    /// Label: Calculator_1QFJ8frD8H7r750
    /// Calculates vertical shear force delta wishes.
    /// </summary>
    public class DeltaCalculatorMethod2 : IShearForceDeltaProvider 
    {
        /// <summary>
        /// Creates a new instance of <see cref="DeltaCalculatorMethod2"/>.
        /// </summary>
        /// <param name="targetProvider">Provider of aft and forward target shear forces.</param>
        /// <param name="provider">Provider of approximate shear force data on cargo hold bulkheads.</param>
        public DeltaCalculatorMethod2(IShearForceTargetProvider targetProvider, IShearForceOnBulkheadsProvider provider)
        {
            SetDelta(targetProvider, provider);
        }

        private void SetDelta(IShearForceTargetProvider targetProvider, IShearForceOnBulkheadsProvider provider)
        {
            // Half of the difference between the forward and aft shortfalls, split equally with
            // opposite signs; for example shortfalls of 30 fwd and 10 aft give DeltaQfwd = 10 and
            // DeltaQaft = -10.
            DeltaQfwd = (targetProvider.QtargFwd - provider.Qfwd - (targetProvider.QtargAft - provider.Qaft)) / 2.0;
            DeltaQaft = -DeltaQfwd;
        }

        /// <summary>
        /// Gets the delta aft shear force wish.
        /// </summary>
        public double DeltaQaft
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the delta fore shear force wish.
        /// </summary>
        public double DeltaQfwd
        {
            get;
            private set;
        }

        /// <summary>
        /// Overwrites both deltas set by the constructor; the calculator that reads them caches
        /// DeltaW values, so a call after the first DeltaW read has no effect there.
        /// </summary>
        public void SetDelta(double deltaQaft, double deltaQfwd)
        {
            DeltaQaft = deltaQaft;
            DeltaQfwd = deltaQfwd;
        }
    }
}
