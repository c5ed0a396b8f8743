// Stand-in for the hull application's still-water bending moment look-ups (GALDALOR.Nauticus.Hull.Model.UtilityMethods;
// absent host) as the CSR-H hull girder ultimate strength tasks (145) call them: curves a run or test fills, position
// [m] to moment, read by linear interpolation (the end values beyond the ends); a curve never filled reads as zero.
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace GALDALOR.Nauticus.Hull.Model
{
    public static partial class UtilityMethods
    {
        /// <summary>Still-water bending moment curves by ship, load scenario and sagging/hogging.</summary>
        public static readonly Dictionary<(CsisShip, CSRHLoadScenarioEnum, CSRHSagHogEnum), SortedList<double, double>> StillWaterBendingMomentSA
            = new Dictionary<(CsisShip, CSRHLoadScenarioEnum, CSRHSagHogEnum), SortedList<double, double>>();

        /// <summary>Still-water bending moment curve of the tankers' design load scenario B, by ship.</summary>
        public static readonly Dictionary<CsisShip, SortedList<double, double>> StillWaterBendingMomentHulsScenarioB
            = new Dictionary<CsisShip, SortedList<double, double>>();

        public static double GetStillWaterBendingMomentSA(CsisShip ship, CSRHLoadScenarioEnum loadScenario, CSRHSagHogEnum sagHog, double x)
            => StillWaterBendingMomentSA.TryGetValue((ship, loadScenario, sagHog), out var curve) ? ValueAt(curve, x) : 0.0;

        public static double GetStillWaterBendingMomentHulsScenarioB(CsisShip ship, double x)
            => StillWaterBendingMomentHulsScenarioB.TryGetValue(ship, out var curve) ? ValueAt(curve, x) : 0.0;

        private static double ValueAt(SortedList<double, double> curve, double x)
        {
            if (curve.Count == 0)
                return 0.0;
            if (x <= curve.Keys[0])
                return curve.Values[0];
            int i = 0;
            while (i < curve.Count - 1 && curve.Keys[i + 1] < x)
                i++;
            if (i == curve.Count - 1)
                return curve.Values[i];
            return InterpolateValue(curve.Keys[i], curve.Keys[i + 1], curve.Values[i], curve.Values[i + 1], x);
        }
    }
}
