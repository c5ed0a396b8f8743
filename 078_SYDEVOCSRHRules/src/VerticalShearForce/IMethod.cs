/*
 * Pairs a method name and the adjusted bulkhead location with a shear-force moments calculator.
 */
namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public interface IMethod
    {
        string MethodName { get; }

        AdjustmentLocation AdjustmentLocation { get; }
        ISfMomentsCalculator GetMomentsCalculator();
    }
}
