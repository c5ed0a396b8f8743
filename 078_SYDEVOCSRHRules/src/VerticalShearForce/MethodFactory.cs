/*
 * Builds the adjustment methods for one cargo hold from bulkhead positions, forces, targets and
 * region-specific rv and length values fixed at construction. Only the two targets can change,
 * through SetTargets, and each Create call reads them at that moment. The moments calculators
 * compute their moments in their constructors, so methods created before SetTargets keep the
 * moments from the old targets. All Method1 and Method2 variants are GeneralMethod instances named
 * after the method and tagged with the bulkhead they adjust.
 */
using SYDEVO.Base;

namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public class MethodFactory : IMethodFactory
    {
        private readonly double xAft;
        private readonly double xFwd;
        /// <summary>
        /// Not readonly: SetTargets overwrites the two targets, while the measured forces qAft and
        /// qFwd stay as constructed.
        /// </summary>
        private double qTargAft;
        private double qTargFwd;
        private readonly double qAft;
        private readonly double qFwd;
        private readonly double rvAft;
        private readonly double rvFwd;
        private readonly double l1;
        private readonly double l3;
        private readonly int n1;
        private readonly int n3;
        private readonly CargoHoldRegion region;

        public MethodFactory(
            double xAft, double xFwd, double qTargAft, double qTargFwd, 
            double qAft, double qFwd, double rvAft, double rvFwd, double l1, 
            double l3, int n1, int n3, CargoHoldRegion region)
        {
            this.xFwd = xFwd;
            this.xAft = xAft;
            this.qTargFwd = qTargFwd;
            this.qFwd = qFwd;
            this.qTargAft = qTargAft;
            this.qAft = qAft;
            this.rvAft = rvAft;
            this.rvFwd = rvFwd;
            this.l1 = l1;
            this.l3 = l3;
            this.n1 = n1;
            this.n3 = n3;
            this.region = region;
        }

        public void SetTargets(double qTargAft, double qTargFwd)
        {
            this.qTargAft = qTargAft;
            this.qTargFwd = qTargFwd;
        }

        /// <summary>
        /// Passes the forward and aft pairs in the order MomentsCalculatorMethod2 expects; it uses
        /// l1 with rvAft for Midship and l3 with rvFwd for Aft.
        /// </summary>
        public IMethod CreateMethod2()
        {
            return new GeneralMethod("Method2",
                new MomentsCalculatorMethod2(this.xFwd, this.xAft,
                    this.qTargFwd, this.qFwd,
                    this.qTargAft, this.qAft,
                    this.rvFwd, this.rvAft,
                    this.l1, this.l3,
                    region), AdjustmentLocation.AftAndFwdBhd);
        }

        public IMethod CreateMethod1OnFwd()
        {
            IMethod method;
            // Midship pairs rvAft with l1 and Aft pairs rvFwd with l3, matching Method2. Other
            // regions pass zeros, which MomentsCalculatorMethod1 ignores because it adds the rv
            // term only for Midship and Aft.
            switch (region)
            {
                case CargoHoldRegion.Midship:
                    method = new GeneralMethod("Method1",
                        new MomentsCalculatorMethod1(this.xFwd, this.xAft, this.qTargFwd, this.qFwd, rvAft, l1, region),
                        AdjustmentLocation.FwdBhd);
                    break;
                case CargoHoldRegion.Aft:
                    method = new GeneralMethod("Method1",
                        new MomentsCalculatorMethod1(this.xFwd, this.xAft, this.qTargFwd, this.qFwd, rvFwd, l3, region),
                        AdjustmentLocation.FwdBhd);
                    break;
                default:
                    method = new GeneralMethod("Method1",
                        new MomentsCalculatorMethod1(this.xFwd, this.xAft, this.qTargFwd, this.qFwd, 0, 0, region),
                        AdjustmentLocation.FwdBhd);
                    break;
            }
            return method;
        }

        /// <summary>
        /// Same region choices as the forward variant, but uses the aft target and aft force and
        /// tags the method AftBdh.
        /// </summary>
        public IMethod CreateMethod1OnAft()
        {
            IMethod method;
            switch (region)
            {
                case CargoHoldRegion.Midship:
                    method = new GeneralMethod("Method1",
                        new MomentsCalculatorMethod1(this.xFwd, this.xAft, this.qTargAft, this.qAft, rvAft, l1, region),
                        AdjustmentLocation.AftBdh);
                    break;
                case CargoHoldRegion.Aft:
                    method = new GeneralMethod("Method1",
                        new MomentsCalculatorMethod1(this.xFwd, this.xAft, this.qTargAft, this.qAft, rvFwd, l3, region),
                        AdjustmentLocation.AftBdh);
                    break;
                default:
                    method = new GeneralMethod("Method1",
                        new MomentsCalculatorMethod1(this.xFwd, this.xAft, this.qTargAft, this.qAft, 0, 0, region),
                        AdjustmentLocation.AftBdh);
                    break;
            }
            return method;
        }

        /// <summary>
        /// Ignores the stored values; the returned method always yields zero moments.
        /// </summary>
        public IMethod CreateNoAdjustmentMethod()
        {
            return new NoAdjustmentMethod();
        }
    }
}
