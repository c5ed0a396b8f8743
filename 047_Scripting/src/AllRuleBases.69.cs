#define USEDNVS_ATLAS_MESSAGE_HANDLER
#define USE_ALLEGRO_TASK_EXECUTION

using System;
using System.Reflection;
using static System.Console;
using static System.Math;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Validation;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Brix.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model.HullField;
using Allegro.TaskExecution;
using U = GALDALOR.Brix.Units.Units;
using GALDALOR.Nauticus.Hull.Scantling.Frames;
using GALDALOR.Nauticus.Hull.Model.Panel;
using GALDALOR.Nauticus.Hull.CrossSectionComponents;
using CSR = GALDALOR.Nauticus.Hull.Model.Services.Services;

namespace Scripting
{
    public partial class AllRuleBases
    {
        #region PrepareSRQ
        /// <summary>
        /// Returns whether rlsdef is an OSA load case and, if so, sets G from the position, the
        /// load case side and the assessment type.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
        private bool g_coeff_OK_Sub2(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double G )
        {
			bool resultvalue = false;
			bool view_foreach = rts?.ExhaustiveEvaluation == true;
            bool log = rts?.ServiceLevel == RuntimeServiceLevel.TraceDebug;
            if (log) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"posEnum","rlsdef","assessment"}, new object[]{posEnum,rlsdef,assessment});
            // G starts at 0, so every false return and every unmatched position reports 0.
            G = 0;
            // The flag is set before the load case test, so it records that this variant was
            // evaluated, not that it applied.
            ExternalPressure_Coefficients_G_Coeff_OKOSA_Executed = true;
			// The result depends only on the load case being OSA. A position, or an OSA side, that
			// matches no branch below still returns true, with G left at 0.
			resultvalue =  (   ( IsLoadCaseOSA_OK(rlsdef) )  );
            if (resultvalue)
            {
                if (log) _TrueLog();
                // An exception inside the lookup is logged and swallowed. The method still returns
                // true, with whatever G held when it was thrown.
                try
                {
                    // Only Global has a table for OSA. Fatigue and any other assessment return
                    // true with G = 0.
                    if (assessment ==  AssessmentType.Global)
                    {
                         // AFT_DECK_SIDE is tested first and takes one value for every OSA side.
                         // The side-dependent branches below apply only to the other positions.
                         if ( posEnum == PressureCoefficientPositionEnum.AFT_DECK_SIDE )
                        {
                            G = 0.231;
                        }
                        else if (        ( IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_STARBOARD 
                              || ( IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_PORT )
                        {
                            // && binds tighter than ||, so this reads (1P/2P case and starboard
                            // shell) or (1S/2S case and port shell). The table is mirrored: a
                            // position on one side takes the value of its opposite-side
                            // counterpart under the opposite load case side.
                            G = 0.296;
                        }
                        else if (        ( IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.BACK_TRIGGER
                              || ( IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.HALF_BACK)
                        {
                            // BACK_TRIGGER and HALF_BACK swap between load case sides in the same
                            // way as the stern shell positions above.
                            G = 0.296;
                        }
                        else if (       ( IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.HALF_BACK 
                              || ( IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.BACK_TRIGGER)
                        {
                            G = 0.264;
                        }
                        else if (       ( IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_PORT 
                              || ( IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_STARBOARD)
                        {
                            // This is the reverse pairing of the 0.296 stern shell branch: port
                            // shell under a 1P/2P case, starboard shell under 1S/2S.
                            G = 0.837;
                        }
                    }
                }
                catch (System.Exception e) {   _TrueActionExceptionLog(e); }
            }
            else
            {
                if (log) 
                    _FalseLog();
                resultvalue = false;
            }

            // The exit trace records G on both paths, so a false return is logged with G = 0.
            if (log)
                rts.ExitPredicate(new string[]{"G"}, new object[]{G});

			return resultvalue;
        }
#endif
        /// <summary>
        /// Returns true for HSM, FSM, HSA, BSP and BSR load cases; for these, G is always 0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
        private bool g_coeff_OK_Sub3(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double G )
        {
			bool resultvalue = false;
			bool view_foreach = rts?.ExhaustiveEvaluation == true;
            bool log = rts?.ServiceLevel == RuntimeServiceLevel.TraceDebug;
            if (log) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"posEnum","rlsdef","assessment"}, new object[]{posEnum,rlsdef,assessment});
            G = 0;
            ExternalPressure_Coefficients_G_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
			// Any assessment type other than Global or Fatigue falls through with the initial 0,
			// the same value the two branches set.
			resultvalue =  (   ( IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseBSR_OK(rlsdef) )  );
            if (resultvalue)
            {
                if (log) _TrueLog();
                try
                {
                    if (assessment ==       AssessmentType.Global)
                    {
                         G = 0.0;
                    }
                    else if (assessment ==  AssessmentType.Fatigue)
                    {
                         G = 0.0;
                    }
                }
                catch (System.Exception e) {   _TrueActionExceptionLog(e); }
            }
            else
            {
                if (log) 
                    _FalseLog();
                resultvalue = false;
            }

            if (log)
                rts.ExitPredicate(new string[]{"G"}, new object[]{G});

			return resultvalue;
        }
#endif

        #endregion

        #region PrepareSRQ
        /// <summary>
        /// Returns whether rlsdef is an OST load case and sets H from the position, the load case
        /// side and the assessment type, with separate Global and Fatigue tables.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
        private bool h_coeff_OK_Sub1(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double H )
        {
			bool resultvalue = false;
			bool view_foreach = rts?.ExhaustiveEvaluation == true;
            bool log = rts?.ServiceLevel == RuntimeServiceLevel.TraceDebug;
            if (log) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"posEnum","rlsdef","assessment"}, new object[]{posEnum,rlsdef,assessment});
            H = 0;
            ExternalPressure_Coefficients_H_Coeff_OKOST_Executed = true;
			resultvalue =  (   ( IsLoadCaseOST_OK(rlsdef) )  );
            if (resultvalue)
            {
                if (log) _TrueLog();
                try
                {
                    if (assessment ==  AssessmentType.Global)
                    {
                         // As in the G table, AFT_DECK_SIDE does not depend on the load case side,
                         // and the remaining branches are mirrored port against starboard.
                         if ( posEnum == PressureCoefficientPositionEnum.AFT_DECK_SIDE )
                        {
                            H = 0.958;
                        }
                        else if (        ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_STARBOARD 
                              || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_PORT )
                        {
                            H = 1.973;
                        }
                        else if (        ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.BACK_TRIGGER
                              || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.HALF_BACK)
                        {
                            H = 0.641;
                        }
                        else if (        ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) )  && posEnum == PressureCoefficientPositionEnum.HALF_BACK 
                              || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.BACK_TRIGGER)
                        {
                            H = 0.708;
                        }
                        else if (        ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_PORT 
                              || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_STARBOARD)
                        {
                            H = 0.869;
                        }
                    }
                    else if (assessment ==  AssessmentType.Fatigue)
                    {
                         // Fatigue values differ from Global and can be negative (-0.024, -2.451).
                         // H is passed on as is, with no clamping.
                         if ( posEnum == PressureCoefficientPositionEnum.AFT_DECK_SIDE )
                        {
                            H = 0.983;
                        }
                        else if (        ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_STARBOARD 
                              || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_PORT )
                        {
                            H = -0.024;
                        }
                        else if (        ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.BACK_TRIGGER
                              || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.HALF_BACK)
                        {
                            H = -2.451;
                        }
                        else if (        ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) ) && posEnum == PressureCoefficientPositionEnum.HALF_BACK 
                              || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.BACK_TRIGGER)
                        {
                            H = 0.597;
                        }
                        else if (        ( IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_PORT 
                              || ( IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_STARBOARD)
                        {
                            H = 0.61;
                        }
                    }
                }
                catch (System.Exception e) {   _TrueActionExceptionLog(e); }
            }
            else
            {
                if (log) 
                    _FalseLog();
                resultvalue = false;
            }

            if (log)
                rts.ExitPredicate(new string[]{"H"}, new object[]{H});

			return resultvalue;
        }
#endif
        /// <summary>
        /// Returns whether rlsdef is an OSA load case and sets H for Global assessment.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
        private bool h_coeff_OK_Sub2(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double H )
        {
			bool resultvalue = false;
			bool view_foreach = rts?.ExhaustiveEvaluation == true;
            bool log = rts?.ServiceLevel == RuntimeServiceLevel.TraceDebug;
            if (log) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"posEnum","rlsdef","assessment"}, new object[]{posEnum,rlsdef,assessment});
            H = 0;
            ExternalPressure_Coefficients_H_Coeff_OKOSA_Executed = true;
			resultvalue =  (   ( IsLoadCaseOSA_OK(rlsdef) )  );
            if (resultvalue)
            {
                if (log) _TrueLog();
                try
                {
                    // Only Global is tabulated. A Fatigue OSA case returns true with H = 0, unlike
                    // the OST table, which has Fatigue values.
                    if (assessment ==  AssessmentType.Global)
                    {
                         if ( posEnum == PressureCoefficientPositionEnum.AFT_DECK_SIDE )
                        {
                            H = 0.851;
                        }
                        else if (        ( IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_STARBOARD 
                              || ( IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_PORT )
                        {
                            H = 0.579;
                        }
                        else if (        ( IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) ) && posEnum == PressureCoefficientPositionEnum.BACK_TRIGGER
                              || ( IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.HALF_BACK)
                        {
                            H = 0.578;
                        }
                        else if (        ( IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) ) && posEnum == PressureCoefficientPositionEnum.HALF_BACK 
                              || ( IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.BACK_TRIGGER)
                        {
                            H = 0.661;
                        }
                        else if (        ( IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_PORT 
                              || ( IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) )  &&  posEnum == PressureCoefficientPositionEnum.STERN_TOP_SIDE_SHELL_STARBOARD)
                        {
                            H = 1.718;
                        }
                    }
                }
                catch (System.Exception e) {   _TrueActionExceptionLog(e); }
            }
            else
            {
                if (log) 
                    _FalseLog();
                resultvalue = false;
            }

            if (log)
                rts.ExitPredicate(new string[]{"H"}, new object[]{H});

			return resultvalue;
        }
#endif
        /// <summary>
        /// Returns true for HSM, FSM, HSA, BSP and BSR load cases, with H = 1 for Global and
        /// Fatigue.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
        private bool h_coeff_OK_Sub3(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double H )
        {
			bool resultvalue = false;
			bool view_foreach = rts?.ExhaustiveEvaluation == true;
            bool log = rts?.ServiceLevel == RuntimeServiceLevel.TraceDebug;
            if (log) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"posEnum","rlsdef","assessment"}, new object[]{posEnum,rlsdef,assessment});
            H = 0;
            ExternalPressure_Coefficients_H_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
			resultvalue =  (   ( IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseBSR_OK(rlsdef) )  );
            if (resultvalue)
            {
                if (log) _TrueLog();
                try
                {
                    // H is 1 only in the two named branches. Any other assessment type returns
                    // true with H still at its initial 0.
                    if (assessment ==       AssessmentType.Global)
                    {
                        H = 1;
                    }
                    else if (assessment ==  AssessmentType.Fatigue)
                    {
                         H = 1;
                    }
                }
                catch (System.Exception e) {   _TrueActionExceptionLog(e); }
            }
            else
            {
                if (log) 
                    _FalseLog();
                resultvalue = false;
            }

            if (log)
                rts.ExitPredicate(new string[]{"H"}, new object[]{H});

			return resultvalue;
        }
#endif

        #endregion

        #region PrepareSRQ
        /// <summary>
        /// Piecewise table of C_WV_0 along x' in steps of 0.1 from 0 to 1 for OSA load cases. Each
        /// breakpoint value is a linear form a + b*fTL_LC + c*Cb_LC, and the result is interpolated
        /// between the two breakpoints around xPrimeHalf.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases__1_OccdPLATED_SST421_OccurredInAction_21968_109116_713264.cs
        private bool C_WV_0_OK_Sub1(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0 )
        {
			bool resultvalue = false;
			bool view_foreach = rts?.ExhaustiveEvaluation == true;
            bool log = rts?.ServiceLevel == RuntimeServiceLevel.TraceDebug;
            if (log) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_distAP","rlsdef","assessment","sagHog","calcAtxPrimeHalf"}, new object[]{shipHM,x_distAP,rlsdef,assessment,sagHog,calcAtxPrimeHalf});
            C_WV_0 = 0;
            double xPrimeHalf = 0;
            double fTL_LC = 0;
            double Cb_LC = 0;
            double xPrime_vwbm_LeftBound = 0;
            double xPrime_vwbm_RightBound = 0;
            double C_WV_0_LeftBound = 0;
            double C_WV_0_RightBound = 0;
            LoadCalculationFactors_C_WV_0_OKOSA_Executed = true;
			// The && chain short-circuits, so the position, fTL_LC and Cb_LC lookups run only for
			// OSA cases. If any of them fails, the method returns false with C_WV_0 still 0.
			resultvalue =  (   ( IsLoadCaseOSA_OK(rlsdef) && xPrime_vwbm_OK(shipHM,x_distAP,rlsdef,assessment,sagHog, out xPrimeHalf) && fTL_LC_OK(shipHM,rlsdef, out fTL_LC) && Cb_LC_OK(shipHM,rlsdef, out Cb_LC) )  );
            if (resultvalue)
            {
                if (log) _TrueLog();
                try
                {
                    // The override comes after xPrime_vwbm_OK, so that call must still succeed
                    // even though its value is then replaced.
                    if (calcAtxPrimeHalf)
                        xPrimeHalf = 0.5;//Just wing tank analyses that use half hull weight load cases as input.
                    if (assessment ==  AssessmentType.Global)
                    {

                        // Below 0, the segment runs from xPrimeHalf to 0 and both ends carry the
                        // x' = 0 value, so the factor stays at that value.
                        if (xPrimeHalf <= 0)
                        {
                            xPrime_vwbm_LeftBound = xPrimeHalf;
                            C_WV_0_LeftBound = (1.36) + (-4.9 * fTL_LC)+(-0.3 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.0;
                            C_WV_0_RightBound = C_WV_0_LeftBound;
                        }
                        else if(xPrimeHalf<=0.1)
                        {
                            // Each upper limit uses <=, so a point exactly on a breakpoint such as
                            // 0.1 falls in the lower segment and lands on its right bound. Each
                            // segment's right expression is repeated as the next segment's left
                            // expression, which keeps the curve continuous across breakpoints;
                            // changing a coefficient means changing both copies.
                            xPrime_vwbm_LeftBound = 0;
                            C_WV_0_LeftBound = (1.36) + (-4.9 * fTL_LC)+(-0.3 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.1;
                            C_WV_0_RightBound = (1.66) + (-26.8 * fTL_LC)+(0.3 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.2)
                        {
                            xPrime_vwbm_LeftBound = 0.1;
                            C_WV_0_LeftBound = (1.66) +(-26.8 * fTL_LC)+(0.3 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.2;
                            C_WV_0_RightBound = (2.53) + (-12.7 * fTL_LC)+(-2.1 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.3)
                        {
                            xPrime_vwbm_LeftBound = 0.2;
                            C_WV_0_LeftBound = (2.53) + (-12.7 * fTL_LC)+(-2.1 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.3;
                            C_WV_0_RightBound = (1.83) +(-11.7 * fTL_LC)+(-1.3 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.4)
                        {
                            xPrime_vwbm_LeftBound = 0.3;
                            C_WV_0_LeftBound = (1.83) +(-11.7 * fTL_LC)+(-1.3 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.4;
                            C_WV_0_RightBound = (1.45) +(-10.4 * fTL_LC)+(-0.9 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.5)
                        {
                            xPrime_vwbm_LeftBound = 0.4;
                            C_WV_0_LeftBound = (1.45) +(-10.4 * fTL_LC) +(-0.9 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.5;
                            // Example: fTL_LC = 0.1 and Cb_LC = 0.8 give 1.45 - 1.04 - 0.72 =
                            // -0.31 at 0.4 and 1.17 - 0.96 - 0.48 = -0.27 at 0.5. At xPrimeHalf =
                            // 0.45, straight-line interpolation gives -0.29. With calcAtxPrimeHalf
                            // set, 0.5 sits on this segment's right end.
                            C_WV_0_RightBound = (1.17) +(-9.6 * fTL_LC)+(-0.6 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.6)
                        {
                            xPrime_vwbm_LeftBound = 0.5;
                            C_WV_0_LeftBound = (1.17) +(-9.6 * fTL_LC) +(-0.6 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.6;
                            C_WV_0_RightBound = (0.76) +(-9.1 * fTL_LC)+(-0.1 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.7)
                        {
                            xPrime_vwbm_LeftBound = 0.6;
                            C_WV_0_LeftBound = (0.76) +(-9.1 * fTL_LC)+(-0.1 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.7;
                            C_WV_0_RightBound = (0.54) +(-8.4 * fTL_LC)+(0.1 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.8)
                        {
                            xPrime_vwbm_LeftBound = 0.7;
                            C_WV_0_LeftBound = (0.54) +(-8.4 * fTL_LC)+(0.1 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.8;
                            C_WV_0_RightBound = (-0.7) +(-13.1 * fTL_LC)+(1.9 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.9)
                        {
                            xPrime_vwbm_LeftBound = 0.8;
                            C_WV_0_LeftBound = (-0.7) +(-13.1 * fTL_LC)+(1.9 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.9;
                            C_WV_0_RightBound = (-2.33) +(-19 * fTL_LC)+(3.9 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 1)
                        {
                            xPrime_vwbm_LeftBound = 0.9;
                            C_WV_0_LeftBound = (-2.33) +(-19 * fTL_LC)+(3.9 * Cb_LC);
                            xPrime_vwbm_RightBound = 1;
                            C_WV_0_RightBound = (-1.79) +(-8 * fTL_LC)+(1.4 * Cb_LC);
                        }
                        else
                        {
                            // Beyond 1, both ends carry the x' = 1 value, so the factor stays at
                            // that value just as it does below 0.
                            xPrime_vwbm_LeftBound = 1.0;
                            C_WV_0_LeftBound = (-1.79) +(-8 * fTL_LC)+(1.4 * Cb_LC);
                            xPrime_vwbm_RightBound = xPrimeHalf;
                            C_WV_0_RightBound = C_WV_0_LeftBound;
                        }
                    }
                    // This call runs for every assessment, but only Global fills the bounds, so
                    // for any other assessment all four inputs stay 0 here.
                    InterpolateValue_OK(xPrime_vwbm_LeftBound,xPrime_vwbm_RightBound,C_WV_0_LeftBound,C_WV_0_RightBound,xPrimeHalf,out C_WV_0);
                }
                catch (System.Exception e) {   _TrueActionExceptionLog(e); }
            }
            else
            {
                if (log) 
                    _FalseLog();
                resultvalue = false;
            }

            if (log)
                rts.ExitPredicate(new string[]{"C_WV_0"}, new object[]{C_WV_0});

			return resultvalue;
        }
#endif
        /// <summary>
        /// OST counterpart of the OSA table above, with the same breakpoints and gating, plus a
        /// Fatigue table.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.97.cs
        private bool C_WV_0_OK_Sub2(Ship shipHM, double x_distAP, RLOAD_SCENARIO rlsdef, AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, bool calcAtxPrimeHalf, out double C_WV_0 )
        {
			bool resultvalue = false;
			bool view_foreach = rts?.ExhaustiveEvaluation == true;
            bool log = rts?.ServiceLevel == RuntimeServiceLevel.TraceDebug;
            if (log) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM","x_distAP","rlsdef","assessment","sagHog","calcAtxPrimeHalf"}, new object[]{shipHM,x_distAP,rlsdef,assessment,sagHog,calcAtxPrimeHalf});
            C_WV_0 = 0;
            double xPrimeHalf = 0;
            double fTL_LC = 0;
            double Cb_LC = 0;
            double xPrime_vwbm_LeftBound = 0;
            double xPrime_vwbm_RightBound = 0;
            double C_WV_0_LeftBound = 0;
            double C_WV_0_RightBound = 0;
            LoadCalculationFactors_C_WV_0_OKOST_Executed = true;
			// The same short-circuit rule applies: the lookups run only for OST cases, and any
			// failure returns false with C_WV_0 = 0.
			resultvalue =  (   ( IsLoadCaseOST_OK(rlsdef) && xPrime_vwbm_OK(shipHM,x_distAP,rlsdef,assessment,sagHog, out xPrimeHalf) && fTL_LC_OK(shipHM,rlsdef, out fTL_LC) && Cb_LC_OK(shipHM,rlsdef, out Cb_LC) )  );
            if (resultvalue)
            {
                if (log) _TrueLog();
                try
                {
                    if (calcAtxPrimeHalf)
                        xPrimeHalf = 0.5;//Just wing tank analyses that use half hull weight load cases as input.
                    // Global and Fatigue share the breakpoints 0 to 1 but use different
                    // coefficients. Any other assessment leaves the bounds at 0.
                    if (assessment ==  AssessmentType.Global)
                    {
                        if (xPrimeHalf <= 0)
                        {
                            xPrime_vwbm_LeftBound = xPrimeHalf;
                            C_WV_0_LeftBound = (5.14) + (-48.4 * fTL_LC)+(-3.2 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.0;
                            C_WV_0_RightBound = C_WV_0_LeftBound;
                        }
                        else if(xPrimeHalf<=0.1)
                        {
                            xPrime_vwbm_LeftBound = 0;
                            C_WV_0_LeftBound = (5.14) + (-48.4 * fTL_LC)+(-3.2 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.1;
                            C_WV_0_RightBound = (1.31) + (-17.2 * fTL_LC)+(-0.9 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.2)
                        {
                            xPrime_vwbm_LeftBound = 0.1;
                            C_WV_0_LeftBound = (1.31) +(-17.2 * fTL_LC)+(-0.9 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.2;
                            C_WV_0_RightBound = (0.65) +(-6.8 * fTL_LC)+(-1 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.3)
                        {
                            xPrime_vwbm_LeftBound = 0.2;
                            C_WV_0_LeftBound = (0.65) +(-6.8 * fTL_LC)+(-1 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.3;
                            C_WV_0_RightBound = (0.17) +(-3 * fTL_LC)+(-0.7 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.4)
                        {
                            xPrime_vwbm_LeftBound = 0.3;
                            C_WV_0_LeftBound = (0.17) +(-3 * fTL_LC)+(-0.7 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.4;
                            C_WV_0_RightBound = (-0.28) +(-0.5 * fTL_LC)+(-0.3 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.5)
                        {
                            xPrime_vwbm_LeftBound = 0.4;
                            C_WV_0_LeftBound = (-0.28) +(-0.5 * fTL_LC) +(-0.3 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.5;
                            // This breakpoint has no Cb_LC term. With fTL_LC = 0.1 it gives -0.6 +
                            // 0.13 = -0.47, and the same expression is the left value of the next
                            // segment.
                            C_WV_0_RightBound = (-0.6) +(1.3 * fTL_LC);
                        }
                        else if (xPrimeHalf <= 0.6)
                        {
                            xPrime_vwbm_LeftBound = 0.5;
                            C_WV_0_LeftBound = (-0.6) +(1.3 * fTL_LC);
                            xPrime_vwbm_RightBound = 0.6;
                            C_WV_0_RightBound = (-0.8) +(2.6 * fTL_LC)+(0.2 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.7)
                        {
                            xPrime_vwbm_LeftBound = 0.6;
                            C_WV_0_LeftBound = (-0.8) +(2.6 * fTL_LC)+(0.2 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.7;
                            C_WV_0_RightBound = (-1.05) +(3.6 * fTL_LC)+(0.5 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.8)
                        {
                            xPrime_vwbm_LeftBound = 0.7;
                            C_WV_0_LeftBound = (-1.05) +(3.6 * fTL_LC)+(0.5 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.8;
                            C_WV_0_RightBound = (-1.4) +(4 * fTL_LC)+(1 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.9)
                        {
                            xPrime_vwbm_LeftBound = 0.8;
                            C_WV_0_LeftBound = (-1.4) +(4 * fTL_LC)+(1 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.9;
                            C_WV_0_RightBound = (-2.31) +(-0.2 * fTL_LC) +(2.5 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 1)
                        {
                            xPrime_vwbm_LeftBound = 0.9;
                            C_WV_0_LeftBound = (-2.31) +(-0.2 * fTL_LC) +(2.5 * Cb_LC);
                            xPrime_vwbm_RightBound = 1;
                            C_WV_0_RightBound = (-3.35) +(-19.3 * fTL_LC)+(4.6 * Cb_LC);
                        }
                        else
                        {
                            xPrime_vwbm_LeftBound = 1.0;
                            C_WV_0_LeftBound = (-3.35) +(-19.3 * fTL_LC)+(4.6 * Cb_LC);
                            xPrime_vwbm_RightBound = xPrimeHalf;
                            C_WV_0_RightBound = C_WV_0_LeftBound;
                        }
                    }
                    else if (assessment ==  AssessmentType.Fatigue)
                    {
                        if (xPrimeHalf <= 0)
                        {
                            xPrime_vwbm_LeftBound = xPrimeHalf;
                            // Example: fTL_LC = 0.05 and Cb_LC = 0.8 give 2.15 - 1.855 + 0.088 =
                            // 0.383, which is also the value used for any xPrimeHalf below 0.
                            C_WV_0_LeftBound = (2.15) + (-37.1 * fTL_LC)+(0.11 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.0;
                            C_WV_0_RightBound = C_WV_0_LeftBound;
                        }
                        else if(xPrimeHalf <= 0.1)
                        {
                            xPrime_vwbm_LeftBound = 0;
                            C_WV_0_LeftBound = (2.15) + (-37.1 * fTL_LC)+(0.11 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.1;
                            C_WV_0_RightBound = (0.78) + (-7 * fTL_LC)+(-0.75 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.2)
                        {
                            xPrime_vwbm_LeftBound = 0.1;
                            C_WV_0_LeftBound = (0.78) +(-7 * fTL_LC)+(-0.75 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.2;
                            C_WV_0_RightBound = (0.76) +(-1.5 * fTL_LC)+(-1.28 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.3)
                        {
                            xPrime_vwbm_LeftBound = 0.2;
                            C_WV_0_LeftBound = (0.76) +(-1.5 * fTL_LC)+(-1.28 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.3;
                            C_WV_0_RightBound = (0.54) +(1.2 * fTL_LC)+(-1.28 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.4)
                        {
                            xPrime_vwbm_LeftBound = 0.3;
                            C_WV_0_LeftBound = (0.54) +(1.2 * fTL_LC)+(-1.28 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.4;
                            C_WV_0_RightBound = (0.33) +(2.7 * fTL_LC)+(-1.17 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.5)
                        {
                            xPrime_vwbm_LeftBound = 0.4;
                            C_WV_0_LeftBound = (0.33) +(2.7 * fTL_LC) +(-1.17 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.5;
                            C_WV_0_RightBound = (0.12) +(3.5 * fTL_LC)+(-1.02 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.6)
                        {
                            xPrime_vwbm_LeftBound = 0.5;
                            C_WV_0_LeftBound = (0.12) +(3.5 * fTL_LC) +(-1.02 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.6;
                            C_WV_0_RightBound = (-0.05) +(3.9 * fTL_LC)+(-0.89 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.7)
                        {
                            xPrime_vwbm_LeftBound = 0.6;
                            C_WV_0_LeftBound = (-0.05) +(3.9 * fTL_LC)+(-0.89 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.7;
                            C_WV_0_RightBound = (-0.19) +(3.8 * fTL_LC)+(-0.77 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.8)
                        {
                            xPrime_vwbm_LeftBound = 0.7;
                            C_WV_0_LeftBound = (-0.19) +(3.8 * fTL_LC)+(-0.77 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.8;
                            C_WV_0_RightBound = (-0.26) +(3.7 * fTL_LC)+(-0.72 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 0.9)
                        {
                            xPrime_vwbm_LeftBound = 0.8;
                            C_WV_0_LeftBound = (-0.26) +(3.7 * fTL_LC)+(-0.72 * Cb_LC);
                            xPrime_vwbm_RightBound = 0.9;
                            C_WV_0_RightBound = (-0.49) +(2.6 * fTL_LC) +(-0.29 * Cb_LC);
                        }
                        else if (xPrimeHalf <= 1)
                        {
                            xPrime_vwbm_LeftBound = 0.9;
                            C_WV_0_LeftBound = (-0.49) +(2.6 * fTL_LC) +(-0.29 * Cb_LC);
                            xPrime_vwbm_RightBound = 1;
                            C_WV_0_RightBound = (-2.04) +(-7.6 * fTL_LC)+(2.41 * Cb_LC);
                        }
                        else
                        {
                            xPrime_vwbm_LeftBound = 1.0;
                            // Fatigue is held at the x' = 1 value beyond 1, as in the Global
                            // tables.
                            C_WV_0_LeftBound = (-2.04) +(-7.6 * fTL_LC)+(2.41 * Cb_LC);
                            xPrime_vwbm_RightBound = xPrimeHalf;
                            C_WV_0_RightBound = C_WV_0_LeftBound;
                        }
                    }
                    InterpolateValue_OK(xPrime_vwbm_LeftBound,xPrime_vwbm_RightBound,C_WV_0_LeftBound,C_WV_0_RightBound,xPrimeHalf,out C_WV_0);
                }
                catch (System.Exception e) {   _TrueActionExceptionLog(e); }
            }
            else
            {
                if (log) 
                    _FalseLog();
                resultvalue = false;
            }

            if (log)
                rts.ExitPredicate(new string[]{"C_WV_0"}, new object[]{C_WV_0});

			return resultvalue;
        }
#endif

        #endregion

    }
}
