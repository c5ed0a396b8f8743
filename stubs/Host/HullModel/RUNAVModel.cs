// Stand-in for the hull application's RU-NAV ship model (GALDALOR.Nauticus.Hull.Model RUNAV* enums and the
// roles of GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling, absent host; the RU-NAV compartments
// and loading conditions are in ReportRUNAV.cs): plain data holders a run or
// test fills, with the members the RU_NAV rule bases (004) read.
using System;
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.Model
{
    public enum RUNAVLoadScenarioEnum
    {
        Bi_AxialCompression_q1_y_0, Bi_AxialCompression_q1_y_0_5, Bi_AxialCompression_q1_y_1, Compression, DAM, DamageLocal_PanelsNetPressure, FloodedLoadScenarioA, FloodingPrincipal, Intact, IntactHullPrincipal, KANC, KLSWET, KnownElement, LoadIdealized, RLInternal, RLSlamming, RUNAVLoadScenarioFlooding, RUNAVLoadScenarioSeaGoing, RUNAVLoadScenarioSloshing, RUNAVLoadScenarioSpecialConditions, TESTING, TESTING_BULKHEAD, UDL,
        Full, Harbour, Flooding
    }

    public enum RUNAVLoadCaseEnum
    {
        Combined, Dynamic, HOG, KnownElement, RUNAVLoadCaseLC1, RUNAVLoadCaseLC2, Still
    }

    public enum RUNAVSagHogCreHolEnum
    {
        Hogging, RUNAVSagHogCreHolHo, RUNAVSagHogCreHolSa, RuleNav, Sag, Sagging, Hog
    }

    /// <summary>A compartment of the RU-NAV ship model.</summary>
    public partial class RUNAVCompartmentData : CompartmentData
    {
        public bool IsTank { get; set; }
        public bool IsSeaChest { get; set; }
        /// <summary>Waterline height in the damaged condition [m].</summary>
        public double WaterlineHeightInDamagedCondition { get; set; }
    }

    /// <summary>The load of an RU-NAV compartment in one loading condition.</summary>
    public partial class RUNAVCompartmentLoad : CompartmentLoad
    {
        public RUNAVLoadingCondition LoadingCondition { get; set; }
    }

    /// <summary>A loading condition of the RU-NAV ship model. The host's ship loads hold the RU-NAV (and HSLC) condition
    /// being calculated where they hold the RV5 one (004's hull girder task sets Ship.Loads.CurrentLoadingCondition to
    /// it), so the stand-in's DNVRV5LoadingCondition, whose name and loading type it reads, is its base.</summary>
    public partial class RUNAVLoadingCondition : DNVRV5LoadingCondition
    {
        /// <summary>Heel angle [deg].</summary>
        public double HeelAngle { get; set; }
        /// <summary>The load cases of this condition that are dynamic.</summary>
        public List<RUNAVLoadCaseEnum> DynamicRUNAVLoadCases { get; } = new List<RUNAVLoadCaseEnum>();

        /// <summary>Still-water bending moment [kNm] along the hull (x from AP [m]) per load scenario and sagging/hogging.</summary>
        public Dictionary<(RUNAVLoadScenarioEnum, RUNAVSagHogCreHolEnum), Func<double, double>> StillWaterBendingMomentRUNAV { get; } = new Dictionary<(RUNAVLoadScenarioEnum, RUNAVSagHogCreHolEnum), Func<double, double>>();
        /// <summary>Still-water shear force [kN] along the hull (x from AP [m]) per load scenario, positive and negative.</summary>
        public Dictionary<(RUNAVLoadScenarioEnum, bool), Func<double, double>> StillWaterShearForceRUNAV { get; } = new Dictionary<(RUNAVLoadScenarioEnum, bool), Func<double, double>>();

        public bool IsRUNAVDynamicCondition(RUNAVLoadCaseEnum loadCase) => DynamicRUNAVLoadCases.Contains(loadCase);

        public double GetRUNAVStillWaterBendingMomentSA(RUNAVLoadScenarioEnum scenario, RUNAVSagHogCreHolEnum sagHog, double x)
            => StillWaterBendingMomentRUNAV.TryGetValue((scenario, sagHog), out var curve) ? curve(x) : 0.0;

        /// <summary>The last flag is passed on as the host takes it; the curves a run fills are the values it returns.</summary>
        public double GetRUNAVStillWaterShearForceSA(RUNAVLoadScenarioEnum scenario, bool isPositive, double x, bool corrected)
            => StillWaterShearForceRUNAV.TryGetValue((scenario, isPositive), out var curve) ? curve(x) : 0.0;
    }

    public static partial class UtilityMethods
    {
        /// <summary>The RU-NAV and HSLC load scenarios that are dynamic (a run fills them).</summary>
        public static HashSet<RUNAVLoadScenarioEnum> RUNAVDynamicLoadScenarios { get; } = new HashSet<RUNAVLoadScenarioEnum>();
        public static HashSet<HSLCLoadScenarioEnum> HSLCDynamicLoadScenarios { get; } = new HashSet<HSLCLoadScenarioEnum>();

        public static bool IsRUNAVDynamicLoadScenario(RUNAVLoadScenarioEnum scenario) => RUNAVDynamicLoadScenarios.Contains(scenario);

        public static bool IsHSLCDynamicLoadScenario(HSLCLoadScenarioEnum scenario) => HSLCDynamicLoadScenarios.Contains(scenario);
    }
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    /// <summary>The structural role of a local scantling (plate or stiffener) as the hull model marks it.</summary>
    public partial class PrLocalScantling
    {
        public bool IsAccommodationDeck { get; set; }
        public bool IsBilge { get; set; }
        public bool IsBottom { get; set; }
        public bool IsCasing { get; set; }
        public bool IsCollisionBulkhead { get; set; }
        public bool IsDeck { get; set; }
        public bool IsDeckForCargo { get; set; }
        public bool IsDeckhouseDeck { get; set; }
        public bool IsDeckhouseEndBulkhead { get; set; }
        public bool IsDeckhouseFrontBulkhead { get; set; }
        public bool IsDeckhouseSide { get; set; }
        public bool IsDeckhouseTop { get; set; }
        public bool IsHatchCoaming { get; set; }
        public bool IsInnerBottom { get; set; }
        public bool IsLongitudinalBulkhead { get; set; }
        public bool IsLongitudinalBulkheadBottomRUNAV { get; set; }
        public bool IsPoopDeck { get; set; }
        public bool IsSheerStrake { get; set; }
        public bool IsSide { get; set; }
        public bool IsStrengthDeck { get; set; }
        public bool IsStructureAboveFreeboardDeck { get; set; }
        public bool IsStructureAboveFreeboardDeckNotContributingToLongitudinalStrength { get; set; }
        public bool IsSuperstructureDeck { get; set; }
        public bool IsSuperstructureEndBulkhead { get; set; }
        public bool IsSuperstructureFrontBulkhead { get; set; }
        public bool IsSuperstructureSide { get; set; }
        public bool IsSuperstructureTop { get; set; }
        public bool IsTransverseBulkhead { get; set; }
        public bool IsTweenDeck { get; set; }
        public bool IsWeatherDeck { get; set; }
        public bool IsWetDeck { get; set; }
    }
}

