// Stand-in for the hull application's ship model as the RV5 rule bases read it (GALDALOR.Nauticus.Hull.Model,
// GALDALOR.Nauticus.Hull.CsisModel.Enums, absent host): notations of the applied rules, directly calculated
// loads, the current loading condition, RV5 compartment data and loads, the message log. Plain data holders a
// run or test fills; the look-ups read back what was filled.
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;

namespace GALDALOR.Nauticus.Hull.CsisModel.Enums
{
    /// <summary>Dry cargo strength notations (the members the RV5 rule bases name).</summary>
    public static class DryCargoStrengthNotations
    {
        public enum Types { None, Type1, CON }
    }

    /// <summary>Load cases of the directly calculated hull girder loads.</summary>
    public enum HSRLoadCaseEnum
    {
        HOG, HSR, HogeNeutral, Hogging, Qwv_H_m1, Qwv_H_p2, Qwvh_pos, Qwvs_neg, Sagging, Seagoing, VerticalShearWaveSA, WV_HM, WV_SM, lcQpos
    }

    /// <summary>The ship's trade (general ship data).</summary>
    public enum TradingEnum
    {
        Cargo, Tanker
    }

    /// <summary>The RV5 ship type notations; <see cref="Groups"/> are the groups a ship's type notation falls in.</summary>
    public static class ShipTypeNotationsRV5
    {
        public enum Groups
        {
            BULK, BulkCarrier, Bulk_carrier, CHEMICALCARRIER, Chemical_tanker, Container_ship, Floating_structures,
            GASCARRIER, Gas_carrier, General_cargo, LGCarrier, LNGBUNKERING, Liquefied_gas_carrier, OIL, ORECARRIER,
            OREOIL, Oil_tanker, OreCarrier, Ore_Bulk_Oil_carrier, PAX, Passenger_ships, RoRo, Ro_Ro, ShuttleTanker,
            TankerPlusBulk, UORSSAndFPSO
        }

        /// <summary>The type notations the rule bases compare a ship's notation with.</summary>
        public enum Types
        {
            EX, EX_Ice, EX_Shuttle, FishingVesselNotation, FishingVesselPlus, FishingVesselStd, SternTrawlerNotation
        }

        /// <summary>The additional notations the rule bases compare a ship's additional notation with.</summary>
        public enum AdditionalNotations
        {
            BulkCarrierESP, OreBulkOilCarrier, OilCarrierOboDBSideTank
        }
    }

    /// <summary>How the maximum static torsional moment is given (rule options).</summary>
    public enum TorsionalMomentCalcEnum
    {
        Input, InputReqired, Manual
    }

    /// <summary>The ship data's freeboard-type codes as the rule bases compare them with the integer
    /// <c>GeneralShipData.freeboardType</c> (type A is 1, as IsTypeAFreeboardShip_OK tests).</summary>
    public static class FreeboardTypeEnum
    {
        public const int A = 1;
    }
}

namespace GALDALOR.Nauticus.Hull.Model
{
    /// <summary>Which set of acceptance criteria a requirement takes (rule edition or table variant), as the RV5 rule bases name them.</summary>
    public enum WhichAcceptanceCriteriaEnum
    {
        Default, Vanilla, Reliability, PreProduction, forBottomAndSides, Ch2Sc1, Ch2Sc1_NSCApril15_PtbD,
        Edition_01_07_2019, Edition_03_06_2020, Edition_01_07_2021, Edition_01_07_2021_NEW, S11A_2019_07, S11A_2019_07UR201908,
        UR_S31_202008, UR_S32_202008, THRESHOLD_CRITERIA_BULK_HC, THRESHOLD_CRITERIA_BULK_OC, TRESHOLD_CRITERIA_WITH_HATCHWIDTH2LIMIT
    }

    public partial class Ship
    {
        public DirectCalculatedLoads DirectCalculatedLoads { get; set; } = new DirectCalculatedLoads();
        public ShipHullGirderLoads HullGirderLoads { get; set; } = new ShipHullGirderLoads();
        public BowImpactData BowImpactData { get; set; } = new BowImpactData();
        public TugContactData TugContactData { get; set; } = new TugContactData();
    }

    /// <summary>The ship's tug contact zone: the longitudinal range and the height range where tugs push on the side [mm].</summary>
    public class TugContactData
    {
        public double XFrom { get; set; }
        public double XTo { get; set; }
        public double ZFrom { get; set; }
        public double ZTo { get; set; }

        /// <summary>Whether the position x lies in the zone and the height range minZ..maxZ reaches into it.</summary>
        public bool IsInTugContactZone(double x, double minZ, double maxZ)
        {
            return x >= XFrom && x <= XTo && maxZ >= ZFrom && minZ <= ZTo;
        }
    }

    /// <summary>The ship's bow impact data: whether the bow flare impact angle is 40 degrees at 0.15 L and at 0.1 L from the FP.</summary>
    public class BowImpactData
    {
        public bool Has40DegImpactAngleAt015L { get; set; }
        public bool Has40DegImpactAngleAt01L { get; set; }
    }

    public partial class ShipRule
    {
        /// <summary>Dry cargo strength notation of the ship (RV5 fatigue 047, prescriptive 087).</summary>
        public DryCargoStrengthNotations.Types DryCargoStrengthEnum { get; set; }
        public bool IsMelvenix_IACS { get; set; }
        /// <summary>Special bulk carrier (SBC) notation; the highest cargo density the ship is designed for [t/m3].</summary>
        public bool IsSBC { get; set; }
        public double MaxCargoDensity { get; set; }
        /// <summary>Bulk carrier for liquid cargo (BC-LIQ) and gas tanker with prismatic tanks of type A or B.</summary>
        public bool IsBCLIQ { get; set; }
        public bool IsGasTanker_PrismaticAandB { get; set; }
        /// <summary>Enhanced survey programme (ESP) vessel; frame numbers bounding the rescue zone.</summary>
        public bool IsESPVessel { get; set; }
        public int RescueZoneFrom { get; set; }
        public int RescueZoneTo { get; set; }
        public bool UseS11corrosions { get; set; }
        public bool IsOreCarrier { get; set; }
        public bool IsGrab { get; set; }
        public bool IsAdditionalNotationGrab3HCOrOCApplicable { get; set; }
        /// <summary>Grab notation level (3: IB3) and grab weight [t].</summary>
        public int GrabLoadingDischarging { get; set; }
        public double GrabWeight { get; set; }
        public bool IsPassenger { get; set; }
        public bool IsRoRo { get; set; }
        public bool IsTankerForCompressedGas { get; set; }
        public bool IsTankerForLiquefiedGas { get; set; }
        public bool IsTankerForLiquefiedGasC { get; set; }
        public bool IsTankerForLiquefiedGasSubnotation { get; set; }
        public bool HasLargeDeckOpening { get; set; }
        public bool IsProductionAndStorageUnit { get; set; }
        public bool IsOffshoreHarshEnvironment { get; set; }
        public bool IsOffshoreBenignRestictedTransit { get; set; }
        public bool IsWellInterventionUnit { get; set; }
        public bool IsDrillingUnit { get; set; }
        public bool SpecialOperationsApplicable { get; set; }
        /// <summary>Allowable hull girder shear stress given for the ship [N/mm2].</summary>
        public double NewAllowableShearStress { get; set; }
        public bool IsWIV { get; set; }
        public bool IsOSVNone { get; set; }
        public bool IsOSVPlus { get; set; }
        public bool IsStandbyVesselNone { get; set; }
        public bool IsStandbyVesselS { get; set; }
        public bool IsNAABSA { get; set; }
        /// <summary>Design pressure of the NAABSA notation (bottom loads when aground) [kN/m2].</summary>
        public double pNAABSA { get; set; }
        /// <summary>The vessel is a conversion (the RV5 aggregation metadata shows its conversion columns).</summary>
        public bool IsConversion { get; set; }
        public bool IsSteelFendersFitted { get; set; }
        /// <summary>Berthing tug notation: side structure checked for tug contact (RV5 Pt3 Ch10 Sec7).</summary>
        public bool IsBerthingTugForSideFrameSPM { get; set; }
        /// <summary>Distance from AP to the forward engine-room bulkhead [mm].</summary>
        public double DistanceAPTofwdERBhd { get; set; }
        public double GammaWH_Alpha { get; set; }
        public double GammaWH_V { get; set; }
        /// <summary>HMON-G notation; the ship's own gamma_dU factor and whether it is given (044 whipping factor).</summary>
        public bool IsHMONG { get; set; }
        /// <summary>Additional notation, holds that may be empty, OBBEBEX RU-NAV rules applied (044 hull girder safety factors).</summary>
        public ShipTypeNotationsRV5.AdditionalNotations ShipAdditionalNotationRV5 { get; set; }
        public bool HoldsMayBeEmpty { get; set; }
        public bool IsOBBEBEX_RUNAV { get; set; }
        public bool IsGammaDU { get; set; }
        public double GammaDU { get; set; }
        /// <summary>Container mass [t] and the most 20 ft containers carried.</summary>
        public double MassOf20ftContainer { get; set; }
        public int MaxNumberOf20ftContainer { get; set; }
        public double MaxStaticTorsionalMoment { get; set; }
        public TorsionalMomentCalcEnum MaxTorsionalMomentInput { get; set; }
        /// <summary>The group of the ship's RV5 type notation.</summary>
        public ShipTypeNotationsRV5.Groups ShipTypeNotationRV5Group { get; set; }
        /// <summary>The ship's RV5 type notation.</summary>
        public ShipTypeNotationsRV5.Types ShipTypeNotationRV5 { get; set; }
        /// <summary>User-defined largest significant wave height [m].</summary>
        public double UserDefinedMaxHs { get; set; }
        public double fBeta { get; set; }
        public RestrictedServiceTypes ServiceCode { get; set; }
    }

    /// <summary>Linear look-ups of the hull model.</summary>
    public static partial class UtilityMethods
    {
        /// <summary>The load scenarios the run counts as dynamic (wave loads act).</summary>
        public static readonly HashSet<CSRHLoadScenarioEnum> DynamicLoadScenarios = new HashSet<CSRHLoadScenarioEnum>();

        public static bool IsDynamicLoadScenario(CSRHLoadScenarioEnum loadScenario) => DynamicLoadScenarios.Contains(loadScenario);

        /// <summary>The value at x on the line through (x1, y1) and (x2, y2).</summary>
        public static double InterpolateValue(double x1, double x2, double y1, double y2, double x)
            => y1 + (y2 - y1) * (x - x1) / (x2 - x1);

        /// <summary>The value at x of the table (xs ascending), linear between points, the end values beyond it (0 for no table).</summary>
        public static double InterpolateTable(double[] xs, double[] ys, double x)
        {
            if (ys.Length == 0)
                return 0;
            if (x <= xs[0])
                return ys[0];
            for (int i = 1; i < xs.Length; i++)
            {
                if (x <= xs[i])
                    return InterpolateValue(xs[i - 1], xs[i], ys[i - 1], ys[i], x);
            }
            return ys[ys.Length - 1];
        }

        /// <summary>The text with each character a Windows file name cannot hold (\ / : * ? " &lt; &gt; | and control characters) replaced by '_'.</summary>
        public static string GetValidFileNameString(string text)
        {
            var chars = text.ToCharArray();
            for (var i = 0; i < chars.Length; i++)
                if (chars[i] < ' ' || "\\/:*?\"<>|".IndexOf(chars[i]) >= 0)
                    chars[i] = '_';
            return new string(chars);
        }

        /// <summary>The fatigue vertical wave bending moment [kNm] of the loading condition at x (from AP [m]);
        /// null when the condition has none.</summary>
        public static double? GetVerticalWaveBendingMomentFA(DNVRV5LoadingCondition loadingCondition, double x)
            => loadingCondition?.VerticalWaveBendingMomentFA != null ? loadingCondition.VerticalWaveBendingMomentFA(x) : (double?)null;

        /// <summary>Heel angle [deg] of the damaged equilibrium waterline that is deepest at (x, y) (the one
        /// GetDeepestEqWLDamageInCL takes); 0 when the ship has none.</summary>
        public static double GetHeelAngle(Ship ship, double x, double y)
        {
            double deepest = double.NegativeInfinity, heel = 0;
            foreach (var wl in ship.DamageEquilibriumWaterlines)
            {
                double z = wl.Z0 + wl.TrimSlope * x + wl.HeelSlope * y;
                if (z > deepest) { deepest = z; heel = System.Math.Atan(wl.HeelSlope) * 180.0 / System.Math.PI; }
            }
            return heel;
        }
    }

    public partial class GeneralShipData
    {
        /// <summary>Mean draught [m], bulkhead deck height [m], deck height at FP [m], areas at FP [m2].</summary>
        public double Tm { get; set; }
        public double ZBulkheadDeck { get; set; }
        public double zDeckAtFP { get; set; }
        public double AdkFwd { get; set; }
        public double AwpFwd { get; set; }
        public bool HasLargeFlare { get; set; }
        public bool IsTwoIsland { get; set; }
        public TradingEnum Trading { get; set; }
    }

    /// <summary>Hull girder loads and motions from a direct calculation, per dynamic load case.</summary>
    public class DirectCalculatedLoads
    {
        public bool HasData { get; set; }
        /// <summary>Accelerations [m/s2] by dynamic load case number.</summary>
        public Dictionary<int, double> Heave { get; } = new Dictionary<int, double>();
        public Dictionary<int, double> Sway { get; } = new Dictionary<int, double>();
        public Dictionary<int, double> Surge { get; } = new Dictionary<int, double>();
        public Dictionary<int, double> Roll { get; } = new Dictionary<int, double>();
        public Dictionary<int, double> Pitch { get; } = new Dictionary<int, double>();
        /// <summary>Sea pressure [kN/m2] and its factor by load case and transverse position [mm]; the
        /// pressure's reference point and direction (+1/-1) by load case.</summary>
        public Dictionary<(int, double), double> SeaPressure { get; } = new Dictionary<(int, double), double>();
        public Dictionary<(int, double), double> SeaPressureFactor { get; } = new Dictionary<(int, double), double>();
        public Dictionary<int, (double X, double Y, double Z, double PosNeg)> SeaPressureDatum { get; } = new Dictionary<int, (double, double, double, double)>();

        public double aHeave(int loadCase) => Heave[loadCase];
        public double aSway(int loadCase) => Sway[loadCase];
        public double aSurge(int loadCase) => Surge[loadCase];
        public double aRoll(int loadCase) => Roll[loadCase];
        public double aPitch(int loadCase) => Pitch[loadCase];
        public double GetSeaPressure(int loadCase, double y) => SeaPressure[(loadCase, y)];
        public double GetSeaPressureFactor(int loadCase, double y) => SeaPressureFactor[(loadCase, y)];
        public void SetSeaPressureFactor(int loadCase, double y, double factor) => SeaPressureFactor[(loadCase, y)] = factor;
        public double GetSeaPressureCoordX(int loadCase) => SeaPressureDatum[loadCase].X;
        public double GetSeaPressureCoordY(int loadCase) => SeaPressureDatum[loadCase].Y;
        public double GetSeaPressureCoordZ(int loadCase) => SeaPressureDatum[loadCase].Z;
        public double GetSeaPressurePosNeg(int loadCase) => SeaPressureDatum[loadCase].PosNeg;
        public double GetSeaPressureCoordY(int loadCase, double y) => SeaPressureDatum[loadCase].Y;
        /// <summary>Load combination factors (Cwv, Cwh, Cxg, ...) by name and load case.</summary>
        public Dictionary<(string, int), double> Factors { get; } = new Dictionary<(string, int), double>();
        public double Cwv(int loadCase) => Factors[("Cwv", loadCase)];
        public double Cwh(int loadCase) => Factors[("Cwh", loadCase)];
        public double Cwt(int loadCase) => Factors[("Cwt", loadCase)];
        public double Cqw(int loadCase) => Factors[("Cqw", loadCase)];
        public double Cxg(int loadCase) => Factors[("Cxg", loadCase)];
        public double Cxp(int loadCase) => Factors[("Cxp", loadCase)];
        public double Cxs(int loadCase) => Factors[("Cxs", loadCase)];
        public double Cyg(int loadCase) => Factors[("Cyg", loadCase)];
        public double Cyr(int loadCase) => Factors[("Cyr", loadCase)];
        public double Cys(int loadCase) => Factors[("Cys", loadCase)];
        public double Czh(int loadCase) => Factors[("Czh", loadCase)];
        public double Czp(int loadCase) => Factors[("Czp", loadCase)];
        public double Czr(int loadCase) => Factors[("Czr", loadCase)];
        /// <summary>Horizontal and torsional wave moments [kNm] by load case.</summary>
        public Dictionary<int, double> HorizontalMoment { get; } = new Dictionary<int, double>();
        public Dictionary<int, double> TorsionalMoment { get; } = new Dictionary<int, double>();
        public double Mwh(int loadCase, double x) => HorizontalMoment[loadCase];
        public double Mwt(int loadCase, double x) => TorsionalMoment[loadCase];
        /// <summary>Vertical wave bending moment [kNm] and shear force [kN] curves: (x from AP [m], value) per load case, linear between points.</summary>
        public Dictionary<HSRLoadCaseEnum, List<(double X, double Value)>> VerticalMoment { get; } = new Dictionary<HSRLoadCaseEnum, List<(double, double)>>();
        public Dictionary<HSRLoadCaseEnum, List<(double X, double Value)>> VerticalShear { get; } = new Dictionary<HSRLoadCaseEnum, List<(double, double)>>();
        public double Mwv(HSRLoadCaseEnum loadCase, double x) => Interpolate(VerticalMoment[loadCase], x);
        /// <summary>Vertical wave bending moment and shear force curves by dynamic load case number.</summary>
        public Dictionary<int, List<(double X, double Value)>> VerticalMomentByLoadCaseNo { get; } = new Dictionary<int, List<(double, double)>>();
        public Dictionary<int, List<(double X, double Value)>> VerticalShearByLoadCaseNo { get; } = new Dictionary<int, List<(double, double)>>();
        public double Mwv(int loadCase, double x) => Interpolate(VerticalMomentByLoadCaseNo[loadCase], x);
        public double Qwv(int loadCase, double x) => Interpolate(VerticalShearByLoadCaseNo[loadCase], x);
        public double Qwv(HSRLoadCaseEnum loadCase, double x) => Interpolate(VerticalShear[loadCase], x);

        private static double Interpolate(List<(double X, double Value)> curve, double x)
        {
            if (x <= curve[0].X) return curve[0].Value;
            for (int i = 1; i < curve.Count; i++)
            {
                if (x <= curve[i].X)
                    return GALDALOR.Nauticus.Hull.Model.UtilityMethods.InterpolateValue(curve[i - 1].X, curve[i].X, curve[i - 1].Value, curve[i].Value, x);
            }
            return curve[curve.Count - 1].Value;
        }
    }

    /// <summary>User-given hull girder loads: which curves the user gave per load scenario, and the offshore dynamic load factors along the hull (x from AP [m]).</summary>
    public class ShipHullGirderLoads
    {
        public HashSet<CSRHLoadScenarioEnum> UserVerticalWaveBendingMoment { get; } = new HashSet<CSRHLoadScenarioEnum>();
        public HashSet<CSRHLoadScenarioEnum> UserHorizontalWaveBendingMoment { get; } = new HashSet<CSRHLoadScenarioEnum>();
        public HashSet<CSRHLoadScenarioEnum> UserVerticalShearForce { get; } = new HashSet<CSRHLoadScenarioEnum>();
        public HashSet<CSRHLoadScenarioEnum> UserWaveTorsionMoment { get; } = new HashSet<CSRHLoadScenarioEnum>();
        public double OffshoreFactorULS { get; set; } = 1.0;
        public double OffshoreFactorFLS { get; set; } = 1.0;

        public bool IsUserSpecifiedVerticalWaveBendingMomentApplicable(CSRHLoadScenarioEnum scenario) => UserVerticalWaveBendingMoment.Contains(scenario);
        public bool IsUserSpecifiedHorizontallWaveBendingMomentApplicable(CSRHLoadScenarioEnum scenario) => UserHorizontalWaveBendingMoment.Contains(scenario);
        public bool IsUserSpecifiedVerticalShearForceApplicable(CSRHLoadScenarioEnum scenario) => UserVerticalShearForce.Contains(scenario);
        public bool IsUserSpecifiedWaveTorsionMomentApplicable(CSRHLoadScenarioEnum scenario) => UserWaveTorsionMoment.Contains(scenario);
        /// <summary>The same questions for a load scenario given by its number.</summary>
        public bool IsUserSpecifiedVerticalWaveBendingMomentApplicable(int scenario) => IsUserSpecifiedVerticalWaveBendingMomentApplicable((CSRHLoadScenarioEnum)scenario);
        public bool IsUserSpecifiedHorizontallWaveBendingMomentApplicable(int scenario) => IsUserSpecifiedHorizontallWaveBendingMomentApplicable((CSRHLoadScenarioEnum)scenario);
        public bool IsUserSpecifiedVerticalShearForceApplicable(int scenario) => IsUserSpecifiedVerticalShearForceApplicable((CSRHLoadScenarioEnum)scenario);
        public bool IsUserSpecifiedWaveTorsionMomentApplicable(int scenario) => IsUserSpecifiedWaveTorsionMomentApplicable((CSRHLoadScenarioEnum)scenario);
        public double OffshoreDynamicHullLoadsFactorULS(double x, int scenario) => OffshoreFactorULS;
        public double OffshoreDynamicHullLoadsFactorULS(double x) => OffshoreFactorULS;
        public double OffshoreDynamicHullLoadsFactorULS(double x, CSRHLoadScenarioEnum scenario) => OffshoreFactorULS;
        public double OffshoreDynamicHullLoadsFactorFLS(double x) => OffshoreFactorFLS;
    }

    /// <summary>The ship's loading conditions and the one being assessed.</summary>
    public partial class ShipLoads
    {
        /// <summary>Warnings (source, text) the load look-ups add while a prescriptive run has set the list; null when no run collects them.</summary>
        public List<KeyValuePair<string, string>> ExternalWarnings { get; set; }
        public DNVRV5LoadingCondition CurrentLoadingCondition { get; set; }
        public LoadingTypeEnum CurrentCondition { get; set; }
    }

    public partial class DNVRV5LoadingCondition
    {
        public string Name { get; set; }
        public LoadingTypeEnum Condition { get; set; }
        /// <summary>Draught at midship [m] and metacentric height [m].</summary>
        public double TlcMid { get; set; }
        public double GM { get; set; }
        /// <summary>User-given motions; below -1000 when not given.</summary>
        public double UserHeaveAcceleration { get; set; } = -1e6;
        public double UserSwayAcceleration { get; set; } = -1e6;
        public double UserSurgeAcceleration { get; set; } = -1e6;
        public double UserRollAcceleration { get; set; } = -1e6;
        public double UserPitchAcceleration { get; set; } = -1e6;
        public double UserRollAngle { get; set; } = -1e6;
        public double UserPitchAngle { get; set; } = -1e6;
        public double DynamicExternalSeaPressureFactor { get; set; } = 1.0;
        public bool IsFSRUmode { get; set; }
        public double? LongitudinalAccelerationIGC { get; set; }
        public double? TransverseAccelerationIGC { get; set; }
        public double? VerticalAccelerationIGC { get; set; }

        public double GetDynamicExternalSeaPressureFactor() => DynamicExternalSeaPressureFactor;

        /// <summary>User-given wave moments [kNm] along the hull (x from AP [m]) per load scenario and, for the
        /// vertical moment, hogging/sagging; ice loads along the hull. Absent curves read as zero.</summary>
        public Dictionary<(CSRHLoadScenarioEnum, CSRHSagHogEnum), Func<double, double>> UserWaveBendingMoment { get; } = new Dictionary<(CSRHLoadScenarioEnum, CSRHSagHogEnum), Func<double, double>>();
        public Dictionary<CSRHLoadScenarioEnum, Func<double, double>> UserWaveHorizontalMoment { get; } = new Dictionary<CSRHLoadScenarioEnum, Func<double, double>>();
        public Dictionary<CSRHLoadScenarioEnum, Func<double, double>> UserWaveTorsionMoment { get; } = new Dictionary<CSRHLoadScenarioEnum, Func<double, double>>();
        public Func<double, double> IceBendingMoment { get; set; }
        public Func<bool, double, double> IceShearForce { get; set; }

        public double GetUserSpecifiedWaveBendingMomentSA(CSRHLoadScenarioEnum scenario, CSRHSagHogEnum sagHog, double x)
            => UserWaveBendingMoment.TryGetValue((scenario, sagHog), out var curve) ? curve(x) : 0.0;
        public double GetUserSpecifiedWaveHorizontalMomentSA(CSRHLoadScenarioEnum scenario, double x)
            => UserWaveHorizontalMoment.TryGetValue(scenario, out var curve) ? curve(x) : 0.0;
        public double GetUserSpecifiedWaveTorsionMomentSA(CSRHLoadScenarioEnum scenario, double x)
            => UserWaveTorsionMoment.TryGetValue(scenario, out var curve) ? curve(x) : 0.0;
        /// <summary>User-given dynamic bimoments [kNm2] along the hull (x from AP [m]) per dynamic load case: the
        /// warping-stress and the shear-stress moment.</summary>
        public Dictionary<CSRHLoadCaseEnum, Func<double, (double Sig, double Tau)>> UserDynamicBiMoment { get; } = new Dictionary<CSRHLoadCaseEnum, Func<double, (double Sig, double Tau)>>();

        /// <summary>False (moments unchanged) when the user gave none for the load case.</summary>
        public bool GetUserSpecifiedDynamicBiMoment(double x, CSRHLoadCaseEnum loadCase, ref double mSig, ref double mTau)
        {
            if (!UserDynamicBiMoment.TryGetValue(loadCase, out var curve))
                return false;
            (mSig, mTau) = curve(x);
            return true;
        }
        public double GetIceBendingMomentSA(double x, ref bool isApplicable)
        {
            isApplicable = IceBendingMoment != null;
            return isApplicable ? IceBendingMoment(x) : 0.0;
        }
        public double GetIceShearForceSA(bool isPositive, double x, ref bool isApplicable)
        {
            isApplicable = IceShearForce != null;
            return isApplicable ? IceShearForce(isPositive, x) : 0.0;
        }
    }

    public partial class DNVRV5CompartmentData : CompartmentData
    {
        /// <summary>The number of the cargo hold the compartment is (0 when it is none).</summary>
        public int HoldNo { get; set; }
        public bool IsMoonpool { get; set; }
        public bool IsSeaChest { get; set; }
        /// <summary>The sea chest's blow-out pressure [bar] (087's sea chest tasks).</summary>
        public double SeaChestBlowOutPress { get; set; }
        /// <summary>A cargo hold, with its transverse bulkheads at aft and forward [m from AP]; its draughts for the ore
        /// carrier's double bottom check (maximum empty and minimum full, at harbour and at sea) [m]; mean breadth [m];
        /// the counts and net properties of its floors, girders, wash bulkheads and transverse primary supporting members
        /// (span [m], moment of inertia, shear areas) (087's ore carrier effective thickness task).</summary>
        public bool IsCargoHold { get; set; }
        public double TransverseBulkheadAftX { get; set; }
        public double TransverseBulkheadFwdX { get; set; }
        public double TmaxEmptyHar { get; set; }
        public double TmaxEmptySea { get; set; }
        public double TminFullHar { get; set; }
        public double TminFullSea { get; set; }
        public double MeanBreadthOfCargoHold { get; set; }
        public int NumberOfFloors { get; set; }
        public int NumberOfLongitudinalGirders { get; set; }
        public int NumberOfWashBulkheads { get; set; }
        public double MeanSpanOfTransversePSM { get; set; }
        public double NetMomentOfInertiaTransversePSM { get; set; }
        public double NetShearAreaTransversePSM { get; set; }
        public double NetShearAreaWashBulkhead { get; set; }

        public void GetTransverseBulkheadPositions(ref double xAft, ref double xFwd)
        {
            xAft = TransverseBulkheadAftX;
            xFwd = TransverseBulkheadFwdX;
        }

        /// <summary>The host's test of a plate segment (at x [m], from z1 to z2 [m], between inner bottom h_db and deck
        /// h_dk [m]) against the tank's stringer connection areas, set by the run: true when it lies in one, with one
        /// entry a stringer added to the lists (z_st_k, h_k, h_k+1, l_st_k, b_st_k [m]).</summary>
        public Func<double, double, double, double, double, global::Scripting.ListDouble, global::Scripting.ListDouble, global::Scripting.ListDouble, global::Scripting.ListDouble, global::Scripting.ListDouble, bool> StringerConnectionArea { get; set; }

        public bool IsSegmentInStringerConnectionArea(double x, double z1, double z2, double h_db, double h_dk, global::Scripting.ListDouble z_st_k, global::Scripting.ListDouble h_k, global::Scripting.ListDouble h_k_1, global::Scripting.ListDouble l_st_k, global::Scripting.ListDouble b_st_k)
        {
            if (StringerConnectionArea == null)
                throw new InvalidOperationException("No stringer connection areas are set for compartment " + Name + ".");
            return StringerConnectionArea(x, z1, z2, h_db, h_dk, z_st_k, h_k, h_k_1, l_st_k, b_st_k);
        }
        public bool IsCellularConstruction { get; set; }
        public bool IsLiquefiedGasTank { get; set; }
        public bool IsPressureValveApplicable { get; set; }
        public bool IsTankDesignedForEmptyingWithAirOverpressure { get; set; }
        public bool IsmTestHeightUserInpDefined { get; set; }
        public bool NoBoundaryToSea { get; set; }
        /// <summary>Overpressure [kN/m2] of the flow-through ballast water exchange.</summary>
        public double OverpressureFlowThroughBWE { get; set; }
        /// <summary>Whether the compartment is one with a load-line-based filling (prescriptive).</summary>
        public bool CompartmentWithLFL_Prescriptive { get; set; }
        public bool IsCompartmentWithLFL_Prescriptive() => CompartmentWithLFL_Prescriptive;
        /// <summary>Heights [m], pressures [kN/m2].</summary>
        public double TestingLoadHeightUserInp { get; set; }
        public double TopOfChainPipe { get; set; }
        public double TopOfFlowThroughBWE { get; set; }
        public double MaximumTankHeight { get; set; }
        public double P0_TanksDesignedForEmptyingWithAirOverpressure { get; set; }
        /// <summary>Sloshing design density [t/m3] and filling height [m].</summary>
        public double DensitySloshing { get; set; }
        public double FillingHeightSloshing { get; set; }
        /// <summary>The tank's longitudinal and transverse sloshing pressure areas.</summary>
        public List<DNVRV5SloshingPressureArea> LongitudinalSloshingPressureAreas { get; } = new List<DNVRV5SloshingPressureArea>();
        public List<DNVRV5SloshingPressureArea> TransverseSloshingPressureAreas { get; } = new List<DNVRV5SloshingPressureArea>();

        /// <summary>True when (x, z) [m] lies in one of the longitudinal sloshing pressure areas; l_slh and xBhd are
        /// that area's, else zero.</summary>
        public bool IsPositionInLongitudinalSloshingPressureArea(double x, double z, out double l_slh, out double xBhd)
        {
            foreach (var area in LongitudinalSloshingPressureAreas)
            {
                if (x >= area.XFrom && x <= area.XTo && z >= area.ZFrom && z <= area.ZTo)
                {
                    l_slh = area.SloshingLength;
                    xBhd = area.BulkheadPosition;
                    return true;
                }
            }
            l_slh = 0.0;
            xBhd = 0.0;
            return false;
        }

        /// <summary>True when (x, y, z) [m] lies in one of the transverse sloshing pressure areas; b_slh and yBhd are
        /// that area's, else zero.</summary>
        public bool IsPositionInTransverseSloshingPressureArea(double x, double y, double z, out double b_slh, out double yBhd)
        {
            foreach (var area in TransverseSloshingPressureAreas)
            {
                if (x >= area.XFrom && x <= area.XTo && y >= area.YFrom && y <= area.YTo && z >= area.ZFrom && z <= area.ZTo)
                {
                    b_slh = area.SloshingLength;
                    yBhd = area.BulkheadPosition;
                    return true;
                }
            }
            b_slh = 0.0;
            yBhd = 0.0;
            return false;
        }
        /// <summary>User-given corrosion addition [mm]; NaN when none is given.</summary>
        public double UserSpecifiedCorrosionAddition { get; set; } = double.NaN;

        public bool GetUserSpecifiedCorrosionAddition(ref double tC)
        {
            if (double.IsNaN(UserSpecifiedCorrosionAddition))
                return false;
            tC = UserSpecifiedCorrosionAddition;
            return true;
        }
    }

    /// <summary>A sloshing pressure area of a tank [m]: its x, y and z range, the sloshing length (l_slh, or the
    /// breadth b_slh of a transverse area) and the x (or y) of the bulkhead it lies at.</summary>
    public class DNVRV5SloshingPressureArea
    {
        public double XFrom { get; set; }
        public double XTo { get; set; }
        public double YFrom { get; set; }
        public double YTo { get; set; }
        public double ZFrom { get; set; }
        public double ZTo { get; set; }
        public double SloshingLength { get; set; }
        public double BulkheadPosition { get; set; }
    }

    public partial class DNVRV5CompartmentLoad : CompartmentLoad
    {
        public bool IsWaterBallastLoad { get; set; }
        public double DensityFactorFcd { get; set; }
        /// <summary>Pressure valve settings at sea and in harbour [kN/m2].</summary>
        public double PressureValveSettingS { get; set; }
        public double PressureValveSettingS_Harbour { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    /// <summary>Restricted service notations (every name the RV5 rule bases use).</summary>
    public enum RestrictedServiceTypes
    {
        None, NoRestriction, OpenUnrestricted, Unrestricted, UnRestricted, Restricted, Restricted3, Restricted6, Restricted9, Restricted12, Restricted15,
        R1, R2, R3, R4, R5, R6, R7, COAST_A, COAST_B, COAST_C, COAST_D, COAST_E, COAST_F, Service_Oceangoing, RestrictedNavigationoperation,
        RestrictedInSheltedWatersIncludingOpenSeaFullLoadingOnlyCCS1_0_6, RestrictedInSheltedWatersIncludingOpenSeaFullLoadingOnlyCCS2_0_5,
        RestrictedInSheltedWatersIncludingOpenSeaFullLoadingOnlyCCS3_0_4, RestrictedInSheltedWatersIncludingOpenSeaFullLoadingOnlyCCS41_0_3,
        RestrictedInSheltedWatersIncludingOpenSeaFullLoadingOnlyCCS42_0_2, RestrictedInSheltedWatersIncludingOpenSeaPartialLoadingonlyCCSRR,
        EmbarkationDisembarkation, Evacuation, HelicopterLanding, HelicopterLandingAndTakingOff, HelicopterTakingOff, NoPassengers
    }

    public partial class CsisShipData
    {
        public CVesselFlareRow CVesselFlareAttr => new CVesselFlareRow(this.DataSet.Tables.Contains("CVesselFlare") && this.DataSet.Tables["CVesselFlare"].Rows.Count > 0 ? this.DataSet.Tables["CVesselFlare"].Rows[0] : null);
    }

    /// <summary>The flare data of the vessel: deck height at FP [m], areas [m2], the large-flare flag.</summary>
    public class CVesselFlareRow : CsisRow
    {
        public CVesselFlareRow(System.Data.DataRow row) : base(row)
        {
        }

        public double mZDeckFP => this.Get("mZDeckFP");
        public double mWaterplaneAreaAtTSC => this.Get("mWaterplaneAreaAtTSC");
        public double mWLArea => this.Get("mWLArea");
        public double mDeckArea => this.Get("mDeckArea");
        public bool mHasLargeFlare => this.Get("mHasLargeFlare") != 0;

        public bool IsmZDeckFPNull() => this.IsNull("mZDeckFP");
        public bool IsmWaterplaneAreaAtTSCNull() => this.IsNull("mWaterplaneAreaAtTSC");
        public bool IsmWLAreaNull() => this.IsNull("mWLArea");
        public bool IsmDeckAreaNull() => this.IsNull("mDeckArea");
        public bool IsmHasLargeFlareNull() => this.IsNull("mHasLargeFlare");
    }
}

namespace GALDALOR.Common
{
    public partial class MessageLog
    {
        public void AddInformation(string text, string description, Exception exception)
            => Add(new Message { Type = MessageType.Info, Text = text, Description = description });
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel.Enums
{
    /// <summary>The CSR compartment type code of a CSIS compartment (`CCompAttr.mCSRCompartmentType`) as 087's sea chest
    /// tasks compare it. 097 RendaFenAPI writes the codes 1-8 of its tank types; the sea chest takes a code beside them.</summary>
    public enum EnumCompartmentType
    {
        SeaChest = 9
    }
}
