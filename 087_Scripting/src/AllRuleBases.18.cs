using System;
using System.Runtime;
using System.Reflection;
using MELVENIX.Common.RuleInterfaces;

//Parallel tasks library
using System.Threading.Tasks;

using GALDALOR.Brix.Units;
using System.Runtime.CompilerServices;
using GALDALOR.BRIX.Rules.Commands;
using GALDALOR.BRIX.Rules.Executor;
using GALDALOR.BRIX.Rules.FPO;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Assessment.Mapping;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Services;

namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.78.cs
        private bool Cw_OK_Sub2( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double Lref, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Cw )
        {
            // All of these predicates follow the same pattern. They return false and leave the
            // output at its initial 0 when a condition fails. An exception thrown inside the
            // action is logged but does not change the returned true, so the output keeps whatever
            // value it had reached before the throw.
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            // Enter and exit tracing are only recorded when the runtime is interpreted. With no
            // runtime present, both are skipped.
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","Lref","assessment"}, new object[] {shipHM, Lref, assessment});

            Cw = 0;
       	double LHM = 0;
        	double fx = 0;
            
                	HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = true;
            // The && short-circuits, so fx is only computed once L is known and is strictly below
            // Lref. When LHM is greater than or equal to Lref, this branch returns false and Cw
            // stays 0.
            bReturn =   // (1)
                            L_OK(shipHM, out LHM)
                        &&
                            // (2)
                            LHM < Lref
                        &&
                            // (3)
                            fx_shipOperationFactor_OK(shipHM, Lref, assessment, out fx)
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// Wave coefficient formula. For example, with LHM/Lref = 0.25: the
                  			// square root is 0.5, 1 - 0.5 = 0.5, 0.5^1.8 ≈ 0.287, so Cw ≈ 1 -
                  			// 1.3·0.287 ≈ 0.627.
                  			Cw = 1 - 1.3*Math.Pow(1 - Math.Pow(LHM / Lref, 0.5), 1.8);
                            
                            // Scale Cw by (fx + 1). When fx is 0, or fx_shipOperationFactor_OK
                            // left it at 0, Cw is unchanged.
                            Cw = Cw * (fx + 1);
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"Cw"},new object[]{Cw});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool fx_shipOperationFactor_OK_Sub1( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double Lref, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fx )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","Lref","assessment"}, new object[] {shipHM, Lref, assessment});

            fx = 0;
       	double LHM = 0;
        	double xLHM = 0;
			HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = true;		
				                // Read L before the assessment check so that xLHM is available to
				                // the operation-type branches. If L_OK fails or throws, LHM stays
				                // 0 and so does xLHM. The value L_OK returns is ignored here.
				                try
                {
                  			L_OK
                                (
                                shipHM, out LHM
                                );
                            
                            // xLHM is the ratio L/Lref. If Lref is 0, double division gives
                            // infinity or NaN rather than throwing, so the catch below does not
                            // see this case.
                            xLHM = LHM / Lref;
                }
                catch (Exception exception)
                {
                 _PreActionExceptionLog(exception);
                }
                
            bReturn =   // (1)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// Fatigue ship operation factor, chosen by operation type 0 to 3. Any
                  			// other type leaves fx at 0. For type 1 with xLHM = 1, fx = -0.851 + 1
                  			// + 0.084 = 0.233.
                  			if (shipHM.ApplicableRules.ShipOperationType == 0)
                                fx = 0;
                            
                            else if (shipHM.ApplicableRules.ShipOperationType == 1)
                                fx = -0.851* xLHM + Math.Pow(xLHM,0.8680555555555556) + 0.084;
                            
                            else if (shipHM.ApplicableRules.ShipOperationType == 2)
                                fx = -0.932* xLHM + Math.Pow(xLHM,0.9310986964618249) + 0.043;
                            
                            else if (shipHM.ApplicableRules.ShipOperationType == 3)
                                fx = -0.762* xLHM + Math.Pow(xLHM,0.8130081300813008) + 0.129;
                            
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"fx"},new object[]{fx});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool fx_shipOperationFactor_OK_Sub2( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double Lref, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fx )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","Lref","assessment"}, new object[] {shipHM, Lref, assessment});

            fx = 0;
       	double LHM = 0;
        	double xLHM = 0;
			HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = true;		
				                // Same pre-step as in the fatigue variant. L is read regardless of
				                // what L_OK returns, and xLHM defaults to 0 if the call fails.
				                try
                {
                  			L_OK
                                (
                                shipHM, out LHM
                                );
                            
                            xLHM = LHM / Lref;
                }
                catch (Exception exception)
                {
                 _PreActionExceptionLog(exception);
                }
                
            bReturn =   // (1)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.STRENGTH
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// Strength ship operation factor, with the same type selection and the
                  			// same default of 0 for unknown types. For type 2 with xLHM = 1, fx =
                  			// -0.969 + 1 + 0.02 = 0.051.
                  			if (shipHM.ApplicableRules.ShipOperationType == 0)
                                fx = 0;
                            
                            else if (shipHM.ApplicableRules.ShipOperationType == 1)
                                fx = -0.852* xLHM + Math.Pow(xLHM,0.8695652173913044) + 0.044;
                            
                            else if (shipHM.ApplicableRules.ShipOperationType == 2)
                                fx = -0.969* xLHM + Math.Pow(xLHM,0.99304865938431) + 0.02;
                            
                            else if (shipHM.ApplicableRules.ShipOperationType == 3)
                                fx = -0.828* xLHM + Math.Pow(xLHM,0.8688097306689835) + 0.06;
                            
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"fx"},new object[]{fx});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool xPrime_vwsf_OK_Sub1( GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double dist_AP, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double xPrime_vwsf )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","rlsdef","assessment","dist_AP","sagHog"}, new object[] {shipHM, rlsdef, assessment, dist_AP, sagHog});

            xPrime_vwsf = 0;
       	double CwpLC = 0;
        	double LHM = 0;
        	double CbLC = 0;
        	double xLHM = 0;
        	double xPrime_vwsf_minus = 0;
        	double xPrime_vwsf_plus = 0;
			HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed = true;		
                
            // Fatigue variant: the draught and form coefficients are taken per load case from
            // rlsdef, whereas the strength variant uses the ship's main dimensions.
            bReturn =   // (1)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE
                        &&
                            // (2)
                            // All predicates are to be true.
                            L_OK
                                (
                                shipHM, out LHM
                                )
                        &&
                            // (3)
                            Cwp_LC_OK
                                (
                                shipHM, rlsdef, out CwpLC
                                )
                        &&
                            // (4)
                            Cb_LC_OK
                                (
                                shipHM, rlsdef, out CbLC
                                )
                        &&
                            // (5)
                            x_OK
                                (
                                shipHM, dist_AP, out xLHM
                                )
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// Lower and upper bounds, as fractions of L, of the interval used to
                  			// normalise the position.
                  			xPrime_vwsf_minus = 0.39+ 0.4* CbLC - 0.8* CwpLC - 1* rlsdef.Tlc / LHM;
                            
                            xPrime_vwsf_plus = 0.89+ 0.4* CbLC - 0.2* CwpLC + 0.3* rlsdef.Tlc / LHM;
                            
                            // Normalised position within the bounds. xLHM is divided by LHM to
                            // give a fraction of length, then mapped so that 0 falls at the minus
                            // bound and 1 at the plus bound. Positions outside the bounds give
                            // values below 0 or above 1, because nothing clamps them. If the plus
                            // and minus bounds are equal, the result is infinite or NaN.
                            xPrime_vwsf =
                            (
                                 xLHM / LHM - xPrime_vwsf_minus
                            )
                            /
                            (
                                xPrime_vwsf_plus - xPrime_vwsf_minus
                            )
                            ;
                            
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"xPrime_vwsf"},new object[]{xPrime_vwsf});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool xPrime_vwsf_OK_Sub2( GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double dist_AP, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double xPrime_vwsf )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","rlsdef","assessment","dist_AP","sagHog"}, new object[] {shipHM, rlsdef, assessment, dist_AP, sagHog});

            xPrime_vwsf = 0;
       	double CwpLC = 0;
        	double LHM = 0;
        	double CbLC = 0;
        	double xLHM = 0;
        	double xPrime_vwsf_minus = 0;
        	double xPrime_vwsf_plus = 0;
			HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed = true;		
                
            // Strength variant. It uses whole-ship Cwp and Cb and the design draught T, and its
            // bounds also depend on whether sagHog is hog or sag.
            bReturn =   // (1)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.STRENGTH
                        &&
                            // (2)
                            // All predicates are to be true.
                            L_OK
                                (
                                shipHM, out LHM
                                )
                        &&
                            // (3)
                            Cwp_OK
                                (
                                shipHM, out CwpLC
                                )
                        &&
                            // (4)
                            Cb_OK
                                (
                                shipHM, out CbLC
                                )
                        &&
                            // (5)
                            x_OK
                                (
                                shipHM, dist_AP, out xLHM
                                )
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// Any value other than Hog takes the sag coefficients.
                  			if (sagHog == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog)
                                xPrime_vwsf_minus = 0.4 + 0.20*CbLC - 0.6*CwpLC - 0.6*shipHM.MainDimensions.T / LHM;
                            
                            else
                                xPrime_vwsf_minus = 0.01 + 0.1*CbLC - 0.2*CwpLC + 0.1*shipHM.MainDimensions.T / LHM;
                            
                            if (sagHog == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog)
                                xPrime_vwsf_plus = 0.88+ 0.4* CbLC - 0.2* CwpLC + 0.8* shipHM.MainDimensions.T / LHM;
                            
                            else
                                xPrime_vwsf_plus = 0.89+ 0.1* CbLC + 0.1* CwpLC + 0.4* shipHM.MainDimensions.T / LHM;
                            
                            xPrime_vwsf =
                            (
                                 xLHM / LHM - xPrime_vwsf_minus
                            )
                            /
                            (
                                xPrime_vwsf_plus - xPrime_vwsf_minus
                            )
                            ;
                            
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"xPrime_vwsf"},new object[]{xPrime_vwsf});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool xPrime_vwbm_OK_Sub1( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double xPrime_vwbm )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","dist_AP","rlsdef","assessment","sagHog"}, new object[] {shipHM, dist_AP, rlsdef, assessment, sagHog});

            xPrime_vwbm = 0;
       	double L = 0;
        	double Tlc = 0;
        	double CbLC = 0;
        	double CwpLC = 0;
        	double xLHM = 0;
        	double xPrime_vwbm_minus = 0;
        	double xPrime_vwbm_plus = 0;
			HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed = true;		
				                // L and Tlc are read before the predicate check. If reading them
				                // fails, both stay 0, and a zero L makes every ratio below
				                // infinite or NaN.
				                try
                {
                  			L = shipHM.MainDimensions.L;
                            
                            Tlc = rlsdef.Tlc;
                }
                catch (Exception exception)
                {
                 _PreActionExceptionLog(exception);
                }
                
            bReturn =   // (1)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE
                        &&
                            // (2)
                            Cb_LC_OK
                                (
                                shipHM, rlsdef, out CbLC
                                )
                        &&
                            // (3)
                            Cwp_LC_OK
                                (
                                shipHM, rlsdef, out CwpLC
                                )
                        &&
                            // (4)
                            x_OK
                                (
                                shipHM, dist_AP, out xLHM
                                )
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// Fatigue bending-moment bounds, with draught taken per load case.
                  			// Unlike the shear-force variant, this normalises with
                  			// MainDimensions.L and not with L from L_OK.
                  			xPrime_vwbm_minus = 0.34+ 0.3* CbLC - 0.6* CwpLC - Tlc / L;
                            
                            xPrime_vwbm_plus = 0.95+ 0.5* CbLC - 0.4* CwpLC + 0.1* Tlc / L;
                            
                            xPrime_vwbm =
                            (
                                 xLHM / L - xPrime_vwbm_minus
                            )
                            /
                            (
                                xPrime_vwbm_plus - xPrime_vwbm_minus
                            )
                            ;
                            
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"xPrime_vwbm"},new object[]{xPrime_vwbm});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool xPrime_vwbm_OK_Sub2( GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double xPrime_vwbm )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","dist_AP","rlsdef","assessment","sagHog"}, new object[] {shipHM, dist_AP, rlsdef, assessment, sagHog});

            xPrime_vwbm = 0;
       	double L = 0;
        	double T = 0;
        	double CbLC = 0;
        	double CwpLC = 0;
        	double xLHM = 0;
        	double xPrime_vwbm_minus = 0;
        	double xPrime_vwbm_plus = 0;
			HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed = true;		
				                // L and T are read directly from MainDimensions before the checks.
				                // A failure leaves them at 0.
				                try
                {
                  			L = shipHM.MainDimensions.L;
                            
                            T = shipHM.MainDimensions.T;
                }
                catch (Exception exception)
                {
                 _PreActionExceptionLog(exception);
                }
                
            bReturn =   // (1)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.STRENGTH
                        &&
                            // (2)
                            Cb_OK
                                (
                                shipHM, out CbLC
                                )
                        &&
                            // (3)
                            Cwp_OK
                                (
                                shipHM, out CwpLC
                                )
                        &&
                            // (4)
                            x_OK
                                (
                                shipHM, dist_AP, out xLHM
                                )
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// Hog and sag use separate minus and plus bounds. The hog plus bound
                  			// has no Cwp term.
                  			if (sagHog == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog)
                                xPrime_vwbm_minus = 0.46 + 0.3*CbLC - 0.7*CwpLC - 0.7*T / L;
                            
                            else
                                xPrime_vwbm_minus = 0.01 + 0.2*CbLC - 0.2*CwpLC - 0.5*T / L;
                            
                            if (sagHog == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hog)
                                xPrime_vwbm_plus = 0.74 + 0.30*CbLC + 0.8*T / L;
                            
                            else
                                xPrime_vwbm_plus = 0.91+ 0.1* CbLC + 0.9* T / L;
                            
                            xPrime_vwbm =
                            (
                                 xLHM / L - xPrime_vwbm_minus
                            )
                            /
                            (
                                xPrime_vwbm_plus - xPrime_vwbm_minus
                            )
                            ;
                            
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"xPrime_vwbm"},new object[]{xPrime_vwbm});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.45.cs
        private bool fnlvh_OK_Sub1( GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnlvh )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","rlsdef","assessment"}, new object[] {shipHM, rlsdef, assessment});

            fnlvh = 0;
			HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogFatiguehAssessment_Executed = true;		
			
            bReturn =   // (1)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// For fatigue assessment the non-linear hog factor is fixed at 1, so
                  			// no ship data is read.
                  			fnlvh =  1;
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"fnlvh"},new object[]{fnlvh});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.45.cs
        private bool fnlvh_OK_Sub2( GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnlvh )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","rlsdef","assessment"}, new object[] {shipHM, rlsdef, assessment});

            fnlvh = 0;
       	double CbLC = 0;
        	double LHM = 0;
        	double BHM = 0;
			HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed = true;		
                
            bReturn =   // (1)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.STRENGTH
                        &&
                            // (2)
                            L_OK
                                (
                                shipHM, out LHM
                                )
                        &&
                            // (3)
                            B_OK
                                (
                                shipHM, out BHM
                                )
                        &&
                            // (4)
                            Cb_OK
                                (
                                shipHM, out CbLC
                                )
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// Strength hog factor. For example, with B·T/L = 0.1 and Cb = 0.5:
                  			// 0.1^0.15 ≈ 0.708 and 0.5^0.6 ≈ 0.660, so fnlvh ≈ 1.06·0.708·0.660 ≈
                  			// 0.495.
                  			fnlvh = 1.06 * Math.Pow(BHM * shipHM.MainDimensions.T / LHM, 0.15) * Math.Pow(CbLC, 0.6);
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"fnlvh"},new object[]{fnlvh});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.45.cs
        private bool fnlvs_OK_Sub1( GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnlvs )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","rlsdef","assessment"}, new object[] {shipHM, rlsdef, assessment});

            fnlvs = 0;
			HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagFatigueAssessment_Executed = true;		
			
            bReturn =   // (1)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// For fatigue assessment the non-linear sag factor is fixed at 1.
                  			fnlvs =  1;
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"fnlvs"},new object[]{fnlvs});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.45.cs
        private bool fnlvs_OK_Sub2( GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnlvs )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","rlsdef","assessment"}, new object[] {shipHM, rlsdef, assessment});

            fnlvs = 0;
       	double LHM = 0;
        	double BHM = 0;
        	double CbLC = 0;
        	double CwpLC = 0;
			HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed = true;		
                
            bReturn =   // (1)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.STRENGTH
                        &&
                            // (2)
                            L_OK
                                (
                                shipHM, out LHM
                                )
                        &&
                            // (3)
                            B_OK
                                (
                                shipHM, out BHM
                                )
                        &&
                            // (4)
                            Cb_OK
                                (
                                shipHM, out CbLC
                                )
                        &&
                            // (5)
                            Cwp_OK
                                (
                                shipHM, out CwpLC
                                )
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// Strength sag factor. For example, with Cb·Cwp = 0.4, 0.4^-0.6 ≈
                  			// 1.733, so fnlvs ≈ 1.70. A product of 0 gives infinity without
                  			// throwing. L and B are checked by the predicates but are not used in
                  			// this formula.
                  			fnlvs = 0.98 * Math.Pow(CbLC * CwpLC, -0.6);
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"fnlvs"},new object[]{fnlvs});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool CXG_OK_Sub1( GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CXG )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment"}, new object[] {shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});

            CXG = 0;
				HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed = true;
            // Both conditions must hold. CXG_0_OK is not called for a strength assessment, because
            // the && stops after the first false condition.
            bReturn =   // (4)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE
                        &&
                            // (5)
                            CXG_0_OK
                            (
                            shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG
                            )
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// In fatigue mode the magnitude comes from CXG_0_OK, and this step
                  			// only flips its sign for the "2" variants of the load cases listed
                  			// here. A load case that is not listed keeps the sign CXG_0_OK gave
                  			// it.
                  			if (
                                IsLoadCaseHSM_2_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseFSM_2_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseBSR_2P_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseBSP_2P_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseOST_2P_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseBSR_2S_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseBSP_2S_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseOST_2S_OK
                                    (
                                    rlsdef
                                    )
                                )
                                CXG = -CXG;
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"CXG"},new object[]{CXG});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool CXG_OK_Sub2( GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CXG )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment"}, new object[] {shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});

            CXG = 0;
       	double LHM = 0;
        	double BHM = 0;
        	double CbLC = 0;
        	double Fr1HM = 0;
			HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed = true;
            // Strength CXG requires L, B, load-case Cb and Fr1, all obtained in this order. The
            // first one that fails leaves CXG at 0.
            bReturn =   // (4)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.STRENGTH
                        &&
                            // (5)
                            L_OK
                                (
                                shipHM, out LHM
                                )
                        &&
                            // (6)
                            B_OK
                                (
                                shipHM, out BHM
                                )
                        &&
                            // (7)
                            Cb_LC_OK
                            (
                            shipHM, rlsdef, out CbLC
                            )
                        &&
                            // (8)
                            Fr1_OK
                            (
                            shipHM, HSRCommon, out Fr1HM
                            )
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// When the ship holds direct calculated loads, the factor for this
                  			// dynamic load case is read from them and none of the formulas below
                  			// apply. The load case number is cast to int for the lookup.
                  			if(shipHM.DirectCalculatedLoads.HasData)
                            	CXG = shipHM.DirectCalculatedLoads.Cxg((int)rlsdef.dynLoadCaseNo);
                            else{
                                // The branches are tested in order and the first matching load
                                // case wins. A load case that matches none of them keeps CXG at 0,
                                // which is the same value the BSR branch sets explicitly.
                                if (
                                IsLoadCaseHSM_1_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = -0.31 + 0.74*BHM/LHM + 17*Fr1HM - 110*Math.Pow(Fr1HM, 2);
                                
                                else if (
                                IsLoadCaseHSM_2_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = -(-0.31 + 0.74*BHM/LHM + 17*Fr1HM - 110*Math.Pow(Fr1HM, 2));
                                
                                else if (
                                IsLoadCaseHSA_1_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = 1.98 - 2.3*rlsdef.Tlc / LHM - 30*Fr1HM + 195*Math.Pow(Fr1HM, 2);
                                
                                else if (
                                IsLoadCaseHSA_2_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = -(1.98 - 2.3*rlsdef.Tlc / LHM - 30*Fr1HM + 195*Math.Pow(Fr1HM, 2));
                                
                                else if (
                                IsLoadCaseFSM_1_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = 0.22 - 0.2*CbLC;
                                
                                else if (
                                IsLoadCaseFSM_2_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = -0.22 + 0.2*CbLC;
                                
                                else if (
                                IsLoadCaseBSR_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = 0;
                                
                                else if (
                                IsLoadCaseBSP_1P_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseBSP_1S_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = 0.05 - BHM/LHM + 2.8 * (rlsdef.Tlc)/LHM;
                                
                                else if (
                                IsLoadCaseBSP_2P_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseBSP_2S_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = -0.05 + BHM/LHM - 2.8 * (rlsdef.Tlc)/LHM;
                                
                                else if (
                                IsLoadCaseOST_1P_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseOST_1S_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = -0.42;
                                
                                else if (
                                IsLoadCaseOST_2P_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseOST_2S_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = 0.42;
                                
                                else if (
                                IsLoadCaseOSA_1P_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseOSA_1S_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = -0.37 - BHM/LHM;
                                
                                else if (
                                IsLoadCaseOSA_2P_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseOSA_2S_OK
                                    (
                                    rlsdef
                                    )
                                )
                                    CXG = 0.37 + BHM/LHM;
                                
                                // Clamp the formula result to the range [-1, 1]. For example 1.3
                                // becomes 1 and -1.2 becomes -1. The clamp runs only on the
                                // formula path; a value taken from direct calculated loads is
                                // returned unclamped.
                                CXG = Math.Min(CXG, 1);
                                CXG = Math.Max(CXG, -1);
                            }
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"CXG"},new object[]{CXG});

            return bReturn;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
        private bool CXP_OK_Sub1( GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CXP )
        {
            bool bReturn = false;
            if (rts != null)
            {
                bool ex = rts.ExhaustiveEvaluation;
            }
             
            bool interpretMode = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.INTERPRETED);
            if (interpretMode)
            	rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"shipHM","rlsdef","HSRCommon","assessment"}, new object[] {shipHM, rlsdef, HSRCommon, assessment});

            CXP = 0;
				HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed = true;
            // Both conditions must hold. When CXP_0_OK returns false, CXP keeps whatever value
            // CXP_0_OK wrote to it, and the sign flip below is skipped.
            bReturn =   // (3)
                            assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.FATIGUE
                        &&
                            // (4)
                            CXP_0_OK
                            (
                            shipHM, rlsdef, HSRCommon, assessment, out CXP
                            )
                        ;
            if (bReturn)
            {
            	if (interpretMode)
            	{
            		_TrueLog();
            	}
                try
                {
                  			// This uses the same sign rule as the fatigue CXG: the base CXP from
                  			// CXP_0_OK is negated for the listed "2" load cases and left unchanged
                  			// for every other load case.
                  			if (
                                IsLoadCaseHSM_2_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseFSM_2_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseBSR_2P_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseBSP_2P_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseOST_2P_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseBSR_2S_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseBSP_2S_OK
                                    (
                                    rlsdef
                                    )
                                ||
                                IsLoadCaseOST_2S_OK
                                    (
                                    rlsdef
                                    )
                                )
                                CXP = -CXP;
                }
                catch (Exception exception)
                {
                 _TrueActionExceptionLog(exception);
                }
            }
            else
            {
            	if (interpretMode)
            	{
            		_FalseLog();
            	}
                bReturn = false;
                
            }
            
                	if (interpretMode)
                		rts.ExitPredicate(new string[]{"CXP"},new object[]{CXP});

            return bReturn;
        }
#endif
    }
    
}
