/*
 * Each method is a boolean load-case predicate that hands back one double through its out
 * parameter. It first checks the assessment type, then chains LC_OK, fT_OK, alpha_vib_OK (fatigue
 * only) and finally LCFFatigue_OK or LCF_OK with &&, so the first false ends the evaluation. Every
 * Sub1 method accepts only AssessmentType.FATIGUE and every Sub2 method only AssessmentType.LCF.
 * The methods differ mainly in which of the final routine's 13 out arguments they bind to their
 * own result. Each one sets its own _Executed flag field before evaluating. Only when rts is
 * present at DebugVerbose level does it bracket the work with EnterPredicate/ExitPredicate and log
 * the outcome.
 */
#nullable enable

using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;

namespace Scripting;

public partial class AllRuleBases
{
    // ------------------------------------------------------------------
    // CXS_OK – Load Case CXS
    // ------------------------------------------------------------------
    private bool CXS_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon,
        AssessmentType assessment, out double CXS)
    {
        // Only the LCF variant of CXS is shown. It succeeds only for AssessmentType.LCF, and CXS
        // is taken from the 5th of the 13 out arguments of LCF_OK, right after ub.
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        // z1 gates all tracing. It is true only when rts exists and reports DebugVerbose, and the
        // rts! dereferences below are reached only when z1 holds, so rts is non-null there.
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        // EnterPredicate receives the running method plus a names array and a values array that
        // list the parameters in the same order.
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "assessment"],
                [shipHM, rlsdef, HSRCommon, assessment]);

        // The out parameter is set to 0.0 first, so it has a value when the chain stops early. For
        // example, with assessment = FATIGUE the first comparison fails, no helper runs, and the
        // caller gets false with CXS = 0.0.
        CXS = 0.0d;
        // These locals receive LCF_OK's out arguments. sigmaA, tbeam and sec24_tbeam are also
        // passed by value, and C# reads value arguments at call time, so LCF_OK gets 0 for them
        // before its out writes replace sigmaA and tbeam.
        double sigmaA = 0, tbeam = 0, Y = 0, sec24_tbeam = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double uc = 0, ub = 0;

        // The flag is set before the assessment check, so it records that this predicate was
        // entered, not that it succeeded. It is true even when the method returns false.
        HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed = true;

        // The && chain runs left to right and stops at the first false, so LCF_OK only runs after
        // LC_OK and fT_OK have produced LC and uc. Once LCF_OK is reached, CXS holds whatever it
        // wrote, because C# requires the callee to assign every out argument before returning
        // normally, even when it returns false.
        result = assessment == AssessmentType.LCF
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && LCF_OK(LC, sigmaA, tbeam, sec24_tbeam, uc, out sigmaA, out tbeam, out Y,
                     out ub, out CXS, out sigmaF, out sigmaVM, out tauVM, out sigmaVMFat, out tauVMFat,
                     out utilFat, out sigmaVMShear, out tauVMShear);

        // The two branches differ only in what the verbose trace logs; the value returned is the
        // chain result.
        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        // ExitPredicate runs on both outcomes, so the EnterPredicate call above is always matched.
        // It records the final CXS, which is 0.0 when the chain stopped before LCF_OK.
        if (z1) rts!.ExitPredicate(["CXS"], [CXS]);
        return result;
    }

    // ------------------------------------------------------------------
    // CYG_OK – Load Cases CYG
    // ------------------------------------------------------------------
    private bool CYG_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment, out double CYG)
    {
        // This is the fatigue variant for CYG. It succeeds only for AssessmentType.FATIGUE and
        // also needs alpha_vib_OK, whose ut output becomes the fifth input of LCFFatigue_OK. CYG
        // is bound to the 10th of the 13 out arguments, so the position of out CYG decides which
        // computed value this method returns.
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"],
                [shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment]);

        // CYG is reset so it stays 0.0 whenever the chain ends before LCFFatigue_OK. That happens
        // with assessment = LCF, or when LC_OK, fT_OK or alpha_vib_OK returns false.
        CYG = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        // ut appears only in the fatigue variants. It stays 0 unless alpha_vib_OK runs, which
        // happens only after LC_OK and fT_OK both return true.
        double ub = 0, uc = 0, ut = 0;

        // This fatigue flag is separate from the one CYG_OK_Sub2 sets, so each sub-predicate marks
        // its own entry whatever the outcome.
        HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed = true;

        // Example: with assessment = FATIGUE, LC_OK true, fT_OK true and alpha_vib_OK false,
        // result is false, LCFFatigue_OK never runs and CYG keeps 0.0.
        result = assessment == AssessmentType.FATIGUE
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && alpha_vib_OK(rlsdef, out ut)
                 && LCFFatigue_OK(LC, sigmaA, tbeam, uc, ut, out sigmaA, out tbeam, out Y,
                     out ub, out sigmaF, out sigmaVM, out tauVM, out sigmaVMFat,
                     out tauVMFat, out CYG, out utilFat, out sigmaVMShear, out tauVMShear);

        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        // The traced CYG is the value LCFFatigue_OK assigned, or the 0.0 reset if the chain
        // stopped earlier.
        if (z1) rts!.ExitPredicate(["CYG"], [CYG]);
        return result;
    }

    /// <summary>
    /// This is the LCF counterpart of CYG_OK_Sub1. It has no alpha_vib_OK step and calls LCF_OK
    /// instead of LCFFatigue_OK. It passes sec24_Y, which is 0 at call time, as the fourth input
    /// ahead of uc, where the fatigue path passes uc and ut. CYG again comes from the 10th of the
    /// 13 out arguments.
    /// </summary>
    private bool CYG_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment, out double CYG)
    {
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"],
                [shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment]);

        CYG = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sec24_Y = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double ub = 0, uc = 0;

        // Entry into the LCF branch of CYG is marked even when assessment is FATIGUE and the
        // method returns false immediately.
        HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed = true;

        // With assessment = LCF the calls run in order: LC_OK, then fT_OK, then LCF_OK. LCF_OK
        // consumes LC and uc, so the first two must run before it.
        result = assessment == AssessmentType.LCF
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && LCF_OK(LC, sigmaA, tbeam, sec24_Y, uc, out sigmaA, out tbeam, out Y,
                     out ub, out sigmaF, out sigmaVM, out tauVM, out sigmaVMFat, out tauVMFat,
                     out CYG, out utilFat, out sigmaVMShear, out tauVMShear);

        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        // The traced value is CYG as LCF_OK left it, or 0.0 when LC_OK or fT_OK failed.
        if (z1) rts!.ExitPredicate(["CYG"], [CYG]);
        return result;
    }

    // ------------------------------------------------------------------
    // CYR_OK – Load Cases CYR
    // ------------------------------------------------------------------
    private bool CYR_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment, out double CYR)
    {
        // This uses the same fatigue pipeline as CYG_OK_Sub1, but CYR is the 9th of
        // LCFFatigue_OK's 13 out arguments, placed between sigmaVMFat and tauVMFat. Exchanging it
        // with a neighbouring out argument would return a different computed value.
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"],
                [shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment]);

        // CYR is 0.0 on every path that never reaches LCFFatigue_OK.
        CYR = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double ub = 0, uc = 0, ut = 0;

        // The flag is written before any check, so it is true after every call of this method,
        // successful or not.
        HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed = true;

        // Any assessment other than FATIGUE fails at the first comparison, so none of the four
        // helpers is called and their outputs LC, uc and ut stay 0.
        result = assessment == AssessmentType.FATIGUE
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && alpha_vib_OK(rlsdef, out ut)
                 && LCFFatigue_OK(LC, sigmaA, tbeam, uc, ut, out sigmaA, out tbeam, out Y,
                     out ub, out sigmaF, out sigmaVM, out tauVM, out sigmaVMFat,
                     out CYR, out tauVMFat, out utilFat, out sigmaVMShear, out tauVMShear);

        // False is logged only at DebugVerbose level; otherwise this branch leaves result false
        // without further effect.
        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        if (z1) rts!.ExitPredicate(["CYR"], [CYR]);
        return result;
    }

    /// <summary>
    /// This is the LCF form of CYR. CYR comes from the 9th of LCF_OK's 13 out arguments. LCF_OK
    /// receives LC and uc from the earlier helpers, with sigmaA, tbeam and sec24_tbeam all 0 as
    /// inputs.
    /// </summary>
    private bool CYR_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment, out double CYR)
    {
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"],
                [shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment]);

        CYR = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sec24_tbeam = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double ub = 0, uc = 0;

        // Setting this flag does not depend on assessment, so a FATIGUE call also marks the LCF
        // branch of CYR as executed.
        HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed = true;

        // In this chain fT_OK is the helper that reads shipHM, while rlsdef goes to LC_OK and
        // fT_OK. assessment is compared here and then passed on to LC_OK.
        result = assessment == AssessmentType.LCF
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && LCF_OK(LC, sigmaA, tbeam, sec24_tbeam, uc, out sigmaA, out tbeam, out Y,
                     out ub, out sigmaF, out sigmaVM, out tauVM, out sigmaVMFat, out CYR,
                     out tauVMFat, out utilFat, out sigmaVMShear, out tauVMShear);

        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        // ExitPredicate is called here only under z1, matching the EnterPredicate made under the
        // same condition.
        if (z1) rts!.ExitPredicate(["CYR"], [CYR]);
        return result;
    }

    // ------------------------------------------------------------------
    // CYS_OK – Load Cases CYS
    // ------------------------------------------------------------------
    private bool CYS_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment, out double CYS)
    {
        // This is the fatigue predicate for CYS, bound to the 8th of LCFFatigue_OK's 13 out
        // arguments, directly after tauVM.
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"],
                [shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment]);

        // 0.0 is what the caller receives on every early failure, for example assessment = LCF, or
        // LC_OK returning false.
        CYS = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double ub = 0, uc = 0, ut = 0;

        HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed = true;

        // The order matters: ut is only produced once alpha_vib_OK has run, and that happens only
        // after LC_OK and fT_OK succeed.
        result = assessment == AssessmentType.FATIGUE
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && alpha_vib_OK(rlsdef, out ut)
                 && LCFFatigue_OK(LC, sigmaA, tbeam, uc, ut, out sigmaA, out tbeam, out Y,
                     out ub, out sigmaF, out sigmaVM, out tauVM, out CYS,
                     out sigmaVMFat, out tauVMFat, out utilFat, out sigmaVMShear, out tauVMShear);

        // Both branches share the same result; only the verbose log differs.
        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        if (z1) rts!.ExitPredicate(["CYS"], [CYS]);
        return result;
    }

    /// <summary>
    /// This is the LCF predicate for CYS. CYS is the 8th of LCF_OK's 13 out arguments, between
    /// tauVM and sigmaVMFat.
    /// </summary>
    private bool CYS_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment, out double CYS)
    {
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"],
                [shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment]);

        CYS = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sec24_tbeam = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double ub = 0, uc = 0;

        // The flag is set unconditionally, including when assessment is FATIGUE and the method
        // returns false at once.
        HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed = true;

        // If LC_OK or fT_OK returns false, LCF_OK is skipped and CYS keeps the 0.0 it was given
        // above.
        result = assessment == AssessmentType.LCF
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && LCF_OK(LC, sigmaA, tbeam, sec24_tbeam, uc, out sigmaA, out tbeam, out Y,
                     out ub, out sigmaF, out sigmaVM, out tauVM, out CYS, out sigmaVMFat,
                     out tauVMFat, out utilFat, out sigmaVMShear, out tauVMShear);

        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        // Under DebugVerbose this records CYS whether or not the predicate held.
        if (z1) rts!.ExitPredicate(["CYS"], [CYS]);
        return result;
    }

    // ------------------------------------------------------------------
    // CZP_OK – Load Cases CZP
    // ------------------------------------------------------------------
    private bool CZP_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment, out double CZP)
    {
        // This is the fatigue predicate for CZP. CZP is the last, 13th out argument of
        // LCFFatigue_OK, following tauVMShear.
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"],
                [shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment]);

        // CZP is initialised so the out parameter is assigned on paths where LCFFatigue_OK is
        // never called.
        CZP = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double ub = 0, uc = 0, ut = 0;

        HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed = true;

        // Example: with assessment = FATIGUE and all four helpers true, result is true and CZP
        // carries the last out value of LCFFatigue_OK. If fT_OK returns false instead, the method
        // returns false with CZP = 0.0.
        result = assessment == AssessmentType.FATIGUE
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && alpha_vib_OK(rlsdef, out ut)
                 && LCFFatigue_OK(LC, sigmaA, tbeam, uc, ut, out sigmaA, out tbeam, out Y,
                     out ub, out sigmaF, out sigmaVM, out tauVM,
                     out sigmaVMFat, out tauVMFat, out utilFat, out sigmaVMShear, out tauVMShear,
                     out CZP);

        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        // The exit trace pairs with the EnterPredicate call above, under the same z1 condition.
        if (z1) rts!.ExitPredicate(["CZP"], [CZP]);
        return result;
    }

    /// <summary>
    /// This is the LCF predicate for CZP. CZP is again the 13th, final out argument, here of
    /// LCF_OK.
    /// </summary>
    private bool CZP_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment, out double CZP)
    {
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"],
                [shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment]);

        CZP = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sec24_tbeam = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double ub = 0, uc = 0;

        // The LCF flag for CZP is set even for FATIGUE calls, which fail at the first test.
        HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed = true;

        // Short-circuiting means LCF_OK runs only when assessment is LCF and both LC_OK and fT_OK
        // returned true.
        result = assessment == AssessmentType.LCF
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && LCF_OK(LC, sigmaA, tbeam, sec24_tbeam, uc, out sigmaA, out tbeam, out Y,
                     out ub, out sigmaF, out sigmaVM, out tauVM, out sigmaVMFat, out tauVMFat,
                     out utilFat, out sigmaVMShear, out tauVMShear, out CZP);

        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        if (z1) rts!.ExitPredicate(["CZP"], [CZP]);
        return result;
    }

    // ------------------------------------------------------------------
    // CZH_OK – Load Cases CZH
    // ------------------------------------------------------------------
    private bool CZH_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment, out double CZH)
    {
        // This is the fatigue predicate for CZH, bound to the 11th of LCFFatigue_OK's 13 out
        // arguments, between utilFat and sigmaVMShear.
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"],
                [shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment]);

        CZH = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double ub = 0, uc = 0, ut = 0;

        HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed = true;

        // assessment = LCF ends the evaluation at the first comparison, leaving CZH at 0.0 and
        // result false.
        result = assessment == AssessmentType.FATIGUE
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && alpha_vib_OK(rlsdef, out ut)
                 && LCFFatigue_OK(LC, sigmaA, tbeam, uc, ut, out sigmaA, out tbeam, out Y,
                     out ub, out sigmaF, out sigmaVM, out tauVM,
                     out sigmaVMFat, out tauVMFat, out utilFat, out CZH, out sigmaVMShear,
                     out tauVMShear);

        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        // The recorded CZH is whatever the chain produced, 0.0 if LCFFatigue_OK was not reached.
        if (z1) rts!.ExitPredicate(["CZH"], [CZH]);
        return result;
    }

    /// <summary>
    /// This is the LCF predicate for CZH, again bound to the 11th of 13 out arguments, this time of
    /// LCF_OK.
    /// </summary>
    private bool CZH_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment, out double CZH)
    {
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"],
                [shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment]);

        CZH = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sec24_tbeam = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double ub = 0, uc = 0;

        HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed = true;

        // LC and uc flow from LC_OK and fT_OK into LCF_OK, so reordering the chain would hand
        // LCF_OK the initial zeros.
        result = assessment == AssessmentType.LCF
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && LCF_OK(LC, sigmaA, tbeam, sec24_tbeam, uc, out sigmaA, out tbeam, out Y,
                     out ub, out sigmaF, out sigmaVM, out tauVM, out sigmaVMFat, out tauVMFat,
                     out utilFat, out CZH, out sigmaVMShear, out tauVMShear);

        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        if (z1) rts!.ExitPredicate(["CZH"], [CZH]);
        return result;
    }

    // ------------------------------------------------------------------
    // CZR_OK – Load Cases CZR
    // ------------------------------------------------------------------
    private bool CZR_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment, out double CZR)
    {
        // This is the fatigue predicate for CZR, bound to the 12th of LCFFatigue_OK's 13 out
        // arguments, between sigmaVMShear and tauVMShear.
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"],
                [shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment]);

        CZR = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double ub = 0, uc = 0, ut = 0;

        HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed = true;

        // The four helper calls run only while each previous test succeeds. A false from any of
        // them makes result false without calling the rest.
        result = assessment == AssessmentType.FATIGUE
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && alpha_vib_OK(rlsdef, out ut)
                 && LCFFatigue_OK(LC, sigmaA, tbeam, uc, ut, out sigmaA, out tbeam, out Y,
                     out ub, out sigmaF, out sigmaVM, out tauVM,
                     out sigmaVMFat, out tauVMFat, out utilFat, out sigmaVMShear, out CZR,
                     out tauVMShear);

        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        if (z1) rts!.ExitPredicate(["CZR"], [CZR]);
        return result;
    }

    /// <summary>
    /// This is the LCF predicate for CZR. CZR is the 12th of LCF_OK's 13 out arguments.
    /// </summary>
    private bool CZR_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment, out double CZR)
    {
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"],
                [shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment]);

        CZR = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sec24_tbeam = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double ub = 0, uc = 0;

        HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed = true;

        // On success CZR holds LCF_OK's 12th out value. On any earlier false it holds 0.0.
        result = assessment == AssessmentType.LCF
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && LCF_OK(LC, sigmaA, tbeam, sec24_tbeam, uc, out sigmaA, out tbeam, out Y,
                     out ub, out sigmaF, out sigmaVM, out tauVM, out sigmaVMFat, out tauVMFat,
                     out utilFat, out sigmaVMShear, out CZR, out tauVMShear);

        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        if (z1) rts!.ExitPredicate(["CZR"], [CZR]);
        return result;
    }

    // ------------------------------------------------------------------
    // CWV_OK – Load Cases CWV
    // ------------------------------------------------------------------
    private bool CWV_OK_Sub1(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment,
        CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double CWV)
    {
        // This is the fatigue predicate for CWV, with a different parameter list: dist_AP, sagHog
        // and calcAtxPrimeHalf are taken and recorded in the EnterPredicate trace. CWV is the 1st
        // of the 13 out arguments. The slots after it go to sigmaA, tbeam, ub and then Y, with ub
        // ahead of Y, unlike the other methods.
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "dist_AP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf"],
                [shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf]);

        CWV = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double uc = 0, ut = 0, ub = 0;

        // The fatigue flag for CWV is set before the assessment test, so it is true after any
        // call.
        HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed = true;

        // Example: with assessment = LCF, result is false immediately, CWV stays 0.0, and only the
        // flag above and the optional traces record that the method ran.
        result = assessment == AssessmentType.FATIGUE
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && alpha_vib_OK(rlsdef, out ut)
                 && LCFFatigue_OK(LC, sigmaA, tbeam, uc, ut, out CWV, out sigmaA, out tbeam,
                     out ub, out Y, out sigmaF,
                     out sigmaVM, out tauVM, out sigmaVMFat, out tauVMFat,
                     out utilFat, out sigmaVMShear, out tauVMShear);

        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        if (z1) rts!.ExitPredicate(["CWV"], [CWV]);
        return result;
    }

    /// <summary>
    /// This is the LCF predicate for CWV. CWV is bound to LCF_OK's 1st out argument, followed by
    /// sigmaA, tbeam, ub and Y in that order.
    /// </summary>
    private bool CWV_OK_Sub2(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment,
        CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double CWV)
    {
        var result = false;
        if (rts is not null) { var exhaustiveEvaluation = rts.ExhaustiveEvaluation; }
        var z1 = rts is not null && rts.ServiceLevel == RuntimeServiceLevel.DebugVerbose;
        if (z1)
            rts!.EnterPredicate(MethodBase.GetCurrentMethod(), ["shipHM", "dist_AP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf"],
                [shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf]);

        CWV = 0.0d;
        double sigmaA = 0, tbeam = 0, Y = 0, sec24_tbeam = 0, sigmaF = 0;
        double sigmaVM = 0, tauVM = 0, sigmaVMFat = 0, tauVMFat = 0, utilFat = 0;
        double sigmaVMShear = 0, tauVMShear = 0;
        var LC = 0;
        double uc = 0, ub = 0;

        HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed = true;

        // LCF_OK receives LC, uc and three zero inputs; CWV is taken from its first out argument
        // once it is reached.
        result = assessment == AssessmentType.LCF
                 && LC_OK(rlsdef, assessment, out LC)
                 && fT_OK(shipHM, rlsdef, out uc)
                 && LCF_OK(LC, sigmaA, tbeam, sec24_tbeam, uc, out CWV, out sigmaA, out tbeam, out ub, out Y,
                     out sigmaF, out sigmaVM, out tauVM, out sigmaVMFat, out tauVMFat,
                     out utilFat, out sigmaVMShear, out tauVMShear);

        if (result) { if (z1) _TrueLog(); }
        else if (!result) { if (z1) _FalseLog(); result = false; }
        // This closes the trace for CWV with its final value, matching the EnterPredicate made
        // under z1.
        if (z1) rts!.ExitPredicate(["CWV"], [CWV]);
        return result;
    }
}
