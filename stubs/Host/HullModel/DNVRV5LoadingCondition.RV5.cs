// Stand-in for the hull application's DNV RV5 loading condition (GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition;
// absent host), the members the RV5 rule project's design-load and hull girder tasks read: plain data a run or test fills.
using System;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class DNVRV5LoadingCondition
    {
        /// <summary>Roll radius of gyration in this condition [m].</summary>
        public double Kr { get; set; }
        /// <summary>Displacement in this condition [t].</summary>
        public double Displacement { get; set; }
        /// <summary>Fraction beta_j of the maximum permissible still-water bending moment the condition reaches (047's fatigue rule bases).</summary>
        public double FractionOfMaxPermissibleSWBM { get; set; }
        /// <summary>Waterplane area in this condition [m2].</summary>
        public double WaterplaneArea { get; set; }
        /// <summary>The density the condition's liquid loads are taken with.</summary>
        public HSRDensityTypeEnum DensityType { get; set; }
        /// <summary>The load cases of this condition that are dynamic (static + dynamic design load sets).</summary>
        public List<CSRHLoadCaseEnum> DynamicLoadCases { get; } = new List<CSRHLoadCaseEnum>();

        /// <summary>Whether <paramref name="loadCase"/> is one of this condition's dynamic load cases.</summary>
        public bool IsDynamicCondition(CSRHLoadCaseEnum loadCase) => DynamicLoadCases.Contains(loadCase);

        /// <summary>Ratio of the user-given horizontal wave moment to the rule's along the hull (x from AP [m]), per load
        /// scenario (strength) and for fatigue; the host derives them from the user curves. Absent curves read as zero.</summary>
        public Dictionary<CSRHLoadScenarioEnum, Func<double, double>> RelationUserVersusRuleCurve_WaveHorizontalMoment { get; } = new Dictionary<CSRHLoadScenarioEnum, Func<double, double>>();
        public Func<double, double> RelationUserVersusRuleCurve_WaveHorizontalMomentFA { get; set; }

        public double GetRelationUserVersusRuleCurve_WaveHorizontalMomentSA(CSRHLoadScenarioEnum scenario, double x)
            => RelationUserVersusRuleCurve_WaveHorizontalMoment.TryGetValue(scenario, out var curve) ? curve(x) : 0.0;
        public double GetRelationUserVersusRuleCurve_WaveHorizontalMomentFA(double x)
            => RelationUserVersusRuleCurve_WaveHorizontalMomentFA != null ? RelationUserVersusRuleCurve_WaveHorizontalMomentFA(x) : 0.0;

        /// <summary>The same ratio for the wave torsional moment.</summary>
        public Dictionary<CSRHLoadScenarioEnum, Func<double, double>> RelationUserVersusRuleCurve_WaveTorsionMoment { get; } = new Dictionary<CSRHLoadScenarioEnum, Func<double, double>>();
        public Func<double, double> RelationUserVersusRuleCurve_WaveTorsionMomentFA { get; set; }

        public double GetRelationUserVersusRuleCurve_WaveTorsionMomentSA(CSRHLoadScenarioEnum scenario, double x)
            => RelationUserVersusRuleCurve_WaveTorsionMoment.TryGetValue(scenario, out var curve) ? curve(x) : 0.0;
        public double GetRelationUserVersusRuleCurve_WaveTorsionMomentFA(double x)
            => RelationUserVersusRuleCurve_WaveTorsionMomentFA != null ? RelationUserVersusRuleCurve_WaveTorsionMomentFA(x) : 0.0;

        /// <summary>Fatigue vertical wave bending moment [kNm] along the hull (x from AP [m]); null when the condition has none.</summary>
        public Func<double, double> VerticalWaveBendingMomentFA { get; set; }

        /// <summary>User-given wave shear force [kN] along the hull (x from AP [m]) per load scenario, positive and
        /// negative. Absent curves read as zero.</summary>
        public Dictionary<(CSRHLoadScenarioEnum, bool), Func<double, double>> UserWaveShearForce { get; } = new Dictionary<(CSRHLoadScenarioEnum, bool), Func<double, double>>();

        public double GetUserSpecifiedWaveShearForceSA(CSRHLoadScenarioEnum scenario, bool isPositive, double x)
            => UserWaveShearForce.TryGetValue((scenario, isPositive), out var curve) ? curve(x) : 0.0;

        /// <summary>Still-water bending moment [kNm] along the hull (x from AP [m]) per load scenario and sagging/hogging
        /// (the condition's curve as the host holds it). Absent curves read as zero.</summary>
        public Dictionary<(CSRHLoadScenarioEnum, CSRHSagHogEnum), Func<double, double>> StillWaterBendingMoment { get; } = new Dictionary<(CSRHLoadScenarioEnum, CSRHSagHogEnum), Func<double, double>>();

        public double GetStillWaterBendingMomentSA(CSRHLoadScenarioEnum scenario, CSRHSagHogEnum sagHog, double x)
            => StillWaterBendingMoment.TryGetValue((scenario, sagHog), out var curve) ? curve(x) : 0.0;

        /// <summary>Still-water shear force [kN] along the hull (x from AP [m]) per load scenario, positive and negative, and
        /// the caller's last flag (its curves are held apart). Absent curves read as zero.</summary>
        public Dictionary<(CSRHLoadScenarioEnum, bool, bool), Func<double, double>> StillWaterShearForce { get; } = new Dictionary<(CSRHLoadScenarioEnum, bool, bool), Func<double, double>>();

        public double GetStillWaterShearForceSA(CSRHLoadScenarioEnum scenario, bool isPositive, double x, bool flag = false)
            => StillWaterShearForce.TryGetValue((scenario, isPositive, flag), out var curve) ? curve(x) : 0.0;

        /// <summary>Still-water torsional moment [kNm] along the hull (x from AP [m]) per load scenario, and its largest
        /// value per load scenario. Absent curves read as zero and are reported not found.</summary>
        public Dictionary<CSRHLoadScenarioEnum, Func<double, double>> StillWaterTorsionalMoment { get; } = new Dictionary<CSRHLoadScenarioEnum, Func<double, double>>();
        public Dictionary<CSRHLoadScenarioEnum, double> MaxStillWaterTorsionalMoment { get; } = new Dictionary<CSRHLoadScenarioEnum, double>();

        public double GetStillWaterTorsionalMomentSA(CSRHLoadScenarioEnum scenario, double x, ref bool curveFound)
        {
            curveFound = StillWaterTorsionalMoment.TryGetValue(scenario, out var curve);
            return curveFound ? curve(x) : 0.0;
        }

        public double GetMaxStillWaterTorsionalMoment(CSRHLoadScenarioEnum scenario)
            => MaxStillWaterTorsionalMoment.TryGetValue(scenario, out double max) ? max : 0.0;

        /// <summary>The host's shear force correction data of a tanker at x [m from AP] in this condition, set by the run
        /// (the host takes them from the cargo and ballast tanks at x): cargo tank weight W_CT, the same tanks full
        /// W_CT_Full, wing ballast tank weight W_CWBT [t], breadths b_2 and b_80 [m], tank length l_tk [m], mean draught
        /// T_mean [m].</summary>
        public Func<double, (double W_CT, double W_CT_Full, double W_CWBT, double b_2, double b_80, double l_tk, double T_mean)> ShearForceCorrectionDataTanker { get; set; }

        public void GetShearForceCorrectionDataTanker(double x, ref double W_CT, ref double W_CT_Full, ref double W_CWBT, ref double b_2, ref double b_80, ref double l_tk, ref double T_mean)
        {
            if (ShearForceCorrectionDataTanker == null)
                throw new InvalidOperationException("No tanker shear force correction data are set for loading condition " + Name + ".");
            (W_CT, W_CT_Full, W_CWBT, b_2, b_80, l_tk, T_mean) = ShearForceCorrectionDataTanker(x);
        }

        /// <summary>The host's shear force correction data of a bulk carrier's cargo hold at x [m from AP] in this
        /// condition, set by the run: whether there are any, then M, B_H, l_H, b_0, l_0 as 067's deltaQ_mdf predicate takes
        /// them, the hold's transverse bulkheads aft and forward [m from AP], whether it is the aftmost or foremost cargo
        /// hold (outputs left unchanged when there are none).</summary>
        public Func<double, (bool Found, double M, double B_H, double l_H, double b_0, double l_0, double xAftBhd, double xFwdBhd, bool AftmostCH, bool ForemostCH)> ShearForceCorrectionData { get; set; }

        public bool GetShearForceCorrectionData(double x, ref double M, ref double B_H, ref double l_H, ref double b_0, ref double l_0, ref double xAftBhd, ref double xFwdBhd, ref bool aftmostCH, ref bool foremostCH)
        {
            if (ShearForceCorrectionData == null)
                throw new InvalidOperationException("No shear force correction data are set for loading condition " + Name + ".");
            var d = ShearForceCorrectionData(x);
            if (d.Found)
                (M, B_H, l_H, b_0, l_0, xAftBhd, xFwdBhd, aftmostCH, foremostCH) = (d.M, d.B_H, d.l_H, d.b_0, d.l_0, d.xAftBhd, d.xFwdBhd, d.AftmostCH, d.ForemostCH);
            return d.Found;
        }
    }

    public class ListDNVRV5LoadingCondition : List<DNVRV5LoadingCondition> { }

    public partial class DNVRV5LoadingCondition
    {
        /// <summary>The host's check of this condition's steel coil compartment loads at x [mm], set by the run: true when one
        /// of them has a tier number the host does not accept.</summary>
        public Func<double, bool> IllegalSteelCoilTierNoAtX { get; set; }

        public bool HasCompLoadWithIllegalSteelCoilTierNoAtXPos(double x)
        {
            if (IllegalSteelCoilTierNoAtX == null)
                throw new InvalidOperationException("No steel coil tier check is set for loading condition " + Name + ".");
            return IllegalSteelCoilTierNoAtX(x);
        }
    }

    public static partial class UtilityMethods
    {
        /// <summary>The host's check of a ship's deepest equilibrium waterline input (flooding conditions) at x [mm], set by
        /// the run: null when the input is complete there, else the warning the host gives.</summary>
        public static readonly Dictionary<Ship, Func<double, string>> DeepestEquilibriumWaterlineInputCheck = new Dictionary<Ship, Func<double, string>>();

        public static bool IsDeepestEquilibriumWaterlineInputOk_xPos(Ship ship, double x, ref string warning)
        {
            if (!DeepestEquilibriumWaterlineInputCheck.TryGetValue(ship, out var check))
                throw new InvalidOperationException("No deepest equilibrium waterline check is set for the ship.");
            string w = check(x);
            if (w == null)
                return true;
            warning = w;
            return false;
        }
    }
}
