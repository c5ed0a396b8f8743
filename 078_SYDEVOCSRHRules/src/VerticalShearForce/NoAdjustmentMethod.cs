/*
 * No-adjustment method: location None and a new ZeroMomentCalculator on each call, so both moments
 * are zero.
 */
namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public class NoAdjustmentMethod : IMethod
    {
        public string MethodName => "No Adjustment";
        public AdjustmentLocation AdjustmentLocation => AdjustmentLocation.None;

        public ISfMomentsCalculator GetMomentsCalculator()
        {
            return new ZeroMomentCalculator();
        }
    }
}
