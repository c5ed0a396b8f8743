// Stand-in for the hull application's hull girder ultimate strength load look-ups (GALDALOR.Nauticus.Hull.Model.UtilityMethods;
// absent host) as the RV5 ultimate strength task (044 Ch5_Sec2) calls them for offshore and RU-NAV ships: curves a run or
// test fills, position [m] to moment, read by linear interpolation as the CSR-H look-ups (UtilityMethods.CSRH.cs) are.
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace GALDALOR.Nauticus.Hull.Model
{
    public static partial class UtilityMethods
    {
        /// <summary>Vertical wave bending moment curves for the HULS check by ship, "Hog"/"Sag" and condition (offshore rules).</summary>
        public static readonly Dictionary<(Ship, string, string), SortedList<double, double>> VerticalWaveBendingMomentHULS
            = new Dictionary<(Ship, string, string), SortedList<double, double>>();

        /// <summary>The same for the RU-NAV rules.</summary>
        public static readonly Dictionary<(Ship, string, string), SortedList<double, double>> RUNAVVerticalWaveBendingMomentHULS
            = new Dictionary<(Ship, string, string), SortedList<double, double>>();

        /// <summary>RU-NAV still-water bending moment curves by ship, load scenario and sagging/hogging.</summary>
        public static readonly Dictionary<(CsisShip, RUNAVLoadScenarioEnum, RUNAVSagHogCreHolEnum), SortedList<double, double>> RUNAVStillWaterBendingMomentSA
            = new Dictionary<(CsisShip, RUNAVLoadScenarioEnum, RUNAVSagHogCreHolEnum), SortedList<double, double>>();

        public static double GetVerticalWaveBeningMomentHULS(Ship ship, double x, string hogOrSag, string condition)
            => VerticalWaveBendingMomentHULS.TryGetValue((ship, hogOrSag, condition), out var curve) ? ValueAt(curve, x) : 0.0;

        public static double GetRUNAVVerticalWaveBeningMomentHULS(Ship ship, double x, string hogOrSag, string condition)
            => RUNAVVerticalWaveBendingMomentHULS.TryGetValue((ship, hogOrSag, condition), out var curve) ? ValueAt(curve, x) : 0.0;

        public static double GetRUNAVStillWaterBendingMomentSA(CsisShip ship, RUNAVLoadScenarioEnum loadScenario, RUNAVSagHogCreHolEnum sagHog, double x)
            => RUNAVStillWaterBendingMomentSA.TryGetValue((ship, loadScenario, sagHog), out var curve) ? ValueAt(curve, x) : 0.0;
    }
}
