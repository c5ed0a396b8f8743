/*
 * Turns target moments at sorted positions into position-keyed adjustments and a closing value,
 * mend. GetResults calls CalculateMis, which gets one fi per target through CalculateFi and the
 * injected calculator, then turns the fi values into mi values using a running sum. mend is minus
 * the sum of those mi values, and AdjustmentsDict is filled only by GetResults.
 */
using SYDEVO.Base;
using System.Collections.Generic;
using System.Linq;

namespace SYDEVO.CSRH.Rules.BendingMoment
{
    public class BendMomentOnStationsBase
    {
        private readonly IBendMomentCalculator _calculator;

        protected double[] TargetValues;
        protected IDictionary<double, double> MomentsOnStations;
        protected double[] TargetPositions;
        protected IDictionary<double, double> AdjustmentsDict;


        public BendMomentOnStationsBase(IBendMomentCalculator calculator, IDictionary<double, double> targets,
            IDictionary<double, double> moments)
        {
            // Sorting keeps TargetValues index-aligned with the ascending TargetPositions, which
            // GetTarget(i) relies on.
            var orderedTargets = targets.OrderBy(item => item.Key).ToDictionary(item => item.Key, item => item.Value);
            this.TargetPositions = orderedTargets.Keys.ToArray();
            this.TargetValues = orderedTargets.Values.ToArray();
            this._calculator = calculator;
            this.MomentsOnStations = moments;
        }

        private double CalculateMend()
        {
            return -AdjustmentsDict.Sum(item => item.Value);
        }

        public IDictionary<double, double> GetResults(out double mend)
        {
            AdjustmentsDict = CalculateMis();
            mend = CalculateMend();
            return AdjustmentsDict;
        }

        public IDictionary<double, double> CalculateFis()
        {
            var result = new Dictionary<double, double>();
            var i = 0;
            foreach (var xi in TargetPositions)
            {
                var positionOfTarget = xi;
                // Each target position must also be a key of the station moments, matched as an
                // exact double.
                var fi = CalculateFi(i, positionOfTarget, GetTarget(i), GetMoment(xi));
                result[positionOfTarget] = fi;
                i++;
            }
            return result;
        }

        private double GetMoment(double pos) => MomentsOnStations[pos];
        private double GetTarget(int i) => TargetValues[i];
        protected virtual double CalculateFi(int i, double xi, double target, double moment) => _calculator.CalculateFi(i, xi, target, moment); 

        public IDictionary<double, double> CalculateMis()
        {
            var fis = CalculateFis();
            var result = new Dictionary<double, double>();
            double sumMiMnus1 = 0.0;
            var positions = TargetPositions;
            var fiValues = fis.Values.ToArray();
            // Stops one short of the last position because the shown calculators read fis[i + 1];
            // with zero or one target the result is empty.
            for (var i = 0; i < positions.Length - 1; i++)
            {
                var positionOfTarget = positions[i];
                var mi = _calculator.CalculateMi(i, fiValues, sumMiMnus1);
                result[positionOfTarget] = mi;
                // Example with the horizontal calculator: fis 4, 6 and 10 give m0 = 5 − 0 = 5,
                // then m1 = 8 − 5 = 3.
                sumMiMnus1 += mi;
            }
            return result;
        }

    }
}
