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

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public enum HSLCRestrictedServiceTypes
    {
        L12to20FormerHSCCarPassenger, L30to90Offshore, OverL20FormerHSCCarPassenger, OverL30OffshorePassenger, OverL9FormerHSCCarPassengerHighSpeed, OverL9FormerHSCCarPassengerLimitedSpeed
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
        public GALDALOR.Nauticus.Hull.CsisModel.HSLCRestrictedServiceTypes HSLCServiceCode { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MStiffener
    {
        /// <summary>Span of the stiffener between its supports [mm].</summary>
        public double Span { get; set; }
    }

    public partial class MCrossSection
    {
        /// <summary>Whether the section was made in the 3D model (NEO) rather than as a 2D section.</summary>
        public bool IsFromNEO { get; set; }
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

        /// <summary>The HSLC structure kinds 007's plate and stiffener classification (AllRuleBases.3) tells apart.</summary>
        public bool IsTransom { get; set; }
        public bool IsDeckHSLC { get; set; }
        public bool IsTrunkDeckHSLC { get; set; }
        public bool IsStringerDeckHSLC { get; set; }
        public bool IsInnerDeck { get; set; }
        public bool IsInnerSide { get; set; }
        public bool IsLongitudinalBulkheadBottomHSLC { get; set; }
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

        /// <summary>Hull girder section modulus at the bottom as the HSLC rules take it [m3].</summary>
        public double SectionModulusAtBottom_HSLC { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    /// <summary>A straight piece of a panel's outline in the section (y, z) [mm].</summary>
    public class PrPanelSegment
    {
        public OBBEBEX.One.Geometry.Point3D Start { get; set; }
        public OBBEBEX.One.Geometry.Point3D End { get; set; }
    }

    public partial class PrPanel
    {
        /// <summary>The straight pieces of the panel's outline.</summary>
        public List<PrPanelSegment> Segments { get; } = new List<PrPanelSegment>();

        /// <summary>The segment nearest to the point in the section plane; null for a panel with none.</summary>
        public PrPanelSegment GetSegment(OBBEBEX.One.Geometry.Point3D point)
        {
            PrPanelSegment nearest = null;
            double best = double.MaxValue;
            foreach (var segment in Segments)
            {
                double dy = segment.End.Y - segment.Start.Y, dz = segment.End.Z - segment.Start.Z;
                double lengthSquared = dy * dy + dz * dz;
                double t = lengthSquared > 0 ? ((point.Y - segment.Start.Y) * dy + (point.Z - segment.Start.Z) * dz) / lengthSquared : 0;
                t = System.Math.Max(0, System.Math.Min(1, t));
                double ey = segment.Start.Y + t * dy - point.Y, ez = segment.Start.Z + t * dz - point.Z;
                double distance = ey * ey + ez * ez;
                if (distance < best)
                {
                    best = distance;
                    nearest = segment;
                }
            }
            return nearest;
        }
    }

    public partial class PrCrossSection
    {
        /// <summary>Set when the rule calculator (not the hull model) runs the section: deadrise angles are then the panels' given ones.</summary>
        public bool IsRunningFromRuleCalculator { get; set; }

        /// <summary>Deadrise angle of a straight bottom segment: its angle to the horizontal [deg]; the draught and height
        /// of the point do not change it for a straight segment.</summary>
        public double GetDeadriseAngleSeg(PrPanelSegment segment, double draught, double z)
        {
            double dy = System.Math.Abs(segment.End.Y - segment.Start.Y), dz = System.Math.Abs(segment.End.Z - segment.Start.Z);
            return System.Math.Atan2(dz, dy) * 180.0 / System.Math.PI;
        }
    }

    public partial class PrEPP
    {
        /// <summary>Deadrise angle of the panel as given to the rule calculator [deg].</summary>
        public double Deadrise { get; set; }
        /// <summary>The bottom and pitch slamming result rows the tasks add.</summary>
        public List<object> BottomSlammingResults { get; } = new List<object>();
        public List<object> PitchSlammingResults { get; } = new List<object>();
        /// <summary>The plate buckling result rows the tasks add (the stiffener buckling tasks read them).</summary>
        public List<object> BucklingResults { get; } = new List<object>();

        public void AddBottomSlammingResult(object result)
        {
            BottomSlammingResults.Add(result);
        }

        public void AddPitchSlammingResult(object result)
        {
            PitchSlammingResults.Add(result);
        }
    }
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrStiffener
    {
        public GALDALOR.Nauticus.Hull.Model.Material MaterialLib { get; set; }
        /// <summary>Gross thickness of the attached plate the section properties take [mm].</summary>
        public double PlateGrossThickness { get; set; }
        /// <summary>A bulb profile (the breadth and thickness of its equivalent flange are PrGeneralStiffener's).</summary>
        public bool IsBulbProfile { get; set; }
        /// <summary>The plate fields (EPPs) on either side of the stiffener; null where there is none.</summary>
        public PrEPP AttachedEPP1 { get; set; }
        public PrEPP AttachedEPP2 { get; set; }

        /// <summary>The bottom, pitch and wet-deck slamming result rows the stiffener tasks add.</summary>
        public List<object> BottomSlammingResults { get; } = new List<object>();
        public List<object> PitchSlammingResults { get; } = new List<object>();
        public List<object> WetDeckSlammingResults { get; } = new List<object>();

        public void GetAttachedEPPs(ref PrEPP epp1, ref PrEPP epp2)
        {
            epp1 = AttachedEPP1;
            epp2 = AttachedEPP2;
        }

        public void AddBucklingResult(object result) => BucklingResults.Add(result);
    }

    public partial class PrCrossSection
    {
        /// <summary>Distance from the neutral axis to the deck line [m].</summary>
        public double DistanceNaToDeckline { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrEPP
    {
        /// <summary>Smallest radius of curvature of the plate field [mm].</summary>
        public double MinRadius { get; set; }
        /// <summary>The field is bilge plating without longitudinal stiffening.</summary>
        public bool BilgePlatingWithoutLongStiffening { get; set; }
        /// <summary>Vertical unit shear flow at the field's start and end (hull girder unit results).</summary>
        public double UnitShearForceZStart { get; set; }
        public double UnitShearForceZEnd { get; set; }
        /// <summary>Profile type of the transverse stiffeners supporting the field.</summary>
        public GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum TransverseStiffenerType { get; set; }

        public double GetMinRadius() => MinRadius;

        public bool IsBilgePlatingWithoutLongStiffening() => BilgePlatingWithoutLongStiffening;

        public void AddBucklingResult(object result) => BucklingResults.Add(result);
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    public class HSLCCompartmentList : List<HSLCCompartmentData> { }

    public partial class ShipCompartments
    {
        public HSLCCompartmentList HSLC { get; } = new HSLCCompartmentList();
        /// <summary>The compartment on the other side of the centre line of a symmetric section, by the name of the
        /// CSIS compartment that lies on it (a run fills it).</summary>
        public Dictionary<string, HSLCCompartmentData> HSLCMirrored { get; } = new Dictionary<string, HSLCCompartmentData>();

        /// <summary>The ship model's HSLC compartment made from a CSIS compartment row (by name), or null.</summary>
        public HSLCCompartmentData GetHSLCCompartmentDataFromCsisComp(CsisModel.CompAndLoadsDS.CCompartment compartment) =>
            compartment == null || compartment.IsmNameNull() ? null : HSLC.Find(c => c.Name == compartment.mName);

        /// <summary>The mirrored HSLC compartment of a CSIS compartment row (by name), or null.</summary>
        public HSLCCompartmentData GetHSLCMirroredCompartmentDataFromCsisComp(CsisModel.CompAndLoadsDS.CCompartment compartment) =>
            compartment == null || compartment.IsmNameNull() || !HSLCMirrored.TryGetValue(compartment.mName, out var mirrored) ? null : mirrored;
    }

    public partial class HSLCLoadingCondition
    {
        /// <summary>The load of the HSLC compartment in this condition, or null when it is empty.</summary>
        public HSLCCompartmentLoad CompartmentLoadFromCompData(HSLCCompartmentData comp) =>
            CompartmentLoadFromCompData((RUNAVCompartmentData)comp) as HSLCCompartmentLoad;
    }

    public partial class Material
    {
        public bool IsAluminium { get; set; }
    }
}


namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrEPP
    {
        /// <summary>Front bulkhead protected by a structure forward of it (HSLC design loads).</summary>
        public bool IsProtectedFrontBulkhead { get; set; }
        /// <summary>Distance from the baseline to the mid-height of the bulkhead [m].</summary>
        public double DistanceFromBLToBulkheadMidHeight { get; set; }
        /// <summary>The field lies on a centre-line structure.</summary>
        public bool IsOnCentreLineStrucure { get; set; }
        /// <summary>A given tier factor alpha for the superstructure/deckhouse field, and whether it is given.</summary>
        public bool IsAlphaGiven { get; set; }
        public double AlphaTier { get; set; }
        /// <summary>The current/adjacent CSIS compartment has no compartment type mapped in the hull model.</summary>
        public bool CurrentCompartmentUnMapped { get; set; }
        public bool AdjacentCompartmentUnMapped { get; set; }

        public bool IsCurrentCompartmentUnMapped() => CurrentCompartmentUnMapped;

        public bool IsAdjacentCompartmentUnMapped() => AdjacentCompartmentUnMapped;
    }

    public partial class PrCrossSection
    {
        /// <summary>Breadth of the deckhouse at heights above the baseline (ascending heights) [m]; linear between them.</summary>
        public double[] DeckhouseLevels { get; set; } = new double[0];
        public double[] DeckhouseBreadths { get; set; } = new double[0];

        public double GetDeckhouseBreadthAt(double level) => Interpolate(DeckhouseLevels, DeckhouseBreadths, level);
    }
}
