/*
 * Aft and forward shear-force targets; SetTargets overwrites both, which MethodDetector does when
 * it resets the targets.
 */
namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public interface IShearForceTargetProvider
    {
        double QtargAft { get; }
        double QtargFwd { get; }

        void SetTargets(double qTargAft, double qTargFwd);
    }
}
