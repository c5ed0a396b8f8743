/*
 * Stateless steps: fi is target minus moment, and mi is the mean of fi and the next fi, less the
 * sum of the earlier mi values.
 */
namespace SYDEVO.CSRH.Rules.BendingMoment
{
    public class OutsideMidshipHorizBendMomentCalculator : IBendMomentCalculator
    {
        public double CalculateFi(int i, double xi, double target, double moment)
        {
            var mt = target;
            var m = moment;
            return mt - m;
        }

        public double CalculateAvgOfFiAndFollowingFi(int i, double[] fis)
        {
            // Reads fis[i + 1], so i must stay below fis.Length − 1.
            return (fis[i] + fis[i + 1]) / 2;
        }

        public double CalculateMi(int i, double[] fis, double sumMiMnus1)
        {
            return CalculateAvgOfFiAndFollowingFi(i, fis) - sumMiMnus1;
        }
    }
}
