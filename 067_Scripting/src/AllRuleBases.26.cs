/*
 * Computes hull girder load quantities for one ship position and load scenario. These are the wave
 * bending, shear and torsional values for a load case, the factors c_v, C_AV, C_AF, fm_max,
 * fm_buckling, fqs and fnlh, a minimum still water shear force and an absolute still water
 * torsional moment, plus tests that sort a load scenario number into condition groups. The
 * predicates that compute directly zero their out values first and gather their inputs from other
 * predicates chained with &&, so evaluation stops at the first failed input and the later inputs
 * stay 0.0. When rts is set and its ServiceLevel is Explain, such a predicate logs its entry with
 * its arguments, then its true or false branch, then its exit with its out values. Exceptions
 * inside a computation are caught and logged, and the predicate still returns true with whatever
 * value had been assigned. The MwvLC, QwvLC and fnlvs dispatchers try a first sub-predicate and
 * fall back to a second.
 */
using System;

namespace Scripting
{
    /* This class serves as a container for the rule bases of the task. */
    public partial class AllRuleBases
    {
        /* This method determines the wave vertical bending moment for a load case (MwvLC).
        * It evaluates MwvLC_OK_Sub1 first and MwvLC_OK_Sub2 when the first one fails or when exhaustive evaluation is enabled.
        */
        public bool MwvLC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double scalingFactorSag, double scalingFactorHog, out double MwvLC)
        {
            bool returnVariable = false;
            // Without rts, exhaustive evaluation is off, so Sub2 then runs only when Sub1 returns
            // false.
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            // Sub1 writes straight into the out parameter, so the caller gets its value unless
            // Sub1 failed and Sub2 succeeded. If both fail, the result is false and MwvLC holds
            // whatever Sub1 left in it.
            returnVariable = this.MwvLC_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog, out MwvLC);
            // When exhaustive evaluation is on, Sub2 also runs after Sub1 has succeeded. Its out
            // value is then dropped and the overall result stays true, so the MwvLC returned is
            // Sub1's whenever Sub1 succeeded.
            if (!returnVariable || _exhaustiveEvaluation)
                if (this.MwvLC_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog, out var MwvLC2) && !returnVariable) { MwvLC = MwvLC2; returnVariable = true; }
            return returnVariable;
        }

        /* This method determines the wave vertical shear force for a load case (QwvLC).
        * It evaluates QwvLC_OK_Sub1 first and QwvLC_OK_Sub2 when the first one fails or when exhaustive evaluation is enabled.
        */
        public bool QwvLC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double QwvLC)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            // This is the same two-step lookup as MwvLC_OK, but without the sag and hog scaling
            // factors. QwvLC keeps Sub1's value unless Sub1 failed and Sub2 succeeded.
            returnVariable = this.QwvLC_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out QwvLC);
            // As in MwvLC_OK, QwvLC comes from Sub2 only when Sub1 failed. The result is true if
            // either one succeeded.
            if (!returnVariable || _exhaustiveEvaluation)
                if (this.QwvLC_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out var QwvLC2) && !returnVariable) { QwvLC = QwvLC2; returnVariable = true; }
            return returnVariable;
        }

        /* This method determines the horizontal wave bending moment for a load case (MwhLC).
        * When direct calculated loads are available, MwhLC is the scaling factor beta times the direct calculated value;
        * otherwise it is the scaling factor beta times CWH times Mwh.
        * The predicate returns "true" when fBeta, CWH and Mwh are defined.
        */
        public bool MwhLC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double MwhLC)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            // Only in Explain mode is the call traced. The name array and the value array list the
            // parameters in the same order.
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment });
            // Zeroing the out value and the inputs first means a false return yields MwhLC = 0.0.
            // Inputs skipped by short-circuiting also stay 0.0.
            MwhLC = 0.0;
            double scalingFactorBeta = 0.0;
            double CWH = 0.0;
            double Mwh = 0.0;
            // This flag is set on every call before any input is looked up, so it records that the
            // predicate was entered whatever the outcome.
            HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed = true;
            // All three inputs must succeed even when direct calculated loads exist and CWH and
            // Mwh go unused, because this check comes before the branch. Because of &&, a failing
            // fBeta_OK means CWH_OK and Mwh_OK are never called.
            returnVariable = this.fBeta_OK(shipHM, rlsdef, assessment, out scalingFactorBeta) && this.CWH_OK(shipHM, dist_AP, rlsdef, assessment, out CWH) && this.Mwh_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwh);
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
                try
                {
                    // With direct data, the load case number is cast to int to pick the case, and
                    // the stored value at dist_AP is scaled by beta alone. Without direct data,
                    // beta 0.9, CWH 0.5 and Mwh 1000 give MwhLC = 0.9 × 0.5 × 1000 = 450.
                    if (shipHM.DirectCalculatedLoads.HasData)
                        MwhLC = scalingFactorBeta * shipHM.DirectCalculatedLoads.Mwh((int)rlsdef.dynLoadCaseNo, dist_AP);
                    else
                        MwhLC = scalingFactorBeta * CWH * Mwh;
                }
                catch (Exception e30)
                {
                    // An exception here is logged, but returnVariable stays true, so the caller
                    // gets true with MwhLC still at 0.0.
                    _TrueActionExceptionLog(e30);
                }
            }
            else if (!returnVariable)
            {
                // No calculation happens on this path, and MwhLC remains 0.0.
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            // Exit logging reports the final MwhLC, including the 0.0 of the false path.
            if (_flattenServiceLevel) rts.ExitPredicate(new string[] { "MwhLC" }, new object[] { MwhLC });
            return returnVariable;
        }

        /* This method determines the wave torsional moment for a load case (MwtLC).
        * When direct calculated loads are available, MwtLC is the scaling factor beta times the direct calculated value;
        * otherwise it is the scaling factor beta times CWT times Mwt.
        * The predicate returns "true" when fBeta, CWT and Mwt are defined.
        */
        public bool MwtLC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double MwtLC)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment });
            MwtLC = 0.0;
            double scalingFactorBeta = 0.0;
            double Mwt = 0.0;
            double CWT = 0.0;
            // This flag is set before the inputs are checked, so it marks entry even when the
            // predicate returns false.
            HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed = true;
            // This is the same gate as in MwhLC_OK, with CWT and Mwt in place of CWH and Mwh. All
            // three must succeed before either branch is chosen, and evaluation stops at the first
            // failure.
            returnVariable = this.fBeta_OK(shipHM, rlsdef, assessment, out scalingFactorBeta) && this.CWT_OK(shipHM, dist_AP, rlsdef, assessment, out CWT) && this.Mwt_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwt);
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
                try
                {
                    // Direct data replaces CWT × Mwt with the stored torsional value for the load
                    // case at dist_AP, and beta applies in both branches. For example, beta 0.9,
                    // CWT 0.4 and Mwt 500 give 0.9 × 0.4 × 500 = 180.
                    if (shipHM.DirectCalculatedLoads.HasData)
                        MwtLC = scalingFactorBeta * shipHM.DirectCalculatedLoads.Mwt((int)rlsdef.dynLoadCaseNo, dist_AP);
                    else
                        MwtLC = scalingFactorBeta * CWT * Mwt;
                }
                catch (Exception e28)
                {
                    // A caught exception leaves MwtLC at 0.0 while the predicate still returns
                    // true.
                    _TrueActionExceptionLog(e28);
                }
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[] { "MwtLC" }, new object[] { MwtLC });
            return returnVariable;
        }

        /* This method determines if the load scenario is a harbour SD condition (load scenario 5).
        */
        private bool IsHarbourSDCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            // In Explain mode, entry is logged with rlsdef as the only argument. The other
            // scenario tests below follow the same pattern.
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSDCondition_OK_Executed = true;
            // This is an exact integer match, so any other scenario number gives false.
            returnVariable = rlsdef.loadScenario == 5;
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            // The scenario tests have no out value, so their exit is logged with empty arrays.
            if (_flattenServiceLevel) rts.ExitPredicate(new string[0], new object[0]);
            return returnVariable;
        }

        /* This method determines if the load scenario is a seagoing extreme condition
            * (load scenarios 2, 10, 12, 13 and 15).
        */
        private bool IsSeagoingExtremeCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed = true;
            // Membership is a chain of equality tests on loadScenario, so a value between the
            // listed ones, such as 11 or 14, gives false.
            returnVariable = rlsdef.loadScenario == 2 || rlsdef.loadScenario == 10 || rlsdef.loadScenario == 12 || rlsdef.loadScenario == 13 || rlsdef.loadScenario == 15;
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[0], new object[0]);
            return returnVariable;
        }

        /* This method determines if the load scenario is a harbour S condition (load scenarios 1 and 17).
        */
        private bool IsHarbourSCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed = true;
            // Only 1 and 17 match. The scenario groups tested in this class share no numbers, so a
            // scenario falls into at most one of them.
            returnVariable = rlsdef.loadScenario == 1 || rlsdef.loadScenario == 17;
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[0], new object[0]);
            return returnVariable;
        }

        /*
        * This method determines the coefficient for nonlinear effects for hogging conditions
        */
        private bool fnlvh_2024_OK(out double fnlvh)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            // The predicate takes no arguments, so entry is logged with empty arrays.
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[0], new object[0]);
            fnlvh = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_2024_OKNonlinearEffectsHog_Executed = true;
            // The coefficient depends on no input, so this predicate always returns true and
            // always yields fnlvh = 1.0.
            returnVariable = true;
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
                try
                {
                    fnlvh = 1.0;
                }
                catch (Exception e34)
                {
                    _TrueActionExceptionLog(e34);
                }
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[] { "fnlvh" }, new object[] { fnlvh });
            return returnVariable;
        }

        /* This method determines the coefficient for nonlinear effects for sagging conditions.
        * It evaluates fnlvs_2024_OK_Sub1 first and fnlvs_2024_OK_Sub2 when the first one fails or when exhaustive evaluation is enabled.
        */
        private bool fnlvs_2024_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnlvs)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            // Only shipHM and assessment are passed on, so the choice between Sub1 and Sub2 cannot
            // depend on the load scenario or on sag and hog.
            returnVariable = this.fnlvs_2024_OK_Sub1(shipHM, assessment, out fnlvs);
            // As in the other dispatchers, fnlvs comes from Sub2 only when Sub1 failed, and a
            // success from Sub1 is kept.
            if (!returnVariable || _exhaustiveEvaluation)
                if (this.fnlvs_2024_OK_Sub2(shipHM, assessment, out var fnlvs2) && !returnVariable) { fnlvs = fnlvs2; returnVariable = true; }
            return returnVariable;
        }

        /* This method determines if the load scenario is a flooded S condition (load scenarios 4 and 18).
        */
        private bool IsFloodedSCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed = true;
            // This is equality on 4 or 18; scenario 6 belongs to the flooded SD test instead.
            returnVariable = rlsdef.loadScenario == 4 || rlsdef.loadScenario == 18;
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[0], new object[0]);
            return returnVariable;
        }

        /* This method determines if the load scenario is a flooded SD condition (load scenario 6).
        */
        private bool IsFloodedSDCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed = true;
            // Only 6 matches. The harbour SD test uses 5, so the two SD tests never hold together.
            returnVariable = rlsdef.loadScenario == 6;
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[0], new object[0]);
            return returnVariable;
        }

        /* This method determines the coefficient for nonlinear effects 'fnlh' based on the type of assessment being performed.
        * fnlh is 0.9, or 1.0 for the fatigue assessment type.
        */
        private bool fnlh_OK(RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnlh)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "assessment" }, new object[] { assessment });
            // fnlh is zeroed here and then preset to 0.9, so 0.0 would remain only if that preset
            // assignment threw.
            fnlh = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed = true;
            try
            {
                // The default of 0.9 is set before the true branch so that every assessment type
                // other than Fatigue keeps it.
                fnlh = 0.9;
            }
            catch (Exception exceptionPreAction)
            {
                _PreActionExceptionLog(exceptionPreAction);
            }
            // No input can fail, so this predicate always returns true.
            returnVariable = true;
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
                try
                {
                    // For example, Fatigue gives fnlh = 1.0, while Buckling or any other type
                    // gives 0.9.
                    if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue)
                        fnlh = 1.0;
                }
                catch (Exception e35)
                {
                    _TrueActionExceptionLog(e35);
                }
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[] { "fnlh" }, new object[] { fnlh });
            return returnVariable;
        }

        /* This function determines whether the load scenario is a testing condition (load scenarios 7 and 19).
        */
        public bool IsTestingCondition_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
            HSR_Ch4_Sc3_HullGirderLoads_IsTestingCondition_OK_Executed = true;
            // Equality on 7 or 19; every other scenario number, including those of the harbour and
            // flooded tests, gives false.
            returnVariable = rlsdef.loadScenario == 7 || rlsdef.loadScenario == 19;
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[0], new object[0]);
            return returnVariable;
        }

        /* This function determines the wave VBM distribution factor for buckling (fm_buckling).
        * The predicate will return "true" when the values are defined and the calculations are OK
        */
        public bool fm_buckling_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum saghogVBM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double fm, out double fm_buckling)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "saghogVBM", "rlsdef" }, new object[] { shipHM, dist_AP, saghogVBM, rlsdef });
            // Both values are outputs. fm is the plain distribution factor for the Buckling
            // assessment, and fm_buckling is that factor adjusted for large flare.
            fm = 0.0;
            fm_buckling = 0.0;
            double fmtemp = 0.0;
            double gtemp = 0.0;
            double ftemp = 0.0;
            double CAV = 0.0;
            double CAF = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OKWaveVBMDistributionFactorBuckling_Executed = true;
            // fmtemp is the maximum distribution factor at this position and serves as the upper
            // end value that the adjusted factor moves toward. All four inputs must succeed, and
            // && stops at the first failure.
            returnVariable = this.fm_max_OK(shipHM, dist_AP, out fmtemp) && this.fm_2024_OK(shipHM, dist_AP, RuleInterfaces.MELVENIX_RV5.AssessmentType.Buckling, out fm) && this.C_AV_OK(shipHM, out CAV) && this.C_AF_OK(shipHM, out CAF);
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
                try
                {
                    // Ships without large flare keep fm_buckling equal to fm. The flare rules
                    // below run only when HasLargeFlare is set.
                    fm_buckling = fm;
                    if (shipHM.GeneralShipData.HasLargeFlare)
                    {
                        // In hogging, the result depends on CAV alone, and only while CAF is below
                        // 0.5; otherwise fm is kept.
                        if (saghogVBM == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.HogCondition)
                        {
                            if (CAF < 0.5)
                            {
                                // A CAV strictly between 0.28 and 0.32 goes to InterpolateValue_OK
                                // with fm and fmtemp as end values. A CAV of 0.32 or more takes
                                // fmtemp, and a CAV of 0.28 or less keeps fm.
                                if (CAV > 0.28 && CAV < 0.32)
                                    InterpolateValue_OK(0.28, 0.32, fm, fmtemp, CAV, out fm_buckling);
                                else if (CAV >= 0.32)
                                    fm_buckling = fmtemp;
                                else
                                    fm_buckling = fm;
                            }
                            else
                                fm_buckling = fm;
                        }
                        else
                        {
                            // In sagging, ftemp follows CAF. A CAF strictly between 0.4 and 0.5
                            // goes to InterpolateValue_OK, a CAF of 0.5 or more takes fmtemp, and
                            // a CAF of 0.4 or less keeps fm.
                            ftemp = fm;
                            if (CAF > 0.4 && CAF < 0.5)
                                InterpolateValue_OK(0.4, 0.5, fm, fmtemp, CAF, out ftemp);
                            else if (CAF >= 0.5)
                                ftemp = fmtemp;
                            else
                                ftemp = fm;
                            // gtemp follows CAV in the same way as in hogging, but it stays fm
                            // when CAF is 0.5 or more.
                            gtemp = fm;
                            if (CAF < 0.5)
                            {
                                if (CAV > 0.28 && CAV < 0.32)
                                    InterpolateValue_OK(0.28, 0.32, fm, fmtemp, CAV, out gtemp);
                                else if (CAV >= 0.32)
                                    gtemp = fmtemp;
                            }
                            // The larger of the two is used. For example, CAF 0.6 and CAV 0.35
                            // give ftemp = fmtemp and gtemp = fm, since CAF is not below 0.5, so
                            // fm_buckling = max(fmtemp, fm).
                            fm_buckling = System.Math.Max(ftemp, gtemp);
                        }
                    }
                }
                catch (Exception e36)
                {
                    // A caught exception still returns true. fm_buckling keeps the last value
                    // assigned before the throw, which is fm if the throw came after the first
                    // assignment.
                    _TrueActionExceptionLog(e36);
                }
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[] { "fm", "fm_buckling" }, new object[] { fm, fm_buckling });
            return returnVariable;
        }

        /* This method determines the factor c_v from the ship's length, limiting the maximum value to 0.2
        * The predicate will return "true" when the c_v has been defined.
        */
        public bool c_v_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double c_v)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            c_v = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_C_V_OKFactor_Executed = true;
            // No input is checked, so this predicate always returns true. An exception while
            // reading L is logged and leaves c_v at 0.0.
            returnVariable = true;
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
                try
                {
                    // sqrt(L)/50 reaches the 0.2 cap at L = 100 and stays there for longer ships.
                    // For L = 64, it gives 8 / 50 = 0.16.
                    c_v = System.Math.Min(System.Math.Sqrt(shipHM.MainDimensions.L) / 50.0, 0.2);
                }
                catch (Exception e37)
                {
                    _TrueActionExceptionLog(e37);
                }
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[] { "c_v" }, new object[] { c_v });
            return returnVariable;
        }

        /* This method determines the factor C_AV from c_v, the speed V and the ship's length.
        * The predicate will return "true" if c_v and V are defined.
        */
        public bool C_AV_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double C_AV)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            C_AV = 0.0;
            double c_v = 0.0;
            double V = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_C_AV_OKFactor_Executed = true;
            // The c_v_OK shown here always returns true, so the outcome rests on V_OK.
            returnVariable = this.c_v_OK(shipHM, out c_v) && this.V_OK(shipHM, out V);
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
                try
                {
                    // For example, c_v 0.16, V 20 and L 64 give 0.16 × 20 / 8 = 0.4. The same
                    // expression forms the first term of C_AF.
                    C_AV = c_v * V / System.Math.Sqrt(shipHM.MainDimensions.L);
                }
                catch (Exception e38)
                {
                    _TrueActionExceptionLog(e38);
                }
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[] { "C_AV" }, new object[] { C_AV });
            return returnVariable;
        }

        /* This method determines the factor C_AF from c_v, the speed V, the ship's length and the deck and
        * waterplane areas forward. C_AF stays 0 when the deck height at FP is not positive.
        * The predicate will return "true" when c_v and V are defined.
        */
        public bool C_AF_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double C_AF)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            C_AF = 0.0;
            double L = 0.0;
            double C_v = 0.0;
            double V = 0.0;
            double ADKatFP = 0.0;
            double AWLatFP = 0.0;
            double zDeckAtFP = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_Executed = true;
            try
            {
                // L is read before the inputs are checked. C_AF is reset to 0.0 and changes only
                // when the deck height at FP is positive.
                L = shipHM.MainDimensions.L;
                C_AF = 0.0;
            }
            catch (Exception exceptionPreAction)
            {
                _PreActionExceptionLog(exceptionPreAction);
            }
            // These are the same two inputs as in C_AV_OK, looked up again here rather than taken
            // from C_AV_OK.
            returnVariable = this.c_v_OK(shipHM, out C_v) && this.V_OK(shipHM, out V);
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
                try
                {
                    // A zero or negative deck height skips the formula, which also keeps the
                    // divisor L × zDeckAtFP away from zero, and C_AF stays 0.0.
                    if (shipHM.GeneralShipData.zDeckAtFP > 0.0)
                    {
                        ADKatFP = shipHM.GeneralShipData.AdkFwd;
                        AWLatFP = shipHM.GeneralShipData.AwpFwd;
                        // zDeckAtFP is divided by 1000 before use, while the two areas are used as
                        // read.
                        zDeckAtFP = shipHM.GeneralShipData.zDeckAtFP / 1000.0;
                        // For example, C_v 0.16, V 20, L 64, AdkFwd 100, AwpFwd 60 and zDeckAtFP
                        // 8000 (8 after scaling) give 0.4 + 40 / (64 × 8) = 0.478125. The second
                        // term turns negative when the waterplane area exceeds the deck area.
                        C_AF = C_v * V / System.Math.Sqrt(L) + (ADKatFP - AWLatFP) / (L * zDeckAtFP);
                    }
                }
                catch (Exception e39)
                {
                    _TrueActionExceptionLog(e39);
                }
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[] { "C_AF" }, new object[] { C_AF });
            return returnVariable;
        }

        /* This method determines the maximum wave VBM distribution factor along the ship
        * The predicate will return "true" when the values are defined and the calculations are OK
        */
        private bool fm_max_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fm_max)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist });
            fm_max = 0.0;
            double x = 0.0;
            double L_m_oh = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OKMaxWaveVBMDistributionFactor_Executed = true;
            try
            {
                // L_m_oh is read before x_OK so that the ratio x / L_m_oh is ready for every
                // branch below.
                L_m_oh = shipHM.MainDimensions.L;
                fm_max = 0.0;
            }
            catch (Exception exceptionPreAction)
            {
                _PreActionExceptionLog(exceptionPreAction);
            }
            // x_OK turns x_dist into the position x used below. If it fails, fm_max stays 0.0.
            returnVariable = this.x_OK(shipHM, x_dist, out x);
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
                try
                {
                    // The ratio x / L picks the segment. Below 0.48, InterpolateValue_OK gets end
                    // values 0 and 1.2. From 0.48 up to 0.65, the factor is 1.2. Below 1.0,
                    // InterpolateValue_OK gets 1.2 and 0. A negative x or x ≥ L gives 0. For
                    // example, x / L = 0.5 gives 1.2.
                    if (x < 0.0)
                        fm_max = 0.0;
                    else if (x / L_m_oh < 0.48)
                        InterpolateValue_OK(0.0, 0.48, 0.0, 1.2, x / L_m_oh, out fm_max);
                    else if (x / L_m_oh < 0.65)
                        fm_max = 1.2;
                    else if (x / L_m_oh < 1.0)
                        InterpolateValue_OK(0.65, 1.0, 1.2, 0.0, x / L_m_oh, out fm_max);
                    else
                        fm_max = 0.0;
                }
                catch (Exception e40)
                {
                    _TrueActionExceptionLog(e40);
                }
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            // Exit logging reports fm_max on both paths, including the 0.0 left by a failed x_OK.
            if (_flattenServiceLevel) rts.ExitPredicate(new string[] { "fm_max" }, new object[] { fm_max });
            return returnVariable;
        }

        /* This method determines the minimum still water shear force (Qs) from fqs and the larger of the absolute
        * still water bending moments in sagging and hogging. Qs is negated when isPositive is false.
        * The predicate will return "true" when the values have been defined.
        */
        public bool Qsw_min_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isPositive, out double Qs)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment", "isPositive" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, isPositive });
            Qs = 0.0;
            double fqs = 0.0;
            double Msws = 0.0;
            double Mswh = 0.0;
            double MabsMax = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK_Executed = true;
            // fqs, Msws and Mswh must all succeed. Because of &&, a failing fqs_OK skips both
            // moment lookups.
            returnVariable = this.fqs_OK(shipHM, dist_AP, out fqs) && this.Msws_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msws) && this.Mswh_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mswh);
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
                try
                {
                    // Only the magnitudes count, so the sign of either still water moment does not
                    // affect Qs.
                    MabsMax = System.Math.Max(System.Math.Abs(Msws), System.Math.Abs(Mswh));
                    // For example, fqs 0.8, Msws −2000, Mswh 1500 and L 100 give MabsMax 2000 and
                    // Qs = 5 × 0.8 × 2000 / 100 = 80.
                    Qs = 5.0 * fqs * MabsMax / shipHM.MainDimensions.L;
                    // fqs_OK yields values from 0 to 1, so Qs is not negative before this step,
                    // and the sign is applied only here. In the example above, isPositive false
                    // turns 80 into −80.
                    if (!isPositive)
                        Qs = -Qs;
                }
                catch (Exception e41)
                {
                    _TrueActionExceptionLog(e41);
                }
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[] { "Qs" }, new object[] { Qs });
            return returnVariable;
        }

        /* This method determines value for fqs for the hull girder loads
        * The predicate will return "true" when the @fqs values have been defined and the calculations performed.
        */
        public bool fqs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fqs)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist });
            fqs = 0.0;
            double L = 0.0;
            double x = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Fqs_OK_Executed = true;
            try
            {
                // L is read before x_OK, and every breakpoint below is a fraction of it.
                L = shipHM.MainDimensions.L;
            }
            catch (Exception exceptionPreAction)
            {
                _PreActionExceptionLog(exceptionPreAction);
            }
            returnVariable = this.x_OK(shipHM, x_dist, out x);
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
                try
                {
                    // The ifs are tested one after another without else, but their ranges do not
                    // overlap, so for a positive L exactly one of them assigns fqs. Positions at
                    // or beyond either end give 0.
                    if (x <= 0.0 || x >= L)
                        fqs = 0.0;
                    // The ramps join the flat parts. fqs rises from 0 to 1 over the first 0.15 L,
                    // stays at 1 up to 0.3 L, falls to 0.8 at 0.4 L, stays at 0.8 up to 0.6 L,
                    // returns to 1 at 0.7 L, stays at 1 up to 0.85 L and falls to 0 at L.
                    if (x > 0.0 && x < 0.15 * L)
                        fqs = 1.0 / (0.15 * L) * x;
                    if (x >= 0.15 * L && x <= 0.3 * L)
                        fqs = 1.0;
                    // The slope constant is 0.8 − 1.0 as a double, spread over 0.1 L. For example,
                    // L 200 and x 70 (0.35 L) give 1 − 0.2 / 20 × 10 = 0.9.
                    if (x > 0.3 * L && x < 0.4 * L)
                        fqs = 1.0 + -0.19999999999999996 / (0.1 * L) * (x - 0.3 * L);
                    if (x >= 0.4 * L && x <= 0.6 * L)
                        fqs = 0.8;
                    // This ramp mirrors the previous one, climbing from 0.8 at 0.6 L back to 1.0
                    // at 0.7 L.
                    if (x > 0.6 * L && x < 0.7 * L)
                        fqs = 0.8 + 0.19999999999999996 / (0.1 * L) * (x - 0.6 * L);
                    if (x >= 0.7 * L && x <= 0.85 * L)
                        fqs = 1.0;
                    // For example, L 200 and x 180 (0.9 L) give 1 − 1 / 30 × 10 ≈ 0.667, and fqs
                    // reaches 0 at x = L.
                    if (x > 0.85 * L && x < L)
                        fqs = 1.0 + -1.0 / (0.15 * L) * (x - 0.85 * L);
                }
                catch (Exception e42)
                {
                    _TrueActionExceptionLog(e42);
                }
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[] { "fqs" }, new object[] { fqs });
            return returnVariable;
        }

        /** This method determines the maximum absolute value of the still water torsional moment (Mst_max) along the ship,
        * using the Mst_OK method.
        * The predicate will return "true" when Mst has been defined.
        **/
        public bool Mst_max_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Mst_max)
        {
            bool returnVariable = false;
            bool _exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _flattenServiceLevel = rts == null ? false : rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explain;
            if (_flattenServiceLevel) this.rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
            Mst_max = 0.0;
            double Mst = 0.0;
            HSR_Ch4_Sc3_HullGirderLoads_Mst_Max_OKMaximumAbsoluteValueOfMstAlongTheShip_Executed = true;
            // Mst_OK supplies a single value, and Mst_max is taken as that value's magnitude.
            returnVariable = this.Mst_OK(shipHM, out Mst);
            if (returnVariable)
            {
                if (_flattenServiceLevel) _TrueLog();
                try
                {
                    // For example, Mst −350 gives Mst_max 350. A failing Mst_OK leaves Mst_max at
                    // 0.0.
                    Mst_max = System.Math.Abs(Mst);
                }
                catch (Exception e43)
                {
                    _TrueActionExceptionLog(e43);
                }
            }
            else if (!returnVariable)
            {
                if (_flattenServiceLevel) _FalseLog();
                returnVariable = false;
            }
            if (_flattenServiceLevel) rts.ExitPredicate(new string[] { "Mst_max" }, new object[] { Mst_max });
            return returnVariable;
        }
    }
}
