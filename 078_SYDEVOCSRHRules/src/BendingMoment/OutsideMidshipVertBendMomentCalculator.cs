/*
 * Reuses the horizontal steps, but also subtracts from each fi a term that is linear in position
 * and scaled by the aft moment of the shear-force calculator.
 */
namespace SYDEVO.CSRH.Rules.BendingMoment
{
    public class OutsideMidshipVertBendMomentCalculator : IBendMomentCalculator
    {
        private readonly double xfore;
        private readonly double xaft;
        private readonly VerticalShearForce.ISfMomentsCalculator vsfMomentCalc;
        /// <summary>
        /// Shared horizontal calculator that supplies the averaging and mi steps unchanged.
        /// </summary>
        private readonly IBendMomentCalculator horizCalc = new OutsideMidshipHorizBendMomentCalculator();

        public OutsideMidshipVertBendMomentCalculator(double xaft, double xfore, VerticalShearForce.ISfMomentsCalculator vsfMomentCalc)
        {
            this.xfore = xfore;
            this.xaft = xaft;
            this.vsfMomentCalc = vsfMomentCalc;
        }

        public double CalculateFi(int i, double xi, double target, double moment)
        {
            return horizCalc.CalculateFi(i, xi, target, moment) - MomentWithSimson(xi);
        }

        /// <summary>
        /// Runs from −MyAft at xaft to +MyAft at xfore and is zero midway; MyAft must be non-null.
        /// Example: MyAft 10, xaft 0, xfore 20 and xi 15 give 10 × 0.5 = 5.
        /// </summary>
        public double MomentWithSimson(double xi)
        {
            return vsfMomentCalc.MyAft.Value *
                   (2 * (xi - xaft) / (xfore - xaft) - 1);
        }

        public double CalculateAvgOfFiAndFollowingFi(int i, double[] fis)
        {
            return horizCalc.CalculateAvgOfFiAndFollowingFi(i,fis);
        }

        public double CalculateMi(int i, double[] fis, double sumMiMnus1)
        {
            return horizCalc.CalculateMi(i, fis, sumMiMnus1);
        }
    }
}
