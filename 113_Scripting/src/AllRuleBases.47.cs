/*
 * Computes the hull-girder load factors CZH_0, CZR_0 and CZP_0 for fatigue assessment, plus a
 * family of fp factors, as rule predicates on the partial AllRuleBases class. Every method follows
 * one pattern. It sets its out value to 0 and raises a per-rule executed flag. It then runs a
 * short-circuit && chain that checks the assessment type (and, for most fp subs, the calc kind and
 * the load case) and fetches inputs from helper predicates through out parameters. Only when the
 * whole chain succeeds does it evaluate a formula inside a try block, passing any exception to
 * _TrueActionExceptionLog. At Debugging service level, calls are bracketed by rts.EnterPredicate
 * and rts.ExitPredicate, with _TrueLog or _FalseLog in between.
 */
using System;
using System.Linq;
using GALDALOR.BRIX.Rules.Runtime;
using CSRHrules = RuleInterfaces.CSRH;
using PCCTypes = RuleInterfaces.CSRH;
using SRV = RuleInterfaces.CSRH;

using Model = GALDALOR.Nauticus.Hull.Model;

//====================================================================

namespace Scripting
{
    public partial class AllRuleBases
    {
        // RULEBASE:    LoadCalculationFactors
        // RULE:        HullGirderLoads_CZH_0_OKLCFFatigue (2.6.1)
        // BASED ON:    latest version in ruleset file rules.src20200131.ruleset
        // PREDICATE Q: SPECIFIES
        // REV #:       000
        public bool CZH_0_OK(Model.Ship shipHM,
                             CSRHrules.RLOAD_SCENARIO rlsdef,
                             CSRHrules.HSRCommonType HSRCommon,
                             CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                             CSRHrules.AssessmentType assessment,
                             out double CZH_0)
        {
            // result is a local and doubles as the return value. Only the precondition chain below
            // assigns it true, so nothing in the catch block can turn it false again.
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            // rts?.ServiceLevel yields null when rts is null, and null never equals Debugging. So
            // detailedlog is false and every unguarded rts call below is skipped, which keeps
            // those dereferences from throwing when no runtime is attached.
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                // Logs entry with the argument names and values as two arrays that are parallel by
                // index. A parameter added to the signature needs a matching entry at the same
                // position in both arrays.
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            // An out parameter must be assigned before any return. Setting it first means every
            // false return, and any true return where no load case matches, yields 0.
            CZH_0 = 0;

            // These locals start at 0 so they are definitely assigned. Each is overwritten by its
            // helper's out argument only if the chain gets as far as that call.
            double fTL_LC = 0;
            double TBL = 0;
            double Cwp_LC = 0;
            double Cb_LC = 0;
            double Fr2 = 0;
            double TR_nonDim = 0;

            // The flag is raised before any check, so it records that the rule was evaluated, not
            // that it applied.
            LoadCalculationFactors_HullGirderLoads_CZH_0_OKLCFFatigue_Executed = true;

            // The && chain runs left to right and stops at the first false. The assessment test
            // comes first, so non-fatigue calls invoke no helper at all. A failing helper stops
            // the chain, leaving later locals at 0 and result false. The order also fixes which
            // helpers run for a given input.
            result = assessment == CSRHrules.AssessmentType.Fatigue
                && fTL_LC_OK(shipHM, rlsdef, out fTL_LC)
                && fBL_OK(shipHM, out TBL)
                && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC)
                && Cb_LC_OK(shipHM, rlsdef, out Cb_LC)
                && Fr2_OK(shipHM, HSRCommon, out Fr2)
                && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDim);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                // The try covers the load-case tests and the formula. An exception goes to
                // _TrueActionExceptionLog while the local result stays true. CZH_0 then keeps 0 if
                // the throw came from a load-case test before any branch assigned it.
                try
                {
                    // Load cases are tested in the fixed order HSM, FSM, BSR, BSP, OST, and the
                    // first match picks the formula. If none matches, CZH_0 stays 0, which the
                    // clamp below leaves unchanged.
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        // Example: TBL = 0.5, fTL_LC = 0.8 and Cb_LC = 0.8 give -0.04 - 1.85 +
                        // 5.68 + 0.84 = 4.63. The clamp below cuts this to 1.
                        CZH_0 = -0.04 - 3.7 * TBL + 7.1 * fTL_LC + 1.05 * Cb_LC;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        // FSM uses a constant, so the helper values fetched by the chain have no
                        // effect on this branch.
                        CZH_0 = 0.03;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        // Example: TBL = 0.5 and TR_nonDim = 2 give 0.26 + 0.25 - 0.1 = 0.41,
                        // which passes the clamp unchanged.
                        CZH_0 = 0.26 + 0.5 * TBL - 0.05 * TR_nonDim;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        // Example: TBL = 0.5 and Cb_LC = 0.8 give 1.12 - 2.15 + 0.48 = -0.55.
                        CZH_0 = 1.12 - 4.3 * TBL + 0.6 * Cb_LC;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        // Example: fTL_LC = 0.8 and TR_nonDim = 2 give -0.03 - 1.52 + 0.08 =
                        // -1.47, which the clamp raises to -1.
                        CZH_0 = -0.03 - 1.9 * fTL_LC + 0.04 * TR_nonDim;
                    }

                    // Min followed by Max clamps the factor to [-1, 1]: 4.63 becomes 1, -1.47
                    // becomes -1, and 0.41 passes through. A NaN would survive, because Math.Min
                    // and Math.Max return NaN when either argument is NaN.
                    CZH_0 = Math.Min(CZH_0, 1);
                    CZH_0 = Math.Max(CZH_0, -1);
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                // ExitPredicate sits after the if/else, so exit is logged on both the true and
                // false paths. An exception thrown by a helper in the precondition chain is
                // outside the try and leaves the method before this point.
                rts.ExitPredicate(new string[] { "CZH_0" }, new object[] { CZH_0 });
            }

            return result;
        }

        // RULEBASE:    LoadCalculationFactors
        // RULE:        HullGirderLoads_CZR_0_OKLCFFatigue (2.6.4)
        // BASED ON:    latest version in ruleset file rules.src20200131.ruleset
        // PREDICATE Q: SPECIFIES
        // REV #:       001
        public bool CZR_0_OK(Model.Ship shipHM,
                             CSRHrules.RLOAD_SCENARIO rlsdef,
                             CSRHrules.HSRCommonType HSRCommon,
                             CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                             CSRHrules.AssessmentType assessment,
                             out double CZR_0)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            // Same null-safe test as in CZH_0_OK. With no rts attached, none of the logging calls
            // in this method run.
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            CZR_0 = 0;

            double fTL_LC = 0;
            double TBL = 0;
            double Cwp_LC = 0;
            double Cb_LC = 0;
            double Fr2 = 0;
            double TR_nonDim = 0;

            // Same executed-flag and precondition chain as CZH_0_OK, including TR_nonDim_OK; only
            // the per-load-case formulas differ.
            LoadCalculationFactors_HullGirderLoads_CZR_0_OKLCFFatigue_Executed = true;

            result = assessment == CSRHrules.AssessmentType.Fatigue
                && fTL_LC_OK(shipHM, rlsdef, out fTL_LC)
                && fBL_OK(shipHM, out TBL)
                && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC)
                && Cb_LC_OK(shipHM, rlsdef, out Cb_LC)
                && Fr2_OK(shipHM, HSRCommon, out Fr2)
                && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TR_nonDim);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    // HSM and FSM both give 0 here. That is the same value a caller sees when no
                    // load case matches, so a true return with 0 does not by itself tell which of
                    // these happened.
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        CZR_0 = 0;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        CZR_0 = 0;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        // Example: fTL_LC = 0.8 and TR_nonDim = 2 give 1.21 + 3.52 - 0.26 = 4.47,
                        // which the clamp cuts to 1.
                        CZR_0 = 1.21 + 4.4 * fTL_LC - 0.13 * TR_nonDim;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        // Example: fTL_LC = 0.8 and TR_nonDim = 2 give 0.38 + 5.6 - 0.36 = 5.62,
                        // which is also clamped to 1.
                        CZR_0 = 0.38 + 7 * fTL_LC - 0.18 * TR_nonDim;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        // Example: Cwp_LC = 0.9 and TR_nonDim = 2 give -1.75 + 1.62 + 0.2 = 0.07.
                        CZR_0 = -1.75 + 1.8 * Cwp_LC + 0.1 * TR_nonDim;
                    }

                    // This is the same [-1, 1] clamp as in CZH_0_OK, so both large examples above
                    // end at exactly 1.
                    CZR_0 = Math.Min(CZR_0, 1);
                    CZR_0 = Math.Max(CZR_0, -1);
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "CZR_0" }, new object[] { CZR_0 });
            }

            return result;
        }

        // RULEBASE:    LoadCalculationFactors
        // RULE:        HullGirderLoads_CZP_0_OKLCFFatigue (2.6.7)
        // BASED ON:    latest version in ruleset file rules.src20200131.ruleset
        // PREDICATE Q: SPECIFIES
        // REV #:       001
        public bool CZP_0_OK(Model.Ship shipHM,
                             CSRHrules.RLOAD_SCENARIO rlsdef,
                             CSRHrules.HSRCommonType HSRCommon,
                             CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                             CSRHrules.AssessmentType assessment,
                             out double CZP_0)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            CZP_0 = 0;

            double fTL_LC = 0;
            double TBL = 0;
            double Cwp_LC = 0;
            double Cb_LC = 0;
            double Fr2 = 0;

            LoadCalculationFactors_HullGirderLoads_CZP_0_OKLCFFatigue_Executed = true;

            // Unlike the two rules above, this chain ends at Fr2_OK and never calls TR_nonDim_OK.
            // A failure there cannot make this rule false, and none of its formulas read
            // TR_nonDim.
            result = assessment == CSRHrules.AssessmentType.Fatigue
                && fTL_LC_OK(shipHM, rlsdef, out fTL_LC)
                && fBL_OK(shipHM, out TBL)
                && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC)
                && Cb_LC_OK(shipHM, rlsdef, out Cb_LC)
                && Fr2_OK(shipHM, HSRCommon, out Fr2);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    if (IsLoadCaseHSM_OK(rlsdef))
                    {
                        // Example: TBL = 0.5 and Cwp_LC = 0.9 give -2.13 + 2.65 + 0.54 = 1.06,
                        // which the clamp cuts to 1.
                        CZP_0 = -2.13 + 5.3 * TBL + 0.6 * Cwp_LC;
                    }
                    else if (IsLoadCaseFSM_OK(rlsdef))
                    {
                        CZP_0 = -0.02;
                    }
                    else if (IsLoadCaseBSR_OK(rlsdef))
                    {
                        CZP_0 = 0;
                    }
                    else if (IsLoadCaseBSP_OK(rlsdef))
                    {
                        // Example: fTL_LC = 0.8 and Cb_LC = 0.8 give 0.35 - 1.6 - 0.24 = -1.49,
                        // which the clamp raises to -1.
                        CZP_0 = 0.35 - 2 * fTL_LC - 0.3 * Cb_LC;
                    }
                    else if (IsLoadCaseOST_OK(rlsdef))
                    {
                        // Example: TBL = 0.5 and Fr2 = 0.04 give 0.4 + 1.15 - 0.156 = 1.394, which
                        // is clamped to 1.
                        CZP_0 = 0.4 + 2.3 * TBL - 3.9 * Fr2;
                    }

                    // Same [-1, 1] clamp as the other CZ factors, applied after whichever branch
                    // ran.
                    CZP_0 = Math.Min(CZP_0, 1);
                    CZP_0 = Math.Max(CZP_0, -1);
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "CZP_0" }, new object[] { CZP_0 });
            }

            return result;
        }

        // RULEBASE:    fp
        // RULE:        OK_Sub1 
        // BASED ON:    2.4.3 (latest version in ruleset file rules.src20200131.ruleset) 
        // PREDICATE Q: F  
        // REV #:       003 
        private bool fp_OK_Sub1(Model.Ship shipHM,
                                CSRHrules.HSRCommonType HSRCommon,
                                CSRHrules.RLOAD_SCENARIO rlsdef,
                                CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                                CSRHrules.AssessmentType assessment,
                                CSRHrules.fpEnum calc,
                                out double fp)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            // fp stays 0 whenever this sub does not apply. K_base receives the value from fps_OK.
            fp = 0;
            double K_base = 0;

            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = true;

            // Only Strength assessments qualify, and calc is logged but not tested. This sub
            // therefore applies for any calc value once fps_OK succeeds, whereas each fatigue sub
            // below also requires a specific calc.
            result = assessment == CSRHrules.AssessmentType.Strength
                && fps_OK(rlsdef, out K_base);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    // fp is taken straight from the fps_OK output, with no scaling and no clamp.
                    fp = K_base;
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }

            return result;
        }

        // RULEBASE:    fp
        // RULE:        OK_Sub2 
        // BASED ON:    2.4.5 (latest version in ruleset file rules.src20200131.ruleset) 
        // PREDICATE Q: F  
        // REV #:       001 
        private bool fp_OK_Sub2(Model.Ship shipHM,
                                CSRHrules.HSRCommonType HSRCommon,
                                CSRHrules.RLOAD_SCENARIO rlsdef,
                                CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                                CSRHrules.AssessmentType assessment,
                                CSRHrules.fpEnum calc,
                                out double fp)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            // Zero is the result whenever the fatigue sea-pressure BSR case does not apply.
            fp = 0;

            double T_base = 0;
            double B = 0;
            double ffa = 0;

            HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = true;

            // Requires Fatigue, the sea-pressure calc kind and the BSR load case. Subs 3, 4 and 8
            // share this calc and differ only in their load-case test, so rlsdef selects among
            // them.
            result = assessment == CSRHrules.AssessmentType.Fatigue
                && calc == CSRHrules.fpEnum.Fp_OKFatigueSeaPressure
                && IsLoadCaseBSR_OK(rlsdef)
                && fT_OK(shipHM, rlsdef, out T_base)
                && B_OK(shipHM, out B)
                && ffa_OK(out ffa);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    // Math.Pow(10, -4) scales by 0.0001. Example: T_base = 0.5 and B = 40 give
                    // 0.21 + 0.02 - 4 * 40 * 0.0001 = 0.214, then times ffa. Unlike the CZ
                    // factors, fp is not clamped.
                    fp = ffa * (0.21 + 0.04 * T_base - (12 * T_base - 2) * B * Math.Pow(10, -4));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }

            return result;
        }

        // RULEBASE:    fp
        // RULE:        OK_Sub3 
        // BASED ON:    2.4.7 (latest version in ruleset file rules.src20200131.ruleset) 
        // PREDICATE Q: F  
        // REV #:       001 
        // REV #:       001 
        private bool fp_OK_Sub3(Model.Ship shipHM,
                                CSRHrules.HSRCommonType HSRCommon,
                                CSRHrules.RLOAD_SCENARIO rlsdef,
                                CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                                CSRHrules.AssessmentType assessment,
                                CSRHrules.fpEnum calc,
                                out double fp)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;

            double T_base = 0;
            double ffa = 0;

            HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = true;

            // BSP variant of the sea-pressure factor. Its formula needs no breadth, so B_OK is not
            // in this chain and cannot make it fail.
            result = assessment == CSRHrules.AssessmentType.Fatigue
                && calc == CSRHrules.fpEnum.Fp_OKFatigueSeaPressure
                && IsLoadCaseBSP_OK(rlsdef)
                && fT_OK(shipHM, rlsdef, out T_base)
                && ffa_OK(out ffa);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    // Example: T_base = 0.5 gives 0.20 + (8 + 8) * 0.001 = 0.216, then times ffa.
                    fp = ffa * (0.20 + (8 + 16 * T_base) * Math.Pow(10, -3));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }

            return result;
        }

        // RULEBASE:    fp
        // RULE:        OK_Sub4 
        // BASED ON:    2.4.9 (latest version in ruleset file rules.src20200131.ruleset) 
        // PREDICATE Q: F  
        // REV #:       001 
        // REV #:       001 
        private bool fp_OK_Sub4(Model.Ship shipHM,
                                CSRHrules.HSRCommonType HSRCommon,
                                CSRHrules.RLOAD_SCENARIO rlsdef,
                                CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                                CSRHrules.AssessmentType assessment,
                                CSRHrules.fpEnum calc,
                                out double fp)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;

            double T_base = 0;
            double B = 0;
            double ffa = 0;

            HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = true;

            // OST variant of the sea-pressure factor, with the same fatigue and calc requirements
            // as the BSR and BSP subs.
            result = assessment == CSRHrules.AssessmentType.Fatigue
                && calc == CSRHrules.fpEnum.Fp_OKFatigueSeaPressure
                && IsLoadCaseOST_OK(rlsdef)
                && fT_OK(shipHM, rlsdef, out T_base)
                && B_OK(shipHM, out B)
                && ffa_OK(out ffa);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    // (12 * T_base - 9) is negative for T_base below 0.75, which makes that term
                    // subtract. Example: T_base = 0.5 and B = 40 give 0.25 - 0.01 - 0.012 = 0.228,
                    // then times ffa.
                    fp = ffa * (0.25 - 0.02 * T_base + (12 * T_base - 9) * B * Math.Pow(10, -4));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }

            return result;
        }

        // RULEBASE:    fp
        // RULE:        OK_Sub5
        // BASED ON:    2.5.2 (latest version in ruleset file rules.src20200131.ruleset) 
        // PREDICATE Q: F  
        // REV #:       001 
        // REV #:       001 
        private bool fp_OK_Sub5(Model.Ship shipHM,
                                CSRHrules.HSRCommonType HSRCommon,
                                CSRHrules.RLOAD_SCENARIO rlsdef,
                                CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                                CSRHrules.AssessmentType assessment,
                                CSRHrules.fpEnum calc,
                                out double fp)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;

            double T_base = 0;
            double B = 0;
            double ffa = 0;

            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed = true;

            // Roll-motion calc with no load-case test, so this sub applies to every load case once
            // fT_OK, B_OK and ffa_OK succeed.
            result = assessment == CSRHrules.AssessmentType.Fatigue
                && calc == CSRHrules.fpEnum.Fp_OKFatigueRollMotion
                && fT_OK(shipHM, rlsdef, out T_base)
                && B_OK(shipHM, out B)
                && ffa_OK(out ffa);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    // Example: T_base = 0.5 and B = 40 give 0.23 - 4 * 0.5 * 40 * 0.0001 = 0.222,
                    // then times ffa.
                    fp = ffa * (0.23 - 4 * T_base  * B * Math.Pow(10, -4));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }

            return result;
        }

        // RULEBASE:    fp
        // RULE:        OK_Sub6
        // BASED ON:    2.5.4 (latest version in ruleset file rules.src20200131.ruleset) 
        // PREDICATE Q: F  
        // REV #:       001 
        // REV #:       001 
        private bool fp_OK_Sub6(Model.Ship shipHM,
                                CSRHrules.HSRCommonType HSRCommon,
                                CSRHrules.RLOAD_SCENARIO rlsdef,
                                CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                                CSRHrules.AssessmentType assessment,
                                CSRHrules.fpEnum calc,
                                out double fp)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;

            double T_base = 0;
            double L = 0;
            double ffa = 0;

            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed = true;

            // Pitch-motion calc. It reads the length L instead of the breadth B and applies to any
            // load case.
            result = assessment == CSRHrules.AssessmentType.Fatigue
                && calc == CSRHrules.fpEnum.Fp_OKFatiguePitchMotion
                && fT_OK(shipHM, rlsdef, out T_base)
                && L_OK(shipHM, out L)
                && ffa_OK(out ffa);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    // (13 - 5 * T_base) shrinks as T_base grows and turns negative above 2.6.
                    // Example: T_base = 0.5 and L = 200 give 0.27 - 0.01 - 10.5 * 200 * 0.00001 =
                    // 0.239, then times ffa.
                    fp = ffa * (0.27 - 0.02 * T_base - (13 - 5 * T_base ) * L * Math.Pow(10, -5));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }

            return result;
        }

        // RULEBASE:    fp
        // RULE:        OK_Sub7 
        // BASED ON:    2.5.6 (latest version in ruleset file rules.src20200131.ruleset) 
        // PREDICATE Q: F  
        // REV #:       001 
        // REV #:       001 
        private bool fp_OK_Sub7(Model.Ship shipHM,
                                CSRHrules.HSRCommonType HSRCommon,
                                CSRHrules.RLOAD_SCENARIO rlsdef,
                                CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                                CSRHrules.AssessmentType assessment,
                                CSRHrules.fpEnum calc,
                                out double fp)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;

            double T_base = 0;
            double L = 0;
            double ffa = 0;

            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed = true;

            // Surge-acceleration calc, with the same three inputs as the pitch sub and likewise no
            // load-case test.
            result = assessment == CSRHrules.AssessmentType.Fatigue
                && calc == CSRHrules.fpEnum.Fp_OKFatigueSurgeAcc
                && fT_OK(shipHM, rlsdef, out T_base)
                && L_OK(shipHM, out L)
                && ffa_OK(out ffa);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    // Example: T_base = 0.5 and L = 200 give 0.27 - 17 * 200 * 0.00001 = 0.236,
                    // then times ffa.
                    fp = ffa * (0.27 - (15 + 4 * T_base) * L * Math.Pow(10, -5));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }

            return result;
        }

        // RULEBASE:    fp
        // RULE:        OK_Sub8
        // BASED ON:    2.5.10 (latest version in ruleset file rules.src20200131.ruleset) 
        // PREDICATE Q: F  
        // REV #:       001 
        // REV #:       001 
        private bool fp_OK_Sub8(Model.Ship shipHM,
                                CSRHrules.HSRCommonType HSRCommon,
                                CSRHrules.RLOAD_SCENARIO rlsdef,
                                CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                                CSRHrules.AssessmentType assessment,
                                CSRHrules.fpEnum calc,
                                out double fp)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;

            double T_base = 0;
            double L = 0;
            double ffa = 0;

            HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = true;

            // FSM variant of the sea-pressure factor. Unlike the BSR and OST variants, it scales
            // with length L rather than breadth.
            result = assessment == CSRHrules.AssessmentType.Fatigue
                && calc == CSRHrules.fpEnum.Fp_OKFatigueSeaPressure
                && IsLoadCaseFSM_OK(rlsdef)
                && fT_OK(shipHM, rlsdef, out T_base)
                && L_OK(shipHM, out L)
                && ffa_OK(out ffa);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    // Example: T_base = 0.5 and L = 200 give 0.21 + 0.01 + 4 * 200 * 0.00001 =
                    // 0.228, then times ffa.
                    fp = ffa * (0.21 + 0.02 * T_base + (6 - 4 * T_base) * L * Math.Pow(10, -5));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }

            return result;
        }

        // RULEBASE:    fp
        // RULE:        OK_Sub9 
        // BASED ON:    2.5.12 (latest version in ruleset file rules.src20200131.ruleset) 
        // PREDICATE Q: F  
        // REV #:       001 
        // REV #:       001 
        private bool fp_OK_Sub9(Model.Ship shipHM,
                                CSRHrules.HSRCommonType HSRCommon,
                                CSRHrules.RLOAD_SCENARIO rlsdef,
                                CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                                CSRHrules.AssessmentType assessment,
                                CSRHrules.fpEnum calc,
                                out double fp)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;

            double T_base = 0;
            double B = 0;
            double ffa = 0;

            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = true;

            // Sway-acceleration calc, using breadth B and applying to any load case.
            result = assessment == CSRHrules.AssessmentType.Fatigue
                && calc == CSRHrules.fpEnum.Fp_OKFatigueSwayAcc
                && fT_OK(shipHM, rlsdef, out T_base)
                && B_OK(shipHM, out B)
                && ffa_OK(out ffa);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    // Example: T_base = 0.5 and B = 40 give 0.24 - 5 * 40 * 0.0001 = 0.22, then
                    // times ffa. The subtracted term grows as T_base falls.
                    fp = ffa * (0.24 - (6 - 2 * T_base) * B * Math.Pow(10, -4));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }

            return result;
        }

        // RULEBASE:    fp
        // RULE:        OK_Sub10
        // BASED ON:    2.5.16 (latest version in ruleset file rules.src20200131.ruleset) 
        // PREDICATE Q: F  
        // REV #:       001 
        // REV #:       001 
        private bool fp_OK_Sub10(Model.Ship shipHM,
                                 CSRHrules.HSRCommonType HSRCommon,
                                 CSRHrules.RLOAD_SCENARIO rlsdef,
                                 CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                                 CSRHrules.AssessmentType assessment,
                                 CSRHrules.fpEnum calc,
                                 out double fp)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;

            double T_base = 0;
            double L = 0;

            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed = true;

            // No ffa_OK in this chain. The formula below uses a fixed 0.9 factor in its place, so
            // only fT_OK and L_OK must succeed.
            result = assessment == CSRHrules.AssessmentType.Fatigue
                && calc == CSRHrules.fpEnum.Fp_OKFatigueHorizontalWBM
                && fT_OK(shipHM, rlsdef, out T_base)
                && L_OK(shipHM, out L);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    // Example: T_base = 0.5 and L = 200 give 0.9 * (0.20 + 0.02 + 7 * 200 *
                    // 0.00001) = 0.9 * 0.234 = 0.2106.
                    fp = 0.9 * (0.20 + 0.04 * T_base + (11 - 8 * T_base) * L * Math.Pow(10, -5));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }

            return result;
        }

        // RULEBASE:    fp
        // RULE:        OK_Sub11
        // BASED ON:    2.5.18 (latest version in ruleset file rules.src20200131.ruleset) 
        // PREDICATE Q: F  
        // REV #:       001
        // REV #:       001
        private bool fp_OK_Sub11(Model.Ship shipHM,
                                 CSRHrules.HSRCommonType HSRCommon,
                                 CSRHrules.RLOAD_SCENARIO rlsdef,
                                 CSRHrules.HSRDesignLoadsType HSRDesignLoads,
                                 CSRHrules.AssessmentType assessment,
                                 CSRHrules.fpEnum calc,
                                 out double fp)
        {
            bool result = false;

            bool exhaustive = rts?.ExhaustiveEvaluation == true;
            bool detailedlog = rts?.ServiceLevel == RuntimeServiceLevel.Debugging;

            if (detailedlog)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" },
                    new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
            }

            fp = 0;

            double T_base = 0;
            double L = 0;

            HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed = true;

            // Vertical counterpart of Sub10, with the same fixed 0.9 factor and no ffa_OK call.
            result = assessment == CSRHrules.AssessmentType.Fatigue
                && calc == CSRHrules.fpEnum.Fp_OKFatigueVerticalWBM
                && fT_OK(shipHM, rlsdef, out T_base)
                && L_OK(shipHM, out L);

            if (result)
            {
                if (detailedlog)
                {
                    _TrueLog();
                }

                try
                {
                    // Example: T_base = 0.5 and L = 200 give 0.9 * (0.27 - 8 * 200 * 0.00001) =
                    // 0.9 * 0.254 = 0.2286.
                    fp = 0.9 * (0.27 - (6 + 4 * T_base) * L * Math.Pow(10, -5));
                }
                catch (Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }
            else
            {
                if (detailedlog)
                {
                    _FalseLog();
                }

                result = false; // Reset if _SetActionException() was called
            }

            if (detailedlog)
            {
                rts.ExitPredicate(new string[] { "fp" }, new object[] { fp });
            }

            // A false return leaves fp at its initial 0, so a caller that ignores the bool still
            // reads 0 rather than a partial value.
            return result;
        }
    }
}
