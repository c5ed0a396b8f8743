// Stand-in for the hull application's RU-NAV ship model (GALDALOR.Nauticus.Hull.Model RUNAV* enums and the
// roles of GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling, absent host; the RU-NAV compartments
// and loading conditions are in ReportRUNAV.cs): plain data holders a run or
// test fills, with the members the RU_NAV rule bases (004) read.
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
        /// <summary>Waterline height in the damaged condition [mm].</summary>
        public double WaterlineHeightInDamagedCondition { get; set; }
    }

    /// <summary>The load of an RU-NAV compartment in one loading condition.</summary>
    public partial class RUNAVCompartmentLoad : CompartmentLoad
    {
        public RUNAVLoadingCondition LoadingCondition { get; set; }
    }

    /// <summary>A loading condition of the RU-NAV ship model.</summary>
    public partial class RUNAVLoadingCondition
    {
        public string Name { get; set; }
        /// <summary>Heel angle [deg].</summary>
        public double HeelAngle { get; set; }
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
