/*
 * Chooses between one or two torsional-moment targets by scoring how far each target value lies
 * from the moment that the provider reports at that target's position. Calculate branches on the
 * count. ChooseTarget validates both targets before scoring either one, then keeps the lower
 * score.
 */
using System;
using System.Collections.Generic;
using SYDEVO.Base;
using SYDEVO.Base.Geometry;
using GALDALOR.Belvara.TextLogger;

namespace SYDEVO.CSRH.Rules
{
    public class OutMidTargetPosCalculator : ITmTargetPositionCalculator
    {
        private readonly IMomentProvider torsionalMomentProvider;
        private readonly IList<ITargetOnPosition> targetsOnPosition;

        public OutMidTargetPosCalculator(IMomentProvider torsionalMomentProvider, IList<ITargetOnPosition> targetsOnPosition)
        {
            this.torsionalMomentProvider = torsionalMomentProvider;
            this.targetsOnPosition = targetsOnPosition;
        }

        public ITargetOnPosition Calculate()
        {
            if (targetsOnPosition.Count == 1)
            {
                return targetsOnPosition[0];
            }
            if (targetsOnPosition.Count == 2)
            {
                return ChooseTarget(targetsOnPosition[0], targetsOnPosition[1], torsionalMomentProvider);
            }
            throw new System.IO.InvalidDataException("Illegal number of targets for Torsional Moments have been found in RuleLoads.xml file.");
        }

        private static ITargetOnPosition ChooseTarget(ITargetOnPosition targ1, ITargetOnPosition targ2, IMomentProvider mtfemProvider)
        {
            CheckIfValid(targ1);
            CheckIfValid(targ2);
            double result1 = CalculateForumla435(mtfemProvider, targ1);
            double result2 = CalculateForumla435(mtfemProvider, targ2);
            // The strictly smaller score wins, and a tie keeps the first target and logs a
            // warning.
            if (result1 < result2)
            {
                return targ1;
            }
            if (result1 == result2)
            {
                Logger.Warn(null, "Forumla 4.3.5 gave equal results for both targets for TM. Target on aft bulkhead has been choosen, but user might want to double check his input.");
                return targ1;
            }
            return targ2;
        }

        private static void CheckIfValid(ITargetOnPosition targ)
        {
            // A zero target would make TargetValue / |TargetValue| in the score 0/0, so it is
            // refused outright.
            if (targ.TargetValue == 0.0)
            {
                throw new System.IO.InvalidDataException("TM target is set to zero for bulkhead: " + targ.Position + ". In the same time, Calcualte has been choosen for TM adjustment. Cannot calculate targets for TM when one of them is 0, as division by zero will occure.");
            }
        }

        private static double CalculateForumla435(IMomentProvider mtfemProvider, ITargetOnPosition targ)
        {
            // The score is the target's sign times (target − provider moment). Example: target 100
            // with moment 80 gives 20, and target −100 with moment −80 gives −1 × (−20) = 20, so
            // both fall short by 20 in magnitude.
            return targ.TargetValue / Math.Abs(targ.TargetValue) * (targ.TargetValue - mtfemProvider.Get(targ.Position));
        }
    }
}
