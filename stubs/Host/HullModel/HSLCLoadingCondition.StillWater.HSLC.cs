// Stand-in for the hull application's HSLC loading condition (GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition,
// absent host): its loading type and the still-water loads along the hull that the HSLC task classes (007) read.
// Plain data a run or test fills; absent curves read as zero, as for DNVRV5LoadingCondition's user curves.
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class HSLCLoadingCondition
    {
        /// <summary>The load cases of this condition that are dynamic.</summary>
        public List<HSLCLoadCaseEnum> DynamicHSLCLoadCases { get; } = new List<HSLCLoadCaseEnum>();

        public bool IsHSLCDynamicCondition(HSLCLoadCaseEnum loadCase) => DynamicHSLCLoadCases.Contains(loadCase);

        /// <summary>Still-water bending moment [kNm] along the hull (x from AP [m]) per load scenario and sagging/hogging.</summary>
        public Dictionary<(HSLCLoadScenarioEnum, HSLCSagHogCreHolEnum), Func<double, double>> StillWaterBendingMoment { get; } = new Dictionary<(HSLCLoadScenarioEnum, HSLCSagHogCreHolEnum), Func<double, double>>();

        /// <summary>Still-water shear force [kN] along the hull (x from AP [m]) per load scenario, positive and negative.</summary>
        public Dictionary<(HSLCLoadScenarioEnum, bool), Func<double, double>> StillWaterShearForce { get; } = new Dictionary<(HSLCLoadScenarioEnum, bool), Func<double, double>>();

        public double GetHSLCStillWaterBendingMomentSA(HSLCLoadScenarioEnum scenario, HSLCSagHogCreHolEnum sagHog, double x)
            => StillWaterBendingMoment.TryGetValue((scenario, sagHog), out var curve) ? curve(x) : 0.0;

        /// <summary>The last flag is passed on as the host takes it; the curves a run fills are the values it returns.</summary>
        public double GetHSLCStillWaterShearForceSA(HSLCLoadScenarioEnum scenario, bool isPositive, double x, bool corrected)
            => StillWaterShearForce.TryGetValue((scenario, isPositive), out var curve) ? curve(x) : 0.0;
    }
}
