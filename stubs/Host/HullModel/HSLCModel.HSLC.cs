// Stand-in for the hull application's HSLC ship model (GALDALOR.Nauticus.Hull.Model HSLC* enums, compartments,
// compartment loads and loading conditions, absent host): plain data holders a run or test fills, with the
// members the HSLC task classes (007) read. The enumerations hold the members the tasks name.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.Model
{
    public enum HSLCLoadCaseEnum
    {
        ANCHORING, BOW_FLARE, DLsagging, F1, HSLCLoadCase1G1D, HSLCLoadCase2G, Harbour, IntactStability, StaticCaseV1, Unspecified
    }

    public enum HSLCLoadScenarioEnum
    {
        AllLoadScenarios, BOTTOM_SLAMMING, Ballast, BottomSlamming, Bottom_Slamming, BowAndForebodySlamming, BowSlamming, COL_HALFSN, CTMeasurement, CheckingHC, DI, DamageMaxWaterlevel, DockingSlamming, FP_SLAMMING, FP_WET_DECK, FatigueStaticPlusDynamic, FinalFlooding, FullLoad_MidShip_3hours, GlobalOnboardBreakup, HSLCBendingNormalStressLimit, HSLCScenarioC, HighSpeedLoadScenario, Impact, Inland, Other, PitchSlamming, PitchSlammingBow___Gen35, RuleCalculation, SLOSHING, SailingCaseV2, SlackTankSloshing, SlammingStaticPlusVerticalWaveLoad, SldPitchSlamming, SldSideSlamming, SldSlamming, SldSloshing, SldWetDeckSlamming, Sloshing, TankTesting, TankTestingOfCargoSystem, TransverseBulkHeadWeatherDeckImmerged, WeatherDesign, WetDeckSlamming
    }

    public enum HSLCSagHogCreHolEnum
    {
        Cremest, Crest, CrestOfWave, HSLCCrest, HSLCHog, HSLCHollow, HSLCSag, Hog, Hogging, Hole, Hollow, HollowOfWave, Sag, Sagging, StillWaterHog, StillWaterSag
    }

    public class ListHSLCLoadCaseEnum : List<HSLCLoadCaseEnum> { }

    public class ListHSLCLoadScenarioEnum : List<HSLCLoadScenarioEnum> { }

    public class ListHSLCSagHogCreHolEnum : List<HSLCSagHogCreHolEnum> { }

    /// <summary>A compartment of the HSLC ship model.</summary>
    public partial class HSLCCompartmentData : CompartmentData
    {
        public bool IsTank { get; set; }
        public bool IsSeaChest { get; set; }
        /// <summary>Waterline height in the damaged condition [mm].</summary>
        public double WaterlineHeightInDamagedCondition { get; set; }
    }

    /// <summary>The load of an HSLC compartment in one loading condition.</summary>
    public partial class HSLCCompartmentLoad : CompartmentLoad
    {
        public string LoadTypeString { get; set; }
        public HSLCLoadingCondition LoadingCondition { get; set; }
    }

    /// <summary>A loading condition of the HSLC ship model.</summary>
    public partial class HSLCLoadingCondition
    {
        public string Name { get; set; }
    }

    public class ListHSLCLoadingCondition : List<HSLCLoadingCondition> { }
}

namespace GALDALOR.Nauticus.Hull.CsisModel.Enums
{
    public enum HSLCHullTypeEnums
    {
        ConventionalCatamaran, HighBreadthTrimaranCatamaran, HighBreadthTrimaranMonohull, Monohull, SemiPlaning, SlenderCatamaran
    }
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public class ListPrPlate : List<PrPlate> { }
}
