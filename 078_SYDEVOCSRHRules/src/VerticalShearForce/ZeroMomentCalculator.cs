/*
 * Gives zero for both moments; NoAdjustmentMethod returns a new one on each call.
 */
namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public class ZeroMomentCalculator : ISfMomentsCalculator
    {
        public double? MyAft => 0.0;
        public double? MyFore => 0.0;
    }
}
