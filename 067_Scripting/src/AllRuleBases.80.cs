/*
 * Seven pairs of rule predicates each produce one load combination factor (CYR, CYS, CZP, CZH,
 * CZR, CWV or CWH) for a scenario and return whether it could be obtained. The Sub1 variant of
 * each pair accepts only a Fatigue assessment and chains LC_OK, fT_OK and
 * LoadCombinationFactorsFatigue_OK. The Sub2 variant accepts only ULS, adds L_1_minThk_OK, calls
 * LoadCombinationFactors_OK, and then lets the ship's direct calculated loads replace the factor
 * when such data exists. Every predicate sets its own _Executed flag on the shared instance. When
 * rts is present at the Backpack service level, each predicate brackets its work with
 * EnterPredicate and ExitPredicate and logs the true or false outcome.
 */
using System;
using Scripting;
using GALDALOR.BRIX.Rules.Runtime;
using System.Reflection;
using static System.Math;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
#line 195
        #region __rules__

#line 196

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CYR_OKLC_Sub1_RuleClass

        /// <summary>
        /// Yields CYR for a Fatigue assessment. The condition is evaluated left to right with
        /// short-circuit &amp;&amp;, so each helper runs only if the ones before it returned true.
        /// LC_OK supplies dynLCNo and fT_OK supplies fT, and both feed
        /// LoadCombinationFactorsFatigue_OK, which fills thirteen factors through out parameters;
        /// only CYR is kept. Any other assessment type, for example ULS, returns false without
        /// calling a helper.
        /// </summary>
        private bool CYR_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYR)
        {
            bool _result = false;
            // Tracing is on only when rts exists and runs at the Backpack level. The flag is read
            // once into a local, so for this invocation the EnterPredicate call here and the
            // ExitPredicate call at the end are either both made or both skipped.
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                // Records the predicate through reflection with its argument names and values in
                // matching order; the two arrays must stay aligned if the parameter list changes.
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            // The out value must be assigned on every path. Starting at 0.0 means a call rejected
            // before LoadCombinationFactorsFatigue_OK runs, such as a non-Fatigue assessment,
            // reports CYR as 0.0. Once that helper has run, CYR holds whatever it wrote, even if
            // it returned false.
            CYR = 0.0;
            // These locals exist to receive the helper's other out factors; only CYR leaves this
            // method.
            double CWV;
            double factor2;
            double CWH;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYS;
            double factor10;
            double CZH;
            double CZR;
            double CZP;
            int dynLCNo;
            double fT;

            // Set before the condition is evaluated, so the flag records that this rule was
            // attempted whether it then passes or fails.
            HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed = true;
            // The order matters: dynLCNo and fT are out values that must be assigned by LC_OK and
            // fT_OK before the factor helper reads them.
            _result = (assessment == AssessmentType.Fatigue) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) &&
                     LoadCombinationFactorsFatigue_OK(dynLCNo, 0.0, 0.0, fT, out CWV, out factor2, out CWH, out factor4,
                                                      out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                                      out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                // Reports the final CYR as the predicate's single output, closing the trace entry
                // opened by EnterPredicate.
                this.rts.ExitPredicate(new string[] { "CYR" }, new object[] { CYR });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CYR_OKLC_Sub2_RuleClass

        /// <summary>
        /// Yields CYR for a ULS assessment. After LC_OK and fT_OK, L_1_minThk_OK derives L1 from
        /// the ship's MainDimensions.L. LoadCombinationFactors_OK then takes three leading 0.0
        /// arguments plus fT and L1 to fill the factors. When all four succeed, direct calculated
        /// loads on the hull model take precedence over the rule factor if they are present. A
        /// Fatigue assessment returns false at once with CYR at 0.0.
        /// </summary>
        private bool CYR_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYR)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            CYR = 0.0;
            double CWV;
            double factor2;
            double CWH;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYS;
            double factor10;
            double CZH;
            double CZR;
            double CZP;
            int dynLCNo;
            double fT;
            double L1;

            // This flag is separate from the one set by the Fatigue variant, so an attempt of each
            // variant is tracked on its own.
            HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed = true;
            // Any false link stops the chain. For example, if L_1_minThk_OK fails,
            // LoadCombinationFactors_OK is never called, CYR stays 0.0 and false is returned.
            _result = (assessment == AssessmentType.ULS) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out L1) &&
                     LoadCombinationFactors_OK(dynLCNo, 0.0, 0.0, 0.0, fT, L1, out CWV, out factor2, out CWH, out factor4,
                                               out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                               out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }

                // The override is wrapped so that a failure while reading direct loads is logged
                // instead of propagated. This includes a NullReferenceException when
                // DirectCalculatedLoads is null. The predicate then still returns true with the
                // rule-based CYR.
                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // Indexed by rlsdef.dynLoadCaseNo cast to int, which is read straight from
                        // the scenario rather than taken from the dynLCNo that LC_OK produced. The
                        // value read here replaces the factor from LoadCombinationFactors_OK.
                        CYR = shipHM.DirectCalculatedLoads.Cyr((int)rlsdef.dynLoadCaseNo);
                    }
                }
                catch(Exception ex)
                {
                    // If Cyr throws, the assignment never happens, so CYR keeps the value from the
                    // combination helper and _result remains true.
                    this._TrueActionExceptionLog(ex);
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                // Runs after the override, so the trace shows the direct value whenever one was
                // used.
                this.rts.ExitPredicate(new string[] { "CYR" }, new object[] { CYR });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CYS_OKLC_Sub1_RuleClass

        /// <summary>
        /// Works like CYR_OK_Sub1 but keeps CYS from LoadCombinationFactorsFatigue_OK, and declares
        /// CYR as a local that receives the unneeded output. It uses the same Fatigue gate, the
        /// same helper order and the same 0.0 default on early rejection.
        /// </summary>
        private bool CYS_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYS)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            // Assigned before the chain because CYS is also passed to the helper as an out
            // argument. If the chain stops at LC_OK or fT_OK, this 0.0 is what the caller
            // receives.
            CYS = 0.0;
            double CWV;
            double factor2;
            double CWH;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYR;
            double factor10;
            double CZH;
            double CZR;
            double CZP;
            int dynLCNo;
            double fT;

            // Set on every call, before the outcome is known.
            HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed = true;
            _result = (assessment == AssessmentType.Fatigue) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) &&
                     LoadCombinationFactorsFatigue_OK(dynLCNo, 0.0, 0.0, fT, out CWV, out factor2, out CWH, out factor4,
                                                      out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                                      out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                // Closes the trace entry with CYS as the recorded output.
                this.rts.ExitPredicate(new string[] { "CYS" }, new object[] { CYS });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CYS_OKLC_Sub2_RuleClass

        /// <summary>
        /// ULS counterpart for CYS. It uses the same helper chain as CYR_OK_Sub2, and its
        /// direct-load override reads Cys for the scenario's dynLoadCaseNo.
        /// </summary>
        private bool CYS_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CYS)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            CYS = 0.0;
            double CWV;
            double factor2;
            double CWH;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYR;
            double factor10;
            double CZH;
            double CZR;
            double CZP;
            int dynLCNo;
            double fT;
            double L1;

            HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed = true;
            // The order LC_OK, fT_OK, L_1_minThk_OK, LoadCombinationFactors_OK is required because
            // dynLCNo, fT and L1 must all be assigned before the last call uses them.
            _result = (assessment == AssessmentType.ULS) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out L1) &&
                     LoadCombinationFactors_OK(dynLCNo, 0.0, 0.0, 0.0, fT, L1, out CWV, out factor2, out CWH, out factor4,
                                               out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                               out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }

                // A failure here is logged through _TrueActionExceptionLog and leaves _result
                // true.
                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // CYS is replaced only when HasData is true; otherwise the combination
                        // factor stands.
                        CYS = shipHM.DirectCalculatedLoads.Cys((int)rlsdef.dynLoadCaseNo);
                    }
                }
                catch(Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                this.rts.ExitPredicate(new string[] { "CYS" }, new object[] { CYS });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CZP_OKLC_Sub1_RuleClass

        /// <summary>
        /// Yields CZP for a Fatigue assessment through the same three-step chain. Here CZP is the
        /// last out argument of LoadCombinationFactorsFatigue_OK and the only one returned. A ULS
        /// assessment yields false with CZP at 0.0.
        /// </summary>
        private bool CZP_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZP)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            // The default covers the short-circuit paths on which the factor helper never assigns
            // CZP.
            CZP = 0.0;
            double CWV;
            double factor2;
            double CWH;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYS;
            double CYR;
            double factor10;
            double CZH;
            double CZR;
            int dynLCNo;
            double fT;

            // Marked as executed even when the assessment is not Fatigue.
            HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed = true;
            _result = (assessment == AssessmentType.Fatigue) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) &&
                     LoadCombinationFactorsFatigue_OK(dynLCNo, 0.0, 0.0, fT, out CWV, out factor2, out CWH, out factor4,
                                                      out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                                      out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                // The recorded output is CZP as it stands after the chain, which is 0.0 on an
                // early rejection.
                this.rts.ExitPredicate(new string[] { "CZP" }, new object[] { CZP });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CZP_OKLC_Sub2_RuleClass

        /// <summary>
        /// ULS variant for CZP. It needs all four helpers to succeed and then prefers Czp from the
        /// direct calculated loads when HasData is set.
        /// </summary>
        private bool CZP_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZP)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            CZP = 0.0;
            double CWV;
            double factor2;
            double CWH;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYS;
            double CYR;
            double factor10;
            double CZH;
            double CZR;
            int dynLCNo;
            double fT;
            double L1;

            HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed = true;
            // LoadCombinationFactors_OK gets one more leading 0.0 and the extra L1 argument
            // compared with the Fatigue helper. Both values are fixed here rather than taken from
            // the parameters.
            _result = (assessment == AssessmentType.ULS) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out L1) &&
                     LoadCombinationFactors_OK(dynLCNo, 0.0, 0.0, 0.0, fT, L1, out CWV, out factor2, out CWH, out factor4,
                                               out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                               out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }

                // The exception handling covers only the direct-load lookup; exceptions from the
                // helpers above are not caught in this method.
                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // On success this value overwrites the rule-based CZP for the returned
                        // result and for the trace output.
                        CZP = shipHM.DirectCalculatedLoads.Czp((int)rlsdef.dynLoadCaseNo);
                    }
                }
                catch(Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                this.rts.ExitPredicate(new string[] { "CZP" }, new object[] { CZP });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CZH_OKLC_Sub1_RuleClass

        /// <summary>
        /// Yields CZH for a Fatigue assessment. It evaluates LC_OK, fT_OK and
        /// LoadCombinationFactorsFatigue_OK in order and keeps only CZH from the helper's outputs.
        /// </summary>
        private bool CZH_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZH)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            // Ensures CZH is definitely assigned when the && chain stops before the factor helper.
            CZH = 0.0;
            double CWV;
            double factor2;
            double CWH;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYS;
            double CYR;
            double factor10;
            double CZR;
            double CZP;
            int dynLCNo;
            double fT;

            // Set ahead of the evaluation, so it reads true after any call, passed or failed.
            HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed = true;
            _result = (assessment == AssessmentType.Fatigue) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) &&
                     LoadCombinationFactorsFatigue_OK(dynLCNo, 0.0, 0.0, fT, out CWV, out factor2, out CWH, out factor4,
                                                      out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                                      out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                // The trace exit mirrors the earlier EnterPredicate, which was made under the same
                // flag.
                this.rts.ExitPredicate(new string[] { "CZH" }, new object[] { CZH });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CZH_OKLC_Sub2_RuleClass

        /// <summary>
        /// ULS variant for CZH. It uses the rule-based chain first and the direct calculated CZH
        /// second, when present.
        /// </summary>
        private bool CZH_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZH)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            CZH = 0.0;
            double CWV;
            double factor2;
            double CWH;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYS;
            double CYR;
            double factor10;
            double CZR;
            double CZP;
            int dynLCNo;
            double fT;
            double L1;

            HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed = true;
            // The HSRCommon and HSRDesignLoads parameters are recorded in the trace; the chain
            // itself takes only the ship, scenario and assessment.
            _result = (assessment == AssessmentType.ULS) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out L1) &&
                     LoadCombinationFactors_OK(dynLCNo, 0.0, 0.0, 0.0, fT, L1, out CWV, out factor2, out CWH, out factor4,
                                               out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                               out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }

                // If the direct lookup throws, CZH keeps the value from LoadCombinationFactors_OK
                // and the result stays true.
                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // The lookup key is the scenario's dynLoadCaseNo cast to int.
                        CZH = shipHM.DirectCalculatedLoads.Czh((int)rlsdef.dynLoadCaseNo);
                    }
                }
                catch(Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                this.rts.ExitPredicate(new string[] { "CZH" }, new object[] { CZH });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CZR_OKLC_Sub1_RuleClass

        /// <summary>
        /// Yields CZR for a Fatigue assessment through LC_OK, fT_OK and
        /// LoadCombinationFactorsFatigue_OK, keeping only CZR.
        /// </summary>
        private bool CZR_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZR)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            // The 0.0 start is what callers see whenever the assessment is not Fatigue or LC_OK or
            // fT_OK fails.
            CZR = 0.0;
            double CWV;
            double factor2;
            double CWH;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYS;
            double CYR;
            double factor10;
            double CZH;
            double CZP;
            int dynLCNo;
            double fT;

            // This flag is independent of the ULS variant's flag.
            HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed = true;
            _result = (assessment == AssessmentType.Fatigue) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) &&
                     LoadCombinationFactorsFatigue_OK(dynLCNo, 0.0, 0.0, fT, out CWV, out factor2, out CWH, out factor4,
                                                      out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                                      out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                // Reports CZR after any logging has run.
                this.rts.ExitPredicate(new string[] { "CZR" }, new object[] { CZR });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CZR_OKLC_Sub2_RuleClass

        /// <summary>
        /// ULS variant for CZR. Example: with a ULS assessment, all four helpers true and HasData
        /// true, CZR becomes Czr(dynLoadCaseNo), _TrueLog runs under tracing, and true is returned.
        /// With HasData false, the helper's CZR is returned instead.
        /// </summary>
        private bool CZR_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CZR)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment });
            }

            CZR = 0.0;
            double CWV;
            double factor2;
            double CWH;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYS;
            double CYR;
            double factor10;
            double CZH;
            double CZP;
            int dynLCNo;
            double fT;
            double L1;

            HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed = true;
            // A Fatigue assessment fails the first test, so no helper runs and no direct lookup
            // happens.
            _result = (assessment == AssessmentType.ULS) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out L1) &&
                     LoadCombinationFactors_OK(dynLCNo, 0.0, 0.0, 0.0, fT, L1, out CWV, out factor2, out CWH, out factor4,
                                               out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                               out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }

                try
                {
                    // HasData decides whether the direct value exists at all; without it no lookup
                    // is attempted.
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        CZR = shipHM.DirectCalculatedLoads.Czr((int)rlsdef.dynLoadCaseNo);
                    }
                }
                catch(Exception ex)
                {
                    // The logged exception does not change _result, so the caller cannot tell from
                    // the return value that the override failed.
                    this._TrueActionExceptionLog(ex);
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                this.rts.ExitPredicate(new string[] { "CZR" }, new object[] { CZR });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CWV_OKLC_Sub1_RuleClass

        /// <summary>
        /// Yields CWV for a Fatigue assessment. dist_AP, sagHog and calcAtxPrimeHalf are recorded
        /// in the trace together with the ship, scenario and assessment, while CWV itself is the
        /// first out argument of LoadCombinationFactorsFatigue_OK.
        /// </summary>
        private bool CWV_OK_Sub1(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double CWV)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                // The argument name array here lists six entries to match this method's own
                // parameter list, which differs from the CY and CZ predicates.
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[] { shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
            }

            // Stays 0.0 if the chain stops before the factor helper assigns CWV.
            CWV = 0.0;
            double factor2;
            double CWH;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYS;
            double CYR;
            double factor10;
            double CZH;
            double CZR;
            double CZP;
            int dynLCNo;
            double fT;

            // Marked as executed before the outcome is known.
            HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed = true;
            _result = (assessment == AssessmentType.Fatigue) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) &&
                     LoadCombinationFactorsFatigue_OK(dynLCNo, 0.0, 0.0, fT, out CWV, out factor2, out CWH, out factor4,
                                                      out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                                      out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                // Closes the trace with CWV as the single output.
                this.rts.ExitPredicate(new string[] { "CWV" }, new object[] { CWV });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CWV_OKLC_Sub2_RuleClass

        /// <summary>
        /// ULS variant for CWV. It runs the four-helper chain, then replaces CWV with Cwv from the
        /// direct calculated loads for the scenario's dynLoadCaseNo when HasData is set.
        /// </summary>
        private bool CWV_OK_Sub2(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double CWV)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment", "sagHog", "calcAtxPrimeHalf" }, new object[] { shipHM, dist_AP, rlsdef, assessment, sagHog, calcAtxPrimeHalf });
            }

            CWV = 0.0;
            double factor2;
            double CWH;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYS;
            double CYR;
            double factor10;
            double CZH;
            double CZR;
            double CZP;
            int dynLCNo;
            double fT;
            double L1;

            HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed = true;
            // Short-circuiting means L_1_minThk_OK reads shipHM.MainDimensions.L only after LC_OK
            // and fT_OK have passed.
            _result = (assessment == AssessmentType.ULS) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out L1) &&
                     LoadCombinationFactors_OK(dynLCNo, 0.0, 0.0, 0.0, fT, L1, out CWV, out factor2, out CWH, out factor4,
                                               out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                               out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }

                // A failure in the lookup is logged, and CWV keeps the rule-based value.
                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // Overwrites the factor only when direct data is present.
                        CWV = shipHM.DirectCalculatedLoads.Cwv((int)rlsdef.dynLoadCaseNo);
                    }
                }
                catch(Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                this.rts.ExitPredicate(new string[] { "CWV" }, new object[] { CWV });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CWH_OKLC_Sub1_RuleClass

        /// <summary>
        /// Yields CWH for a Fatigue assessment. dist_AP is recorded in the trace with the other
        /// arguments, and CWH is taken from the third out position of
        /// LoadCombinationFactorsFatigue_OK.
        /// </summary>
        private bool CWH_OK_Sub1(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWH)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment" }, new object[] { shipHM, dist_AP, rlsdef, assessment });
            }

            // The default makes a rejected call report CWH as 0.0.
            CWH = 0.0;
            double CWV;
            double factor2;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYS;
            double CYR;
            double factor10;
            double CZH;
            double CZR;
            double CZP;
            int dynLCNo;
            double fT;

            // This flag is set on every call, regardless of the result.
            HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed = true;
            _result = (assessment == AssessmentType.Fatigue) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) &&
                     LoadCombinationFactorsFatigue_OK(dynLCNo, 0.0, 0.0, fT, out CWV, out factor2, out CWH, out factor4,
                                                      out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                                      out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                // The recorded value is the same CWH returned to the caller.
                this.rts.ExitPredicate(new string[] { "CWH" }, new object[] { CWH });
            }

            return _result;
        }
        #endregion

        #region GALRETO_HSR_Ch4_Sc4_LoadCases_CWH_OKLC_Sub2_RuleClass

        /// <summary>
        /// ULS variant for CWH. It needs LC_OK, fT_OK, L_1_minThk_OK and LoadCombinationFactors_OK
        /// to succeed, and then prefers Cwh from the direct calculated loads when HasData is set.
        /// </summary>
        private bool CWH_OK_Sub2(Ship shipHM, double dist_AP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double CWH)
        {
            bool _result = false;
            var _ = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Backpack;

            if (_)
            {
                this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "rlsdef", "assessment" }, new object[] { shipHM, dist_AP, rlsdef, assessment });
            }

            CWH = 0.0;
            double CWV;
            double factor2;
            double factor4;
            double factor5;
            double factor6;
            double factor7;
            double CYS;
            double CYR;
            double factor10;
            double CZH;
            double CZR;
            double CZP;
            int dynLCNo;
            double fT;
            double L1;

            HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed = true;
            // A Fatigue assessment returns false here with CWH at 0.0; the Sub1 variant covers
            // that case.
            _result = (assessment == AssessmentType.ULS) && LC_OK(rlsdef, assessment, out dynLCNo) &&
                     fT_OK(shipHM, rlsdef, out fT) && L_1_minThk_OK(shipHM.MainDimensions.L, out L1) &&
                     LoadCombinationFactors_OK(dynLCNo, 0.0, 0.0, 0.0, fT, L1, out CWV, out factor2, out CWH, out factor4,
                                               out factor5, out factor6, out factor7, out CYS, out CYR, out factor10,
                                               out CZH, out CZR, out CZP);
            if (_result)
            {
                if (_)
                {
                    this._TrueLog();
                }

                // Exceptions from the direct lookup are caught and logged, and the predicate still
                // returns true.
                try
                {
                    if (shipHM.DirectCalculatedLoads.HasData)
                    {
                        // When this succeeds, the direct CWH replaces the rule-based value for
                        // both the caller and the trace.
                        CWH = shipHM.DirectCalculatedLoads.Cwh((int)rlsdef.dynLoadCaseNo);
                    }
                }
                catch(Exception ex)
                {
                    this._TrueActionExceptionLog(ex);
                }
            }

            else if (!_result)
            {
                if (_)
                {
                    this._FalseLog();
                }
                _result = false;
            }
            if (_)
            {
                // Closes the trace entry with the final CWH.
                this.rts.ExitPredicate(new string[] { "CWH" }, new object[] { CWH });
            }

            return _result;
        }
        #endregion
        #endregion
    }
}
