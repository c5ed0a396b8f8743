/*
 * Picks which of one or two torsional-moment targets to use, based only on where xmid falls
 * relative to a fixed fraction of lrule. Calculate branches on the target count and hands the
 * two-target case to ChooseTarget, which treats the first target as aft and the second as fore.
 */
using System.Collections.Generic;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;

namespace SYDEVO.CSRH.Rules
{
    public class MidTargetPosCalculator : ITmTargetPositionCalculator
    {
        private readonly double xmidRule;
        private readonly double lrule;
        private readonly IList<ITargetOnPosition> targetsOnPosition;

        public MidTargetPosCalculator(double xmidRule, double lrule, IList<ITargetOnPosition> targetsOnPosition)
        {
            this.xmidRule = xmidRule;
            this.lrule = lrule;
            this.targetsOnPosition = targetsOnPosition;
        }

        public ITargetOnPosition Calculate()
        {
            // A single target needs no choice and is returned whatever xmid is.
            if (targetsOnPosition.Count == 1)
            {
                return targetsOnPosition[0];
            }
            if (targetsOnPosition.Count == 2)
            {
                return ChooseTarget(targetsOnPosition[0], targetsOnPosition[1], xmidRule, lrule);
            }
            // Zero targets or more than two are rejected.
            throw new System.IO.InvalidDataException("Illegal number of targets for Torsional Moments have been found in RuleLoads.xml file.");
        }

        private static ITargetOnPosition ChooseTarget(ITargetOnPosition targOnAft, ITargetOnPosition targOnFwd, double xmid, double L)
        {
            // Example: L = 200 gives a threshold of 106.2, so xmid = 100 returns the aft target
            // and xmid = 110 the fore one; equality goes aft.
            if (xmid <= 0.531 * L)
            {
                return targOnAft;
            }
            else
            {
                return targOnFwd;
            }
        }
    }
}
