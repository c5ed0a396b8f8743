/*
 * Supplies the fi, neighbour-average and mi steps that BendMomentOnStationsBase chains together to
 * derive adjustments.
 */
namespace SYDEVO.CSRH.Rules.BendingMoment
{
    public interface IBendMomentCalculator
    {
        double CalculateFi(int i, double xi, double target, double moment);
        double CalculateAvgOfFiAndFollowingFi(int i, double[] fis);
        double CalculateMi(int i, double[] fis, double sumMiMnus1);
    }
}
