/*
 * Computes one moment for both MyAft and MyFore from the sum of both shortfalls, (qTargFwd − qFwd)
 * + (qTargAft − qAft), times (xFwd − xAft)/4. It then subtracts an rv term that uses l1 with rvAft
 * for Midship, l3 with rvFwd for Aft, and nothing otherwise.
 */
using SYDEVO.Base;

namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public class MomentsCalculatorMethod2 : ISfMomentsCalculator
    {
        public MomentsCalculatorMethod2(
            double xFwd, double xAft, double qTargFwd, double qFwd, double qTargAft, double qAft, double rvFwd, double rvAft, double l1, double l3, CargoHoldRegion cargoHoldRegion)
        {
            double rvTerm = 0.0;
            switch (cargoHoldRegion)
            {
                case CargoHoldRegion.Midship:
                    rvTerm = l1 * (qTargFwd - qFwd + qTargAft - qAft + 2 * rvAft) / 8;
                    break;
                case CargoHoldRegion.Aft:
                    rvTerm = l3 * (qTargFwd - qFwd + qTargAft - qAft + 2 * rvFwd) / 8;
                    break;
            }
            
            // Example: spacing 20, shortfalls 3 and 1, and Midship with l1 8 and rvAft 2 give 20 −
            // 8·(4 + 4)/8 = 12.
            var m = (xFwd - xAft) * (qTargFwd - qFwd + qTargAft - qAft) / 4 - rvTerm;
            this.MyAft = m;
            this.MyFore = m;
        }

        public double? MyAft { get; private set; }

        public double? MyFore { get; private set; }
    }
}
