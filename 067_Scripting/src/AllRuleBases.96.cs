/*
 * Supplies pressure coefficients and a reference length Lref for a load scenario. Each value comes
 * from a predicate method that returns whether its load-case check on rlsdef holds and hands the
 * values back through out parameters. The e_coeff methods pick five coefficients e1 to e5, the
 * f_coeff method picks a single F, and the Lref methods either compute Lref from ship data or set
 * it to a constant. Every method follows the same sequence: optional trace entry, zeroed outputs,
 * an _Executed flag field set to true, the condition test, the value block inside a try/catch,
 * optional trace exit, then the return. The rts runtime service decides whether tracing runs.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.RuleServiceLibrary.Basis;
using GALDALOR.ShipRules.RuleServiceLibrary.Internals;
using GALDALOR.ShipRules.RuleServiceLibrary.Mathematica;
using GALDALOR.ShipRules.RuleServiceLibrary.MessageFilter;
using GALDALOR.ShipRules.RuleServiceLibrary.Properties;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRulesServices;

using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting {
    /// <summary>
    /// This class contains all predicate level 1 and 2 methods for script Scripting::AllRuleBases
    /// </summary>
    public partial class AllRuleBases {
        
        /* ---- RULE WORKING FUNCTIONS (PREDICATE BODY AND ACTION METHODS) ---- */
        
        private bool e_coeff_OK_Sub4(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5) {
            // Returns true when IsLoadCaseOSA_OK accepts rlsdef. For Normal_Strength only, it then
            // fills e1 to e5 from a table keyed by posEnum and by whether the load case is a P
            // variant (1P, 2P) or an S variant (1S, 2S). Any other assessment value leaves all
            // five outputs at zero, and the method still returns true.
            var result_Local = false;
            
            if (rts != null) {
                var dummy = rts.ExhaustiveEvaluation;
            }
            // Tracing is on only when rts exists and its ServiceLevel is WithTrace. The flag is
            // computed once, so the enter call, the true or false log and the exit call all agree
            // within a single invocation.
            bool runtimeWithTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WithTrace;
            if (runtimeWithTrace) {
                // Enter predicate with parameter traceability
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "posEnum",
                            "rlsdef",
                            "assessment"}, new object[] {
                            posEnum,
                            rlsdef,
                            assessment});
            }
            // End: runtimeWithTrace
            // Initialize output variable(s)
            e1 = 0;
            // The outputs are zeroed before anything else. Every path that never reaches a table
            // row therefore hands back zeros: a false condition, an unmatched position, an
            // unhandled assessment or an exception.
            e2 = 0;
            e3 = 0;
            e4 = 0;
            e5 = 0;
            // The executed flag is set before the condition is tested, so it reads true after any
            // call, whether or not the OSA check passes.
            ExternalPressure_Coefficients_E_Coeff_OKOSA_Executed = true;
            // Subexpression Result #1: Local variable declarations
            result_Local = IsLoadCaseOSA_OK(rlsdef);
            // Conclusion: sub-expression result
            if (result_Local) {
                // Only the logging depends on the trace level; the table assignments below run the
                // same way with or without tracing.
                if (runtimeWithTrace) {
                    _TrueLog();
                }
                // Execute inline variable assignments and action block
                try {
                    // Inline Variable Assignments:
                    // All inline variable assignments are now in single predicate-level block
                    // preserving predicate dependency ordering. Any reported issues with duplicates with prior variable values are likely incorrect.
                    if (assessment == AssessmentType.Normal_Strength) {
                        // DECK is tested first and ignores which side the load case belongs to, so
                        // every OSA case gets this row for a deck position.
                        if (posEnum == PressureCoefficientPositionEnum.DECK) {
                            e1 = 0.627D;
                            e2 = 0.356D;
                            e3 = -1.763D;
                            e4 = 0.279D;
                            e5 = 0.25D;
                        } else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && (posEnum == PressureCoefficientPositionEnum.QUARTER_PORT)) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.QUARTER_STARBOARD)) {
                            // This is the same-side quarter row. It is reached when a P-variant
                            // case (1P or 2P) meets QUARTER_PORT, or an S-variant case (1S or 2S)
                            // meets QUARTER_STARBOARD.
                            e1 = 0.591D;
                            e2 = 0.304D;
                            e3 = 2.854D;
                            e4 = -0.611D;
                            e5 = 0.674D;
                        } else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && (posEnum == PressureCoefficientPositionEnum.SIDE_PORT)) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_STARBOARD)) {
                            // This is the same-side side row: a P variant with SIDE_PORT, or an S
                            // variant with SIDE_STARBOARD.
                            e1 = 0.614D;
                            e2 = 0.761D;
                            e3 = 0.986D;
                            e4 = -0.585D;
                            e5 = 0.637D;
                        } else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && (posEnum == PressureCoefficientPositionEnum.SIDE_STARBOARD)) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_PORT)) {
                            // This is the opposite-side side row: a P variant with SIDE_STARBOARD,
                            // or an S variant with SIDE_PORT. Example: a 1S case at SIDE_PORT
                            // fails both branches above and lands here, giving e1 = 1.018 and e3 =
                            // 5.874.
                            e1 = 1.018D;
                            e2 = -0.018D;
                            e3 = 5.874D;
                            e4 = 0.717D;
                            e5 = 0.377D;
                        } else if (((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && (posEnum == PressureCoefficientPositionEnum.QUARTER_STARBOARD)) || ((IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.QUARTER_PORT)) {
                            // This is the opposite-side quarter row: a P variant with
                            // QUARTER_STARBOARD, or an S variant with QUARTER_PORT. An OSA case
                            // that matches none of the four P/S checks falls past this branch and
                            // keeps zeros for every non-deck position.
                            e1 = 1.41D;
                            e2 = -0.011D;
                            e3 = -0.899D;
                            e4 = -0.087D;
                            e5 = 0.02D;
                        }
                    }
                    // End Switch
                } catch (Exception Ex) {
                    // An exception from the branch block, such as one raised inside an
                    // IsLoadCaseOSA_* call, is logged here and not rethrown. The method still
                    // returns true, and the outputs keep whatever was assigned before the throw.
                    _TrueActionExceptionLog(Ex);
                }
            } else if (!result_Local) {
                if (runtimeWithTrace) {
                    // On a false condition no table is consulted, all five outputs stay at zero,
                    // and false is returned.
                    _FalseLog();
                }
                result_Local = false;
            }
            // End: result_Local
            if (runtimeWithTrace) {
                // The exit trace records the final e1 to e5. A traced run therefore shows the
                // zeros left by a false or unmatched call as well as real table values.
                rts.ExitPredicate(new string[] {
                                    "e1",
                                    "e2",
                                    "e3",
                                    "e4",
                                    "e5"}, new object[] {
                                    e1,
                                    e2,
                                    e3,
                                    e4,
                                    e5});
            }
            // The return value reflects only the OSA load-case check. A true result does not
            // guarantee that any coefficient was set.
            return result_Local;
            // End: PREDICATE_SERVICE_EVALUATION_NODE
        }
        
        private bool e_coeff_OK_Sub5(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5) {
            // Returns true when IsLoadCaseHSA_OK accepts rlsdef, and fills e1 to e5 for
            // Normal_Strength only. Unlike the OSA table, port and starboard share rows here and
            // no P/S variant check is made. The position alone picks among three rows: quarter,
            // side or DECK.
            var result_Local = false;
            
            if (rts != null) {
                var dummy = rts.ExhaustiveEvaluation;
            }
            bool runtimeWithTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WithTrace;
            if (runtimeWithTrace) {
                // Enter predicate with parameter traceability
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "posEnum",
                            "rlsdef",
                            "assessment"}, new object[] {
                            posEnum,
                            rlsdef,
                            assessment});
            }
            // End: runtimeWithTrace
            // Initialize output variable(s)
            e1 = 0;
            e2 = 0;
            e3 = 0;
            e4 = 0;
            e5 = 0;
            // The flag is set ahead of the HSA check, so it marks that the method ran, not that
            // the check passed.
            ExternalPressure_Coefficients_E_Coeff_OKHSA_Executed = true;
            // Subexpression Result #1: Local variable declarations
            result_Local = IsLoadCaseHSA_OK(rlsdef);
            // Conclusion: sub-expression result
            if (result_Local) {
                if (runtimeWithTrace) {
                    _TrueLog();
                }
                // Execute inline variable assignments and action block
                try {
                    // Inline Variable Assignments:
                    // All inline variable assignments are now in single predicate-level block
                    // preserving predicate dependency ordering. Any reported issues with duplicates with prior variable values are likely incorrect.
                    if (assessment == AssessmentType.Normal_Strength) {
                        // QUARTER_PORT and QUARTER_STARBOARD give the same row. Any position
                        // outside the three groups tested here leaves all outputs at zero.
                        if ((posEnum == PressureCoefficientPositionEnum.QUARTER_PORT) || posEnum == PressureCoefficientPositionEnum.QUARTER_STARBOARD) {
                            e1 = 0.01D;
                            e2 = 1.001D;
                            e3 = 0.39D;
                            e4 = -0.765D;
                            e5 = 1.835D;
                        } else if ((posEnum == PressureCoefficientPositionEnum.SIDE_PORT) || posEnum == PressureCoefficientPositionEnum.SIDE_STARBOARD) {
                            // Both side positions share one row, unlike the side-dependent rows of
                            // the OSA method.
                            e1 = 0.072D;
                            e2 = 0.602D;
                            e3 = 1.668D;
                            e4 = -0.943D;
                            e5 = 2.008D;
                        } else if (posEnum == PressureCoefficientPositionEnum.DECK) {
                            // DECK comes last here. The order does not change the result, because
                            // the three position tests cannot overlap.
                            e1 = -0.015D;
                            e2 = 0.732D;
                            e3 = 4.151D;
                            e4 = -1.066D;
                            e5 = 2.409D;
                        }
                    }
                    // End Switch
                } catch (Exception Ex) {
                    // A failure inside the table block is logged and swallowed, and the true
                    // result from the HSA check stands.
                    _TrueActionExceptionLog(Ex);
                }
            } else if (!result_Local) {
                if (runtimeWithTrace) {
                    // The false path only logs; the zeros from initialization are what the caller
                    // receives.
                    _FalseLog();
                }
                result_Local = false;
            }
            // End: result_Local
            if (runtimeWithTrace) {
                // The traced outputs are the same values the caller receives through the out
                // parameters.
                rts.ExitPredicate(new string[] {
                                    "e1",
                                    "e2",
                                    "e3",
                                    "e4",
                                    "e5"}, new object[] {
                                    e1,
                                    e2,
                                    e3,
                                    e4,
                                    e5});
            }
            // The caller must check this result before trusting e1 to e5, because zeros are
            // returned on the false path.
            return result_Local;
            // End: PREDICATE_SERVICE_EVALUATION_NODE
        }
        
        private bool e_coeff_OK_Sub6(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5) {
            // Same shape as the HSA method, but gated by IsLoadCaseFSM_OK. It has a second table
            // for AssessmentType.Shakedown beside Normal_Strength. An assessment value that is
            // neither leaves e1 to e5 at zero under a true result.
            var result_Local = false;
            
            if (rts != null) {
                var dummy = rts.ExhaustiveEvaluation;
            }
            bool runtimeWithTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WithTrace;
            if (runtimeWithTrace) {
                // Enter predicate with parameter traceability
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "posEnum",
                            "rlsdef",
                            "assessment"}, new object[] {
                            posEnum,
                            rlsdef,
                            assessment});
            }
            // End: runtimeWithTrace
            // Initialize output variable(s)
            e1 = 0;
            e2 = 0;
            e3 = 0;
            e4 = 0;
            e5 = 0;
            // Setting this flag precedes the FSM check, so it is true after every call.
            ExternalPressure_Coefficients_E_Coeff_OKFSM_Executed = true;
            // Subexpression Result #1: Local variable declarations
            result_Local = IsLoadCaseFSM_OK(rlsdef);
            // Conclusion: sub-expression result
            if (result_Local) {
                if (runtimeWithTrace) {
                    _TrueLog();
                }
                // Execute inline variable assignments and action block
                try {
                    // Inline Variable Assignments:
                    // All inline variable assignments are now in single predicate-level block
                    // preserving predicate dependency ordering. Any reported issues with duplicates with prior variable values are likely incorrect.
                    if (assessment == AssessmentType.Normal_Strength) {
                        // The Normal_Strength rows; port and starboard positions share values
                        // within each group.
                        if ((posEnum == PressureCoefficientPositionEnum.QUARTER_PORT) || posEnum == PressureCoefficientPositionEnum.QUARTER_STARBOARD) {
                            e1 = 0.373D;
                            e2 = 0.436D;
                            e3 = -1.015D;
                            e4 = 0.157D;
                            e5 = 0.726D;
                        } else if ((posEnum == PressureCoefficientPositionEnum.SIDE_PORT) || posEnum == PressureCoefficientPositionEnum.SIDE_STARBOARD) {
                            e1 = 0.199D;
                            e2 = 1.422D;
                            e3 = 0.506D;
                            e4 = 0.574D;
                            e5 = 0.419D;
                        } else if (posEnum == PressureCoefficientPositionEnum.DECK) {
                            e1 = -0.56D;
                            e2 = 4.644D;
                            e3 = -0.671D;
                            e4 = 2.229D;
                            e5 = -0.249D;
                        }
                    } else if (assessment == AssessmentType.Shakedown) {
                        // The Shakedown rows, chosen by the same three position groups as the
                        // Normal_Strength block. Example: Shakedown at SIDE_STARBOARD yields e1 =
                        // 0.285, e2 = 1.764, e3 = -2.282, e4 = 1.286, e5 = -0.358.
                        if ((posEnum == PressureCoefficientPositionEnum.QUARTER_PORT) || posEnum == PressureCoefficientPositionEnum.QUARTER_STARBOARD) {
                            e1 = 0.339D;
                            e2 = 0.716D;
                            e3 = -1.435D;
                            e4 = 0.697D;
                            e5 = 0.122D;
                        } else if ((posEnum == PressureCoefficientPositionEnum.SIDE_PORT) || posEnum == PressureCoefficientPositionEnum.SIDE_STARBOARD) {
                            e1 = 0.285D;
                            e2 = 1.764D;
                            e3 = -2.282D;
                            e4 = 1.286D;
                            e5 = -0.358D;
                        } else if (posEnum == PressureCoefficientPositionEnum.DECK) {
                            e1 = -0.248D;
                            e2 = 3.045D;
                            e3 = -2.504D;
                            e4 = 1.797D;
                            e5 = -0.208D;
                        }
                    }
                    // End Switch
                } catch (Exception Ex) {
                    // A thrown exception is logged, the outputs keep their prior values, and the
                    // method returns true.
                    _TrueActionExceptionLog(Ex);
                }
            } else if (!result_Local) {
                if (runtimeWithTrace) {
                    // When FSM does not apply, both tables are skipped entirely.
                    _FalseLog();
                }
                result_Local = false;
            }
            // End: result_Local
            if (runtimeWithTrace) {
                // The exit trace lists e1 to e5 in the same order as the out parameters.
                rts.ExitPredicate(new string[] {
                                    "e1",
                                    "e2",
                                    "e3",
                                    "e4",
                                    "e5"}, new object[] {
                                    e1,
                                    e2,
                                    e3,
                                    e4,
                                    e5});
            }
            // The result is true exactly when IsLoadCaseFSM_OK returned true.
            return result_Local;
            // End: PREDICATE_SERVICE_EVALUATION_NODE
        }
        
        private bool e_coeff_OK_Sub7(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5) {
            // The HSM counterpart of the FSM method. It is gated by IsLoadCaseHSM_OK, with
            // Normal_Strength and Shakedown tables indexed by quarter, side or DECK position
            // groups.
            var result_Local = false;
            
            if (rts != null) {
                var dummy = rts.ExhaustiveEvaluation;
            }
            bool runtimeWithTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WithTrace;
            if (runtimeWithTrace) {
                // Enter predicate with parameter traceability
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "posEnum",
                            "rlsdef",
                            "assessment"}, new object[] {
                            posEnum,
                            rlsdef,
                            assessment});
            }
            // End: runtimeWithTrace
            // Initialize output variable(s)
            e1 = 0;
            e2 = 0;
            e3 = 0;
            e4 = 0;
            e5 = 0;
            // Like the other flags, this is set unconditionally before the HSM check.
            ExternalPressure_Coefficients_E_Coeff_OKHSM_Executed = true;
            // Subexpression Result #1: Local variable declarations
            result_Local = IsLoadCaseHSM_OK(rlsdef);
            // Conclusion: sub-expression result
            if (result_Local) {
                if (runtimeWithTrace) {
                    _TrueLog();
                }
                // Execute inline variable assignments and action block
                try {
                    // Inline Variable Assignments:
                    // All inline variable assignments are now in single predicate-level block
                    // preserving predicate dependency ordering. Any reported issues with duplicates with prior variable values are likely incorrect.
                    if (assessment == AssessmentType.Normal_Strength) {
                        // Normal_Strength: each position group maps to one fixed set of five
                        // coefficients.
                        if ((posEnum == PressureCoefficientPositionEnum.QUARTER_PORT) || posEnum == PressureCoefficientPositionEnum.QUARTER_STARBOARD) {
                            e1 = 0.09D;
                            e2 = 0.51D;
                            e3 = 3.26D;
                            e4 = -0.25D;
                            e5 = 1.11D;
                        } else if ((posEnum == PressureCoefficientPositionEnum.SIDE_PORT) || posEnum == PressureCoefficientPositionEnum.SIDE_STARBOARD) {
                            e1 = 0.02D;
                            e2 = 0.86D;
                            e3 = 3.4D;
                            e4 = -0.07D;
                            e5 = 0.99D;
                        } else if (posEnum == PressureCoefficientPositionEnum.DECK) {
                            e1 = -0.25D;
                            e2 = -0.97D;
                            e3 = 2.04D;
                            e4 = 0.35D;
                            e5 = 1.62D;
                        }
                    } else if (assessment == AssessmentType.Shakedown){
                        // Shakedown: same grouping, different values. Example: HSM, Shakedown,
                        // DECK gives e1 = -1.388 and e5 = 1.34, while the same position under
                        // Normal_Strength gives e1 = -0.25 and e5 = 1.62.
                        if ((posEnum == PressureCoefficientPositionEnum.QUARTER_PORT) || posEnum == PressureCoefficientPositionEnum.QUARTER_STARBOARD) {
                            e1 = -0.387D;
                            e2 = 0.383D;
                            e3 = 5.565D;
                            e4 = -0.35D;
                            e5 = 1.756D;
                        } else if ((posEnum == PressureCoefficientPositionEnum.SIDE_PORT) || posEnum == PressureCoefficientPositionEnum.SIDE_STARBOARD) {
                            e1 = -1.03D;
                            e2 = 4.153D;
                            e3 = 0.705D;
                            e4 = 0.241D;
                            e5 = 1.594D;
                        } else if (posEnum == PressureCoefficientPositionEnum.DECK) {
                            e1 = -1.388D;
                            e2 = 5.592D;
                            e3 = -3.324D;
                            e4 = 1.128D;
                            e5 = 1.34D;
                        }
                    }
                    // End Switch
                } catch (Exception Ex) {
                    // An exception is logged, not propagated; the outputs remain as far as they
                    // were filled.
                    _TrueActionExceptionLog(Ex);
                }
            } else if (!result_Local) {
                if (runtimeWithTrace) {
                    // On a non-HSM scenario the coefficients stay zero and the method returns
                    // false.
                    _FalseLog();
                }
                result_Local = false;
            }
            // End: result_Local
            if (runtimeWithTrace) {
                // The recorded output values come after every assignment or after the exception
                // handling.
                rts.ExitPredicate(new string[] {
                                    "e1",
                                    "e2",
                                    "e3",
                                    "e4",
                                    "e5"}, new object[] {
                                    e1,
                                    e2,
                                    e3,
                                    e4,
                                    e5});
            }
            // Returns the HSM check result, independent of whether a table row matched.
            return result_Local;
            // End: PREDICATE_SERVICE_EVALUATION_NODE
        }
        
        /// <summary>
        /// Computes Lref for the BSR load case as 2530 * LL / (meanOH * trr^2), with trr capped at
        /// 30. LL, meanOH and trr come from L_OK, g_OK and Tr_OK. The method returns true only when
        /// the BSR check and all three helpers succeed.
        /// </summary>
        [SuppressMessageAttribute("Microsoft.Style", "IDE1006")]
        private bool Lref_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, out double Lref) {
            bool result_Local = false;
            if (rts != null) {
                var dummy = rts.ExhaustiveEvaluation;
            }
            bool runtimeWithTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WithTrace;
            if (runtimeWithTrace) {
                // Enter predicate with parameter traceability
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "shipHM",
                            "rlsdef",
                            "HSRCommon",
                            "HSRDesignLoads"}, new object[] {
                            shipHM,
                            rlsdef,
                            HSRCommon,
                            HSRDesignLoads});
            }
            // End: runtimeWithTrace
            // Initialize output variable(s)
            Lref = 0;
            // Inline/Expression: first local variable assignment(s)
            double LL = 0D;
            // These locals start at zero. The condition below short-circuits left to right, so
            // helpers after the first failing call are never invoked.
            double meanOH = 0D;
            double trr = 0D;
            // The flag is set before any of the four checks run.
            ExternalPressure_Coefficients_Lref_OKBSR_Executed = true;
            // Subexpression Result #1: Local variable declarations
            result_Local = IsLoadCaseBSR_OK(rlsdef) && L_OK(shipHM, out LL) && g_OK(HSRCommon, out meanOH) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out trr);
            // Conclusion: sub-expression result
            if (result_Local) {
                // This branch runs only when IsLoadCaseBSR_OK, L_OK, g_OK and Tr_OK all returned
                // true, so LL, meanOH and trr hold helper results here.
                if (runtimeWithTrace) {
                    _TrueLog();
                }
                // Execute inline variable assignments and action block
                try {
                    // trr is limited to 30 before squaring. Example: LL = 250, meanOH = 10, trr =
                    // 12 gives 2530 * 250 / (10 * 144) ≈ 439.2. With trr = 40 the cap applies and
                    // Lref = 2530 * 250 / (10 * 900) ≈ 70.3.
                    trr = Math.Min(trr, 30D);
                    // This is double arithmetic. A zero meanOH or trr produces infinity or NaN
                    // instead of an exception, and that value reaches Lref without going through
                    // the catch below.
                    Lref = 2530 * (LL / (meanOH * Math.Pow(trr, 2D)));
                } catch (Exception Ex) {
                    // If anything in the block throws, Lref stays 0, the exception is logged, and
                    // the method still returns true.
                    _TrueActionExceptionLog(Ex);
                }
            } else if (!result_Local) {
                if (runtimeWithTrace) {
                    // A failed check in any of the four calls ends up here with Lref = 0.
                    _FalseLog();
                }
                result_Local = false;
            }
            // End: result_Local
            if (runtimeWithTrace) {
                // The traced Lref is the value after the cap and the formula, or 0 on the false
                // path.
                rts.ExitPredicate(new string[] {
                                    "Lref"}, new object[] {
                                    Lref});
            }
            // A true result means the BSR case and all helpers succeeded, not that Lref is finite.
            return result_Local;
            // End: PREDICATE_SERVICE_EVALUATION_NODE
            
        }
        
        /// <summary>
        /// Computes Lref for the BSP load case as 302 * (LL / rlsdef.Tlc)^0.4, with LL from L_OK.
        /// HSRCommon and HSRDesignLoads appear only in the trace entry, not in the calculation.
        /// </summary>
        [SuppressMessageAttribute("Microsoft.Style", "IDE1006")]
        private bool Lref_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, out double Lref) {
            bool result_Local = false;
            // LL gets 0 before the condition, so it has a value even when the BSP check fails and
            // L_OK is skipped.
            double LL;
            if (rts != null) {
                var dummy = rts.ExhaustiveEvaluation;
            }
            bool runtimeWithTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WithTrace;
            if (runtimeWithTrace) {
                // Enter predicate with parameter traceability
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "shipHM",
                            "rlsdef",
                            "HSRCommon",
                            "HSRDesignLoads"}, new object[] {
                            shipHM,
                            rlsdef,
                            HSRCommon,
                            HSRDesignLoads});
            }
            // End: runtimeWithTrace
            // Initialize output variable(s)
            Lref = 0;
            // Inline/Expression: first local variable assignment(s)
            LL = 0D;
            // The flag is raised before the BSP check and L_OK run.
            ExternalPressure_Coefficients_Lref_OKBSP_Executed = true;
            // Subexpression Result #1: Local variable declarations
            result_Local = IsLoadCaseBSP_OK(rlsdef) && L_OK(shipHM, out LL);
            // Conclusion: sub-expression result
            if (result_Local) {
                // This branch runs only when both the BSP check and L_OK succeeded.
                if (runtimeWithTrace) {
                    _TrueLog();
                }
                // Execute inline variable assignments and action block
                try {
                    // Example: LL = 200 and Tlc = 10 give 302 * 20^0.4 ≈ 302 * 3.314 ≈ 1001. Tlc =
                    // 0 makes the ratio and Lref infinite, and a negative ratio gives NaN from
                    // Math.Pow; neither throws.
                    Lref = 302 * Math.Pow(LL / rlsdef.Tlc, 0.4D);
                } catch (Exception Ex) {
                    // An exception here, including one from reading rlsdef.Tlc, is logged, and the
                    // true result is kept with Lref = 0.
                    _TrueActionExceptionLog(Ex);
                }
            } else if (!result_Local) {
                if (runtimeWithTrace) {
                    // Either the BSP check or L_OK failed; Lref remains 0.
                    _FalseLog();
                }
                result_Local = false;
            }
            // End: result_Local
            if (runtimeWithTrace) {
                // Traces the computed or zero Lref on exit.
                rts.ExitPredicate(new string[] {
                                    "Lref"}, new object[] {
                                    Lref});
            }
            // Returns the combined BSP and L_OK outcome.
            return result_Local;
            // End: PREDICATE_SERVICE_EVALUATION_NODE
            
        }
        
        /// <summary>
        /// The OST variant of the BSP method. It uses the same LL / rlsdef.Tlc ratio, but with
        /// factor 375 and exponent 0.3, so Lref grows more slowly as the ratio increases.
        /// </summary>
        [SuppressMessageAttribute("Microsoft.Style", "IDE1006")]
        private bool Lref_OK_Sub3(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, out double Lref) {
            bool result_Local = false;
            // LL is declared here and zeroed before the short-circuited condition.
            double LL;
            if (rts != null) {
                var dummy = rts.ExhaustiveEvaluation;
            }
            bool runtimeWithTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WithTrace;
            if (runtimeWithTrace) {
                // Enter predicate with parameter traceability
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "shipHM",
                            "rlsdef",
                            "HSRCommon",
                            "HSRDesignLoads"}, new object[] {
                            shipHM,
                            rlsdef,
                            HSRCommon,
                            HSRDesignLoads});
            }
            // End: runtimeWithTrace
            // Initialize output variable(s)
            Lref = 0;
            // Inline/Expression: first local variable assignment(s)
            LL = 0D;
            // The flag is set regardless of whether OST applies.
            ExternalPressure_Coefficients_Lref_OKOST_Executed = true;
            // Subexpression Result #1: Local variable declarations
            result_Local = IsLoadCaseOST_OK(rlsdef) && L_OK(shipHM, out LL);
            // Conclusion: sub-expression result
            if (result_Local) {
                // This branch runs when IsLoadCaseOST_OK and L_OK both returned true.
                if (runtimeWithTrace) {
                    _TrueLog();
                }
                // Execute inline variable assignments and action block
                try {
                    // Example: LL = 200 and Tlc = 10 give 375 * 20^0.3 ≈ 375 * 2.456 ≈ 921,
                    // against about 1001 from the BSP formula for the same inputs.
                    Lref = 375 * Math.Pow(LL / rlsdef.Tlc, 0.3D);
                } catch (Exception Ex) {
                    // A logged exception leaves Lref at 0 and keeps the true result.
                    _TrueActionExceptionLog(Ex);
                }
            } else if (!result_Local) {
                if (runtimeWithTrace) {
                    // Not an OST case, or L_OK failed: Lref is 0 and false is returned.
                    _FalseLog();
                }
                result_Local = false;
            }
            // End: result_Local
            if (runtimeWithTrace) {
                // The exit trace shows the Lref the caller receives.
                rts.ExitPredicate(new string[] {
                                    "Lref"}, new object[] {
                                    Lref});
            }
            // Returns the OST and L_OK outcome.
            return result_Local;
            // End: PREDICATE_SERVICE_EVALUATION_NODE
            
        }

        /// <summary>
        /// Computes OSA Lref from a length-to-breadth ratio: 132 * (LL / Bdef)^0.8, with LL and
        /// Bdef from L_OK and B_OK on shipHM. rlsdef is used only for the OSA check and the trace.
        /// </summary>
        [SuppressMessageAttribute("Microsoft.Style", "IDE1006")]
        private bool Lref_OK_Sub4(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, out double Lref) {
            bool result_Local = false;
            if (rts != null) {
                var dummy = rts.ExhaustiveEvaluation;
            }
            bool runtimeWithTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WithTrace;
            if (runtimeWithTrace) {
                // Enter predicate with parameter traceability
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "shipHM",
                            "rlsdef",
                            "HSRCommon",
                            "HSRDesignLoads"}, new object[] {
                            shipHM,
                            rlsdef,
                            HSRCommon,
                            HSRDesignLoads});
            }
            // End: runtimeWithTrace
            // Initialize output variable(s)
            Lref = 0;
            // Inline/Expression: first local variable assignment(s)
            double LL = 0D;
            // Both locals keep 0 if the short-circuit stops before their helper runs.
            double Bdef = 0D;
            // The flag is set before the three-part condition.
            ExternalPressure_Coefficients_Lref_OKOSA_Executed = true;
            // Subexpression Result #1: Local variable declarations
            result_Local = IsLoadCaseOSA_OK(rlsdef) && L_OK(shipHM, out LL) && B_OK(shipHM, out Bdef);
            // Conclusion: sub-expression result
            if (result_Local) {
                // IsLoadCaseOSA_OK, L_OK and B_OK all succeeded, in that order.
                if (runtimeWithTrace) {
                    _TrueLog();
                }
                // Execute inline variable assignments and action block
                try {
                    // Example: LL = 200 and Bdef = 32 give 132 * 6.25^0.8 ≈ 132 * 4.332 ≈ 572.
                    // Bdef = 0 makes the ratio infinite rather than throwing.
                    Lref = 132 * Math.Pow(LL / Bdef, 0.8D);
                } catch (Exception Ex) {
                    // Exceptions are logged, Lref stays 0, and the method returns true.
                    _TrueActionExceptionLog(Ex);
                }
            } else if (!result_Local) {
                if (runtimeWithTrace) {
                    // Any of the three checks failing leads here, with Lref unchanged at 0.
                    _FalseLog();
                }
                result_Local = false;
            }
            // End: result_Local
            if (runtimeWithTrace) {
                // Traces Lref on exit.
                rts.ExitPredicate(new string[] {
                                    "Lref"}, new object[] {
                                    Lref});
            }
            // Returns whether the OSA case applied and both ship dimensions were obtained.
            return result_Local;
            // End: PREDICATE_SERVICE_EVALUATION_NODE
            
        }
        
        /// <summary>
        /// Sets the HSA Lref to a fixed 522 whenever IsLoadCaseHSA_OK accepts rlsdef. Ship and HSR
        /// inputs are read only for tracing.
        /// </summary>
        [SuppressMessageAttribute("Microsoft.Style", "IDE1006")]
        private bool Lref_OK_Sub5(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, out double Lref) {
            bool result_Local = false;
            if (rts != null) {
                var dummy = rts.ExhaustiveEvaluation;
            }
            bool runtimeWithTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WithTrace;
            if (runtimeWithTrace) {
                // Enter predicate with parameter traceability
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "shipHM",
                            "rlsdef",
                            "HSRCommon",
                            "HSRDesignLoads"}, new object[] {
                            shipHM,
                            rlsdef,
                            HSRCommon,
                            HSRDesignLoads});
            }
            // End: runtimeWithTrace
            // Initialize output variable(s)
            Lref = 0;
            // The flag is set before the HSA check.
            ExternalPressure_Coefficients_Lref_OKHSA_Executed = true;
            // Subexpression Result #1: Local variable declarations
            result_Local = IsLoadCaseHSA_OK(rlsdef);
            // Conclusion: sub-expression result
            if (result_Local) {
                if (runtimeWithTrace) {
                    _TrueLog();
                }
                // Execute inline variable assignments and action block
                try {
                    // This is a constant; no ship data is consulted, so every HSA scenario gets
                    // the same Lref.
                    Lref = 522;
                } catch (Exception Ex) {
                    _TrueActionExceptionLog(Ex);
                }
            } else if (!result_Local) {
                if (runtimeWithTrace) {
                    // For a non-HSA scenario, Lref stays 0 and false is returned.
                    _FalseLog();
                }
                result_Local = false;
            }
            // End: result_Local
            if (runtimeWithTrace) {
                // The exit trace shows 522 or 0.
                rts.ExitPredicate(new string[] {
                                    "Lref"}, new object[] {
                                    Lref});
            }
            // Returns the HSA check result.
            return result_Local;
            // End: PREDICATE_SERVICE_EVALUATION_NODE
            
        }
        
        /// <summary>
        /// Shared by the HSM and FSM load cases: Lref = 358 * Cwp^-1.3, with Cwp from Cwp_LC_OK for
        /// the ship and scenario. Because the exponent is negative, Lref falls as Cwp rises.
        /// </summary>
        [SuppressMessageAttribute("Microsoft.Style", "IDE1006")]
        private bool Lref_OK_Sub6(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, out double Lref) {
            bool result_Local = false;
            if (rts != null) {
                var dummy = rts.ExhaustiveEvaluation;
            }
            bool runtimeWithTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WithTrace;
            if (runtimeWithTrace) {
                // Enter predicate with parameter traceability
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "shipHM",
                            "rlsdef",
                            "HSRCommon",
                            "HSRDesignLoads"}, new object[] {
                            shipHM,
                            rlsdef,
                            HSRCommon,
                            HSRDesignLoads});
            }
            // End: runtimeWithTrace
            // Initialize output variable(s)
            Lref = 0;
            // Inline/Expression: first local variable assignment(s)
            double Cwp = 0D;
            // The flag is set before the HSM/FSM checks and Cwp_LC_OK run.
            ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed = true;
            // Subexpression Result #1: Local variable declarations
            result_Local = (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef)) && Cwp_LC_OK(shipHM, rlsdef, out Cwp);
            // Conclusion: sub-expression result
            if (result_Local) {
                // Either HSM or FSM must pass, and then Cwp_LC_OK must succeed. If both load-case
                // checks fail, Cwp_LC_OK is never called and Cwp keeps 0.
                if (runtimeWithTrace) {
                    _TrueLog();
                }
                // Execute inline variable assignments and action block
                try {
                    // Example: Cwp = 0.8 gives 358 * 0.8^-1.3 ≈ 358 * 1.337 ≈ 478.5, and Cwp = 1
                    // gives exactly 358. Cwp = 0 yields positive infinity from Math.Pow, not an
                    // exception.
                    Lref = 358 * Math.Pow(Cwp, -1.3D);
                } catch (Exception Ex) {
                    // A logged exception leaves Lref at 0 with a true result.
                    _TrueActionExceptionLog(Ex);
                }
            } else if (!result_Local) {
                if (runtimeWithTrace) {
                    // Neither HSM nor FSM applied, or Cwp_LC_OK failed.
                    _FalseLog();
                }
                result_Local = false;
            }
            // End: result_Local
            if (runtimeWithTrace) {
                // Traces the resulting Lref.
                rts.ExitPredicate(new string[] {
                                    "Lref"}, new object[] {
                                    Lref});
            }
            // Returns the combined load-case and Cwp_LC_OK outcome.
            return result_Local;
            // End: PREDICATE_SERVICE_EVALUATION_NODE
            
        }

        /// <summary>
        /// Picks one coefficient F for OST load cases, with separate tables for Normal_Strength and
        /// Shakedown. Selection mirrors the OSA e-coefficient method: DECK first, then quarter and
        /// side rows. Those rows depend on whether the OST case is a P variant (1P, 2P) or an S
        /// variant (1S, 2S), and whether the position is on the same side or the opposite side.
        /// </summary>
        [SuppressMessageAttribute("Microsoft.Style", "IDE1006")]
        private bool f_coeff_OK_Sub1(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double F) {
            bool result_Local = false;
            if (rts != null) {
                var dummy = rts.ExhaustiveEvaluation;
            }
            bool runtimeWithTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.WithTrace;
            if (runtimeWithTrace) {
                // Enter predicate with parameter traceability
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {
                            "posEnum",
                            "rlsdef",
                            "assessment"}, new object[] {
                            posEnum,
                            rlsdef,
                            assessment});
            }
            // End: runtimeWithTrace
            // Initialize output variable(s)
            F = 0;
            // The flag is set before the OST check, so it is true after any call.
            ExternalPressure_Coefficients_F_Coeff_OKOST_Executed = true;
            // Subexpression Result #1: Local variable declarations
            result_Local = IsLoadCaseOST_OK(rlsdef);
            // Conclusion: sub-expression result
            if (result_Local) {
                if (runtimeWithTrace) {
                    // The true-branch log is written only under tracing; F selection below is
                    // unaffected.
                    _TrueLog();
                }
                // Execute inline variable assignments and action block
                try {
                    // Inline Variable Assignments:
                    // All inline variable assignments are now in single predicate-level block
                    // preserving predicate dependency ordering. Any reported issues with duplicates with prior variable values are likely incorrect.
                    if (assessment == AssessmentType.Normal_Strength) {
                        if (posEnum == PressureCoefficientPositionEnum.DECK) {
                            // DECK precedes the side checks, so every OST case with a deck
                            // position gets this value.
                            F = 7.528D;
                        } else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == PressureCoefficientPositionEnum.QUARTER_PORT)) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.QUARTER_STARBOARD)) {
                            // Same-side quarter: a P variant with QUARTER_PORT, or an S variant
                            // with QUARTER_STARBOARD.
                            F = 72.176D;
                        } else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == PressureCoefficientPositionEnum.SIDE_PORT)) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_STARBOARD)) {
                            // Same-side side: a P variant with SIDE_PORT, or an S variant with
                            // SIDE_STARBOARD.
                            F = 4.143D;
                        } else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == PressureCoefficientPositionEnum.SIDE_STARBOARD)) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_PORT)) {
                            // Opposite-side side: a P variant with SIDE_STARBOARD, or an S variant
                            // with SIDE_PORT.
                            F = 2.624D;
                        } else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == PressureCoefficientPositionEnum.QUARTER_STARBOARD)) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.QUARTER_PORT)) {
                            // Opposite-side quarter. Example: a 2P case at QUARTER_STARBOARD skips
                            // the three rows above and gets F = 9.557.
                            F = 9.557D;
                        }
                    
                    } else if(assessment == AssessmentType.Shakedown){
                        if (posEnum == PressureCoefficientPositionEnum.DECK) {
                            // Shakedown uses the same five-way branch order with its own values,
                            // some of them negative. Example: 1S at SIDE_PORT reaches the fourth
                            // branch and gets F = -0.496.
                            F = 1.646D;
                        } else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == PressureCoefficientPositionEnum.QUARTER_PORT)) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.QUARTER_STARBOARD)) {
                            F = 0.299D;
                        } else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == PressureCoefficientPositionEnum.SIDE_PORT)) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_STARBOARD)) {
                            F = 19.607D;
                        } else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == PressureCoefficientPositionEnum.SIDE_STARBOARD)) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_PORT)) {
                            F = -0.496D;
                        } else if (((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && (posEnum == PressureCoefficientPositionEnum.QUARTER_STARBOARD)) || ((IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.QUARTER_PORT)) {
                            // An OST case that matches none of the P/S checks, or an assessment
                            // other than the two handled, leaves F at 0 while the method returns
                            // true.
                            F = -1.043D;
                        }
                    }
                    // End Switch
                } catch (Exception Ex) {
                    // An exception from the OST variant checks is logged; F keeps its last value
                    // and true is returned.
                    _TrueActionExceptionLog(Ex);
                }
            } else if (!result_Local) {
                if (runtimeWithTrace) {
                    // For a non-OST scenario, F stays 0 and false is returned.
                    _FalseLog();
                }
                result_Local = false;
            }
            // End: result_Local
            if (runtimeWithTrace) {
                // Traces the selected F, or 0, on exit.
                rts.ExitPredicate(new string[] {
                                    "F"}, new object[] {
                                    F});
            }
            // Returns only the IsLoadCaseOST_OK outcome; the caller cannot tell from it whether a
            // table row matched.
            return result_Local;
            // End: PREDICATE_SERVICE_EVALUATION_NODE
            
        }
    }
}
