/*
 * Builds each adjustment method; SetTargets replaces the targets that later Create calls use.
 */
namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public interface IMethodFactory
    {
        IMethod CreateMethod2();
        IMethod CreateMethod1OnFwd();
        IMethod CreateMethod1OnAft();
        IMethod CreateNoAdjustmentMethod();
        void SetTargets(double qTargAft, double qTargFwd);
    }
}
