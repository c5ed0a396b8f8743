/*
 * Reports the vertical shear force at the aft and forward bulkheads from a station-keyed force
 * dictionary. Each property read gets the station index from Env.FindJClosestToTargetPosition for
 * its bulkhead, sizes a window around it with GetBestRange, and keeps the window value with the
 * largest magnitude. Both properties pass a starting range of 0, for which GetBestRange returns 0,
 * so each yields the force stored at the station found for its bulkhead.
 */
using SYDEVO.Base;
using System.Collections.Generic;
using System.Linq;

namespace SYDEVO.CSRH.Rules.VerticalShearForce
{
    public class ShearForceOnBulkheadsProvider : IShearForceOnBulkheadsProvider
    {
        private readonly double[] longitudinalStations;
        private readonly double centerOfMiddleCargoHold;
        private readonly IDictionary<double, double> vertShearForce;

        private readonly double aftBulk;
        private readonly double foreBulk;

        public ShearForceOnBulkheadsProvider(double[] longitudinalStations, double aftBulk, double foreBulk, double centerOfMiddleCargoHold, IDictionary<double, double> vertShearForce)
        {
            this.longitudinalStations = longitudinalStations;
            this.centerOfMiddleCargoHold = centerOfMiddleCargoHold;
            this.aftBulk = aftBulk;
            this.foreBulk = foreBulk;
            this.vertShearForce = vertShearForce;
        }

        public double Qaft
        {
            get
            {
                int iAft = Env.FindJClosestToTargetPosition(longitudinalStations, aftBulk);
                var bestRange = GetBestRange(iAft, 0, vertShearForce);

                var maxAbsValue = GetQvForPosition(iAft - bestRange);
                // Ties keep the earlier value, and the first window value is the starting
                // candidate.
                for (int i = iAft - bestRange; i < iAft + bestRange; i++)
                {
                    if(i == iAft)
                        continue;
                    var qvi = GetQvForPosition(i);
                    if (System.Math.Abs(qvi) > System.Math.Abs(maxAbsValue))
                        maxAbsValue = qvi;
                }
                return maxAbsValue;
            }
        }

        public double Qfwd
        {
            get
            {
                int iFwd = Env.FindJClosestToTargetPosition(longitudinalStations, foreBulk);
                var bestRange = GetBestRange(iFwd, 0, vertShearForce);

                var maxAbsValue = GetQvForPosition(iFwd - bestRange);
                for (int i = iFwd - bestRange; i < iFwd + bestRange; i++)
                {
                    if(i == iFwd)
                        continue;
                    var qvi = GetQvForPosition(i);
                    if (System.Math.Abs(qvi) > System.Math.Abs(maxAbsValue))
                        maxAbsValue = qvi;
                }
                return maxAbsValue;
            }
        }

        /// <summary>
        /// Shrinks rangeLength until index ± rangeLength lies inside 0 to Count − 1 of the
        /// dictionary, and returns 0 once it reaches 0 or below. Example: index 2, start 3 and
        /// Count 10: 2 − 3 &lt; 0, so range 2 fits and is returned.
        /// </summary>
        private static int GetBestRange(int index, int defaultRangeLength, IDictionary<double, double> dictionaryToCheck)
        {
            var rangeLength = defaultRangeLength;

            while ((index - rangeLength < 0) ||
                   (dictionaryToCheck.Count <= index - rangeLength) ||
                   (dictionaryToCheck.Count <= index + rangeLength))
            {
                rangeLength--;
                if (rangeLength <= 0) return 0;
            }


            return rangeLength;
        }

        private double GetQvForPosition(int i)
        {
            // Each station in the array must be a key in the force dictionary.
            return vertShearForce[longitudinalStations[i]];
        }
    }
}
