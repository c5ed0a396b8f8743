using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Aspects;
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.FormulaContext;

#pragma warning disable RCS1181, RCS1090, RCS1186, RCS1118, RCS1139
//RCS1181 - Convert comment to documentation comment. This code is auto generated.
//RCS1118 - Mark local variable as const. This code is auto generated.
//RCS1090 - Call 'ConfigureAwait(false)'. This code is auto generated.
//RCS1186 - Use Regex instance instead of static method. This code is auto generated.
//RCS1139 - Add summary element to documentation comment. This code is auto generated.
namespace Scripting
{	
	/// <summary>
	/// Contains all rule bases and analysis methods available in the Rule Service Assembly.
	/// </summary>
	public partial class AllRuleBases
	{
		
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts; //Do not remove! Can be used to access the Rule Runtime Services.
#endif

        /// <summary>
        /// Each flag is set as soon as its check is entered, before its prerequisites run. True
        /// therefore means the check was attempted, not that it produced a value. Nothing in these
        /// checks resets a flag.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_XA_Lc_OKCoefficient_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Sig_St_OKStllWaterBiMomentInSeagoingCondition_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Sig_Wt_LC_OKDynamicBiMoment_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_St_OKNormalStressDueToStillWaterTorsionMomentInSeagoingCondition_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Wt_LC_OKNormalStressDueToWaveTorsionalMoment_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Tau_St_OKStaticMomentRelatedToShearInducedByStaticTorsionInSeagoingCondition_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Tau_Wt_LC_OKDynamicMomentRelatedToShearInducedByWaveTorsion_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_St_OKShearStressDueToStillWaterTorsionSeagoingCondition_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Wt_LC_OKShearStressDueToWaveTorsion_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Hg_Perm_OKPermissibleLongitudinalNormalStressSigma_Hg_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Hg_Perm_OKPermissibleShearStressTau_Hg_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_V_Perm_OKPermissibleEquivalentStressSigma_V_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Perm_OKPermissibleLongitudinalNormalStress_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_V_OKEquivalentStressRelatedToNormalAdShearStresses_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_A_N50_OKSectionModulus_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_L_OKNormalStressInducedByVerticalBendingMoment_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_LC_OKSignCoefficientM_Sig_Wt_LC_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_R_OKReductionCoefficient_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_H_OKReductionCoefficientDueToHorizontalShearForce_Executed;
#endif
        
        /// <summary>
        /// Every check keeps one contract. It returns false only when a prerequisite check fails or
        /// a guard does not hold. An exception inside the calculation is logged and swallowed, the
        /// output keeps the value it had, and the method still returns true.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.51.cs
        public bool c_XA_lc_OK(Ship shipHM, double I_T_n50, double I_omega_n50, out double c_XA_lc) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			// rts may be null, and logging runs only at the Diagnostics service level.
			// EnterPredicate is always matched by ExitPredicate because there is a single return
			// at the end.
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM","I_T_n50","I_omega_n50" }, new object[]{shipHM,I_T_n50,I_omega_n50});
			
			c_XA_lc=default(double);
			double l_c;
			double lambda_warp;
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_XA_Lc_OKCoefficient_Executed = true;
			
			// && short-circuits, so lambda_warp_OK is skipped once l_c_OK fails, and c_XA_lc then
			// stays 0.
			__boolReturnValue = l_c_OK(shipHM, out l_c)
				&& lambda_warp_OK(I_T_n50, I_omega_n50, out lambda_warp);
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// With x = lambda_warp * l_c the result is -(pi^2 + x^2/cosh x)/(pi^2 + x^2).
					// Because cosh x >= 1 the value stays in [-1, 0). For example, x = 0 gives -1
					// and x = 2 gives -(9.870 + 1.063)/13.870 = -0.788. The value tends to 0 as x
					// grows.
					c_XA_lc = -(Math.PI * Math.PI + Math.Pow(lambda_warp * l_c, 2) / Math.Cosh(lambda_warp * l_c)) / (Math.PI * Math.PI + Math.Pow(lambda_warp * l_c, 2));
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "c_XA_lc" }, new object[]{c_XA_lc});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool M_sig_st_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double I_T_n50, double I_omega_n50, double xAP, double Mst_max, out double M_sig_st) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM","assessment","I_T_n50","I_omega_n50","xAP","Mst_max" }, new object[]{shipHM,assessment,I_T_n50,I_omega_n50,xAP,Mst_max});
			
			M_sig_st=default(double);
			double c_d;
			double l_c;
			double lambda_warp;
			double f_D_st;
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Sig_St_OKStllWaterBiMomentInSeagoingCondition_Executed = true;
			
			// The first failing prerequisite skips the rest, leaves M_sig_st at 0 and returns
			// false.
			__boolReturnValue = c_d_OK(shipHM, xAP, out c_d)
				&& l_c_OK(shipHM, out l_c)
				&& lambda_warp_OK(I_T_n50, I_omega_n50, out lambda_warp)
				&& f_D_st_OK(shipHM, assessment, out f_D_st);
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// With x = lambda_warp * l_c the trailing fraction is (-pi + x sinh(x/2)/cosh
					// x)/(pi^2 + x^2). At x = 0 it is -1/pi, about -0.318. At x = 2 it is (-3.142
					// + 0.625)/13.870 = -0.181, so M_sig_st = -0.181 * f_D_st * c_d * Mst_max *
					// l_c.
					M_sig_st = f_D_st * c_d * Mst_max * l_c * (-Math.PI + lambda_warp * l_c * Math.Sinh(lambda_warp * l_c / 2) / Math.Cosh(lambda_warp * l_c)) / (Math.PI * Math.PI + Math.Pow(lambda_warp * l_c, 2));
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "M_sig_st" }, new object[]{M_sig_st});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool M_sig_wt_LC_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double I_T_n50, double I_omega_n50, CSRHLoadCaseEnum loadCase, double xAP, double Mwt_LC_max, out double M_sig_wt_LC) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM","assessment","I_T_n50","I_omega_n50","loadCase","xAP","Mwt_LC_max" }, new object[]{shipHM,assessment,I_T_n50,I_omega_n50,loadCase,xAP,Mwt_LC_max});
			
			M_sig_wt_LC=default(double);
			double c_LC;
			double c_d;
			double l_c;
			double lambda_warp;
			double f_D_wt;
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Sig_Wt_LC_OKDynamicBiMoment_Executed = true;
			
			__boolReturnValue = c_LC_OK(loadCase, out c_LC)
				&& c_d_OK(shipHM, xAP, out c_d)
				&& l_c_OK(shipHM, out l_c)
				&& lambda_warp_OK(I_T_n50, I_omega_n50, out lambda_warp)
				&& f_D_wt_OK(shipHM, assessment, out f_D_wt);
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// Same shape as the still-water bi-moment, with f_D_wt in place of f_D_st.
					// c_LC is +1 or -1 and only sets the sign.
					M_sig_wt_LC = f_D_wt * c_LC * c_d * Mwt_LC_max * l_c * (-Math.PI + lambda_warp * l_c * Math.Sinh(lambda_warp * l_c / 2) / Math.Cosh(lambda_warp * l_c)) / (Math.PI * Math.PI + Math.Pow(lambda_warp * l_c, 2));
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "M_sig_wt_LC" }, new object[]{M_sig_wt_LC});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool sigma_st_OK(double M_sig_st, double omega_i_n50, double I_omega_n50, out double sigma_st) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "M_sig_st","omega_i_n50","I_omega_n50" }, new object[]{M_sig_st,omega_i_n50,I_omega_n50});
			
			sigma_st=default(double);
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_St_OKNormalStressDueToStillWaterTorsionMomentInSeagoingCondition_Executed = true;
			
			try {
				sigma_st = 0;
			} catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// Double division by zero does not throw. Without this guard, a zero I_omega_n50 would
			// yield an infinite or NaN stress that is still reported as evaluated. When the guard
			// fails, sigma_st stays 0.
			__boolReturnValue = Math.Abs(I_omega_n50) > 0;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// The 1000 in the denominator scales the result. Example: M_sig_st 2000,
					// omega_i_n50 3 and I_omega_n50 6 give 2000*3/6000 = 1.
					sigma_st = M_sig_st * omega_i_n50 / (I_omega_n50 * 1000);
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "sigma_st" }, new object[]{sigma_st});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool sigma_wt_LC_OK(double M_sig_wt_LC, double omega_i_n50, double I_omega_n50, out double sigma_wt_LC) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "M_sig_wt_LC","omega_i_n50","I_omega_n50" }, new object[]{M_sig_wt_LC,omega_i_n50,I_omega_n50});
			
			sigma_wt_LC=default(double);
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Wt_LC_OKNormalStressDueToWaveTorsionalMoment_Executed = true;
			
			try {
				sigma_wt_LC = 0;
			} catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// Same zero guard as the still-water stress; when it fails, sigma_wt_LC stays 0.
			__boolReturnValue = Math.Abs(I_omega_n50) > 0;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					sigma_wt_LC = M_sig_wt_LC * omega_i_n50 / (I_omega_n50 * 1000);
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "sigma_wt_LC" }, new object[]{sigma_wt_LC});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool M_tau_st_OK(Ship shipHM, double M_st, out double M_tau_st) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM","M_st" }, new object[]{shipHM,M_st});
			
			M_tau_st=default(double);
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Tau_St_OKStaticMomentRelatedToShearInducedByStaticTorsionInSeagoingCondition_Executed = true;
			
			__boolReturnValue = true;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// The still-water torsion moment is passed through unchanged, and this check
					// always returns true.
					M_tau_st = M_st;
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "M_tau_st" }, new object[]{M_tau_st});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool M_tau_wt_LC_OK(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double M_tau_wt_LC) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM","HSRCommon","dist_AP","rlsdef","HSRDesignLoads","assessment" }, new object[]{shipHM,HSRCommon,dist_AP,rlsdef,HSRDesignLoads,assessment});
			
			M_tau_wt_LC=default(double);
			double c_r = 0;
			double c_h = 0;
			double c_LC;
			double x;
			double L;
			double Lbp;
			double dist_AP_Mod;
			double MwtLC;
			double MwtLCm;
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Tau_Wt_LC_OKDynamicMomentRelatedToShearInducedByWaveTorsion_Executed = true;
			
			// Tlc_OK fills c_LC, which then goes to c_r_OK as its T_LC argument. The chain stops
			// at the first false, and M_tau_wt_LC then stays 0.
			__boolReturnValue = Tlc_OK(rlsdef, out c_LC)
				&& c_r_OK(shipHM, c_LC, out c_r)
				&& c_h_OK(out c_h)
				&& x_OK(shipHM, dist_AP, out x)
				&& L_OK(shipHM, out L)
				&& Lbp_OK(shipHM, out Lbp);
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// x/L picks one of four bands. Below 0.45 the wave moment is taken at the
					// actual position. In (0.45, 0.53] it is held at the 0.45 position. In (0.53,
					// 0.6] it is held at the 0.6 position with a 0.85 factor. Above 0.6 the actual
					// position is used with the 0.85 factor. A ratio of exactly 0.45 falls in the
					// second band, and exactly 0.53 stays in it.
					if (x / L < 0.45) {
						MwtLC_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out MwtLC);
						M_tau_wt_LC = c_h * c_r * MwtLC;
					} else if (x / L <= 0.53) {
						// Moves the evaluation point to where x/L is 0.45, adding the Lbp - L
						// offset, so every position in this band gets the same moment. Example:
						// Lbp 100 and L 98 give 2 + 44.1 = 46.1.
						dist_AP_Mod = Lbp - L + 0.45 * L;
						MwtLC_OK(shipHM, HSRCommon, dist_AP_Mod, rlsdef, HSRDesignLoads, assessment, out MwtLCm);
						M_tau_wt_LC = c_h * c_r * MwtLCm;
					} else if (x / L <= 0.6) {
						// Same shift, this time to x/L = 0.6. With Lbp 100 and L 98 this gives 2 +
						// 58.8 = 60.8.
						dist_AP_Mod = Lbp - L + 0.6 * L;
						MwtLC_OK(shipHM, HSRCommon, dist_AP_Mod, rlsdef, HSRDesignLoads, assessment, out MwtLCm);
						M_tau_wt_LC = 0.85 * c_h * c_r * MwtLCm;
					} else {
						MwtLC_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out MwtLC);
						M_tau_wt_LC = 0.85 * c_h * c_r * MwtLC;
					}
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "M_tau_wt_LC" }, new object[]{M_tau_wt_LC});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool tau_st_OK(Ship shipHM, double xAP, double M_tau_st, double S_omega_i_n50, double I_omega_n50, double t_i_n50, out double tau_st) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM","xAP","M_tau_st","S_omega_i_n50","I_omega_n50","t_i_n50" }, new object[]{shipHM,xAP,M_tau_st,S_omega_i_n50,I_omega_n50,t_i_n50});
			
			tau_st=default(double);
			double c_d = 0;
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_St_OKShearStressDueToStillWaterTorsionSeagoingCondition_Executed = true;
			
			try {
				tau_st = 0;
			} catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// The guard tests the whole divisor. Because && short-circuits, c_d_OK runs only when
			// the guard passes.
			__boolReturnValue = Math.Abs(I_omega_n50 * t_i_n50) > 0
				&& c_d_OK(shipHM, xAP, out c_d);
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// Division happens before the multiplication by c_d. Example: M_tau_st 10, S
					// 2, I 4, t 5 and c_d 1 give -10*2/20 = -1.
					tau_st = -M_tau_st * S_omega_i_n50 / (I_omega_n50 * t_i_n50) * c_d;
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "tau_st" }, new object[]{tau_st});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool tau_wt_LC_OK(double M_tau_wt_LC, double S_omega_i_n50, double I_omega_n50, double t_i_n50, out double tau_wt_LC) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "M_tau_wt_LC","S_omega_i_n50","I_omega_n50","t_i_n50" }, new object[]{M_tau_wt_LC,S_omega_i_n50,I_omega_n50,t_i_n50});
			
			tau_wt_LC=default(double);
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Wt_LC_OKShearStressDueToWaveTorsion_Executed = true;
			
			try {
				tau_wt_LC = 0;
			} catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			__boolReturnValue = Math.Abs(I_omega_n50 * t_i_n50) > 0;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// Example: M_tau_wt_LC 10, S 2, I 4 and t 5 give -0.85*10*2/20 = -0.85.
					tau_wt_LC = -0.85 * M_tau_wt_LC * S_omega_i_n50 / (I_omega_n50 * t_i_n50);
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "tau_wt_LC" }, new object[]{tau_wt_LC});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool sigma_hg_perm_OK(bool isDynamic, double k, out double sig_hg_perm) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "isDynamic","k" }, new object[]{isDynamic,k});
			
			sig_hg_perm=default(double);
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Hg_Perm_OKPermissibleLongitudinalNormalStressSigma_Hg_Executed = true;
			
			__boolReturnValue = true;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					if (isDynamic) {
						// Example: k 0.78 gives 190/0.78 = 243.6.
						sig_hg_perm = 190 / k;
					}
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "sig_hg_perm" }, new object[]{sig_hg_perm});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool tau_hg_perm_OK(bool isDynamic, double k, out double tau_hg_perm) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "isDynamic","k" }, new object[]{isDynamic,k});
			
			tau_hg_perm=default(double);
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Hg_Perm_OKPermissibleShearStressTau_Hg_Executed = true;
			
			__boolReturnValue = true;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					if (isDynamic) {
						// Example: k 0.78 gives 120/0.78 = 153.8.
						tau_hg_perm = 120 / k;
					}
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "tau_hg_perm" }, new object[]{tau_hg_perm});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool sigma_v_perm_OK(bool isDynamic, double k, out double sig_v_perm) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "isDynamic","k" }, new object[]{isDynamic,k});
			
			sig_v_perm=default(double);
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_V_Perm_OKPermissibleEquivalentStressSigma_V_Executed = true;
			
			__boolReturnValue = true;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					if (isDynamic) {
						// Example: k 0.78 gives 220/0.78 = 282.1.
						sig_v_perm = 220 / k;
					}
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "sig_v_perm" }, new object[]{sig_v_perm});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool sigma_perm_OK(bool isDynamic, double k, out double sig_perm) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "isDynamic","k" }, new object[]{isDynamic,k});
			
			sig_perm=default(double);
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Perm_OKPermissibleLongitudinalNormalStress_Executed = true;
			
			__boolReturnValue = true;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// The dynamic limit is 190/k and the static one is 143/k, so k 0.78 gives
					// 243.6 and 183.3. Division is in double, so a k of 0 gives infinity, not an
					// exception.
					if (isDynamic) {
						sig_perm = 190 / k;
					} else {
						sig_perm = 143 / k;
					}
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "sig_perm" }, new object[]{sig_perm});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool sigma_v_OK(double sigma_hg, double tau_hg, out double sigma_v) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "sigma_hg","tau_hg" }, new object[]{sigma_hg,tau_hg});
			
			sigma_v=default(double);
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_V_OKEquivalentStressRelatedToNormalAdShearStresses_Executed = true;
			
			__boolReturnValue = true;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// Combines normal and shear stress as sqrt(sigma^2 + 3 tau^2). The result is
					// never negative and does not depend on the input signs. Example: 100 and 50
					// give sqrt(17500) = 132.3.
					sigma_v = Math.Sqrt(Math.Pow(sigma_hg, 2) + 3 * Math.Pow(tau_hg, 2));
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "sigma_v" }, new object[]{sigma_v});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool Z_A_n50_OK(double Iy_n50, double z, double zn, out double Z_A_n50) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "Iy_n50","z","zn" }, new object[]{Iy_n50,z,zn});
			
			Z_A_n50=default(double);
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_A_N50_OKSectionModulus_Executed = true;
			
			__boolReturnValue = true;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// Using the absolute distance keeps the modulus positive whether z lies above
					// or below zn. Example: Iy_n50 10, z 12 and zn 7 give 10/5 = 2.
					Z_A_n50 = Iy_n50 / Math.Abs(z - zn);
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "Z_A_n50" }, new object[]{Z_A_n50});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool sigma_L_OK(double Msw, double Mwv, double Z_A, CSRHLoadScenarioEnum loadSc, Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double sigma_L) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "Msw","Mwv","Z_A","loadSc","shipHM","rlsdef" }, new object[]{Msw,Mwv,Z_A,loadSc,shipHM,rlsdef});
			
			sigma_L=default(double);
			double f_Beta_hgs;
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_L_OKNormalStressInducedByVerticalBendingMoment_Executed = true;
			
			__boolReturnValue = true;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// For the two ACTION_FULLSIZE_0 scenarios only the still-water moment counts.
					// Every other scenario adds the wave moment scaled by f_Beta_hgs. Math.Abs
					// keeps sigma_L non-negative whatever the moment signs.
					if (loadSc == CSRHLoadScenarioEnum.ACTION_FULLSIZE_0 || loadSc == CSRHLoadScenarioEnum.ACTION_FULLSIZE_0_SHALLOW) {
						sigma_L = Math.Abs(Msw / (1000 * Z_A));
					} else {
						fBeta_hgs_OK(shipHM, rlsdef, out f_Beta_hgs);
						// Example: Msw 500, Mwv 1000, f_Beta_hgs 0.5 and Z_A 2 give |500 +
						// 500|/2000 = 0.5.
						sigma_L = Math.Abs((Msw + f_Beta_hgs * Mwv) / (1000 * Z_A));
					}
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "sigma_L" }, new object[]{sigma_L});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool c_LC_OK(CSRHLoadCaseEnum lc, out double c_LC) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "lc" }, new object[]{lc});
			
			c_LC=default(double);
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_LC_OKSignCoefficientM_Sig_Wt_LC_Executed = true;
			
			try {
				c_LC = 1;
			} catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			__boolReturnValue = true;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// These four load cases give -1. Every other load case gives +1, as set before
					// the branch.
					if (lc == CSRHLoadCaseEnum.HBLC1_DH || lc == CSRHLoadCaseEnum.HBLC3_DST || lc == CSRHLoadCaseEnum.HBLC5_DSTBPSTR || lc == CSRHLoadCaseEnum.HBLC7_DSTB) {
						c_LC = -1;
					} else {
						c_LC = 1;
					}
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "c_LC" }, new object[]{c_LC});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool c_r_OK(Ship shipHM, double T_LC, out double c_r) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM","T_LC" }, new object[]{shipHM,T_LC});
			
			c_r=default(double);
			double B;
			double L;
			double C_r;
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_R_OKReductionCoefficient_Executed = true;
			
			__boolReturnValue = L_OK(shipHM, out L)
				&& B_OK(shipHM, out B);
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// Example: B 10, T_LC 5 and L 100 give C_r = 400/605 = 0.661 and 2/(1 +
					// sqrt(3.645)) = 0.687, which is below the 0.7 cap. For C_r >= 0 the second
					// term is at most 1; C_r = 0 gives 1, which is capped to 0.7. With nonzero B,
					// a T_LC of 0 makes C_r infinite and c_r 0 rather than throwing.
					C_r = 4 * B * B / (1.21 * T_LC * L);
					c_r = Math.Min(0.7, 2 / (1 + Math.Sqrt(1 + 4 * C_r)));
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "c_r" }, new object[]{c_r});
			return __boolReturnValue;
		}
#endif
        
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.52.cs
        public bool c_h_OK(out double c_h) {
			
			var __boolReturnValue = false;
			var __isExhaustive = (rts != null && rts.ExhaustiveEvaluation);
			var __isDiagnostics = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostics);
			if (__isDiagnostics) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ }, new object[]{});
			
			c_h=default(double);
			
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_H_OKReductionCoefficientDueToHorizontalShearForce_Executed = true;
			
			__boolReturnValue = true;
			
			if (__boolReturnValue) {
				if (__isDiagnostics) _TrueLog();
				try {
					// A fixed 0.7 that needs no inputs; this check always returns true.
					c_h = 0.7;
				} catch(Exception e) {
					_TrueActionExceptionLog(e);
				}
			} else if (!__boolReturnValue) {
				if (__isDiagnostics) _FalseLog();
				__boolReturnValue = false;
			}
			
			if (__isDiagnostics) rts.ExitPredicate(new string[]{ "c_h" }, new object[]{c_h});
			return __boolReturnValue;
		}
#endif
        
	}
	
}
#pragma warning restore 
