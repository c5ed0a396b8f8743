/*
 * Computes design sea-pressure values for hull rule checks: the PHS, PFS and PBSR quantities, each
 * under its own load-case and assessment-type guard. Every method follows the same predicate
 * pattern. It zeroes its out value and checks a chain of factor methods. Only if all of them
 * succeed does it evaluate the rule formula and rescale the result, either against directly
 * calculated pressures stored on the ship model or by the current loading condition's sea pressure
 * factor. When the runtime service is in Debug mode, each call is traced through EnterPredicate, a
 * true or false log entry, and ExitPredicate.
 */
#nullable disable
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using Type = System.Type;
using System.Diagnostics;
using Allegro.TaskExecution;
namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Returns true and sets PHS when the assessment is Strength, the load case passes
		/// IsLoadCaseHSA_OK, and every factor method in the guard succeeds; otherwise it returns
		/// false with PHS left at 0. The rule pressure is the product of all factors times the
		/// square root of (L2 + lamda - 125) / L, then scaled to match direct-calculated loads when
		/// the ship has them.
		/// </summary>
		private bool PHS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double PHS)
		{
			// Result flag. Only a failed guard clears it; an exception inside the calculation is
			// logged but still leaves it true.
			bool expr13 = true;
            if (this.rts != null)
            {
                bool ee = this.rts.ExhaustiveEvaluation;
            }
            // Tracing is active only when a runtime service exists and runs at Debug level; all
            // later logging calls are gated on this one value.
            bool flag = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (flag)
			{
				// The name array and the value array must stay the same length and in the same
				// order, because the trace pairs them by position.
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM",
					"HSRCommon",
					"x_dist",
					"yl",
					"zl",
					"rlsdef",
					"HSRDesignLoads",
					"assessment"
				}, new object[]
				{
					shipHM,
					HSRCommon,
					x_dist,
					yl,
					zl,
					rlsdef,
					HSRDesignLoads,
					assessment
				});
			}
			// The out value starts at 0, so callers get 0 whenever the guard fails or a guard
			// method stops before the formula runs.
			PHS = 0.0;
			double fps = 0.0;
			double fnl = 0.0;
			double fh = 0.0;
			double ka = 0.0;
			double kp = 0.0;
			double fyz = 0.0;
			double Cw = 0.0;
			double L2 = 0.0;
			double lamda = 0.0;
			double CfT = 0.0;
			double aa = 0.0;
			double y_position = 0.0;
			double z_position = 0.0;
			double x_position = 0.0;
			RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO temp_rlsCopy = null;
			double FinalPressure = 0.0;
			double FactoredPressure = 0.0;
			// This marker is set before the guard is evaluated, so it records that the rule was
			// attempted even if the guard turns out false.
			this.HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed = true;
			// The && chain short-circuits: factor methods run left to right and stop at the first
			// false, so factors to the right of a failing one keep their initial 0. Each call
			// fills its own local through an out parameter, and those locals feed the formula
			// below.
			bool expr10 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength && this.IsLoadCaseHSA_OK(rlsdef) && this.fps_OK(shipHM, rlsdef, out fps) && this.fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl) && this.fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh) && this.ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) && this.kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp) && this.fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) && this.Cw_2024_OK(shipHM, HSRCommon, out Cw) && this.L2_OK(shipHM, out L2) && this.lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lamda) && this.C_fT_HSM_HSA_OK(shipHM, rlsdef, out CfT);
			if (expr10)
			{
				if (flag)
				{
					this._TrueLog();
				}
				try
				{
					// Example: with every factor 1.0, Cw = 10, L2 = 200, lamda = 125 and L = 200,
					// the root term is sqrt(200/200) = 1, so PHS = 10.
					PHS = CfT * fps * fnl * fh * ka * kp * fyz * Cw * Math.Sqrt((L2 + lamda - 125.0) / shipHM.MainDimensions.L);
					// When direct calculation results are loaded, PHS is rescaled so that it
					// matches the directly calculated pressure for this dynamic load case.
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						// A stored factor is looked up per load case number and transverse
						// position yl. A value of exactly 0 is treated as "not computed yet".
						aa = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
						bool expr199 = Math.Abs(aa) > 0.0;
						if (expr199)
						{
							PHS = aa * PHS;
						}
						else
						{
							// The direct-calculation sea-pressure point is read back. Y and Z are
							// multiplied by 1000 before being used as positions in the factor
							// methods below.
							x_position = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
							y_position = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000.0;
							z_position = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000.0;
							// This sign is applied to the recomputed rule pressure so that the
							// ratio below has the same sign convention as the direct pressure.
							double posOrNeg = (double)shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
							FinalPressure = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);
							// A fresh scenario describes the load case at the direct-calculation
							// point. It keeps the load case number, scenario, GM and roll radius,
							// sets probLevel to 0, and uses the Z coordinate as draught.
							temp_rlsCopy = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
							temp_rlsCopy.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
							temp_rlsCopy.probLevel = 0;
							temp_rlsCopy.loadScenario = rlsdef.loadScenario;
							// Dividing by 1000 undoes the scaling applied above, so Tlc and TlcMid
							// get the Z value exactly as GetSeaPressureCoordZ returned it.
							temp_rlsCopy.Tlc = z_position / 1000.0;
							temp_rlsCopy.TlcMid = z_position / 1000.0;
							// The waterline breadth is taken as twice the absolute transverse
							// position. For example, y_position = 12000 gives 24000.
							temp_rlsCopy.wlBreadth_Tlc = 2.0 * Math.Abs(y_position);
							temp_rlsCopy.GM = rlsdef.GM;
							temp_rlsCopy.r_rollGyr = rlsdef.r_rollGyr;
							// The factors are re-evaluated at the direct-calculation point, and
							// their boolean results are ignored. Cw and L2 depend only on the
							// ship, so the values from the guard are reused.
							this.fps_OK(shipHM, temp_rlsCopy, out fps);
							this.fh_OK(shipHM, temp_rlsCopy, HSRDesignLoads, assessment, out fh);
							this.ka_OK(shipHM, x_position, y_position, temp_rlsCopy, HSRDesignLoads, assessment, out ka);
							this.kp_OK(shipHM, x_position, y_position, temp_rlsCopy, HSRDesignLoads, assessment, out kp);
							this.fyz_OK(shipHM, x_position, y_position, z_position, temp_rlsCopy, HSRDesignLoads, assessment, out fyz);
							this.lambda_OK(shipHM, HSRCommon, temp_rlsCopy, HSRDesignLoads, assessment, out lamda);
							this.C_fT_HSM_HSA_OK(shipHM, temp_rlsCopy, out CfT);
							// fnl is left out of this product, so it stays as a multiplier on PHS
							// after the rescaling ratio is applied.
							FactoredPressure = posOrNeg * CfT * fps * fh * ka * kp * fyz * Cw * Math.Sqrt((L2 + lamda - 125.0) / shipHM.MainDimensions.L);
							// Example: a direct pressure of 60 against a factored rule pressure of
							// 40 gives aa = 1.5, so a PHS of 50 becomes 75.
							aa = FinalPressure / FactoredPressure;
							PHS = aa * PHS;
							// The ratio is stored, so later calls for the same load case and yl
							// take the shorter branch at the Math.Abs check above.
							shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, aa);
						}
					}
					else
					{
						// Without direct loads, PHS is scaled by the current loading condition's
						// dynamic external sea pressure factor. If no loading condition is set,
						// PHS stays unscaled.
						bool expr673 = shipHM.Loads.CurrentLoadingCondition != null;
						if (expr673)
						{
							aa = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
							PHS = aa * PHS;
						}
					}
				}
				catch (Exception Ex)
				{
					// An exception is logged and swallowed. PHS keeps whatever value it had when
					// the failure happened, and the method still returns true.
					this._TrueActionExceptionLog(Ex);
				}
			}
			else
			{
				if (flag)
				{
					this._FalseLog();
				}
				// Guard failure is the only path that makes the method return false.
				expr13 = false;
			}
			bool result = expr13;
			if (flag)
			{
				// The trace records the final PHS. On a false result this is 0; on success it
				// includes any scaling.
				this.rts.ExitPredicate(new string[]
				{
					"PHS"
				}, new object[]
				{
					PHS
				});
			}
			return result;
		}

		/// <summary>
		/// Same calculation and rescaling as PHS_OK_Sub2, except that the load case must pass
		/// IsLoadCaseHSM_OK and a different executed marker is set. Both variants share the factor
		/// cache on DirectCalculatedLoads, which is keyed only by load case number and yl.
		/// </summary>
		private bool PHS_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double PHS)
		{
			// True unless the guard fails; exceptions in the calculation do not change it.
			bool expr13 = true;
            if (this.rts != null)
            {
                bool ee = this.rts.ExhaustiveEvaluation;
            }
            bool flag = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (flag)
			{
				// Argument names and values are paired by position in the trace.
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM",
					"HSRCommon",
					"x_dist",
					"yl",
					"zl",
					"rlsdef",
					"HSRDesignLoads",
					"assessment"
				}, new object[]
				{
					shipHM,
					HSRCommon,
					x_dist,
					yl,
					zl,
					rlsdef,
					HSRDesignLoads,
					assessment
				});
			}
			// Zero is the result whenever the guard is not satisfied.
			PHS = 0.0;
			double fps = 0.0;
			double fnl = 0.0;
			double fh = 0.0;
			double ka = 0.0;
			double kp = 0.0;
			double fyz = 0.0;
			double Cw = 0.0;
			double L2 = 0.0;
			double lamda = 0.0;
			double CfT = 0.0;
			double aa = 0.0;
			double y_position = 0.0;
			double z_position = 0.0;
			double x_position = 0.0;
			RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO temp_rlsCopy = null;
			double FinalPressure = 0.0;
			double FactoredPressure = 0.0;
			// The HSM marker is set before the guard, so it records the attempt regardless of
			// outcome.
			this.HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed = true;
			// This guard is the same short-circuit chain as in PHS_OK_Sub2, apart from the HSM
			// load-case test.
			bool expr10 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength && this.IsLoadCaseHSM_OK(rlsdef) && this.fps_OK(shipHM, rlsdef, out fps) && this.fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl) && this.fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh) && this.ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) && this.kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp) && this.fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) && this.Cw_2024_OK(shipHM, HSRCommon, out Cw) && this.L2_OK(shipHM, out L2) && this.lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lamda) && this.C_fT_HSM_HSA_OK(shipHM, rlsdef, out CfT);
			if (expr10)
			{
				if (flag)
				{
					this._TrueLog();
				}
				try
				{
					// Same formula as PHS_OK_Sub2: the product of factors times Cw times sqrt((L2
					// + lamda - 125) / L).
					PHS = CfT * fps * fnl * fh * ka * kp * fyz * Cw * Math.Sqrt((L2 + lamda - 125.0) / shipHM.MainDimensions.L);
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						// A non-zero stored factor for this load case and yl is reused directly; 0
						// triggers the recalculation below.
						aa = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
						bool expr199 = Math.Abs(aa) > 0.0;
						if (expr199)
						{
							PHS = aa * PHS;
						}
						else
						{
							x_position = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
							y_position = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000.0;
							z_position = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000.0;
							double posOrNeg = (double)shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
							FinalPressure = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);
							// The scenario at the direct-calculation point is built exactly as in
							// PHS_OK_Sub2, with Z as draught and twice |Y| as breadth.
							temp_rlsCopy = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
							temp_rlsCopy.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
							temp_rlsCopy.probLevel = 0;
							temp_rlsCopy.loadScenario = rlsdef.loadScenario;
							temp_rlsCopy.Tlc = z_position / 1000.0;
							temp_rlsCopy.TlcMid = z_position / 1000.0;
							temp_rlsCopy.wlBreadth_Tlc = 2.0 * Math.Abs(y_position);
							temp_rlsCopy.GM = rlsdef.GM;
							temp_rlsCopy.r_rollGyr = rlsdef.r_rollGyr;
							this.fps_OK(shipHM, temp_rlsCopy, out fps);
							this.fh_OK(shipHM, temp_rlsCopy, HSRDesignLoads, assessment, out fh);
							this.ka_OK(shipHM, x_position, y_position, temp_rlsCopy, HSRDesignLoads, assessment, out ka);
							this.kp_OK(shipHM, x_position, y_position, temp_rlsCopy, HSRDesignLoads, assessment, out kp);
							this.fyz_OK(shipHM, x_position, y_position, z_position, temp_rlsCopy, HSRDesignLoads, assessment, out fyz);
							this.lambda_OK(shipHM, HSRCommon, temp_rlsCopy, HSRDesignLoads, assessment, out lamda);
							this.C_fT_HSM_HSA_OK(shipHM, temp_rlsCopy, out CfT);
							// As before, fnl is not part of the factored pressure, so it survives
							// the rescaling.
							FactoredPressure = posOrNeg * CfT * fps * fh * ka * kp * fyz * Cw * Math.Sqrt((L2 + lamda - 125.0) / shipHM.MainDimensions.L);
							aa = FinalPressure / FactoredPressure;
							PHS = aa * PHS;
							// The computed ratio is cached for later calls with the same load case
							// and yl.
							shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, aa);
						}
					}
					else
					{
						// Fallback scaling by the loading condition factor, applied only when a
						// loading condition exists.
						bool expr673 = shipHM.Loads.CurrentLoadingCondition != null;
						if (expr673)
						{
							aa = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
							PHS = aa * PHS;
						}
					}
				}
				catch (Exception Ex)
				{
					// Failures are logged without changing the true result.
					this._TrueActionExceptionLog(Ex);
				}
			}
			else
			{
				if (flag)
				{
					this._FalseLog();
				}
				expr13 = false;
			}
			bool result = expr13;
			if (flag)
			{
				this.rts.ExitPredicate(new string[]
				{
					"PHS"
				}, new object[]
				{
					PHS
				});
			}
			return result;
		}
		
		/// <summary>
		/// Fatigue variant of the side pressure for FSM load cases. It uses fp_OK with FP_FD_FE in
		/// place of fps_OK and has no fnl factor. The result is scaled only by the loading
		/// condition's dynamic sea pressure factor, never against direct-calculated loads.
		/// </summary>
		private bool PFS_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double PFS)
		{
			// The method returns false only when the guard fails.
			bool expr11 = true;
            if (this.rts != null)
            {
                bool ee = this.rts.ExhaustiveEvaluation;
            }
            bool flag = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (flag)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM",
					"HSRCommon",
					"x_dist",
					"yl",
					"zl",
					"rlsdef",
					"HSRDesignLoads",
					"assessment"
				}, new object[]
				{
					shipHM,
					HSRCommon,
					x_dist,
					yl,
					zl,
					rlsdef,
					HSRDesignLoads,
					assessment
				});
			}
			// PFS stays 0 when the guard is false.
			PFS = 0.0;
			double fps = 0.0;
			double fh = 0.0;
			double ka = 0.0;
			double kp = 0.0;
			double fyz = 0.0;
			double Cw = 0.0;
			double L2 = 0.0;
			double lamda = 0.0;
			double aa = 0.0;
			// The executed marker is set before the guard is checked.
			this.HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed = true;
			// This guard requires a Fatigue assessment and an FSM load case; later factors are
			// skipped once one fails.
			bool expr10 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && this.IsLoadCaseFSM_OK(rlsdef) && this.fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.FP_FD_FE, out fps) && this.fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh) && this.ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) && this.kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp) && this.fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) && this.Cw_2024_OK(shipHM, HSRCommon, out Cw) && this.L2_OK(shipHM, out L2) && this.lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lamda);
			if (expr10)
			{
				if (flag)
				{
					this._TrueLog();
				}
				try
				{
					// Example: with fps, fh, ka, kp and fyz all 1.0, Cw = 8, L2 = 250, lamda = 75
					// and L = 200, the root is sqrt(200/200) = 1, giving PFS = 8.
					PFS = fps * fh * ka * kp * fyz * Cw * Math.Sqrt((L2 + lamda - 125.0) / shipHM.MainDimensions.L);
					// If no loading condition is set, PFS is returned unscaled.
					bool expr172 = shipHM.Loads.CurrentLoadingCondition != null;
					if (expr172)
					{
						aa = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PFS = aa * PFS;
					}
				}
				catch (Exception Ex)
				{
					// An exception is logged, and PFS keeps its last assigned value.
					this._TrueActionExceptionLog(Ex);
				}
			}
			else
			{
				if (flag)
				{
					this._FalseLog();
				}
				expr11 = false;
			}
			bool result = expr11;
			if (flag)
			{
				this.rts.ExitPredicate(new string[]
				{
					"PFS"
				}, new object[]
				{
					PFS
				});
			}
			return result;
		}

		/// <summary>
		/// Strength variant of PFS for FSM load cases. It mirrors PHS_OK_Sub2 but uses corr_FSM as
		/// the leading factor instead of CfT, with the same direct-load rescaling and caching.
		/// </summary>
		private bool PFS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double PFS)
		{
			// The result is cleared only on guard failure.
			bool expr13 = true;
            if (this.rts != null)
            {
                bool ee = this.rts.ExhaustiveEvaluation;
            }
            bool flag = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (flag)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM",
					"HSRCommon",
					"x_dist",
					"yl",
					"zl",
					"rlsdef",
					"HSRDesignLoads",
					"assessment"
				}, new object[]
				{
					shipHM,
					HSRCommon,
					x_dist,
					yl,
					zl,
					rlsdef,
					HSRDesignLoads,
					assessment
				});
			}
			// Every factor starts at 0, so a factor skipped by short-circuit contributes 0 if it
			// were ever read.
			PFS = 0.0;
			double fps = 0.0;
			double fnl = 0.0;
			double fh = 0.0;
			double ka = 0.0;
			double kp = 0.0;
			double fyz = 0.0;
			double Cw = 0.0;
			double L2 = 0.0;
			double lamda = 0.0;
			double corr_FSM = 0.0;
			double aa = 0.0;
			double y_position = 0.0;
			double z_position = 0.0;
			double x_position = 0.0;
			RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO temp_rlsCopy = null;
			double FinalPressure = 0.0;
			double FactoredPressure = 0.0;
			// The marker is set before the guard, recording the attempt.
			this.HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed = true;
			// Both the Strength assessment and the FSM load case are required; corr_FSM is the
			// last factor evaluated.
			bool expr10 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength && this.IsLoadCaseFSM_OK(rlsdef) && this.fps_OK(shipHM, rlsdef, out fps) && this.fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl) && this.fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out fh) && this.ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) && this.kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp) && this.fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) && this.Cw_2024_OK(shipHM, HSRCommon, out Cw) && this.L2_OK(shipHM, out L2) && this.lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lamda) && this.corr_FSM_OK(shipHM, rlsdef, out corr_FSM);
			if (expr10)
			{
				if (flag)
				{
					this._TrueLog();
				}
				try
				{
					// Same structure as the PHS formula, with corr_FSM leading the product.
					PFS = corr_FSM * fps * fnl * fh * ka * kp * fyz * Cw * Math.Sqrt((L2 + lamda - 125.0) / shipHM.MainDimensions.L);
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						// A stored factor for this load case and yl is reused when it is non-zero.
						aa = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
						bool expr199 = Math.Abs(aa) > 0.0;
						if (expr199)
						{
							PFS = aa * PFS;
						}
						else
						{
							x_position = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
							y_position = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000.0;
							z_position = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000.0;
							double posOrNeg = (double)shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
							FinalPressure = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);
							// The scenario at the direct-calculation point is built with probLevel
							// 0, Z as draught and twice |Y| as breadth.
							temp_rlsCopy = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
							temp_rlsCopy.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
							temp_rlsCopy.probLevel = 0;
							temp_rlsCopy.loadScenario = rlsdef.loadScenario;
							temp_rlsCopy.Tlc = z_position / 1000.0;
							temp_rlsCopy.TlcMid = z_position / 1000.0;
							temp_rlsCopy.wlBreadth_Tlc = 2.0 * Math.Abs(y_position);
							temp_rlsCopy.GM = rlsdef.GM;
							temp_rlsCopy.r_rollGyr = rlsdef.r_rollGyr;
							// Factors are recomputed at the direct point, and their return values
							// are not checked. Cw and L2 from the guard are reused.
							this.fps_OK(shipHM, temp_rlsCopy, out fps);
							this.fh_OK(shipHM, temp_rlsCopy, HSRDesignLoads, assessment, out fh);
							this.ka_OK(shipHM, x_position, y_position, temp_rlsCopy, HSRDesignLoads, assessment, out ka);
							this.kp_OK(shipHM, x_position, y_position, temp_rlsCopy, HSRDesignLoads, assessment, out kp);
							this.fyz_OK(shipHM, x_position, y_position, z_position, temp_rlsCopy, HSRDesignLoads, assessment, out fyz);
							this.lambda_OK(shipHM, HSRCommon, temp_rlsCopy, HSRDesignLoads, assessment, out lamda);
							this.corr_FSM_OK(shipHM, temp_rlsCopy, out corr_FSM);
							// fnl is excluded here, so it remains applied to PFS after the ratio
							// is multiplied in.
							FactoredPressure = posOrNeg * corr_FSM * fps * fh * ka * kp * fyz * Cw * Math.Sqrt((L2 + lamda - 125.0) / shipHM.MainDimensions.L);
							aa = FinalPressure / FactoredPressure;
							PFS = aa * PFS;
							// The ratio is cached for later calls with the same load case and yl.
							shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, aa);
						}
					}
					else
					{
						// Without direct data, the loading condition factor scales PFS when a
						// condition is set.
						bool expr673 = shipHM.Loads.CurrentLoadingCondition != null;
						if (expr673)
						{
							aa = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
							PFS = aa * PFS;
						}
					}
				}
				catch (Exception Ex)
				{
					// An exception is logged and the method still returns true.
					this._TrueActionExceptionLog(Ex);
				}
			}
			else
			{
				if (flag)
				{
					this._FalseLog();
				}
				expr13 = false;
			}
			bool result = expr13;
			if (flag)
			{
				this.rts.ExitPredicate(new string[]
				{
					"PFS"
				}, new object[]
				{
					PFS
				});
			}
			return result;
		}
		/// <summary>
		/// Fatigue pressure for starboard-type BSR load cases (BSR_1S or BSR_2S). It combines a
		/// roll term, -10 * y * sin(phi), with a wave term, and scales the total by the loading
		/// condition factor only.
		/// </summary>
		private bool PBSR_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double PBSR)
		{
			// False is returned only when the guard fails.
			bool expr13 = true;
            if (this.rts != null)
            {
                bool ee = this.rts.ExhaustiveEvaluation;
            }
            bool flag = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (flag)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM",
					"HSRCommon",
					"x_dist",
					"yl",
					"rlsdef",
					"HSRDesignLoads",
					"assessment"
				}, new object[]
				{
					shipHM,
					HSRCommon,
					x_dist,
					yl,
					rlsdef,
					HSRDesignLoads,
					assessment
				});
			}
			// PBSR is 0 whenever the guard is not met.
			PBSR = 0.0;
			double y = 0.0;
			double phi = 0.0;
			double phirad = 0.0;
			double fp = 0.0;
			double Cw = 0.0;
			double L2 = 0.0;
			double lamda = 0.0;
			double f3b1 = 0.0;
			double aa = 0.0;
			// The executed marker is set before the guard.
			this.HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed = true;
			// Either BSR_1S or BSR_2S satisfies the load-case test. The roll amplitude is
			// converted to radians before y and the remaining factors are evaluated.
			bool expr10 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && (this.IsLoadCaseBSR_1S_OK(rlsdef) || this.IsLoadCaseBSR_2S_OK(rlsdef)) && this.RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out phi) && this.DegreesToRadians_OK(HSRCommon, phi, out phirad) && this.y_OK(yl, out y) && this.fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.FP_FD_FE, out fp) && this.Cw_2024_OK(shipHM, HSRCommon, out Cw) && this.L2_OK(shipHM, out L2) && this.lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lamda) && this.fyb1_OK(shipHM, yl, out f3b1);
			if (expr10)
			{
				if (flag)
				{
					this._TrueLog();
				}
				try
				{
					// The square root here divides by L2, not by the ship length. Example: y = 5
					// and phi = 10 degrees give a roll term of about -10 * 5 * 0.1736 = -8.68,
					// which is added to the wave term.
					PBSR = -10.0 * y * Math.Sin(phirad) + 0.88 * fp * Cw * Math.Sqrt((L2 + lamda - 125.0) / L2) * (f3b1 + 1.0);
					// If no loading condition exists, PBSR keeps its unscaled value.
					bool expr191 = shipHM.Loads.CurrentLoadingCondition != null;
					if (expr191)
					{
						aa = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PBSR = aa * PBSR;
					}
				}
				catch (Exception Ex)
				{
					// Exceptions are logged, and the result stays true.
					this._TrueActionExceptionLog(Ex);
				}
			}
			else
			{
				if (flag)
				{
					this._FalseLog();
				}
				expr13 = false;
			}
			bool result = expr13;
			if (flag)
			{
				this.rts.ExitPredicate(new string[]
				{
					"PBSR"
				}, new object[]
				{
					PBSR
				});
			}
			return result;
		}
		/// <summary>
		/// Same as PBSR_OK_Sub1 for port-type BSR load cases (BSR_1P or BSR_2P). The only
		/// difference is that the roll term has a positive sign, 10 * y * sin(phi).
		/// </summary>
		private bool PBSR_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double PBSR)
		{
			// Cleared only on guard failure.
			bool expr13 = true;
            if (this.rts != null)
            {
                bool ee = this.rts.ExhaustiveEvaluation;
            }
            bool flag = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (flag)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM",
					"HSRCommon",
					"x_dist",
					"yl",
					"rlsdef",
					"HSRDesignLoads",
					"assessment"
				}, new object[]
				{
					shipHM,
					HSRCommon,
					x_dist,
					yl,
					rlsdef,
					HSRDesignLoads,
					assessment
				});
			}
			// PBSR defaults to 0 for a false result.
			PBSR = 0.0;
			double y = 0.0;
			double phi = 0.0;
			double phirad = 0.0;
			double fp = 0.0;
			double Cw = 0.0;
			double L2 = 0.0;
			double lamda = 0.0;
			double f3b1 = 0.0;
			double aa = 0.0;
			// The marker is set before the guard for the port BSR fatigue case.
			this.HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed = true;
			// Either BSR_1P or BSR_2P passes the load-case test; the rest of the chain matches
			// PBSR_OK_Sub1.
			bool expr10 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && (this.IsLoadCaseBSR_1P_OK(rlsdef) || this.IsLoadCaseBSR_2P_OK(rlsdef)) && this.RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out phi) && this.DegreesToRadians_OK(HSRCommon, phi, out phirad) && this.y_OK(yl, out y) && this.fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.FP_FD_FE, out fp) && this.Cw_2024_OK(shipHM, HSRCommon, out Cw) && this.L2_OK(shipHM, out L2) && this.lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lamda) && this.fyb1_OK(shipHM, yl, out f3b1);
			if (expr10)
			{
				if (flag)
				{
					this._TrueLog();
				}
				try
				{
					// Example: with y = 5 and phi = 10 degrees, the roll term adds about +8.68
					// instead of subtracting it.
					PBSR = 10.0 * y * Math.Sin(phirad) + 0.88 * fp * Cw * Math.Sqrt((L2 + lamda - 125.0) / L2) * (f3b1 + 1.0);
					// The loading condition factor is applied only when a condition is present.
					bool expr191 = shipHM.Loads.CurrentLoadingCondition != null;
					if (expr191)
					{
						aa = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PBSR = aa * PBSR;
					}
				}
				catch (Exception Ex)
				{
					// Exceptions are logged without changing the true result.
					this._TrueActionExceptionLog(Ex);
				}
			}
			else
			{
				if (flag)
				{
					this._FalseLog();
				}
				expr13 = false;
			}
			bool result = expr13;
			if (flag)
			{
				this.rts.ExitPredicate(new string[]
				{
					"PBSR"
				}, new object[]
				{
					PBSR
				});
			}
			return result;
		}
		/// <summary>
		/// Strength variant of PBSR for BSR_1S or BSR_2S load cases. The bracketed roll-plus-wave
		/// pressure is multiplied by beta and fnl. When direct-calculated loads exist, the result
		/// is rescaled against them with a cached ratio, as in the PHS methods.
		/// </summary>
		private bool PBSR_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double PBSR)
		{
			// The result flag is cleared only when the guard fails.
			bool expr13 = true;
            if (this.rts != null)
            {
                bool ee = this.rts.ExhaustiveEvaluation;
            }
            bool flag = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (flag)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]
				{
					"shipHM",
					"HSRCommon",
					"x_dist",
					"yl",
					"rlsdef",
					"HSRDesignLoads",
					"assessment"
				}, new object[]
				{
					shipHM,
					HSRCommon,
					x_dist,
					yl,
					rlsdef,
					HSRDesignLoads,
					assessment
				});
			}
			// PBSR is 0 for a false result.
			PBSR = 0.0;
			double fnl = 0.0;
			double phi = 0.0;
			double phirad = 0.0;
			double yb = 0.0;
			double fp = 0.0;
			double Cw = 0.0;
			double L2 = 0.0;
			double lamda = 0.0;
			double f3b1 = 0.0;
			double beta = 0.0;
			double aa = 0.0;
			double y_position = 0.0;
			double z_position = 0.0;
			double x_position = 0.0;
			RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO temp_rlsCopy = null;
			double finalPressure = 0.0;
			double factoredPressure = 0.0;
			// The marker is set before the guard is checked.
			this.HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed = true;
			// The guard uses RollAmplitudeForPBSR_OK for phi, and fps_OK supplies fp. fBeta_OK is
			// the last factor evaluated.
			bool expr10 = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength && (this.IsLoadCaseBSR_1S_OK(rlsdef) || this.IsLoadCaseBSR_2S_OK(rlsdef)) && this.fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl) && this.RollAmplitudeForPBSR_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out phi) && this.DegreesToRadians_OK(HSRCommon, phi, out phirad) && this.y_OK(yl, out yb) && this.fps_OK(shipHM, rlsdef, out fp) && this.Cw_2024_OK(shipHM, HSRCommon, out Cw) && this.L2_OK(shipHM, out L2) && this.lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lamda) && this.fyb1_OK(shipHM, yl, out f3b1) && this.fBeta_OK(shipHM, rlsdef, assessment, out beta);
			if (expr10)
			{
				if (flag)
				{
					this._TrueLog();
				}
				try
				{
					// beta and fnl multiply the whole bracket, so they scale both the roll term
					// and the wave term.
					PBSR = beta * fnl * (-10.0 * yb * Math.Sin(phirad) + 0.88 * fp * Cw * Math.Sqrt((L2 + lamda - 125.0) / L2) * (f3b1 + 1.0));
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						// A non-zero cached factor for this load case and yl is applied directly.
						aa = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
						bool expr250 = Math.Abs(aa) > 0.0;
						if (expr250)
						{
							PBSR = aa * PBSR;
						}
						else
						{
							x_position = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
							y_position = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000.0;
							z_position = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000.0;
							double posOrNeg = (double)shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
							finalPressure = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);
							// The scenario at the direct-calculation point is built as in the
							// other strength methods, with Z as draught and twice |Y| as breadth.
							temp_rlsCopy = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
							temp_rlsCopy.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
							temp_rlsCopy.probLevel = 0;
							temp_rlsCopy.loadScenario = rlsdef.loadScenario;
							temp_rlsCopy.Tlc = z_position / 1000.0;
							temp_rlsCopy.TlcMid = z_position / 1000.0;
							temp_rlsCopy.wlBreadth_Tlc = 2.0 * Math.Abs(y_position);
							temp_rlsCopy.GM = rlsdef.GM;
							temp_rlsCopy.r_rollGyr = rlsdef.r_rollGyr;
							// Recalculation uses RollAmplitude_OK rather than the
							// RollAmplitudeForPBSR_OK used in the guard. yb and f3b1 are taken at
							// y_position, which has already been multiplied by 1000.
							this.RollAmplitude_OK(shipHM, HSRCommon, temp_rlsCopy, HSRDesignLoads, assessment, out phi);
							this.DegreesToRadians_OK(HSRCommon, phi, out phirad);
							this.y_OK(y_position, out yb);
							this.fps_OK(shipHM, temp_rlsCopy, out fp);
							this.lambda_OK(shipHM, HSRCommon, temp_rlsCopy, HSRDesignLoads, assessment, out lamda);
							this.fyb1_OK(shipHM, y_position, out f3b1);
							// beta and fnl are left out of the factored pressure, so both remain
							// applied to PBSR after rescaling. Cw and L2 from the guard are
							// reused.
							factoredPressure = posOrNeg * (-10.0 * yb * Math.Sin(phirad) + 0.88 * fp * Cw * Math.Sqrt((L2 + lamda - 125.0) / L2) * (f3b1 + 1.0));
							aa = finalPressure / factoredPressure;
							PBSR = aa * PBSR;
							// The ratio is cached per load case and yl for later calls.
							shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, aa);
						}
					}
					else
					{
						// Without direct data, PBSR is scaled by the loading condition factor if a
						// condition is set.
						bool expr732 = shipHM.Loads.CurrentLoadingCondition != null;
						if (expr732)
						{
							aa = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
							PBSR = aa * PBSR;
						}
					}
				}
				catch (Exception Ex)
				{
					// Exceptions are logged, and PBSR keeps whatever value it had reached.
					this._TrueActionExceptionLog(Ex);
				}
			}
			else
			{
				if (flag)
				{
					this._FalseLog();
				}
				expr13 = false;
			}
			bool result = expr13;
			if (flag)
			{
				this.rts.ExitPredicate(new string[]
				{
					"PBSR"
				}, new object[]
				{
					PBSR
				});
			}
			return result;
		}
	}
}
