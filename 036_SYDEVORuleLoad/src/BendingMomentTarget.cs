/*
 * Holds one bending-moment target with its lengths and value already converted by the multipliers
 * passed in. Adjust is true only when ApplyTargetValue reads exactly "Always", and
 * TargetValueRange only when it reads exactly "True".
 */
using GRAPI;

namespace SYDEVO.RuleLoad
{
    public class BendingMomentTarget
    {
        public BendingMomentTarget(ForceTargetValueTankType target, double lenMult, double momentMult)
        {
            var t = target;
            this.Adjust = t.ApplyTargetValue.Value == LoadDataSource.NeverAlwaysEnum.Always.ToString();
            this.TargetValue = t.F_c.Value * momentMult;
            this.TargetValueRange = t.TargetValueRange.Value == "True";
            this.TargetMinPos = t.x_min.Value * lenMult;
            this.TargetMaxPos = t.x_max.Value * lenMult;
        }

        /// <summary>
        /// Builds a target from plain values. Passing 1 for both multipliers stores values that are
        /// already converted unchanged.
        /// </summary>
        public BendingMomentTarget(bool doAdjust, double fcValue, bool targetValueRange, double targetMinPos, double targetMaxPos, double lenMult, double momentMult)
        {
            this.Adjust = doAdjust;
            this.TargetValue = fcValue * momentMult;
            this.TargetValueRange = targetValueRange;
            this.TargetMinPos = targetMinPos * lenMult;
            this.TargetMaxPos = targetMaxPos * lenMult;
        }

        public bool Adjust { get; private set; }

        public double TargetValue { get; private set; }

        public bool TargetValueRange { get; private set; }

        public double TargetMinPos { get; private set; }

        public double TargetMaxPos { get; private set; }
    }
}
