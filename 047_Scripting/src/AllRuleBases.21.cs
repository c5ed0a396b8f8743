using System;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting {
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
        public bool C_AF_OK(
        GALDALOR.Nauticus.Hull.Model.Ship shipHM,
        out double C_AF)
    {bool HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor = false;
if((rts != null)) {}
bool HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_boolEval;
if((rts != null)) {
HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_boolEval = false;
}
// Tracing happens only when rts is set and at Runtime service level. This EnterPredicate is
// matched by the ExitPredicate at the end on both the true and false paths. Action exceptions are
// caught and logged, so the pair stays matched.
if((HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});}
        C_AF = 0.0;
        double L = 0.0;
        double c_v = 0.0;
        double V = 0.0;
        double AdkFwd = 0.0;
        double AwpFwd = 0.0;
        double zDeckAtFP = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_Executed = true;
// Exceptions in this block are logged and swallowed, so L may stay 0.
try {
                L = shipHM.MainDimensions.L;
            C_AF = 0;
            }
            catch (Exception HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_exception) {_PreActionExceptionLog(HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_exception);}
// Both prerequisites must succeed. If c_v_OK fails, V_OK is not called and V stays 0.
HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor = (c_v_OK(shipHM, out c_v) && V_OK(shipHM, out V));
if (HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor) {
if(HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_boolEval) {_TrueLog();}
try {
                // This guard keeps a zero or negative zDeckAtFP out of the denominator. In that
                // case C_AF stays 0, yet the method still returns true.
                if (shipHM.GeneralShipData.zDeckAtFP > 0) 
                {
                    AdkFwd = shipHM.GeneralShipData.AdkFwd;
                    AwpFwd = shipHM.GeneralShipData.AwpFwd;
                    // zDeckAtFP is scaled by 1/1000 before it enters the formula.
                    zDeckAtFP = shipHM.GeneralShipData.zDeckAtFP / 1000;

                    // Example: c_v = 0.2, V = 20 and L = 200 give 4 / 14.14 = 0.283. AdkFwd -
                    // AwpFwd = 500 with zDeckAtFP = 20 gives 500 / 4000 = 0.125. So C_AF = 0.408.
                    // L must be positive: at zero, doubles give infinity or NaN rather than an
                    // exception.
                    C_AF = c_v * V / Math.Sqrt(L) + (AdkFwd - AwpFwd) / (L * zDeckAtFP);
                    }
            }
            catch (Exception HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_exception) {_TrueActionExceptionLog(HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_exception);}
} else if (!HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor) {
if(HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_boolEval) {_FalseLog();}
HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor = false;
} 
if(HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_boolEval){rts.ExitPredicate(new string[]{"C_AF"}, new object[]{C_AF}); }
        // The result reflects only the prerequisites, not whether the formula ran.
        return HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
    private bool fm_max_OK(
        GALDALOR.Nauticus.Hull.Model.Ship shipHM,
        double x_dist, 
        out double fm_max)
    {bool fm_max_ok = false;
if((rts != null)) {}
bool fm_max_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool fm_max_OK_boolEval;
if((rts != null)) {
fm_max_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
fm_max_OK_boolEval = false;
}
if((fm_max_OK_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "x_dist"}, new object[]{shipHM, x_dist});}
        fm_max = 0.0;
        double x = 0.0;
        double L = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OKMaxWaveVBMDistributionFactor_Executed = true;
try {
                L = shipHM.MainDimensions.L;

                fm_max = 0;
            }
            catch (Exception fm_max_OK_pre_action_exception) {_PreActionExceptionLog(fm_max_OK_pre_action_exception);}
fm_max_ok = x_OK(shipHM, x_dist, out x);
if (fm_max_ok) {
if(fm_max_OK_boolEval) {_TrueLog();}
try {
                // The factor is piecewise along x/L. It is 0 at the aft end and rises to 1.2 at
                // 0.48, stays flat to 0.65, then falls back to 0 at 1. Negative x, or x/L of 1 or
                // more, gives 0. Example: x/L = 0.24 gives 0.6, and x/L = 0.825 gives 0.6.
                // InterpolateValue_OK takes the two x bounds, then the values at them, then the
                // point.
                if (x < 0)
                    fm_max = 0;
                else if (x / L < 0.48)
                    InterpolateValue_OK(0, 0.48, 0, 1.2, x / L, out fm_max);
                else if (x / L < 0.65)
                    fm_max = 1.2;
                else if (x / L < 1)
                    InterpolateValue_OK(0.65, 1, 1.2, 0, x / L, out fm_max);
                else
                    fm_max = 0;
            }
            catch (Exception fm_max_OK_exception) {_TrueActionExceptionLog(fm_max_OK_exception);}
} else if (!fm_max_ok) {
if(fm_max_OK_boolEval) {_FalseLog();}
fm_max_ok = false;
} 
if(fm_max_OK_boolEval){rts.ExitPredicate(new string[]{"fm_max"}, new object[]{fm_max}); }
        return fm_max_ok;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
    public bool Qsw_min_OK(
        GALDALOR.Nauticus.Hull.Model.Ship shipHM,
        RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
        double dist_AP,
        RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
        RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
        RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf,
        RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
        bool isPositive, 
        out double Qs)
    {bool Hsr_Ch4_Sc3_HullGirderLoads_Qsw_Min = false;
if((rts != null)) {}
bool Qsw_Min_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool Qsw_Min_OK_boolEval;
if((rts != null)) {
Qsw_Min_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
Qsw_Min_OK_boolEval = false;
}
if((Qsw_Min_OK_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment", "isPositive"}, new object[]{shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, isPositive});}
        Qs = 0.0;
        double fqs = 0.0;
        double Msws = 0.0;
        double Mswh = 0.0;
        double Mswmax = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK_Executed = true;
// The && short-circuits: a failed fqs_OK skips both moment rules and leaves Msws and Mswh at 0.
Hsr_Ch4_Sc3_HullGirderLoads_Qsw_Min = (fqs_OK(shipHM, dist_AP, out fqs) && Msws_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msws) && Mswh_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mswh));
if (Hsr_Ch4_Sc3_HullGirderLoads_Qsw_Min) {
if(Qsw_Min_OK_boolEval) {_TrueLog();}
try {
                // This takes the larger magnitude of Msws and Mswh, so the sign of either moment
                // plays no part.
                Mswmax = Math.Max(Math.Abs(Msws), Math.Abs(Mswh));

                // Example: fqs = 0.8, Mswmax = 2,000,000 and L = 250 give 5 × 0.8 × 2,000,000 /
                // 250 = 32,000. The value is negated below when isPositive is false, so the two
                // calls differ only in sign.
                Qs = 5 * fqs * Mswmax / shipHM.MainDimensions.L;

                if (!isPositive)
                Qs = -Qs;
            }
            catch (Exception Hsr_Ch4_Sc3_HullGirderLoads_Qsw_Min_exception) {_TrueActionExceptionLog(Hsr_Ch4_Sc3_HullGirderLoads_Qsw_Min_exception);}
} else if (!Hsr_Ch4_Sc3_HullGirderLoads_Qsw_Min) {
if(Qsw_Min_OK_boolEval) {_FalseLog();}
Hsr_Ch4_Sc3_HullGirderLoads_Qsw_Min = false;
} 
if(Qsw_Min_OK_boolEval){rts.ExitPredicate(new string[]{"Qs"}, new object[]{Qs}); }
        return Hsr_Ch4_Sc3_HullGirderLoads_Qsw_Min;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
    public bool fqs_OK(
        GALDALOR.Nauticus.Hull.Model.Ship shipHM,
        double x_dist, 
        out double fqs)
    {bool Hsr_Ch4_Sc3_HullGirderLoads_Fqs_OK = false;
if((rts != null)) {}
bool fqs_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool fqs_OK_boolEval;
if((rts != null)) {
fqs_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
fqs_OK_boolEval = false;
}
if((fqs_OK_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "x_dist"}, new object[]{shipHM, x_dist});}
        fqs = 0.0;
        double L = 0.0;
        double x = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_Fqs_OK_Executed = true;
try {
                L = shipHM.MainDimensions.L;
            }
            catch (Exception fqs_OK_pre_action_exception) {_PreActionExceptionLog(fqs_OK_pre_action_exception);}
Hsr_Ch4_Sc3_HullGirderLoads_Fqs_OK = x_OK(shipHM, x_dist, out x);
if (Hsr_Ch4_Sc3_HullGirderLoads_Fqs_OK) {
if(fqs_OK_boolEval) {_TrueLog();}
try {
                // These are separate ifs, not an else chain. The bands don't overlap, so at most
                // one of the later ones assigns. A NaN x matches none of them and leaves 0. If an
                // overlapping band were added, the later one would win.
                if (x <= 0 || x >= L)
                    fqs = 0;

                // This band is a linear rise from 0 at x = 0 to 1 at 0.15 L. Adjacent bands meet
                // at their ends, so the curve is continuous.
                if (x > 0 && x < 0.15 * L)
                    fqs = 1.0 / (0.15 * L) * x;

                if (x >= 0.15 * L && x <= 0.3 * L)
                    fqs = 1;

                // Example: x = 0.35 L gives 1 - 0.2 × 0.5 = 0.9.
                if (x > 0.3 * L && x < 0.4 * L)
                    fqs = 1 + (0.8 - 1) / (0.1 * L) * (x - 0.3 * L);

                if (x >= 0.4 * L && x <= 0.6 * L)
                    fqs = 0.8;

                if (x > 0.6 * L && x < 0.7 * L)
                    fqs = 0.8 + (1 - 0.8) / (0.1 * L) * (x - 0.6 * L);

                if (x >= 0.7 * L && x <= 0.85 * L)
                    fqs = 1;

                // Example: x = 0.925 L gives 0.5, falling to 0 at L.
                if (x > 0.85 * L && x < L)
                    fqs = 1 + (0 - 1) / (0.15 * L) * (x - 0.85 * L);
            }
            catch (Exception fqs_OK_exception) {_TrueActionExceptionLog(fqs_OK_exception);}
} else if (!Hsr_Ch4_Sc3_HullGirderLoads_Fqs_OK) {
if(fqs_OK_boolEval) {_FalseLog();}
Hsr_Ch4_Sc3_HullGirderLoads_Fqs_OK = false;
} 
if(fqs_OK_boolEval){rts.ExitPredicate(new string[]{"fqs"}, new object[]{fqs}); }
        return Hsr_Ch4_Sc3_HullGirderLoads_Fqs_OK;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
    public bool Mst_max_OK(
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        out double Mst_max)
    {bool Mst_max_ok = false;
if((rts != null)) {}
bool Mst_max_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool Mst_max_OK_boolEval;
if((rts != null)) {
Mst_max_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
Mst_max_OK_boolEval = false;
}
if((Mst_max_OK_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});}
        Mst_max = 0.0;
        double Mst = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_Mst_Max_OKMaximumAbsoluteValueOfMstAlongTheShip_Executed = true;
Mst_max_ok = Mst_OK(shipHM, out Mst);
if (Mst_max_ok) {
if(Mst_max_OK_boolEval) {_TrueLog();}
try {
                // Mst_OK takes no position, so this is just |Mst|.
                Mst_max = Math.Abs(Mst);
            }
            catch (Exception Mst_max_OK_exception) {_TrueActionExceptionLog(Mst_max_OK_exception);}
} else if (!Mst_max_ok) {
if(Mst_max_OK_boolEval) {_FalseLog();}
Mst_max_ok = false;
} 
if(Mst_max_OK_boolEval){rts.ExitPredicate(new string[]{"Mst_max"}, new object[]{Mst_max}); }
        return Mst_max_ok;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
    public bool MwtLC_max_OK(
        GALDALOR.Nauticus.Hull.Model.Ship shipHM,
        RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
        RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
        RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
        RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
        out double MwtLC_max)
    {bool MwtLC_max_OK = false;
if((rts != null)) {}
bool MwtLC_max_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool MwtLC_max_OK_boolEval;
if((rts != null)) {
MwtLC_max_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
MwtLC_max_OK_boolEval = false;
}
if((MwtLC_max_OK_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});}
        MwtLC_max = 0.0;
        double x_dist = 0.0;
        double step = 0.0;
        double MwtLC = 0.0;
        double Lbp = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_MwtLC_Max_OKMaximumAbsouluteWaveTorsionalMomentAlongShipLenght_Executed = true;
try {
                x_dist = 0;
                step = 0.5;

                MwtLC_max = 0;
            }
            catch (Exception MwtLC_max_OK_pre_action_exception) {_PreActionExceptionLog(MwtLC_max_OK_pre_action_exception);}
MwtLC_max_OK = Lbp_OK(shipHM, out Lbp);
if (MwtLC_max_OK) {
if(MwtLC_max_OK_boolEval) {_TrueLog();}
try {
                // The scan starts at 0 and steps 0.5 while below Lbp, so Lbp itself is never
                // sampled. Lbp = 200 gives 400 samples, the last at 199.5. An Lbp of 0 or less
                // skips the loop and leaves 0.
                while (x_dist < Lbp)
                {
                    // Every sample's out value enters the maximum whatever MwtLC_OK returns. An
                    // exception mid-loop ends the scan with the maximum found so far.
                    MwtLC_OK(shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads, assessment, out MwtLC);

                    // The maximum starts at 0 and works on absolute values, so the result is never
                    // negative.
                    MwtLC_max = Math.Max(MwtLC_max, Math.Abs(MwtLC));

                    x_dist += step;
                }
            }
            catch (Exception MwtLC_max_OK_exception) {_TrueActionExceptionLog(MwtLC_max_OK_exception);}
} else if (!MwtLC_max_OK) {
if(MwtLC_max_OK_boolEval) {_FalseLog();}
MwtLC_max_OK = false;
} 
if(MwtLC_max_OK_boolEval){rts.ExitPredicate(new string[]{"MwtLC_max"}, new object[]{MwtLC_max}); }
        return MwtLC_max_OK;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
    public bool MwvLC_FA_OK(
    GALDALOR.Nauticus.Hull.Model.Ship shipHM,
    RuleInterfaces.MELVENIX_RV5.RLOADS lo,
    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
    RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
    RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
    GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
    double scalingFactorSag,
    double scalingFactorHog,
    out double MwvLC)
{bool Hsr_Ch4_Sc3_HullGirderLoads_MwvLC = false;
if((rts != null)) {}
bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OK_boolEval;
if((rts != null)) {
HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OK_boolEval = false;
}
// Neither EnterPredicate nor ExitPredicate is called in this method, so the trace shows only what
// the two sub-rules log.
Hsr_Ch4_Sc3_HullGirderLoads_MwvLC = MwvLC_FA_OK_Sub1(shipHM,
            lo,
            rlsdef,
            HSRCommon,
            HSRDesignLoads,
            loadingCondition, scalingFactorSag, scalingFactorHog,
            out MwvLC);
// Sub2 runs when Sub1 fails or when exhaustive evaluation is on. Its call is evaluated before the
// OR, so in exhaustive mode it always runs and its MwvLC replaces Sub1's, even when Sub1
// succeeded. The result is true if either sub-rule held.
if(!Hsr_Ch4_Sc3_HullGirderLoads_MwvLC || HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OK_exhaustive) {Hsr_Ch4_Sc3_HullGirderLoads_MwvLC =(MwvLC_FA_OK_Sub2(shipHM,
            lo,
            rlsdef,
            HSRCommon,
            HSRDesignLoads,
            loadingCondition, scalingFactorSag, scalingFactorHog,
            out MwvLC) | Hsr_Ch4_Sc3_HullGirderLoads_MwvLC);
}
return Hsr_Ch4_Sc3_HullGirderLoads_MwvLC;
}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
    public bool MwvLC_FA_S11A_OK(
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        RuleInterfaces.MELVENIX_RV5.RLOADS lo, 
        RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
        GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
        out double oMwvh,
        out double oMwvs)
    {bool MwvLC_FA_S11A_OK = false;
if((rts != null)) {}
bool MwvLC_FA_S11A_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool MwvLC_FA_S11A_OK_boolEval;
if((rts != null)) {
MwvLC_FA_S11A_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
MwvLC_FA_S11A_OK_boolEval = false;
}
if((MwvLC_FA_S11A_OK_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "lo", "rlsdef", "loadingCondition"}, new object[]{shipHM, lo, rlsdef, loadingCondition});}
        oMwvh = 0.0;
        oMwvs = 0.0;
        double Mwvs = 0.0;
        double Mwvh = 0.0;
        int requirementSetNo = 0;
        double x = 0.0;
        double x_Lc = 0.0;
        RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = null;
        RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null;
        double fp = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_S11A_OK_Executed = true;
try {
                // Sentinels: oMwvh starts at +1e99 and oMwvs at -1e99. They stay that way when the
                // ship is not a container ship with S11A, or when the rule call throws, and the
                // method still returns true in both cases. A caller that doesn't check for them
                // will read these magnitudes as moments.
                oMwvh = 1e+99;
                oMwvs = -1e+99;

                // Fresh, empty HSRCommon and HSRDesignLoads objects are passed to fp_OK, so
                // nothing from a caller's versions reaches this calculation.
                HSRCommon = new RuleInterfaces.MELVENIX_RV5.HSRCommonType();
                HSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
            }
            catch (Exception MwvLC_FA_S11A_OK_pre_action_exception) {_PreActionExceptionLog(MwvLC_FA_S11A_OK_pre_action_exception);}
// fp is always the Rules mean value here, whatever assessment the caller is running.
MwvLC_FA_S11A_OK = (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, AssessmentType.Rules, fpEnum.Mean, out fp) && x_OK(shipHM, lo.dist_AP, out x));
if (MwvLC_FA_S11A_OK) {
if(MwvLC_FA_S11A_OK_boolEval) {_TrueLog();}
try {
                if (shipHM.ApplicableRules.IsContainerWithS11A)
                {
                    // x_Lc is the position as a fraction of L. For example, x = 150 with L = 300
                    // gives 0.5.
                    x_Lc = x / shipHM.MainDimensions.L;

                    // calculate MWV_h and MWV_s
                    OBBEBEX_Pt5_Ch2_Sec3_2_2_3(0, shipHM, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP / 1000, x_Lc, AssessmentType.Rules, fp, out Mwvh, out Mwvs, out requirementSetNo, null);
                    oMwvh = Mwvh;
                    oMwvs = Mwvs;
                }
            }
            catch (Exception MwvLC_FA_S11A_OK_exception) {_TrueActionExceptionLog(MwvLC_FA_S11A_OK_exception);}
} else if (!MwvLC_FA_S11A_OK) {
if(MwvLC_FA_S11A_OK_boolEval) {_FalseLog();}
MwvLC_FA_S11A_OK = false;
} 
if(MwvLC_FA_S11A_OK_boolEval){rts.ExitPredicate(new string[]{"oMwvh", "oMwvs"}, new object[]{oMwvh, oMwvs}); }
        return MwvLC_FA_S11A_OK;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
    public bool Mst_OK(
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        out double Mst)
    {bool Mst_ok = false;
if((rts != null)) {}
bool Mst_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool Mst_OK_boolEval;
if((rts != null)) {
Mst_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
Mst_OK_boolEval = false;
}
if((Mst_OK_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});}
        Mst = 0;
        double B = 0.0;
        int maxN20ftCon = 0;
        double conMass = 0.0;
        double B_2 = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_Mst_OKPermissibleStillWaterTorsionMomentInSeagoingCondition_Executed = true;
// Mst_ok is set true unconditionally, so this method never reports failure. An exception leaves
// Mst at 0 and the method still returns true.
Mst_ok = true;
if (Mst_ok) {
if(Mst_OK_boolEval) {_TrueLog();}
try {
                // Input mode takes the user value as is, sign included. Mst_max_OK and
                // Mst_p_max_OK take its magnitude.
                if (shipHM.ApplicableRules.MaxTorsionalMomentInput == GALDALOR.Nauticus.Hull.CsisModel.Enums.TorsionalMomentCalcEnum.Input) 
                    Mst = shipHM.ApplicableRules.MaxStaticTorsionalMoment;
                else
                {
                    B = shipHM.MainDimensions.B;
                    maxN20ftCon = shipHM.ApplicableRules.MaxNumberOf20ftContainer;
                    conMass = shipHM.ApplicableRules.MassOf20ftContainer;
                    // Example: 10,000 containers of mass 14 give 140,000, whose square root is
                    // 374.2. With B = 40, Mst = 20 × 40 × 374.2 ≈ 299,300. A negative product
                    // makes Math.Sqrt return NaN.
                    B_2 = maxN20ftCon * conMass;
                    Mst = 20 * B * Math.Sqrt(B_2);
                }
            }
            catch (Exception Mst_OK_exception) {_TrueActionExceptionLog(Mst_OK_exception);}
} else if (!Mst_ok) {
if(Mst_OK_boolEval) {_FalseLog();}
Mst_ok = false;
} 
if(Mst_OK_boolEval){rts.ExitPredicate(new string[]{"Mst"}, new object[]{Mst}); }
        return Mst_ok;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
    public bool Mst_p_OK(
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        out double Mst_p)
    {bool Mst_p_ok = false;
if((rts != null)) {}
bool Mst_p_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool Mst_p_OK_boolEval;
if((rts != null)) {
Mst_p_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
Mst_p_OK_boolEval = false;
}
if((Mst_p_OK_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});}
        Mst_p = 0;
        double Mst = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_Mst_P_OKPermissibleStillWaterTorsionMomentInHarbourCondition_Executed = true;
Mst_p_ok = Mst_OK(shipHM, out Mst);
if (Mst_p_ok) {
if(Mst_p_OK_boolEval) {_TrueLog();}
try {
                // Example: Mst = 100,000 gives 300,000 normally, and 100,000 with a large deck
                // opening.
                Mst_p = 3 * Mst; // default value

                if (shipHM.ApplicableRules.HasLargeDeckOpening)
                    Mst_p = Mst;
            }
            catch (Exception Mst_p_OK_exception) {_TrueActionExceptionLog(Mst_p_OK_exception);}
} else if (!Mst_p_ok) {
if(Mst_p_OK_boolEval) {_FalseLog();}
Mst_p_ok = false;
} 
if(Mst_p_OK_boolEval){rts.ExitPredicate(new string[]{"Mst_p"}, new object[]{Mst_p}); }
        return Mst_p_ok;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
    public bool Mst_p_max_OK(
        GALDALOR.Nauticus.Hull.Model.Ship shipHM, 
        out double Mst_p_max)
    {bool Mst_p_max_ok = false;
if((rts != null)) {}
bool Mst_p_max_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool Mst_p_max_OK_boolEval;
if((rts != null)) {
Mst_p_max_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
Mst_p_max_OK_boolEval = false;
}
if((Mst_p_max_OK_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});}
        Mst_p_max = 0.0;
        double Mst_p = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_Mst_P_Max_OKMaximumAbsoluteValueOfMst_PAlongTheShip_Executed = true;
Mst_p_max_ok = Mst_p_OK(shipHM, out Mst_p);
if (Mst_p_max_ok) {
if(Mst_p_max_OK_boolEval) {_TrueLog();}
try {
                Mst_p_max = Math.Abs(Mst_p);
            }
            catch (Exception Mst_p_max_OK_exception) {_TrueActionExceptionLog(Mst_p_max_OK_exception);}
} else if (!Mst_p_max_ok) {
if(Mst_p_max_OK_boolEval) {_FalseLog();}
Mst_p_max_ok = false;
} 
if(Mst_p_max_OK_boolEval){rts.ExitPredicate(new string[]{"Mst_p_max"}, new object[]{Mst_p_max}); }
        return Mst_p_max_ok;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
    private bool fqpos_max_OK(
    GALDALOR.Nauticus.Hull.Model.Ship shipHM,
    double x_pos,
    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
    out double fqpos_max)
{bool fqpos_max_OK = false;
if((rts != null)) {}
bool fqpos_max_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool fqpos_max_OK_boolEval;
if((rts != null)) {
fqpos_max_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
fqpos_max_OK_boolEval = false;
}
if((fqpos_max_OK_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "x_pos", "rlsdef", "assessment"}, new object[]{shipHM, x_pos, rlsdef, assessment});}
        fqpos_max = 0.0;
        double x = 0.0;
        double L = 0.0;
        double xL = 0.0;
        double Lbp = 0.0;
        double x_fqposNFQmax = 0.0;
        double fqNfqpos70 = 0.0;
        double fqNfqpos70Fwd = 0.0;
        double x_fqposNFQ70 = 0.0;
        double fqNfqpos85 = 0.0;
        double x_fqposNFQ85 = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Max_OKMaxWaveSFMDistributionFactor_Executed = true;
try {
                L = shipHM.MainDimensions.L;
                Lbp = shipHM.MainDimensions.Lbp;

                fqpos_max = 0;
            }
            catch (Exception fqpos_max_OK_pre_action_exception) {_PreActionExceptionLog(fqpos_max_OK_pre_action_exception);}
fqpos_max_OK = x_OK(shipHM, x_pos, out x);
if (fqpos_max_OK) {
if(fqpos_max_OK_boolEval) {_TrueLog();}
try {
                xL = x / L;

                // Aft of 0.6 L the local factor is returned unchanged, and that includes negative
                // x.
                if (xL < 0.6)
                    fqpos_OK(shipHM, x_pos, rlsdef, assessment, out fqpos_max);
                else
                {
                    // The reference positions go back through fqpos_OK in the same coordinate as
                    // x_pos, hence the Lbp - L shift, while the bands below test x/L. Despite its
                    // name, fqNfqpos70 holds the value at 0.6 L.
                    x_fqposNFQmax = Lbp - L + 0.6 * L;
                    fqpos_OK(shipHM, x_fqposNFQmax, rlsdef, assessment, out fqNfqpos70);

                    x_fqposNFQ70 = Lbp - L + 0.7 * L;
                    fqpos_OK(shipHM, x_fqposNFQ70, rlsdef, assessment, out fqNfqpos70Fwd);
                    // Only the 0.7 L and 0.85 L values are raised by 20%; the 0.6 L value is used
                    // as is. Example: 0.8 at 0.6 L and 0.9 at 0.7 L (times 1.2 = 1.08) give 0.94
                    // at x/L = 0.65.
                    fqNfqpos70Fwd *= 1.2;

                    x_fqposNFQ85 = Lbp - L + 0.85 * L;
                    fqpos_OK(shipHM, x_fqposNFQ85, rlsdef, assessment, out fqNfqpos85);
                    fqNfqpos85 *= 1.2;

                    // Between 0.85 L and the forward end the value falls linearly to 0. At or
                    // beyond x/L = 1 it is 0.
                    if (xL < 0.7)
                        InterpolateValue_OK(0.6, 0.7, fqNfqpos70, fqNfqpos70Fwd, xL, out fqpos_max);
                    else if (xL < 0.85)
                        InterpolateValue_OK(0.7, 0.85, fqNfqpos70Fwd, fqNfqpos85, xL, out fqpos_max);
                    else if (xL < 1)
                        InterpolateValue_OK(0.85, 1, fqNfqpos85, 0, xL, out fqpos_max); // at F.P.
                    else
                        fqpos_max = 0;
                }
            }
            catch (Exception fqpos_max_OK_exception) {_TrueActionExceptionLog(fqpos_max_OK_exception);}
} else if (!fqpos_max_OK) {
if(fqpos_max_OK_boolEval) {_FalseLog();}
fqpos_max_OK = false;
} 
if(fqpos_max_OK_boolEval){rts.ExitPredicate(new string[]{"fqpos_max"}, new object[]{fqpos_max}); }
        return fqpos_max_OK;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
    private bool fqneg_max_OK(
    GALDALOR.Nauticus.Hull.Model.Ship shipHM,
    double x_dist,
    RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
    RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
    out double fqneg_max)
{bool fqneg_max_OK = false;
if((rts != null)) {}
bool fqneg_max_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool fqneg_max_OK_boolEval;
if((rts != null)) {
fqneg_max_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
fqneg_max_OK_boolEval = false;
}
if((fqneg_max_OK_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "x_dist", "rlsdef", "assessment"}, new object[]{shipHM, x_dist, rlsdef, assessment});}
        fqneg_max = 0.0;
        double x = 0.0;
        double L = 0.0;
        double xoverL = 0.0;
        double Lbp = 0.0;
        double fqneg70 = 0.0;
        double fqneg70Fwd = 0.0;
        double posx85inner = 0.0;
        double fqneg85Fwd = 0.0;
        double x70fwd = 0.0;
        double x85fwd = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Max_OKMaxWaveSFMDistributionFactor_Executed = true;
try {
                L = shipHM.MainDimensions.L;
                Lbp = shipHM.MainDimensions.Lbp;

                fqneg_max = 0;
            }
            catch (Exception fqneg_max_OK_pre_action_exception) {_PreActionExceptionLog(fqneg_max_OK_pre_action_exception);}
fqneg_max_OK = x_OK(shipHM, x_dist, out x);
if (fqneg_max_OK) {
if(fqneg_max_OK_boolEval) {_TrueLog();}
try {
                xoverL = x / L;

                if (xoverL < 0.6)
                    fqneg_OK(shipHM, x_dist, rlsdef, assessment, out fqneg_max);
                else
                {
                    // This mirrors fqpos_max_OK. Despite their names, x70fwd is at 0.6 L and
                    // posx85inner is at 0.7 L. Only the 0.7 L and 0.85 L values get the 1.2
                    // factor.
                    x70fwd = Lbp - L + 0.6 * L;
                    fqneg_OK(shipHM, x70fwd, rlsdef, assessment, out fqneg70);

                    posx85inner = Lbp - L + 0.7 * L;
                    fqneg_OK(shipHM, posx85inner, rlsdef, assessment, out fqneg70Fwd);
                    fqneg70Fwd *= 1.2;

                    x85fwd = Lbp - L + 0.85 * L;
                    fqneg_OK(shipHM, x85fwd, rlsdef, assessment, out fqneg85Fwd);
                    fqneg85Fwd *= 1.2;

                    if (xoverL < 0.7)
                        InterpolateValue_OK(0.6, 0.7, fqneg70, fqneg70Fwd, xoverL, out fqneg_max);
                    else if (xoverL < 0.85)
                        InterpolateValue_OK(0.7, 0.85, fqneg70Fwd, fqneg85Fwd, xoverL, out fqneg_max);
                    else if (xoverL < 1)
                        InterpolateValue_OK(0.85, 1, fqneg85Fwd, 0, xoverL, out fqneg_max); // at F.P.
                    else
                        fqneg_max = 0;
                }
            }
            catch (Exception fqneg_max_OK_exception) {_TrueActionExceptionLog(fqneg_max_OK_exception);}
} else if (!fqneg_max_OK) {
if(fqneg_max_OK_boolEval) {_FalseLog();}
fqneg_max_OK = false;
} 
if(fqneg_max_OK_boolEval){rts.ExitPredicate(new string[]{"fqneg_max"}, new object[]{fqneg_max}); }
        return fqneg_max_OK;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
    public bool fqpos_buckling_OK(
        GALDALOR.Nauticus.Hull.Model.Ship shipHM,
        double dist_AP,
        GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum saghogVBM,
        RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
        RuleInterfaces.MELVENIX_RV5.AssessmentType assessment,
        out double fqpos,
        out double fqpos_buckling)
    {bool fqpos_buckling_OK = false;
if((rts != null)) {}
bool fqpos_buckling_OK_exhaustive = (rts != null) ? (rts.ExhaustiveEvaluation) : (false);
bool fqpos_buckling_OK_boolEval;
if((rts != null)) {
fqpos_buckling_OK_boolEval = ((rts.ServiceLevel == RuntimeServiceLevel.Runtime));
} else {
fqpos_buckling_OK_boolEval = false;
}
if((fqpos_buckling_OK_boolEval)) {rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "dist_AP", "saghogVBM", "rlsdef", "assessment"}, new object[]{shipHM, dist_AP, saghogVBM, rlsdef, assessment});}
        fqpos = 0.0;
        fqpos_buckling = 0.0;
        double fqposNfqpos = 0.0;
        double fqposNfqposAtFore = 0.0;
        double no3050Fa = 0.0;
        double no5060Fa = 0.0;
        double Fa = 0.0;
HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Buckling_OKWaveSFDistributionFactorBuckling_Executed = true;
// C_AV's output goes into no3050Fa and C_AF's into no5060Fa. If fqpos_max_OK fails, fqpos_OK is
// not called and fqpos is output as 0.
fqpos_buckling_OK = (fqpos_max_OK(shipHM, dist_AP, rlsdef, assessment, out fqposNfqpos) && fqpos_OK(shipHM, dist_AP, rlsdef, assessment, out fqpos) && C_AV_OK(shipHM, out no3050Fa) && C_AF_OK(shipHM, out no5060Fa));
if (fqpos_buckling_OK) {
if(fqpos_buckling_OK_boolEval) {_TrueLog();}
try {
                // Without large flare, or after a caught exception, the buckling factor equals
                // fqpos.
                fqpos_buckling = fqpos;

                if (shipHM.GeneralShipData.HasLargeFlare)
                {
                    //********************************
                    // Fig. 2.11 - Curve 1
                    //********************************
                    if (saghogVBM == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog)
                    {
                        // Hog case: with C_AF below 0.5, the factor moves from fqpos to fqpos_max
                        // as C_AV goes from 0.28 to 0.32. Example: fqpos = 0.7, fqpos_max = 0.9
                        // and C_AV = 0.30 give 0.8. A C_AF of 0.5 or more keeps fqpos.
                        if (no5060Fa < 0.5)
                        {
                            // Fa between 0.28~0.32
                            if (no3050Fa > 0.28 && no3050Fa < 0.32)
                                InterpolateValue_OK(0.28, 0.32, fqpos, fqposNfqpos, no3050Fa, out fqpos_buckling);
                            else if (no3050Fa >= 0.32) // default value
                                fqpos_buckling = fqposNfqpos;
                            else
                                fqpos_buckling = fqpos;
                        }
                        else
                            fqpos_buckling = fqpos;
                    }
                    //********************************
                    // Fig. 2.11 - Curve 1,2
                    //********************************
                    else
                    {
                        // Every value other than Hog takes this branch. It blends on C_AF over 0.4
                        // to 0.5, applies the same C_AV blend as in hog, and takes the larger of
                        // the two.
                        fqposNfqposAtFore = fqpos;
                        // between 0.4~0.5
                        if (no5060Fa > 0.4 && no5060Fa < 0.5)
                            InterpolateValue_OK(0.4, 0.5, fqpos, fqposNfqpos, no5060Fa, out fqposNfqposAtFore);
                        else if (no5060Fa >= 0.5)
                            fqposNfqposAtFore = fqposNfqpos;
                        else
                            fqposNfqposAtFore = fqpos;

                        // curve 1, between 0.28~0.32
                        Fa = fqpos;
                        // A C_AF of 0.5 or more skips the C_AV blend and leaves Fa = fqpos. In
                        // that case the C_AF blend already gives fqpos_max.
                        if (no5060Fa < 0.5)
                        {
                            if (no3050Fa > 0.28 && no3050Fa < 0.32)
                                InterpolateValue_OK(0.28, 0.32, fqpos, fqposNfqpos, no3050Fa, out Fa);
                            else if (no3050Fa >= 0.32) // default value
                                Fa = fqposNfqpos;
                        }                                

                        // taking the maximum of the all the above calculated shear force
                        fqpos_buckling = Math.Max(fqposNfqposAtFore, Fa);
                    }
                }
                else
                fqpos_buckling = fqpos;
            }
            catch (Exception fqpos_buckling_OK_exception) {_TrueActionExceptionLog(fqpos_buckling_OK_exception);}
} else if (!fqpos_buckling_OK) {
if(fqpos_buckling_OK_boolEval) {_FalseLog();}
fqpos_buckling_OK = false;
} 
if(fqpos_buckling_OK_boolEval){rts.ExitPredicate(new string[]{"fqpos", "fqpos_buckling"}, new object[]{fqpos, fqpos_buckling}); }
        return fqpos_buckling_OK;
    }
#endif
    }
}
