/*
 * Computes warping bi-moments, torsion moments, normal and shear stresses, permissible stresses,
 * section modulus and a minimum moment of inertia as boolean predicates. Each method writes its
 * value to an out parameter and returns whether its guard held, often a chain of sub-predicates
 * joined by &&. The caller chains them: bi-moments feed the normal-stress methods, torsion moments
 * feed the shear-stress methods, and the permissible and equivalent stresses supply limits and
 * combinations. Every method shares one frame: it reads the rts runtime service once to decide
 * tracing, logs entry with parameter names and values, sets its _Executed flag, computes inside a
 * try block, and logs the outcome and the out value on exit. Outputs start at 0.0 and stay there
 * when the guard fails.
 */
using GALDALOR.BRIX.Rules.Runtime;
using RuntimeService = GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using System;
using System.Reflection;
namespace Scripting
{
	public partial class AllRuleBases
	{
		#region Rule Base: MELVENIX_RV5
		/// <summary> M_sig_st </summary>
		/// <parameter name="shipHM"> shipHM </parameter>
		/// <parameter name="assessment"> assessment </parameter>
		/// <parameter name="I_T_n50"> I_T_n50 </parameter>
		/// <parameter name="I_omega_n50"> I_omega_n50 </parameter>
		/// <parameter name="xAP"> xAP </parameter>
		/// <parameter name="Mst_max"> Mst_max </parameter>
		/// <parameter name="M_sig_st"> Out parameter for the value calculated in this method </parameter>
		public bool M_sig_st_OK(Ship shipHM, AssessmentType assessment, double I_T_n50, double I_omega_n50, double xAP, double Mst_max,
			out double M_sig_st)
		{
			// Computes the still-water warping bi-moment from Mst_max, scaled by f_D_st, c_d, l_c
			// and a factor of lambda_warp * l_c. It returns false, with M_sig_st at 0.0, when any
			// of the four sub-predicates fails.
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			// Tracing is decided once from the shared rts service. With rts null or any other
			// service level, no entry, outcome or exit logging happens, and the computation runs
			// the same way.
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				// The name array and the value array are matched by position, so a new parameter
				// must be added to both at the same index.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM", "assessment", "I_T_n50", "I_omega_n50", "xAP", "Mst_max"
				}, new object[]
				{
					shipHM, assessment, I_T_n50, I_omega_n50, xAP, Mst_max
				});
			}
			M_sig_st = 0.0;
			double c_d = 0.0;
			double l_c = 0.0;
			double lambda_warp = 0.0;
			double f_D_st = 0.0;
			// The flag is set before the guard is evaluated, so it records that the rule was
			// reached even when the method later returns false.
			HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Sig_St_OKStllWaterBiMomentInSeagoingCondition_Executed = true;
			// The && chain short-circuits left to right. If c_d_OK fails, l_c_OK, lambda_warp_OK
			// and f_D_st_OK are not called, and their locals keep 0.0. Reordering changes which
			// sub-predicates run and get traced, but not the value on success.
			result = (c_d_OK(shipHM, xAP, out c_d) && l_c_OK(shipHM, out l_c) && lambda_warp_OK(I_T_n50, I_omega_n50, out lambda_warp) && f_D_st_OK(shipHM, assessment, out f_D_st));
			if (result)
			{
				// The outcome is logged before the computation, so a trace shows true even if the
				// try block then throws.
				if (tracingOn) _TrueLog();
				try 
				{		
					// With x = lambda_warp * l_c, the bracket is (-π + x·sinh(x/2)/cosh(x)) / (π²
					// + x²). At x = 0 it is -π/π² ≈ -0.3183, so f_D_st = 1, c_d = 1, Mst_max = 100
					// and l_c = 10 give about -318.3. Larger x grows the denominator and drives
					// the factor toward zero.
					M_sig_st = f_D_st * c_d * Mst_max * l_c * (-Math.PI + lambda_warp * l_c * Math.Sinh(lambda_warp * l_c / 2.0) / Math.Cosh(lambda_warp * l_c)) / (Math.PI * Math.PI + Math.Pow(lambda_warp * l_c, 2.0));
				}
				catch(Exception _)
				{
					// The catch only logs. result stays true, and the out value keeps what was
					// assigned before the throw, here 0.0.
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				// Reached when the sub-predicate chain is false. result is already false here, so
				// only the trace differs.
				if (tracingOn) _FalseLog();
				result = false;
			}
			// Exit logging reports the out value as it stands, which is 0.0 on the false path.
			if (tracingOn) rts.ExitPredicate(new string[] { "M_sig_st" },
				  new object[] { M_sig_st });
			return result;
		}

		/// <summary> M_sig_wt_LC </summary>
		/// <parameter name="shipHM"> shipHM </parameter>
		/// <parameter name="assessment"> assessment </parameter>
		/// <parameter name="I_T_n50"> I_T_n50 </parameter>
		/// <parameter name="I_omega_n50"> I_omega_n50 </parameter>
		/// <parameter name="loadCase"> loadCase </parameter>
		/// <parameter name="xAP"> xAP </parameter>
		/// <parameter name="Mwt_LC_max"> Mwt_LC_max </parameter>
		/// <parameter name="M_sig_wt_LC"> Out parameter for the value calculated in this method </parameter>
		public bool M_sig_wt_LC_OK(Ship shipHM, AssessmentType assessment, double I_T_n50, double I_omega_n50, CSRHLoadCaseEnum loadCase, double xAP, double Mwt_LC_max,
			out double M_sig_wt_LC)
		{
			// Same bi-moment formula as M_sig_st_OK, but from the wave value Mwt_LC_max. It uses
			// f_D_wt in place of f_D_st and adds a sign coefficient c_LC chosen from loadCase.
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM", "assessment", "I_T_n50", "I_omega_n50", "loadCase", "xAP", "Mwt_LC_max"
				}, new object[]
				{
					shipHM, assessment, I_T_n50, I_omega_n50, loadCase, xAP, Mwt_LC_max
				});
			}
			M_sig_wt_LC = 0.0;
			double c_LC = 0.0;
			double c_d = 0.0;
			double l_c = 0.0;
			double lambda_warp = 0.0;
			double f_D_wt = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Sig_Wt_LC_OKDynamicBiMoment_Executed = true;
			// c_LC_OK always returns true, so the first term never stops the chain. Failures come
			// from c_d_OK onwards, in that order.
			result = (c_LC_OK(loadCase, out c_LC) && c_d_OK(shipHM, xAP, out c_d) && l_c_OK(shipHM, out l_c) && lambda_warp_OK(I_T_n50, I_omega_n50, out lambda_warp) && f_D_wt_OK(shipHM, assessment, out f_D_wt));
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// Differs from the still-water formula only by c_LC and f_D_wt. With c_LC =
					// -1, f_D_wt = 1 and the other example values from M_sig_st_OK, the result
					// becomes about +318.3.
					M_sig_wt_LC = f_D_wt * c_LC * c_d * Mwt_LC_max * l_c * (-Math.PI + lambda_warp * l_c * Math.Sinh(lambda_warp * l_c / 2.0) / Math.Cosh(lambda_warp * l_c)) / (Math.PI * Math.PI + Math.Pow(lambda_warp * l_c, 2.0));
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "M_sig_wt_LC" },
				  new object[] { M_sig_wt_LC });
			return result;
		}

		/// <summary> sigma_st </summary>
		/// <parameter name="M_sig_st"> M_sig_st </parameter>
		/// <parameter name="omega_i_n50"> omega_i_n50 </parameter>
		/// <parameter name="I_omega_n50"> I_omega_n50 </parameter>
		/// <parameter name="sigma_st"> Out parameter for the value calculated in this method </parameter>
		public bool sigma_st_OK(double M_sig_st, double omega_i_n50, double I_omega_n50,
			out double sigma_st)
		{
			// Turns a bi-moment into a normal stress at a point, using its sectorial coordinate
			// omega_i_n50 and the warping constant I_omega_n50.
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"M_sig_st", "omega_i_n50", "I_omega_n50"
				}, new object[]
				{
					M_sig_st, omega_i_n50, I_omega_n50
				});
			}
			sigma_st = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_St_OKNormalStressDueToStillWaterTorsionMomentInSeagoingCondition_Executed = true;
			try {sigma_st = 0.0; } catch(Exception _) {_PreActionExceptionLog(_);}
			// The guard rejects a zero I_omega_n50, and also NaN, since NaN > 0.0 is false. The
			// method then returns false with sigma_st at 0.0.
			result = (Math.Abs(I_omega_n50) > 0.0);
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// Example: M_sig_st = 2000, omega_i_n50 = 5 and I_omega_n50 = 10 give 2000 · 5
					// / (10 · 1000) = 1.0. The sign follows M_sig_st and omega_i_n50.
					sigma_st = M_sig_st * omega_i_n50 / (I_omega_n50 * 1000.0);
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "sigma_st" },
				  new object[] { sigma_st });
			return result;
		}

		/// <summary> sigma_wt_LC </summary>
		/// <parameter name="M_sig_wt_LC"> M_sig_wt_LC </parameter>
		/// <parameter name="omega_i_n50"> omega_i_n50 </parameter>
		/// <parameter name="I_omega_n50"> I_omega_n50 </parameter>
		/// <parameter name="sigma_wt_LC"> Out parameter for the value calculated in this method </parameter>
		public bool sigma_wt_LC_OK(double M_sig_wt_LC, double omega_i_n50, double I_omega_n50,
			out double sigma_wt_LC)
		{
			// Wave counterpart of sigma_st_OK, with the same guard and formula applied to
			// M_sig_wt_LC.
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"M_sig_wt_LC", "omega_i_n50", "I_omega_n50"
				}, new object[]
				{
					M_sig_wt_LC, omega_i_n50, I_omega_n50
				});
			}
			sigma_wt_LC = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Wt_LC_OKNormalStressDueToWaveTorsionalMoment_Executed = true;
			try {sigma_wt_LC = 0.0; } catch(Exception _) {_PreActionExceptionLog(_);}
			result = (Math.Abs(I_omega_n50) > 0.0);
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// M_sig_wt_LC already carries the c_LC sign, so the stress sign flips for the
					// load cases mapped to -1.
					sigma_wt_LC = M_sig_wt_LC * omega_i_n50 / (I_omega_n50 * 1000.0);
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "sigma_wt_LC" },
				  new object[] { sigma_wt_LC });
			return result;
		}

		/// <summary> M_tau_st </summary>
		/// <parameter name="shipHM"> shipHM </parameter>
		/// <parameter name="M_st"> M_st </parameter>
		/// <parameter name="M_tau_st"> Out parameter for the value calculated in this method </parameter>
		public bool M_tau_st_OK(Ship shipHM, double M_st,
			out double M_tau_st)
		{
			// Returns M_st unchanged as M_tau_st and always returns true. shipHM appears only in
			// the trace.
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM", "M_st"
				}, new object[]
				{
					shipHM, M_st
				});
			}
			M_tau_st = 0.0;

			HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Tau_St_OKStaticMomentRelatedToShearInducedByStaticTorsionInSeagoingCondition_Executed = true;
			result = true;
			
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					M_tau_st = M_st;
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "M_tau_st" },
				  new object[] { M_tau_st });
			return result;
		}

		/// <summary> M_tau_wt_LC </summary>
		/// <parameter name="shipHM"> shipHM </parameter>
		/// <parameter name="HSRCommon"> HSRCommon </parameter>
		/// <parameter name="dist_AP"> dist_AP </parameter>
		/// <parameter name="rlsdef"> rlsdef </parameter>
		/// <parameter name="HSRDesignLoads"> HSRDesignLoads </parameter>
		/// <parameter name="assessment"> assessment </parameter>
		/// <parameter name="M_tau_wt_LC"> Out parameter for the value calculated in this method </parameter>
		public bool M_tau_wt_LC_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment,
			out double M_tau_wt_LC)
		{
			// Looks up a wave torsion value through MwtLC_OK and scales it by c_h and c_r. The
			// lookup position is chosen from where xAP lies along L, and an extra 0.85 factor
			// applies when xAP/L is above 0.53.
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"
				}, new object[]
				{
					shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment
				});
			}
			M_tau_wt_LC = 0.0;
			double c_r = 0.0;
			double c_h = 0.0;
			double T_LC = 0.0;
			double xAP = 0.0;
			double L = 0.0;
			double Lbp = 0.0;
			double xAPmod = 0.0;
			double Mwt = 0.0;
			double Mwt_LC_033 = 0.0;
			double Mwt_LC_040 = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Tau_Wt_LC_OKDynamicMomentRelatedToShearInducedByWaveTorsion_Executed = true;
			// xAP comes from x_OK applied to dist_AP and only drives the range test. The lookups
			// use dist_AP or the substituted position xAPmod, which is built from L and Lbp.
			result = (Tlc_OK(rlsdef, out T_LC) && c_r_OK(shipHM, T_LC, out c_r) && c_h_OK(out c_h) && x_OK(shipHM, dist_AP, out xAP) && L_OK(shipHM, out L) && Lbp_OK(shipHM, out Lbp));
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// The tests run in order, giving the ranges xAP/L < 0.45, 0.45 to 0.53, above
					// 0.53 to 0.6, and above 0.6. With L = 0, a positive xAP gives +∞ and a zero
					// xAP gives NaN; both fall through to the last branch.
					if (xAP / L < 0.45)
					{
						// The boolean returned by MwtLC_OK becomes the result, so a failed lookup
						// makes the method return false.
						result = MwtLC_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwt);
						M_tau_wt_LC = c_h * c_r * Mwt;
					}
					else if (xAP / L <= 0.53)
					{
						// Between 0.45 and 0.53, the lookup is pinned at 0.45 · L, offset by Lbp -
						// L. For example, L = 100, Lbp = 98 and xAP = 50 (ratio 0.5) give xAPmod =
						// 98 - 100 + 45 = 43.
						xAPmod = Lbp - L + 0.45 * L;
						result = MwtLC_OK(shipHM, HSRCommon, xAPmod, rlsdef, HSRDesignLoads, assessment, out Mwt_LC_033);
						M_tau_wt_LC = c_h * c_r * Mwt_LC_033;
					}
					else if (xAP / L <= 0.6)
					{
						// Between 0.53 and 0.6, the lookup is pinned at 0.6 · L instead, and the
						// product gets the 0.85 factor. For example, L = 100, Lbp = 98 and xAP =
						// 58 give xAPmod = 98 - 100 + 60 = 58.
						xAPmod = Lbp - L + 0.6 * L;
						result = MwtLC_OK(shipHM, HSRCommon, xAPmod, rlsdef, HSRDesignLoads, assessment, out Mwt_LC_040);
						M_tau_wt_LC = 0.85 * c_h * c_r * Mwt_LC_040;
					}
					else
					{
						// Above 0.6, the lookup returns to the real dist_AP but keeps the 0.85
						// factor of the previous range.
						result = MwtLC_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwt);
						M_tau_wt_LC = 0.85 * c_h * c_r * Mwt;
					}
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "M_tau_wt_LC" },
				  new object[] { M_tau_wt_LC });
			return result;
		}

		/// <summary> tau_st </summary>
		/// <parameter name="shipHM"> shipHM </parameter>
		/// <parameter name="xAP"> xAP </parameter>
		/// <parameter name="M_tau_st"> M_tau_st </parameter>
		/// <parameter name="S_omega_i_n50"> S_omega_i_n50 </parameter>
		/// <parameter name="I_omega_n50"> I_omega_n50 </parameter>
		/// <parameter name="t_i_n50"> t_i_n50 </parameter>
		/// <parameter name="tau_st"> Out parameter for the value calculated in this method </parameter>
		public bool tau_st_OK(Ship shipHM, double xAP, double M_tau_st, double S_omega_i_n50, double I_omega_n50, double t_i_n50,
			out double tau_st)
		{
			// Shear stress from the still-water torsion moment, scaled by c_d at xAP and negated.
			// A positive moment and a positive first sectorial moment therefore give a negative
			// stress.
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM", "xAP", "M_tau_st", "S_omega_i_n50", "I_omega_n50", "t_i_n50"
				}, new object[]
				{
					shipHM, xAP, M_tau_st, S_omega_i_n50, I_omega_n50, t_i_n50
				});
			}
			tau_st = 0.0;
			double c_d = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_St_OKShearStressDueToStillWaterTorsionSeagoingCondition_Executed = true;
			try {tau_st = 0.0; } catch(Exception _) {_PreActionExceptionLog(_);}
			// Both I_omega_n50 and t_i_n50 must be non-zero, which is checked through their
			// product. c_d_OK is only called when that holds.
			result = (Math.Abs(I_omega_n50 * t_i_n50) > 0.0 && c_d_OK(shipHM, xAP, out c_d));
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// Example: M_tau_st = 100, S_omega_i_n50 = 2, I_omega_n50 = 4, t_i_n50 = 5 and
					// c_d = 1 give -100 · 2 / 20 = -10.
					tau_st = -M_tau_st * S_omega_i_n50 / (I_omega_n50 * t_i_n50) * c_d;
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "tau_st" },
				  new object[] { tau_st });
			return result;
		}

		/// <summary> tau_wt_LC </summary>
		/// <parameter name="M_tau_wt_LC"> M_tau_wt_LC </parameter>
		/// <parameter name="S_omega_i_n50"> S_omega_i_n50 </parameter>
		/// <parameter name="I_omega_n50"> I_omega_n50 </parameter>
		/// <parameter name="t_i_n50"> t_i_n50 </parameter>
		/// <parameter name="tau_wt_LC"> Out parameter for the value calculated in this method </parameter>
		public bool tau_wt_LC_OK(double M_tau_wt_LC, double S_omega_i_n50, double I_omega_n50, double t_i_n50,
			out double tau_wt_LC)
		{
			// Wave counterpart of tau_st_OK, without c_d and with a fixed -0.85 factor.
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"M_tau_wt_LC", "S_omega_i_n50", "I_omega_n50", "t_i_n50"
				}, new object[]
				{
					M_tau_wt_LC, S_omega_i_n50, I_omega_n50, t_i_n50
				});
			}
			tau_wt_LC = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Wt_LC_OKShearStressDueToWaveTorsion_Executed = true;
			try {tau_wt_LC = 0.0; } catch(Exception _) {_PreActionExceptionLog(_);}
			// With no c_d here, the guard is only the non-zero product.
			result = (Math.Abs(I_omega_n50 * t_i_n50) > 0.0);
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// With the tau_st example values, the result is -8.5. If M_tau_wt_LC comes
					// from one of the 0.85 branches of M_tau_wt_LC_OK, the two factors combine to
					// 0.7225.
					tau_wt_LC = -0.85 * M_tau_wt_LC * S_omega_i_n50 / (I_omega_n50 * t_i_n50);
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "tau_wt_LC" },
				  new object[] { tau_wt_LC });
			return result;
		}

		/// <summary> sigma_hg_perm </summary>
		/// <parameter name="isDynamic"> isDynamic </parameter>
		/// <parameter name="k"> k </parameter>
		/// <parameter name="sig_hg_perm"> Out parameter for the value calculated in this method </parameter>
		public bool sigma_hg_perm_OK(bool isDynamic, double k,
			out double sig_hg_perm)
		{
			// The permissible normal stress for the dynamic case is 205 / k. For a static call the
			// out value stays 0.0 and the method still returns true. A k of 0 yields infinity
			// under double arithmetic rather than an exception, so the catch never sees it.
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"isDynamic", "k"
				}, new object[]
				{
					isDynamic, k
				});
			}
			sig_hg_perm = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Hg_Perm_OKPermissibleLongitudinalNormalStressSigma_Hg_Executed = true;
			result = true;
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					if (isDynamic)
					{
						sig_hg_perm = 205.0 / k;
					}
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "sig_hg_perm" },
				  new object[] { sig_hg_perm });
			return result;
		}

		/// <summary> tau_hg_perm </summary>
		/// <parameter name="isDynamic"> isDynamic </parameter>
		/// <parameter name="k"> k </parameter>
		/// <parameter name="tau_hg_perm"> Out parameter for the value calculated in this method </parameter>
		public bool tau_hg_perm_OK(bool isDynamic, double k,
			out double tau_hg_perm)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"isDynamic", "k"
				}, new object[]
				{
					isDynamic, k
				});
			}
			tau_hg_perm = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Hg_Perm_OKPermissibleShearStressTau_Hg_Executed = true;
			result = true;
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					if (isDynamic)
					{
						// The dynamic limit is 120 / k, for example 120 with k = 1. Static calls
						// leave 0.0.
						tau_hg_perm = 120.0 / k;
					}
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "tau_hg_perm" },
				  new object[] { tau_hg_perm });
			return result;
		}

		/// <summary> sigma_v_perm </summary>
		/// <parameter name="isDynamic"> isDynamic </parameter>
		/// <parameter name="k"> k </parameter>
		/// <parameter name="sig_v_perm"> Out parameter for the value calculated in this method </parameter>
		public bool sigma_v_perm_OK(bool isDynamic, double k,
			out double sig_v_perm)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"isDynamic", "k"
				}, new object[]
				{
					isDynamic, k
				});
			}
			sig_v_perm = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_V_Perm_OKPermissibleEquivalentStressSigma_V_Executed = true;
			result = true;
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					if (isDynamic)
					{
						// The dynamic limit is 220 / k, for example 220 with k = 1. Static calls
						// leave 0.0.
						sig_v_perm = 220.0 / k;
					}
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "sig_v_perm" },
				  new object[] { sig_v_perm });
			return result;
		}

		/// <summary> sigma_perm </summary>
		/// <parameter name="isDynamic"> isDynamic </parameter>
		/// <parameter name="k"> k </parameter>
		/// <parameter name="sig_perm"> Out parameter for the value calculated in this method </parameter>
		public bool sigma_perm_OK(bool isDynamic, double k,
			out double sig_perm)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"isDynamic", "k"
				}, new object[]
				{
					isDynamic, k
				});
			}
			sig_perm = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Perm_OKPermissibleLongitudinalNormalStress_Executed = true;
			result = true;
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// The only permissible-stress method here with a static value: 190 / k when
					// dynamic and 143 / k when static. With k = 1 that gives 190 or 143.
					if (isDynamic)
					{
						sig_perm = 190.0 / k;
					}
					else
					{
						sig_perm = 143.0 / k;
					}
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "sig_perm" },
				  new object[] { sig_perm });
			return result;
		}

		/// <summary> sigma_v </summary>
		/// <parameter name="sigma_hg"> sigma_hg </parameter>
		/// <parameter name="tau_hg"> tau_hg </parameter>
		/// <parameter name="sigma_v"> Out parameter for the value calculated in this method </parameter>
		public bool sigma_v_OK(double sigma_hg, double tau_hg,
			out double sigma_v)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"sigma_hg", "tau_hg"
				}, new object[]
				{
					sigma_hg, tau_hg
				});
			}
			sigma_v = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_V_OKEquivalentStressRelatedToNormalAdShearStresses_Executed = true;
			result = true;
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// Combines normal and shear stress as √(σ² + 3τ²). For example, sigma_hg = 100
					// and tau_hg = 50 give √(10000 + 7500) ≈ 132.3. Input signs do not matter
					// because both terms are squared.
					sigma_v = Math.Sqrt(Math.Pow(sigma_hg, 2.0) + 3.0 * Math.Pow(tau_hg, 2.0));
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "sigma_v" },
				  new object[] { sigma_v });
			return result;
		}

		/// <summary> Z_A_n50 </summary>
		/// <parameter name="Iy_n50"> Iy_n50 </parameter>
		/// <parameter name="z"> z </parameter>
		/// <parameter name="zn"> zn </parameter>
		/// <parameter name="Z_A_n50"> Out parameter for the value calculated in this method </parameter>
		public bool Z_A_n50_OK(double Iy_n50, double z, double zn,
			out double Z_A_n50)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"Iy_n50", "z", "zn"
				}, new object[]
				{
					Iy_n50, z, zn
				});
			}
			Z_A_n50 = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_A_N50_OKSectionModulus_Executed = true;
			result = true;
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// The absolute distance gives the same modulus above and below zn; for
					// example, Iy_n50 = 50, z = 12 and zn = 7 give 10. With z equal to zn, the
					// division gives infinity without throwing, or NaN when Iy_n50 is also 0, and
					// the method still returns true.
					Z_A_n50 = Iy_n50 / Math.Abs(z - zn);
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "Z_A_n50" },
				  new object[] { Z_A_n50 });
			return result;
		}

		/// <summary> sigma_L </summary>
		/// <parameter name="Msw"> Msw </parameter>
		/// <parameter name="Mwv"> Mwv </parameter>
		/// <parameter name="Z_A"> Z_A </parameter>
		/// <parameter name="loadSc"> loadSc </parameter>
		/// <parameter name="shipHM"> shipHM </parameter>
		/// <parameter name="rlsdef"> rlsdef </parameter>
		/// <parameter name="sigma_L"> Out parameter for the value calculated in this method </parameter>
		public bool sigma_L_OK(double Msw, double Mwv, double Z_A, CSRHLoadScenarioEnum loadSc, Ship shipHM, RLOAD_SCENARIO rlsdef,
			out double sigma_L)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"Msw", "Mwv", "Z_A", "loadSc", "shipHM", "rlsdef"
				}, new object[]
				{
					Msw, Mwv, Z_A, loadSc, shipHM, rlsdef
				});
			}
			sigma_L = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_L_OKNormalStressInducedByVerticalBendingMoment_Executed = true;
			result = true;
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// In the SW_EQL and SW_HARBOUR scenarios only the still-water moment counts;
					// every other scenario adds Mwv. Both branches take the absolute value.
					if (loadSc == CSRHLoadScenarioEnum.SW_EQL || loadSc == CSRHLoadScenarioEnum.SW_HARBOUR)
					{
						sigma_L = Math.Abs(Msw / (1000.0 * Z_A));
					}
					else
					{
						// Example: Msw = 300000, Mwv = 200000 and Z_A = 5 give 500000 / 5000 =
						// 100. A harbour scenario with the same inputs gives 60. rlsdef and shipHM
						// only appear in the trace.
						sigma_L = Math.Abs((Msw + Mwv) / (1000.0 * Z_A));
					}
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "sigma_L" },
				  new object[] { sigma_L });
			return result;
		}

		/// <summary> c_LC </summary>
		/// <parameter name="lc"> lc </parameter>
		/// <parameter name="c_LC"> Out parameter for the value calculated in this method </parameter>
		public bool c_LC_OK(CSRHLoadCaseEnum lc,
			out double c_LC)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"lc"
				}, new object[]
				{
					lc
				});
			}
			c_LC = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_LC_OKSignCoefficientM_Sig_Wt_LC_Executed = true;
			// The pre-action sets +1.0 as the starting sign before the branch chooses it.
			try {c_LC = 1.0; } catch(Exception _) {_PreActionExceptionLog(_);}
			result = true;
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// LC02, LC03, LC05 and LC08 get -1.0; any other load case gets +1.0. The
					// method always returns true.
					if (lc == CSRHLoadCaseEnum.LC03 || lc == CSRHLoadCaseEnum.LC02 || lc == CSRHLoadCaseEnum.LC05 || lc == CSRHLoadCaseEnum.LC08)
					{
						c_LC = -1.0;
					}
					else
					{
						c_LC = 1.0;
					}
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "c_LC" },
				  new object[] { c_LC });
			return result;
		}

		/// <summary> c_r </summary>
		/// <parameter name="shipHM"> shipHM </parameter>
		/// <parameter name="T_LC"> T_LC </parameter>
		/// <parameter name="c_r"> Out parameter for the value calculated in this method </parameter>
		public bool c_r_OK(Ship shipHM, double T_LC,
			out double c_r)
		{
			// Reduction coefficient computed from B, L and the load-case draught T_LC, capped at
			// 0.7.
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM", "T_LC"
				}, new object[]
				{
					shipHM, T_LC
				});
			}
			c_r = 0.0;
			double B = 0.0;
			double L = 0.0;
			double L2 = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_R_OKReductionCoefficient_Executed = true;
			result = (L_OK(shipHM, out L) && B_OK(shipHM, out B));
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// L2 is the ratio 4B² / (1.21 · T_LC · L). When B is non-zero, a T_LC or L of
					// 0 makes L2 infinite, and c_r then evaluates to 0.0 rather than failing.
					L2 = 4.0 * B * B / (1.21 * T_LC * L);
					// Example: B = 20, T_LC = 10 and L = 100 give L2 ≈ 1.322 and c_r = 2 / (1 +
					// √6.289) ≈ 0.570. With B = 10, L2 ≈ 0.331 and the formula gives about 0.792,
					// so the 0.7 cap applies.
					c_r = Math.Min(0.7, 2.0 / (1.0 + Math.Sqrt(1.0 + 4.0 * L2)));
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "c_r" },
				  new object[] { c_r });
			return result;
		}

		/// <summary> c_h </summary>
		/// <parameter name="c_h"> Out parameter for the value calculated in this method </parameter>
		public bool c_h_OK(
			out double c_h)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[0], new object[0]);
			}
			c_h = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_C_H_OKReductionCoefficientDueToHorizontalShearForce_Executed = true;
			result = true;
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					// Fixed at 0.7 with no inputs, and the method always returns true.
					c_h = 0.7;
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "c_h" },
				  new object[] { c_h });
			return result;
		}

		/// <summary> I_yR </summary>
		/// <parameter name="shipHM"> shipHM </parameter>
		/// <parameter name="xAPInm"> xAPInm </parameter>
		/// <parameter name="I_yR"> Out parameter for the value calculated in this method </parameter>
		public bool I_yR_OK(Ship shipHM, double xAPInm,
			out double I_yR)
		{
			// Computes the minimum gross moment of inertia, but only for L above 90. The formula
			// uses a load factor, C_w_2024, L³, B and Cb + 0.7; at L of 90 or less the method
			// returns true with I_yR at 0.0.
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			RuntimeService runtimeService = rts;
			bool tracingOn = runtimeService != null && runtimeService.ServiceLevel == RuntimeServiceLevel.Tracing;
			if (tracingOn)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM", "xAPInm"
				}, new object[]
				{
					shipHM, xAPInm
				});
			}
			I_yR = 0.0;
			double C_w_2024 = 0.0;
			double L = 0.0;
			double B = 0.0;
			double Cb = 0.0;
			HSRCommonType hSRCommon = null;
			double f_r = 0.0;
			double finalDynamicHullLoadsFactor = 0.0;
			double dynamicHullLoadsMostUnfavourableFactor = 0.0;
			HSR_Ch5_Sc1_HullGirderYieldingStrength_I_YR_OKMinimumGrossMomentOfInertiaAtMidshipSection_Executed = true;
			// The pre-action reads L, B and Cb from shipHM.MainDimensions and builds a fresh
			// HSRCommonType, with C set to 0.0, for Cw_2024_OK; both load factors start at 1.0. A
			// throw here is only logged, leaving whatever values were already set.
			try {hSRCommon = new HSRCommonType();hSRCommon.C = 0.0; I_yR = 0.0; L = shipHM.MainDimensions.L; B = shipHM.MainDimensions.B; Cb = shipHM.MainDimensions.Cb; f_r = 1.0; finalDynamicHullLoadsFactor = 1.0; dynamicHullLoadsMostUnfavourableFactor = 1.0; } catch(Exception _) {_PreActionExceptionLog(_);}
			// The IsOBBEBEX_Offshore flag is passed to f_r_OK and is also read again below. f_r
			// only enters the non-offshore path.
			result = (Cw_2024_OK(shipHM, hSRCommon, out C_w_2024) && f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out f_r));
			if (result)
			{
				if (tracingOn) _TrueLog();
				try 
				{		
					if (L > 90.0)
					{
						if (shipHM.ApplicableRules.IsOBBEBEX_Offshore)
						{
							// The offshore factor is the larger of the hogging and sagging values
							// at xAPInm, clamped to the range 0.5–1.0. So 0.3 becomes 0.5, 1.2
							// becomes 1.0, and 0.8 stays.
							finalDynamicHullLoadsFactor = shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(xAPInm, CSRHLoadScenarioEnum.HOG_IN_REGULARWAVE);
							finalDynamicHullLoadsFactor = Math.Max(finalDynamicHullLoadsFactor, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(xAPInm, CSRHLoadScenarioEnum.SAG_IN_REGULARWAVE));
							if (finalDynamicHullLoadsFactor < 0.5)
							{
								finalDynamicHullLoadsFactor = 0.5;
							}
							else
							{
								if (finalDynamicHullLoadsFactor > 1.0)
								{
									finalDynamicHullLoadsFactor = 1.0;
								}
							}
							dynamicHullLoadsMostUnfavourableFactor = finalDynamicHullLoadsFactor;
						}
						else
						{
							dynamicHullLoadsMostUnfavourableFactor = f_r;
						}
						// Example: a factor of 1 with C_w_2024 = 10, L = 100, B = 20 and Cb = 0.8
						// gives 3 · 10 · 10⁶ · 20 · 1.5 · 10⁻⁸ = 9.
						I_yR = 3.0 * dynamicHullLoadsMostUnfavourableFactor * C_w_2024 * Math.Pow(L, 3.0) * B * (Cb + 0.7) * 0.00000001;
					}
				}
				catch(Exception _)
				{
					_TrueActionExceptionLog(_);
				}
			
			}
			else if (!result)
			{
				if (tracingOn) _FalseLog();
				result = false;
			}
			if (tracingOn) rts.ExitPredicate(new string[] { "I_yR" },
				  new object[] { I_yR });
			return result;
		}
		#endregion Rule Base: MELVENIX_RV5
	}
}
