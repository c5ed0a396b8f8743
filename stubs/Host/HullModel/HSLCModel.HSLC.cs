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

    /// <summary>A compartment of the HSLC ship model: an RU-NAV compartment (the HSLC rules are RU-NAV's and its
    /// rule base takes the HSLC compartments, their loads and loading conditions where it takes RU-NAV's).</summary>
    public partial class HSLCCompartmentData : RUNAVCompartmentData
    {
    }

    /// <summary>The load of an HSLC compartment in one loading condition.</summary>
    public partial class HSLCCompartmentLoad : RUNAVCompartmentLoad
    {
        public new HSLCLoadingCondition LoadingCondition
        {
            get { return (HSLCLoadingCondition)base.LoadingCondition; }
            set { base.LoadingCondition = value; }
        }
    }

    /// <summary>A loading condition of the HSLC ship model.</summary>
    public partial class HSLCLoadingCondition : RUNAVLoadingCondition
    {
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

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class ShipRule
    {
        /// <summary>Whether the craft is a crew boat (HSLC deck loads).</summary>
        public bool IsCrew { get; set; }
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums HSLC_HullType { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MStiffener
    {
        /// <summary>Where the stiffener sits in the section [mm].</summary>
        public MPoint Position { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    /// <summary>A distributed cargo load on a deck: stowage rate [t/m3] and height [mm].</summary>
    public class DeckLoad
    {
        public double StowageRate { get; set; }
        public double StowageHeight { get; set; }
    }

    public partial class PrLocalScantling
    {
        /// <summary>The distributed deck load on the scantling; null when none.</summary>
        public DeckLoad DeckLoad { get; set; }
    }

    public partial class PrPanel
    {
        public string Name { get; set; }
        /// <summary>The cross-section panel the prescriptive one is made from.</summary>
        public GALDALOR.Nauticus.Hull.CrossSection.MPanel Panel { get; set; }
    }

    public partial class PrEPP
    {
        /// <summary>The wet-deck slamming result rows the tasks add.</summary>
        public List<object> WetDeckSlammingResults { get; } = new List<object>();

        public void AddWetDeckSlammingResult(object result)
        {
            WetDeckSlammingResults.Add(result);
        }
    }

    public partial class PrCrossSection
    {
        /// <summary>Height of the wet deck (cross-deck underside) at transverse positions y (ascending y) [mm]; linear between them.</summary>
        public double[] WetDeckY { get; set; } = new double[0];
        public double[] WetDeckZ { get; set; } = new double[0];

        public double GetWetDeckHeightAtY(double y) => Interpolate(WetDeckY, WetDeckZ, y);
    }
}
