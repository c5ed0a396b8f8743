using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Methods

        /// <summary>
        /// Load case design HSM
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        private bool IsLoadCaseHSM_OK(RLOAD_SCENARIO rlsdef)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            // Tracing happens only when a runtime service exists and runs in normal-mode service.
            // With rts null, every log call below is skipped and the rule still evaluates.
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            if (isNormalModeService)
            {
                // Entering is traced under the same flag as the exit at the end, so each entry in
                // the trace has a matching exit.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "rlsdef" }, new object[] { rlsdef }); //PredicateEnteredLog
            }
            // The flag is set before the sub-checks, so it records that this rule was reached
            // whether it passes or not.
            this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed = true;

            // HSM_2 is evaluated only when HSM_1 fails, so when HSM_1 holds, HSM_2 leaves no trace
            // or flags of its own.
            result = this.IsLoadCaseHSM_1_OK(rlsdef) ||
                   this.IsLoadCaseHSM_2_OK(rlsdef); 

            if (result)
            {
                if (isNormalModeService)
                {
                    _TrueLog(); //TrueLog
                }
            }
            else if (!result)
            {
                if (isNormalModeService)
                {
                    _FalseLog(); //FalseLog
                }
                result = false;
            }

            if (isNormalModeService)
            {
                // Exit is traced with no outputs, since a predicate of this kind only reports its
                // boolean result.
                rts.ExitPredicate(new string[0], new object[0]); //PredicateExitedLog
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Load case design HSA
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        private bool IsLoadCaseHSA_OK(RLOAD_SCENARIO rlsdef)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            if (isNormalModeService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "rlsdef" }, new object[] { rlsdef }); //PredicateEnteredLog
            }
            this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed = true;

            // HSA_2 runs only if HSA_1 fails. Either one holding makes the load case apply.
            result = this.IsLoadCaseHSA_1_OK(rlsdef) ||
                   this.IsLoadCaseHSA_2_OK(rlsdef); 

            if (result)
            {
                if (isNormalModeService)
                {
                    _TrueLog(); //TrueLog
                }
            }
            else if (!result)
            {
                if (isNormalModeService)
                {
                    _FalseLog(); //FalseLog
                }
                result = false;
            }

            if (isNormalModeService)
            {
                rts.ExitPredicate(new string[0], new object[0]); //PredicateExitedLog
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Load case design FSM
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        private bool IsLoadCaseFSM_OK(RLOAD_SCENARIO rlsdef)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            if (isNormalModeService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "rlsdef" }, new object[] { rlsdef }); //PredicateEnteredLog
            }
            this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed = true;

            // FSM_2 runs only if FSM_1 fails. Either one holding makes the load case apply.
            result = this.IsLoadCaseFSM_1_OK(rlsdef) ||
                   this.IsLoadCaseFSM_2_OK(rlsdef); 

            if (result)
            {
                if (isNormalModeService)
                {
                    _TrueLog(); //TrueLog
                }
            }
            else if (!result)
            {
                if (isNormalModeService)
                {
                    _FalseLog(); //FalseLog
                }
                result = false;
            }

            if (isNormalModeService)
            {
                rts.ExitPredicate(new string[0], new object[0]); //PredicateExitedLog
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Rule base IsLoadCaseOST
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        private bool IsLoadCaseOST_OK(RLOAD_SCENARIO rlsdef)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            if (isNormalModeService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "rlsdef" }, new object[] { rlsdef }); //PredicateEnteredLog
            }
            this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed = true;

            // The four variants are tried in the order 1P, 2P, 1S, 2S, and the first that holds
            // stops the rest from running.
            result = this.IsLoadCaseOST_1P_OK(rlsdef) ||
                   this.IsLoadCaseOST_2P_OK(rlsdef) ||
                   this.IsLoadCaseOST_1S_OK(rlsdef) ||
                   this.IsLoadCaseOST_2S_OK(rlsdef); 

            if (result)
            {
                if (isNormalModeService)
                {
                    _TrueLog(); //TrueLog
                }
            }
            else if (!result)
            {
                if (isNormalModeService)
                {
                    _FalseLog(); //FalseLog
                }
                result = false;
            }

            if (isNormalModeService)
            {
                rts.ExitPredicate(new string[0], new object[0]); //PredicateExitedLog
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Rule base IsLoadCaseOSA
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        private bool IsLoadCaseOSA_OK(RLOAD_SCENARIO rlsdef)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            if (isNormalModeService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "rlsdef" }, new object[] { rlsdef }); //PredicateEnteredLog
            }
            this.HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed = true;

            // As for OST: 1P, 2P, 1S, 2S in order, stopping at the first that holds.
            result = this.IsLoadCaseOSA_1P_OK(rlsdef) ||
                   this.IsLoadCaseOSA_2P_OK(rlsdef) ||
                   this.IsLoadCaseOSA_1S_OK(rlsdef) ||
                   this.IsLoadCaseOSA_2S_OK(rlsdef); 

            if (result)
            {
                if (isNormalModeService)
                {
                    _TrueLog(); //TrueLog
                }
            }
            else if (!result)
            {
                if (isNormalModeService)
                {
                    _FalseLog(); //FalseLog
                }
                result = false;
            }

            if (isNormalModeService)
            {
                rts.ExitPredicate(new string[0], new object[0]); //PredicateExitedLog
            }
            return result;
        }
#endif
        
        /// <summary>
        /// True only for the reduced CSR assessment combined with load scenario 1, 4, 7 or 19. Any
        /// other assessment type gives false whatever the scenario.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        private bool IsStaticLoadScenario_OK(RLOAD_SCENARIO rlsdef, AssessmentType assessment)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            if (isNormalModeService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "rlsdef", "assessment" }, new object[] { rlsdef, assessment }); //PredicateEnteredLog
            }
            this.HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed = true;

            // The assessment test comes first, so rlsdef.loadScenario is read only for
            // CSR_REDUCED.
            result = (assessment == AssessmentType.CSR_REDUCED) && ((rlsdef.loadScenario == 1) || (rlsdef.loadScenario == 4) || (rlsdef.loadScenario == 7) || (rlsdef.loadScenario == 19));

            if (result)
            {
                if (isNormalModeService)
                {
                    _TrueLog(); //TrueLog
                }
            }
            else if (!result)
            {
                if (isNormalModeService)
                {
                    _FalseLog(); //FalseLog
                }
                result = false;
            }

            if (isNormalModeService)
            {
                rts.ExitPredicate(new string[0], new object[0]); //PredicateExitedLog
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Find correction factor of amplitude of torsional
        /// moment as per C.3.4-16
        /// For flp_OST
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        private bool flp_OST_OK(Ship shipHM, double x_dist, out double flp_OST)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            if (isNormalModeService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); //PredicateEnteredLog
            }
            // Outputs start at 0 so a false result or a failed read still returns a defined
            // flp_OST.
            flp_OST = (double)0;
            double x = (double)0;
            double Lorg = (double)0;
            double flpx = (double)0;
            this.HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed = true;

            try
            {
                // If reading L throws, the exception is logged and Lorg stays 0 rather than ending
                // the rule.
                Lorg = shipHM.MainDimensions.L;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);  //PreActionExceptionLog
            }
            // x and flpx are both derived from x_dist. fxl_OK runs only when x_OK holds.
            result = this.x_OK(shipHM, x_dist, out x) && // check MELVENIX_RV5.HSR_Ch4_Sc4_LoadCases.x_OK(Ship shipHM, double x_dist, Double& x)
                   this.fxl_OK(shipHM, x_dist, out flpx); // check MELVENIX_RV5.HSR_Ch4_Sc4_LoadCases.fxl_OK(Ship shipHM, double x_dist, Double& flpx)

            if (result)
            {
                if (isNormalModeService)
                {
                    _TrueLog(); //TrueLog
                }
                try
                {
                    // Bands include their lower bound: below 0.2 (negatives included), 0.2 to 0.4,
                    // 0.4 to 0.65, 0.65 to 0.85, and 0.85 upward. The band is chosen on x / Lorg
                    // but the value is built from flpx. Example: flpx = 0.1 in the first band
                    // gives 0.5, flpx = 0.5 in the third gives -7.6·0.5 + 4.04 = 0.24, and flpx =
                    // 0.9 in the last gives 6·0.9 − 6 = -0.6. With Lorg left at 0, double division
                    // does not throw: a positive x gives infinity and x = 0 gives NaN, and both
                    // reach the last branch.
                    if (x / Lorg < 0.2) {
                        flp_OST = 5 * flpx;
                    } else if (x / Lorg < 0.4) {
                        flp_OST = 1;
                    } else  if (x / Lorg < 0.65) {
                        flp_OST = -7.6 * flpx + 4.04;
                    } else  if (x / Lorg < 0.85) {
                        flp_OST = -0.9;
                    } else {
                        flp_OST = 6 * flpx - 6;
                    }
                }
                catch (Exception ex)
                {
                    // The catch leaves result true, so a failure inside the band selection still
                    // returns true with flp_OST at its initial 0.
                    _TrueActionExceptionLog(ex); //TrueActionExceptionLog
                }
            }
            else if (!result)
            {
                if (isNormalModeService)
                {
                    _FalseLog(); //FalseLog
                }
                result = false;
            }

            if (isNormalModeService)
            {
                // On a false result the traced flp_OST is the initial 0, not a computed factor.
                rts.ExitPredicate(new[] { "flp_OST" }, new object[] { flp_OST }); //PredicateExitedLog
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Find correction factor of amplitude of torsional
        /// moment as per C.3.4-16
        /// For flp_OSA
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        private bool flp_OSA_OK(Ship shipHM, double x_pos, RLOAD_SCENARIO rlsdef, out double flp_OSA)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            if (isNormalModeService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_pos", "rlsdef" }, new object[] { shipHM, x_pos, rlsdef }); //PredicateEnteredLog
            }
            flp_OSA = (double)0;
            double x = (double)0;
            double Lorg = (double)0;
            double flpx = (double)0;
            double fT = (double)0;
            this.HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed = true;

            try
            {
                // If reading L throws, the exception is logged and Lorg stays 0. The band test
                // below then divides by zero without an exception.
                Lorg = shipHM.MainDimensions.L;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);  //PreActionExceptionLog
            }
            // The three checks short-circuit: fxl_OK and fT_OK run only if the earlier ones hold.
            // Any failure returns false with flp_OSA left at 0.
            result = this.x_OK(shipHM, x_pos, out x) && // check MELVENIX_RV5.HSR_Ch4_Sc4_LoadCases.x_OK(Ship shipHM, double x_pos, Double& x)
                   this.fxl_OK(shipHM, x_pos, out flpx) && // check MELVENIX_RV5.HSR_Ch4_Sc4_LoadCases.fxl_OK(Ship shipHM, double x_pos, Double& flpx)
                   this.fT_OK(shipHM, rlsdef, out fT); // check MELVENIX_RV5.HSR_Ch4_Sc4_LoadCases.fT_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, Double& fT)

            if (result)
            {
                if (isNormalModeService)
                {
                    _TrueLog(); //TrueLog
                }
                try
                {
                    // Every band scales the same factor 0.2 + 0.3·fT. With fT = 1 that factor is
                    // 0.5. Below 0.4 this gives -0.5, and from 0.6 upward it gives 1.3·0.5 = 0.65.
                    // Between 0.4 and 0.6 with flpx = 0.5 it gives -0.5·(5.6 − 5.75) = 0.075.
                    if (x / Lorg < 0.4) {
                        flp_OSA = -(0.2 + 0.3 * fT);
                    } else if (x / Lorg < 0.6) {
                        flp_OSA = -(0.2 + 0.3 * fT) * (5.6 - 11.5 * flpx);
                    } else {
                        flp_OSA = 1.3 * (0.2 + 0.3 * fT);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); //TrueActionExceptionLog
                }
            }
            else if (!result)
            {
                if (isNormalModeService)
                {
                    _FalseLog(); //FalseLog
                }
                result = false;
            }

            if (isNormalModeService)
            {
                rts.ExitPredicate(new[] { "flp_OSA" }, new object[] { flp_OSA }); //PredicateExitedLog
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Maps dynamic load case numbers 1 to 22 to CSRHLoadCaseEnum values one to one. Any number
        /// outside that range, including 0 and negatives, returns false with LC set to UNDEFINED.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        public bool LC_enum_OK(RLOAD_SCENARIO rlsdef, out CSRHLoadCaseEnum LC)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            if (isNormalModeService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "rlsdef" }, new object[] { rlsdef }); //PredicateEnteredLog
            }
            // An out value must be assigned before anything can throw. It is then set to UNDEFINED
            // so a rejected number never yields a real load case.
            LC = new CSRHLoadCaseEnum();
            this.HSR_Ch4_Sc4_LoadCases_LC_Enum_OKLoadCaseEDW_Executed = true;

            try
            {
                LC = CSRHLoadCaseEnum.UNDEFINED;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);  //PreActionExceptionLog
            }
            // The range check makes the chain below cover every accepted number, so LC is never
            // left UNDEFINED on a true result.
            result = (rlsdef.dynLoadCaseNo > 0) && (rlsdef.dynLoadCaseNo < 23);

            if (result)
            {
                if (isNormalModeService)
                {
                    _TrueLog(); //TrueLog
                }
                try
                {
                    if (rlsdef.dynLoadCaseNo == 1) {
                        LC = CSRHLoadCaseEnum.EDW_SYMP;
                    } else if (rlsdef.dynLoadCaseNo == 2) {
                        LC = CSRHLoadCaseEnum.EDW_SYMS;
                    } else if (rlsdef.dynLoadCaseNo == 3) {
                        LC = CSRHLoadCaseEnum.EFB_SYMP;
                    } else if (rlsdef.dynLoadCaseNo == 4) {
                        LC = CSRHLoadCaseEnum.EFB_SYMS;
                    } else if (rlsdef.dynLoadCaseNo == 5) {
                        LC = CSRHLoadCaseEnum.EDB_SYMP;
                    } else if (rlsdef.dynLoadCaseNo == 6) {
                        LC = CSRHLoadCaseEnum.EDB_SYMS;
                    } else if (rlsdef.dynLoadCaseNo == 7) {
                        LC = CSRHLoadCaseEnum.ELT_HOG1;
                    } else if (rlsdef.dynLoadCaseNo == 8) {
                        LC = CSRHLoadCaseEnum.ELT_SAG1;
                    } else if (rlsdef.dynLoadCaseNo == 9) {
                        LC = CSRHLoadCaseEnum.ELT_HOG2;
                    } else if (rlsdef.dynLoadCaseNo == 10) {
                        LC = CSRHLoadCaseEnum.ELT_SAG2;
                    } else if (rlsdef.dynLoadCaseNo == 11) {
                        LC = CSRHLoadCaseEnum.ESL_HOGP1;
                    } else if (rlsdef.dynLoadCaseNo == 12) {
                        LC = CSRHLoadCaseEnum.ESL_SAGP1;
                    } else if (rlsdef.dynLoadCaseNo == 13) {
                        LC = CSRHLoadCaseEnum.ESL_HOGS1;
                    } else if (rlsdef.dynLoadCaseNo == 14) {
                        LC = CSRHLoadCaseEnum.ESL_SAGS1;
                    } else if (rlsdef.dynLoadCaseNo == 15) {
                        LC = CSRHLoadCaseEnum.EWV_VERT1;
                    } else if (rlsdef.dynLoadCaseNo == 16) {
                        LC = CSRHLoadCaseEnum.EWV_VERT2;
                    } else if (rlsdef.dynLoadCaseNo == 17) {
                        // Numbers 17 to 20 pair the P and S cases with STBD and PORT in the order
                        // listed here, not in a repeating pattern. Keep each number bound to its
                        // listed value.
                        LC = CSRHLoadCaseEnum.EDW_ASYMP_STBD;
                    } else if (rlsdef.dynLoadCaseNo == 18) {
                        LC = CSRHLoadCaseEnum.EDW_ASYMS_PORT;
                    } else if (rlsdef.dynLoadCaseNo == 19) {
                        LC = CSRHLoadCaseEnum.EDW_ASYMS_STBD;
                    } else if (rlsdef.dynLoadCaseNo == 20) {
                        LC = CSRHLoadCaseEnum.EDW_ASYMP_PORT;
                    } else if (rlsdef.dynLoadCaseNo == 21) {
                        LC = CSRHLoadCaseEnum.EWV_LAT;
                    } else if (rlsdef.dynLoadCaseNo == 22) {
                        LC = CSRHLoadCaseEnum.EFP;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); //TrueActionExceptionLog
                }
            }
            else if (!result)
            {
                if (isNormalModeService)
                {
                    _FalseLog(); //FalseLog
                }
                result = false;
            }

            if (isNormalModeService)
            {
                rts.ExitPredicate(new[] { "LC" }, new object[] { LC }); //PredicateExitedLog
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Non-dimensional roll period Tr·√(g/L). It is unitless when Tr is in seconds, g in m/s²
        /// and L in metres. If L_OK, g_OK or Tr_OK fails, later checks are skipped and Tr_nonDim
        /// stays 0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        public bool TR_nonDim_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Tr_nonDim)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            if (isNormalModeService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads }); //PredicateEnteredLog
            }
            Tr_nonDim = (double)0;
            double L = (double)0;
            double g = (double)0;
            double Tr = (double)0;
            this.HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed = true;

            result = this.L_OK(shipHM, out L) && // check MELVENIX_RV5.HSR_Ch4_Sc4_LoadCases.L_OK(Ship shipHM, Double& L)
                   this.g_OK(HSRCommon, out g) && // check MELVENIX_RV5.HSR_Ch4_Sc4_LoadCases.g_OK(HSRCommonType HSRCommon, Double& g)
                   this.Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr); // check MELVENIX_RV5.HSR_Ch4_Sc4_LoadCases.Tr_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, Double& Tr)

            if (result)
            {
                if (isNormalModeService)
                {
                    _TrueLog(); //TrueLog
                }
                try
                {
                    // Example: Tr = 10, g = 9.81, L = 100 gives 10·√0.0981 ≈ 3.13. L = 0 gives
                    // infinity, and a negative g/L gives NaN from Math.Pow, so neither reaches the
                    // catch.
                    Tr_nonDim = Tr * Math.Pow(g/L, 0.5);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); //TrueActionExceptionLog
                }
            }
            else if (!result)
            {
                if (isNormalModeService)
                {
                    _FalseLog(); //FalseLog
                }
                result = false;
            }

            if (isNormalModeService)
            {
                rts.ExitPredicate(new[] { "Tr_nonDim" }, new object[] { Tr_nonDim }); //PredicateExitedLog
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Picks the external pressure from six alternative sub-rules tried in order. It returns
        /// false only when none of them holds. p, pStatic, pDynamic and p_position hold what the
        /// first sub-rule that holds wrote.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.31.cs
        public bool pExternalPressure_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            // Sub1 always runs. Each later sub-rule runs only when every earlier one failed or
            // exhaustive evaluation is on. With rts null, exhaustive evaluation is false, so the
            // first sub-rule that holds ends the search.
            result = pExternalPressure_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out p, out pStatic, out pDynamic, out p_position);
            if (!result || exhaustiveEvaluation)
            {
                // The sub-rule call sits to the left of "&& !result" so it still runs in exhaustive
                // mode after an earlier success. Swapping the operands would skip it. An earlier
                // true is kept, and so are its out values: they come from the sub-rule that matched
                // first.
                if (pExternalPressure_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p2, out var pStatic2, out var pDynamic2, out var p_position2) && !result) { p = p2; pStatic = pStatic2; pDynamic = pDynamic2; p_position = p_position2; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (pExternalPressure_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p3, out var pStatic3, out var pDynamic3, out var p_position3) && !result) { p = p3; pStatic = pStatic3; pDynamic = pDynamic3; p_position = p_position3; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (pExternalPressure_OK_Sub4(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p4, out var pStatic4, out var pDynamic4, out var p_position4) && !result) { p = p4; pStatic = pStatic4; pDynamic = pDynamic4; p_position = p_position4; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (pExternalPressure_OK_Sub5(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p5, out var pStatic5, out var pDynamic5, out var p_position5) && !result) { p = p5; pStatic = pStatic5; pDynamic = pDynamic5; p_position = p_position5; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (pExternalPressure_OK_Sub6(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p6, out var pStatic6, out var pDynamic6, out var p_position6) && !result) { p = p6; pStatic = pStatic6; pDynamic = pDynamic6; p_position = p_position6; result = true; }
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Hydrostatic pressure rho·g·(Tlci − z) at a point below the draught Tlci, clipped at
        /// zero. It returns false with ps = 0 when g, rho or z cannot be found.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.31.cs
        public bool ps_OK(HSRCommonType HSRCommon, double zl, double Tlci, out double ps)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            if (isNormalModeService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "HSRCommon", "zl", "Tlci" }, new object[] { HSRCommon, zl, Tlci }); //PredicateEnteredLog
            }
            ps = (double)0;
            double rho = (double)0;
            double g = (double)0;
            double z = (double)0;
            this.HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed = true;

            // The formula uses z as derived by z_OK, never zl directly. rho and z are looked up
            // only after g succeeds.
            result = this.g_OK(HSRCommon, out g) && // check MELVENIX_RV5.HSR_Ch4_Sc5_ExternalPressure.g_OK(HSRCommonType HSRCommon, Double& g)
                   this.rho_seawater_OK(HSRCommon, out rho) && // check MELVENIX_RV5.HSR_Ch4_Sc5_ExternalPressure.rho_seawater_OK(HSRCommonType HSRCommon, Double& rho)
                   this.z_OK(zl, out z); // check MELVENIX_RV5.HSR_Ch4_Sc5_ExternalPressure.z_OK(double zl, Double& z)

            if (result)
            {
                if (isNormalModeService)
                {
                    _TrueLog(); //TrueLog
                }
                try
                {
                    // Max keeps points at or above Tlci at 0 instead of a negative pressure.
                    // Example: rho = 1.025, g = 9.81, Tlci = 3, z = 1 gives 1.025·9.81·2 ≈ 20.11,
                    // while z = 4 gives 0.
                    ps = rho * g * Math.Max(0, Tlci - z);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex); //TrueActionExceptionLog
                }
            }
            else if (!result)
            {
                if (isNormalModeService)
                {
                    _FalseLog(); //FalseLog
                }
                result = false;
            }

            if (isNormalModeService)
            {
                rts.ExitPredicate(new[] { "ps" }, new object[] { ps }); //PredicateExitedLog
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Same ordered fallback as pExternalPressure_OK, over twelve lambda sub-rules. A sub-rule
        /// runs only after all earlier ones failed, or always in exhaustive mode, where lambda ends
        /// up as whatever Sub12 wrote.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.31.cs
        private bool lambda_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            // Keep the sub-rule call on the left of each "&& !result" below, or exhaustive
            // evaluation would stop calling later sub-rules after the first success.
            result = lambda_OK_Sub1(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda);
            if (!result || exhaustiveEvaluation)
            {
                if (lambda_OK_Sub2(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda2) && !result) { lambda = lambda2; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (lambda_OK_Sub3(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda3) && !result) { lambda = lambda3; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (lambda_OK_Sub4(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda4) && !result) { lambda = lambda4; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (lambda_OK_Sub5(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda5) && !result) { lambda = lambda5; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (lambda_OK_Sub6(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda6) && !result) { lambda = lambda6; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (lambda_OK_Sub7(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda7) && !result) { lambda = lambda7; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (lambda_OK_Sub8(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda8) && !result) { lambda = lambda8; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (lambda_OK_Sub9(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda9) && !result) { lambda = lambda9; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (lambda_OK_Sub10(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda10) && !result) { lambda = lambda10; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (lambda_OK_Sub11(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda11) && !result) { lambda = lambda11; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (lambda_OK_Sub12(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda12) && !result) { lambda = lambda12; result = true; }
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Ordered fallback over eight kp sub-rules, with the same rules as pExternalPressure_OK.
        /// In exhaustive mode kp is whatever Sub8 wrote, even when an earlier sub-rule matched.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        private bool kp_OK(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            result = kp_OK_Sub1(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp);
            if (!result || exhaustiveEvaluation)
            {
                if (kp_OK_Sub2(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp2) && !result) { kp = kp2; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (kp_OK_Sub3(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp3) && !result) { kp = kp3; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (kp_OK_Sub4(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp4) && !result) { kp = kp4; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (kp_OK_Sub5(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp5) && !result) { kp = kp5; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (kp_OK_Sub6(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp6) && !result) { kp = kp6; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (kp_OK_Sub7(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp7) && !result) { kp = kp7; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (kp_OK_Sub8(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var kp8) && !result) { kp = kp8; result = true; }
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Ordered fallback over nineteen fnl sub-rules. It returns false only when all of them
        /// fail. In exhaustive mode all nineteen run and fnl is whatever Sub19 wrote.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        public bool fnl_OK(Ship shipHM, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fnl)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            result = fnl_OK_Sub1(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl);
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub2(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl2) && !result) { fnl = fnl2; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub3(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl3) && !result) { fnl = fnl3; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub4(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl4) && !result) { fnl = fnl4; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub5(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl5) && !result) { fnl = fnl5; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub6(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl6) && !result) { fnl = fnl6; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub7(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl7) && !result) { fnl = fnl7; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub8(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl8) && !result) { fnl = fnl8; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub9(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl9) && !result) { fnl = fnl9; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub10(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl10) && !result) { fnl = fnl10; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub11(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl11) && !result) { fnl = fnl11; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub12(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl12) && !result) { fnl = fnl12; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub13(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl13) && !result) { fnl = fnl13; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub14(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl14) && !result) { fnl = fnl14; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub15(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl15) && !result) { fnl = fnl15; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub16(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl16) && !result) { fnl = fnl16; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub17(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl17) && !result) { fnl = fnl17; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub18(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl18) && !result) { fnl = fnl18; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (fnl_OK_Sub19(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out var fnl19) && !result) { fnl = fnl19; result = true; }
            }
            return result;
        }
#endif
        
        /// <summary>
        /// Ordered fallback over seven pWWL sub-rules. The first that holds supplies p unless
        /// exhaustive evaluation is on, in which case p is whatever Sub7 wrote.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.32.cs
        public bool pWWL_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
        {
            bool result = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : default(bool);
            bool isNormalModeService;
            if (rts != null)
            {
                isNormalModeService = rts.ServiceLevel == RuntimeServiceLevel.NormalModeService;
            }
            else
            {
                isNormalModeService = false;
            } 

            result = pWWL_OK_Sub1(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out p);
            if (!result || exhaustiveEvaluation)
            {
                if (pWWL_OK_Sub2(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var p2) && !result) { p = p2; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (pWWL_OK_Sub3(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var p3) && !result) { p = p3; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (pWWL_OK_Sub4(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var p4) && !result) { p = p4; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (pWWL_OK_Sub5(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var p5) && !result) { p = p5; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (pWWL_OK_Sub6(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var p6) && !result) { p = p6; result = true; }
            }
            if (!result || exhaustiveEvaluation)
            {
                if (pWWL_OK_Sub7(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out var p7) && !result) { p = p7; result = true; }
            }
            return result;
        }
#endif
        
        #endregion Methods
    }
}
