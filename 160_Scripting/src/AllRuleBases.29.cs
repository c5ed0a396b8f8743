//------------------------------------------------------------------
//
// This is a generated file to contain the utility methods for
// all the rulebases.
//
//------------------------------------------------------------------
#region Using directives
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
#endregion

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Computes the pressure coefficient CPB from the coefficient set chosen by b_coeff_OK for
		/// this position, scenario and assessment. Returns false with CPB = 0 when either step
		/// fails.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public Boolean CPB_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum pressCoeffPos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double CPB)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			// Enter and Exit logging run only at the DetailedResults service level. Both are gated
			// on the same flag, so they stay paired.
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
			if (predicateRuntimeService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "rlsdef", "pressCoeffPos", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[] {shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment});
			}
				// The out value is cleared first, so a failed chain always returns 0 and never a
				// stale value.
				CPB = 0;
				Double l_coeff = 0;
				Double m_coeff = 0;
				Double h_coeff = 0;
				Double i_coeff = 0;
				Double j_coeff = 0;
				{
					// The Executed flag is set before evaluation. It records that the rule was
					// attempted, not that it succeeded.
					HSR_Ch4_Sc5_ExternalPressure_CPB_OK_Executed = true ;
					// The && stops if b_coeff_OK fails, so CP_OK is never called with unset
					// coefficients. CPB, CPC, CPD and CPE differ only in which coefficient set
					// they pass to the shared CP_OK.
					result = (b_coeff_OK(pressCoeffPos, rlsdef, assessment, out l_coeff, out m_coeff, out h_coeff, out i_coeff, out j_coeff)) && (CP_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, l_coeff, m_coeff, h_coeff, i_coeff, j_coeff, out CPB));
				}
				if ((result))
				{
					if (predicateRuntimeService)
					{
						_TrueLog();
					}
				}
				else if ((!result))
				{
					if (predicateRuntimeService)
					{
						_FalseLog();
					}
					result = false;
				}
				{
				}
			if (predicateRuntimeService)
			{
				rts.ExitPredicate(new string[] {"CPB"}, new object[] {CPB});
			}
			return result;
		}
#endif
		/// <summary>
		/// Same as CPB_OK, but uses the coefficient set from c_coeff_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public Boolean CPC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum pressCoeffPos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double CPC)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
			if (predicateRuntimeService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "rlsdef", "pressCoeffPos", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[] {shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment});
			}
				CPC = 0;
				Double l_coeff = 0;
				Double m_coeff = 0;
				Double h_coeff = 0;
				Double i_coeff = 0;
				Double j_coeff = 0;
				{
					HSR_Ch4_Sc5_ExternalPressure_CPC_OK_Executed = true ;
					result = (c_coeff_OK(pressCoeffPos, rlsdef, assessment, out l_coeff, out m_coeff, out h_coeff, out i_coeff, out j_coeff)) && (CP_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, l_coeff, m_coeff, h_coeff, i_coeff, j_coeff, out CPC));
				}
				if ((result))
				{
					if (predicateRuntimeService)
					{
						_TrueLog();
					}
				}
				else if ((!result))
				{
					if (predicateRuntimeService)
					{
						_FalseLog();
					}
					result = false;
				}
				{
				}
			if (predicateRuntimeService)
			{
				rts.ExitPredicate(new string[] {"CPC"}, new object[] {CPC});
			}
			return result;
		}
#endif
		/// <summary>
		/// Same as CPB_OK, but uses the coefficient set from d_coeff_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public Boolean CPD_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum pressCoeffPos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double CPD)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
			if (predicateRuntimeService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "rlsdef", "pressCoeffPos", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[] {shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment});
			}
				CPD = 0;
				Double l_coeff = 0;
				Double m_coeff = 0;
				Double h_coeff = 0;
				Double i_coeff = 0;
				Double j_coeff = 0;
				{
					HSR_Ch4_Sc5_ExternalPressure_CPD_OK_Executed = true ;
					result = (d_coeff_OK(pressCoeffPos, rlsdef, assessment, out l_coeff, out m_coeff, out h_coeff, out i_coeff, out j_coeff)) && (CP_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, l_coeff, m_coeff, h_coeff, i_coeff, j_coeff, out CPD));
				}
				if ((result))
				{
					if (predicateRuntimeService)
					{
						_TrueLog();
					}
				}
				else if ((!result))
				{
					if (predicateRuntimeService)
					{
						_FalseLog();
					}
					result = false;
				}
				{
				}
			if (predicateRuntimeService)
			{
				rts.ExitPredicate(new string[] {"CPD"}, new object[] {CPD});
			}
			return result;
		}
#endif
		/// <summary>
		/// Same as CPB_OK, but uses the coefficient set from e_coeff_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public Boolean CPE_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum pressCoeffPos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double CPE)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
			if (predicateRuntimeService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "rlsdef", "pressCoeffPos", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[] {shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment});
			}
				CPE = 0;
				Double l_coeff = 0;
				Double m_coeff = 0;
				Double h_coeff = 0;
				Double i_coeff = 0;
				Double j_coeff = 0;
				{
					HSR_Ch4_Sc5_ExternalPressure_CPE_OK_Executed = true ;
					result = (e_coeff_OK(pressCoeffPos, rlsdef, assessment, out l_coeff, out m_coeff, out h_coeff, out i_coeff, out j_coeff)) && (CP_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, l_coeff, m_coeff, h_coeff, i_coeff, j_coeff, out CPE));
				}
				if ((result))
				{
					if (predicateRuntimeService)
					{
						_TrueLog();
					}
				}
				else if ((!result))
				{
					if (predicateRuntimeService)
					{
						_FalseLog();
					}
					result = false;
				}
				{
				}
			if (predicateRuntimeService)
			{
				rts.ExitPredicate(new string[] {"CPE"}, new object[] {CPE});
			}
			return result;
		}
#endif
		/// <summary>
		/// Computes pressure Pi at longitudinal position x_dist from the pressure coefficients CPA
		/// to CPE and the f, g and h coefficients. It succeeds only if every input lookup succeeds.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public Boolean Pi_pressure_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, Double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum pressCoeffPos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double Pi)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
			if (predicateRuntimeService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "x_dist", "rlsdef", "pressCoeffPos", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[] {shipHM, x_dist, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment});
			}
				Pi = 0;
				Double l_ship = 0;
				Double rho = 0;
				Double g = 0;
				Double k = 0;
				Double l_ref = 0;
				Double c_w = 0;
				Double f_nl = 0;
				Double cpa = 0;
				Double cpb = 0;
				Double cpc = 0;
				Double cpd = 0;
				Double cpe = 0;
				Double f_coeff = 0;
				Double g_coeff = 0;
				Double h_coeff = 0;
				Double f_xl = 0;
				Double f_beta = 0;
				Double f_ps = 0;
				HSR_Ch4_Sc5_ExternalPressure_Pi_Pressure_OKPressureAtCLBLOrWL_Executed = true ;
				// The && chain stops at the first lookup that fails. Later coefficients are then
				// never fetched, and Pi returns 0 with result false. Reordering the chain changes
				// which Executed flags get set.
				result = (L_OK(shipHM, out l_ship)) && ((rho_seawater_OK(HSRCommon, out rho)) && ((g_OK(HSRCommon, out g)) && ((pi_OK(HSRCommon, out k)) && ((Lref_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out l_ref)) && ((Cw_OK(shipHM, l_ref, assessment, out c_w)) && ((fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out f_nl)) && ((CPA_OK(shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment, out cpa)) && ((CPB_OK(shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment, out cpb)) && ((CPC_OK(shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment, out cpc)) && ((CPD_OK(shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment, out cpd)) && ((CPE_OK(shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment, out cpe)) && ((f_coeff_OK(pressCoeffPos, rlsdef, assessment, out f_coeff)) && ((g_coeff_OK(pressCoeffPos, rlsdef, assessment, out g_coeff)) && ((h_coeff_OK(pressCoeffPos, rlsdef, assessment, out h_coeff)) && ((fxl_OK(shipHM, x_dist, out f_xl)) && ((fBeta_OK(shipHM, rlsdef, assessment, out f_beta)) && (fps_OK(shipHM, rlsdef, out f_ps))))))))))))))))));
				if ((result))
				{
					if (predicateRuntimeService)
					{
						_TrueLog();
					}
					try
					{
						// Pi is rho * g * c_w times a sum of a constant, a term linear in f_xl and
						// two cosine terms. k holds the value from pi_OK, so each cosine has
						// period cpe (or h_coeff) in f_xl. For example, with k = π, f_xl = 0.5,
						// cpd = 0.25 and cpe = 1, the argument is π/2 and that term drops to zero.
						Pi = rho * g * c_w * (cpa + cpb * f_xl + cpc * Math.Cos(2 * k * (f_xl - cpd) / cpe) + f_coeff * Math.Cos(2 * k * (f_xl - g_coeff) / h_coeff));
						// Only the PermanentDeformation assessment scales by f_beta, f_ps and
						// f_nl. Other assessments still need those three lookups to succeed in the
						// chain above, but leave Pi unscaled.
						if(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.PermanentDeformation)
						{Pi = Pi * f_beta * f_ps * f_nl;}
					}
					catch (Exception exception)
					{
						// If the formula throws, the exception is only logged and result stays
						// true. Pi then returns whatever it held at that point, which is either 0
						// or the unscaled value.
						_TrueActionExceptionLog(exception);									
					}
					finally
					{
					}
				}
				else if ((!result))
				{
					if (predicateRuntimeService)
					{
						_FalseLog();
					}
					result = false;
				}
				{
				}
			if (predicateRuntimeService)
			{
				rts.ExitPredicate(new string[] {"Pi"}, new object[] {Pi});
			}
			return result;
		}
#endif

		/// <summary>
		/// Computes fz as zl / 1000 divided by the scenario's Tlc. It is defined only for a
		/// positive Tlc.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		private Boolean fz_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out Double fz)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
			if (predicateRuntimeService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "zl", "rlsdef"}, new object[] {shipHM, zl, rlsdef});
			}
				fz = 0;
				Double c_dist1 = 0;
				HSR_Ch4_Sc5_ExternalPressure_Fz_OK_Executed = true ;
				try
				{
					c_dist1 = zl / 1000;
				}
				catch (Exception exception)
				{
					_PreActionExceptionLog(exception);									
				}
				finally
				{
				}
				// The Tlc > 0 guard keeps the division below from dividing by zero or a negative
				// draught. When the guard fails, fz stays 0 and false is returned.
				result = rlsdef.Tlc > 0;
				if ((result))
				{
					if (predicateRuntimeService)
					{
						_TrueLog();
					}
					try
					{
						// For example, zl = 5000 and Tlc = 10 give c_dist1 = 5 and fz = 0.5.
						fz = c_dist1 / rlsdef.Tlc;
					}
					catch (Exception exception)
					{
						_TrueActionExceptionLog(exception);									
					}
					finally
					{
					}
				}
				else if ((!result))
				{
					if (predicateRuntimeService)
					{
						_FalseLog();
					}
					result = false;
				}
				{
				}
			if (predicateRuntimeService)
			{
				rts.ExitPredicate(new string[] {"fz"}, new object[] {fz});
			}
			return result;
		}
#endif
		/// <summary>
		/// Dispatches wave pressure pEDW to two alternative rule branches and returns true if
		/// either succeeds.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public Boolean pEDW_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, Double x_dist, Double yl, Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double pEDW)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
				result = pEDW_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pEDW);
				// Sub2 runs only when Sub1 fails, or when exhaustive evaluation is on. Every Sub
				// writes the out value, so under exhaustive evaluation the returned value comes
				// from the last branch run, while result is true if any branch succeeded.
				if ((!result) | exhaustiveRuntimeService)
				{
					result = pEDW_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pEDW) | result;
				}
			return result;
		}
#endif
		/// <summary>
		/// Computes roll pressure at transverse position yl from seawater density, g, the roll
		/// amplitude in degrees and the CYG coefficient.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public Boolean pRoll_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, Double x_dist, Double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double pRoll)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
			if (predicateRuntimeService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] {shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
			}
				pRoll = 0;
				Double rho = 0;
				Double g = 0;
				Double k = 0;
				Double amplitude = 0;
				Double c_yg = 0;
				Double c_dist = 0;
				HSR_Ch4_Sc5_ExternalPressure_PRoll_OK_Executed = true ;
				try
				{
					// yl is divided by 1000 before use. For example, yl = 5000 gives c_dist = 5.
					c_dist = yl / 1000;
				}
				catch (Exception exception)
				{
					_PreActionExceptionLog(exception);									
				}
				finally
				{
				}
				result = (rho_seawater_OK(HSRCommon, out rho)) && ((g_OK(HSRCommon, out g)) && ((pi_OK(HSRCommon, out k)) && ((RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out amplitude)) && (CYG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out c_yg)))));
				if ((result))
				{
					if (predicateRuntimeService)
					{
						_TrueLog();
					}
					try
					{
						// When k is π, amplitude * k / 180 turns degrees into radians. The leading
						// minus makes the sign opposite to c_dist. For example, amplitude 20 and
						// yl = 5000 give c_dist = 5 and an angle of about 0.349.
						pRoll = -rho * g * c_dist * (amplitude * k / 180) * c_yg;
					}
					catch (Exception exception)
					{
						_TrueActionExceptionLog(exception);									
					}
					finally
					{
					}
				}
				else if ((!result))
				{
					if (predicateRuntimeService)
					{
						_FalseLog();
					}
					result = false;
				}
				{
				}
			if (predicateRuntimeService)
			{
				rts.ExitPredicate(new string[] {"pRoll"}, new object[] {pRoll});
			}
			return result;
		}
#endif
		/// <summary>
		/// Tries up to six pW branches in order and stops at the first success, unless exhaustive
		/// evaluation forces all of them. The out value comes from the last branch run.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public Boolean pW_IACS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, Double x_dist, Double yl, Double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double pW)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
				result = pW_IACS_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW);
				if ((!result) | exhaustiveRuntimeService)
				{
					result = pW_IACS_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | result;
				}
				if ((!result) | exhaustiveRuntimeService)
				{
					result = pW_IACS_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | result;
				}
				if ((!result) | exhaustiveRuntimeService)
				{
					result = pW_IACS_OK_Sub4(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | result;
				}
				if ((!result) | exhaustiveRuntimeService)
				{
					result = pW_IACS_OK_Sub5(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | result;
				}
				if ((!result) | exhaustiveRuntimeService)
				{
					result = pW_IACS_OK_Sub6(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pW) | result;
				}
			return result;
		}
#endif
		/// <summary>
		/// Computes the waterline pressure p for a scenario. Depending on the load case, it uses
		/// the positive or opposite phase of pEDW, with or without roll pressure, and the result is
		/// never negative.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
		public Boolean pWWL_IACS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, Double x_dist, Double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double p)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
			if (predicateRuntimeService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] {shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
			}
				p = 0;
				Double pEDW = 0;
				Double pRoll = 0;
				Double g = 0;
				Double T_lci = 0;
				Double rho_seawater = 0;
				Double zl_wl = 0;
				Double yl_wl = 0;
				HSR_Ch4_Sc5_ExternalPressure_PWWL_IACS_OK_Executed = true ;
				// pEDW is evaluated at the waterline point from SetWaterLinePosition_OK, not at
				// yl. The roll calls below use the same yl_wl, while x_dist passes through
				// unchanged.
				result = (g_OK(HSRCommon, out g)) && ((rho_seawater_OK(HSRCommon, out rho_seawater)) && ((SetWaterLinePosition_OK(yl, rlsdef, out yl_wl, out zl_wl)) && ((Tlci_OK(rlsdef, out T_lci)) && (pEDW_OK(shipHM, HSRCommon, x_dist, yl_wl, zl_wl, rlsdef, HSRDesignLoads, assessment, out pEDW)))));
				if ((result))
				{
					if (predicateRuntimeService)
					{
						_TrueLog();
					}
					try
					{
						// The default case uses the positive part of pEDW. The checks below run in
						// order and each one overwrites p, so if a scenario matched more than one
						// group, the last match wins.
						p = Math.Max(pEDW, 0);
						// This group of load cases takes the opposite phase of the wave pressure,
						// which is -pEDW clamped at zero.
						if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseHSA_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef))
						{p = Math.Max(-pEDW, 0);}
						// The BSR_1 cases add roll pressure to pEDW before clamping. For example,
						// pEDW = 12 and pRoll = -15 give p = 0.
						if (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef))
						{
							// The boolean returned by pRoll_OK is not checked. If it fails, pRoll
							// keeps the 0 it was initialised with above, or the value written by
							// the call.
							pRoll_OK(shipHM, HSRCommon, x_dist, yl_wl, rlsdef, HSRDesignLoads, assessment, out pRoll);
							p = Math.Max(pEDW + pRoll, 0);
						}
						// The BSR_2 cases combine the opposite-phase wave pressure with roll
						// pressure, as max(-pEDW + pRoll, 0).
						if (IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))
						{
							pRoll_OK(shipHM, HSRCommon, x_dist, yl_wl, rlsdef, HSRDesignLoads, assessment, out pRoll);
							p = Math.Max(-pEDW + pRoll, 0);
						}
					}
					catch (Exception exception)
					{
						_TrueActionExceptionLog(exception);									
					}
					finally
					{
					}
				}
				else if ((!result))
				{
					if (predicateRuntimeService)
					{
						_FalseLog();
					}
					result = false;
				}
				{
				}
			if (predicateRuntimeService)
			{
				rts.ExitPredicate(new string[] {"p"}, new object[] {p});
			}
			return result;
		}
#endif

		/// <summary>
		/// Computes ka3 for OSA as ka1 plus a correction in fT and fyb that varies with fxl.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
		private Boolean ka3_OSA_Jan2017_OK(Double fxl, Double fT, Double fyb, out Double ka3)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
			if (predicateRuntimeService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"fxl", "fT", "fyb"}, new object[] {fxl, fT, fyb});
			}
				ka3 = 0;
				Double ka1 = 0;
				HSR_Ch4_Sc5_ExternalPressure_Ka3_OSA_Jan2017_OKOSA_Executed = true ;
				// ka3 is computed only on top of a successful ka1 for the same fxl, fT and fyb.
				result = (ka1_OSA_OK(fxl, fT, fyb, out ka1));
				if ((result))
				{
					if (predicateRuntimeService)
					{
						_TrueLog();
					}
					try
					{
						// The cosine term equals 1 at fxl = 0.05 and -1 at fxl = 0.5. This means
						// the fT and fyb correction is added at the first point and subtracted at
						// the second.
						ka3 = ka1 + (0.3 * fT - 1.15) * fyb * Math.Cos(Math.PI * (fxl - 0.05) / 0.45);
					}
					catch (Exception exception)
					{
						_TrueActionExceptionLog(exception);									
					}
					finally
					{
					}
				}
				else if ((!result))
				{
					if (predicateRuntimeService)
					{
						_FalseLog();
					}
					result = false;
				}
				{
				}
			if (predicateRuntimeService)
			{
				rts.ExitPredicate(new string[] {"ka3"}, new object[] {ka3});
			}
			return result;
		}
#endif
		/// <summary>
		/// Computes the roll amplitude used for BSR roll pressure from the scenario's Tr and the
		/// ship's B. Fails when any lookup fails.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.39.cs
		private Boolean RollAmplitudeForPBSR_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double RollAmplitude)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
			if (predicateRuntimeService)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment});
			}
				RollAmplitude = 0;
				Double fp = 0;
				Double B = 0;
				Double pi = 0;
				Double Tr = 0;
				HSR_Ch4_Sc5_ExternalPressure_RollAmplitudeForPBSR_OK_Executed = true ;
				// Each of the four lookups must succeed before the amplitude is computed. If any
				// fails, RollAmplitude returns 0.
				result = (fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.PRollHogging, out fp)) && ((pi_OK(HSRCommon, out pi)) && ((B_OK(shipHM, out B)) && (Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr))));
				if ((result))
				{
					if (predicateRuntimeService)
					{
						_TrueLog();
					}
					try
					{
						// For example, with Tr = 10, B = 40 and pi = π: 9000 * (1.4 - 0.35) =
						// 9450, divided by (46 + 55) = 101 gives 93.56, and dividing by π gives
						// about 29.8.
						RollAmplitude = 9000 * (1.4 - 0.035 * Tr) / (1.15 * B + 55) / pi;
					}
					catch (Exception exception)
					{
						_TrueActionExceptionLog(exception);									
					}
					finally
					{
					}
				}
				else if ((!result))
				{
					if (predicateRuntimeService)
					{
						_FalseLog();
					}
					result = false;
				}
				{
				}
			if (predicateRuntimeService)
			{
				rts.ExitPredicate(new string[] {"RollAmplitude"}, new object[] {RollAmplitude});
			}
			return result;
		}
#endif
		/// <summary>
		/// CXG and the dispatchers below follow the same rule: the second branch runs only if the
		/// first fails or evaluation is exhaustive, and the returned value is from the last branch
		/// run.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public Boolean CXG_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double CXG)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
				result = CXG_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG);
				if ((!result) | exhaustiveRuntimeService)
				{
					result = CXG_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG) | result;
				}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public Boolean CXP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double CXP)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
				result = CXP_OK_Sub1(shipHM, rlsdef, HSRCommon, assessment, out CXP);
				if ((!result) | exhaustiveRuntimeService)
				{
					result = CXP_OK_Sub2(shipHM, rlsdef, HSRCommon, assessment, out CXP) | result;
				}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public Boolean CXS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double CXS)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
				result = CXS_OK_Sub1(shipHM, rlsdef, HSRCommon, assessment, out CXS);
				if ((!result) | exhaustiveRuntimeService)
				{
					result = CXS_OK_Sub2(shipHM, rlsdef, HSRCommon, assessment, out CXS) | result;
				}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public Boolean CYG_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double CYG)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
				result = CYG_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG);
				if ((!result) | exhaustiveRuntimeService)
				{
					result = CYG_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG) | result;
				}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public Boolean CYR_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double CYR)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
				result = CYR_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR);
				if ((!result) | exhaustiveRuntimeService)
				{
					result = CYR_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR) | result;
				}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public Boolean CYS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double CYS)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
				result = CYS_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS);
				if ((!result) | exhaustiveRuntimeService)
				{
					result = CYS_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS) | result;
				}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public Boolean CZP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out Double CZP)
		{
			Boolean result = false;
			Boolean exhaustiveRuntimeService = rts != null && rts.ExhaustiveEvaluation;
			Boolean predicateRuntimeService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.DetailedResults;
				result = CZP_OK_Sub1(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZP);
				if ((!result) | exhaustiveRuntimeService)
				{
					result = CZP_OK_Sub2(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZP) | result;
				}
			return result;
		}
#endif
	}
}
