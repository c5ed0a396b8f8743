/*
 * Aft and forward deltas that MethodDetector adds to bulkhead forces before comparing them with
 * targets; SetDelta replaces both.
 */
namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public interface IShearForceDeltaProvider
    {
        double DeltaQaft { get; }
        double DeltaQfwd { get; }

        void SetDelta(double deltaQaft, double deltaQfwd);
    }
}
