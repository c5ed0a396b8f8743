/*
 * Computes one moment for both MyAft and MyFore: (xFwd − xAft)/2 × (qTarg − q), minus l/4 × (qTarg
 * − q + rv) for Midship or Aft. Example: spacing 20, qTarg − q of 4, Midship with l 8 and rv 1
 * give 40 − 10 = 30.
 */
using SYDEVO.Base;

namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public class MomentsCalculatorMethod1 : ISfMomentsCalculator
    {
        public MomentsCalculatorMethod1(double xFwd, double xAft, double qTarg, double q, double rv, double l, CargoHoldRegion cargoHoldRegion)
        {
            double rvTerm = 0.0;
            if (cargoHoldRegion == CargoHoldRegion.Midship || cargoHoldRegion == CargoHoldRegion.Aft)
            {
                rvTerm = l / 4 * (qTarg - q + rv);
            }

            var m = (xFwd - xAft) / 2 * (qTarg - q) - rvTerm;
            this.MyAft = m;
            this.MyFore = m;
        }

        public double? MyAft { get; private set; }

        public double? MyFore { get; private set; }
    }
}
