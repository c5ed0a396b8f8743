using System;
using System.CodeDom;
using OBBEBEX.ShipRules.SiConversion;
using RuleInterfaces.MELVENIX_RV5.ShipRulesLibraryV5;
using TCM=GALDALOR.Nauticus.Hull.Task.Common.Model;
using GALDALOR.Nauticus.Hull.Model.XSec;
using GALDALOR.Nauticus.Hull.Model;
using System.Collections; // Allegro.dll, Allegro.Core.dll, Allegro.TaskExecution.dll,
using System.Reflection;
using OBBEBEX.ShipRules.Hull;
using OBBEBEX.Scripting.RuleRuntime;
using OBBEBEX.Scripting.Runtime;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model.Extensions;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Model;
namespace Scripting
{
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		IRuleRuntimeServices rts;
#endif
		/// <summary>
		/// Roll and beam-sea pressure PBSR for the ultimate-strength check. It only applies to load
		/// cases BSR-1P or BSR-2P. Returns false and leaves PBSR at 0 when any guard or input
		/// lookup fails. Where direct load results exist, the rule value is rescaled so it matches
		/// them at this point.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
		private bool PBSR_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double PBSR)
		{
			bool action_result = default(bool);
            bool tracing_enabled = false;
            if (rts != null)
            {
                tracing_enabled = rts.ExhaustiveEvaluation;
            }
            // Enter and exit tracing happen only at Runtime service level, so each ExitPredicate
            // below must stay under the same flag as its EnterPredicate.
            bool predicate_block_logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
            if (predicate_block_logging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment});
            }
			PBSR = default(double);//out
			{
				double fps = default(double);
				double fnl = default(double);
				double pbsr1 = default(double);
				double yscale = default(double);
				double fyb1 = default(double);
				double lambda = default(double);
				double fbeta = default(double);
				double roll = default(double);
				double roll_rad = default(double);
				double Cw2024 = default(double);
				double L2 = default(double);
				double seaPressureFactor = default(double);
				double seaPressureCoordX = default(double);
				double seaPressureCoordY = default(double);
				double seaPressureCoordZ = default(double);
				double seaPressurePosNeg = default(double);
				double pressurePosNeg_DLC = default(double);
				RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO pbsrRLSDEF = default(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO);
				double pressure_ExternalInducedVesselMotions = default(double);
				// Set before the guards are evaluated, so it records that the rule was reached,
				// not that it passed.
				HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed = true;
				// The && chain stops at the first false term. Later out values then keep their
				// defaults, but they are not read because action_result is false.
				action_result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate)  
&& (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef))
&& fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl) 
&& RollAmplitudeForPBSR_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out roll) 
&& DegreesToRadians_OK(HSRCommon, roll, out roll_rad)
&& y_OK(yl, out yscale)
&& fps_OK(shipHM, rlsdef, out fps)
&& Cw_2024_OK(shipHM, HSRCommon, out Cw2024)
&& L2_OK(shipHM, out L2)
&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
&& fyb1_OK(shipHM, yl, out fyb1)
&& fBeta_OK(shipHM, rlsdef, assessment, out fbeta)
;
				if (action_result)
				{
				if (predicate_block_logging)
				{
					_TrueLog();
				}
				try 
				{
					// The square-root term is the length correction. With L2 = 200 and lambda =
					// 150 it gives sqrt((200 + 150 - 125) / 200) = sqrt(1.125) ≈ 1.061.
					PBSR = fbeta * fnl * (10 * yscale * Math.Sin(roll_rad) + 0.88 * fps * Cw2024 * Math.Sqrt((L2 + lambda - 125) / L2) * (fyb1 + 1));
					// Direct load results take precedence over the loading-condition factor. The
					// two scalings are never applied together.
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						// The factor is cached per dynamic load case and yl. A value of 0 means it
						// has not been derived yet, so the else branch computes it and stores it.
						seaPressureFactor = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
						if (Math.Abs(seaPressureFactor) > 0)
						{
							PBSR = seaPressureFactor * PBSR;
						}
						else
						{
							// The direct load results give the point where the pressure was
							// evaluated. Y and Z are multiplied by 1000 here, and Z is divided by
							// 1000 again when used as draught. Changing either scaling shifts both
							// the breadth and the draught of the reference scenario.
							seaPressureCoordX = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
							seaPressureCoordY = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000.0;
							seaPressureCoordZ = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000.0;
							seaPressurePosNeg = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
							pressurePosNeg_DLC = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);
							// A fresh scenario is built instead of editing rlsdef, so that the
							// caller's scenario keeps its own draught and breadth. Only the load
							// case, load scenario, GM and roll gyration radius are carried over.
							// probLevel is forced to 0.
							pbsrRLSDEF = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
							pbsrRLSDEF.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
							pbsrRLSDEF.probLevel = 0;
							pbsrRLSDEF.loadScenario = rlsdef.loadScenario;
							pbsrRLSDEF.Tlc = seaPressureCoordZ / 1000.0;
							pbsrRLSDEF.TlcMid = seaPressureCoordZ / 1000.0;
							// The waterline breadth is taken as twice the absolute transverse
							// coordinate of the pressure point. The reference formula therefore
							// sees the hull as symmetric about the centreline at that point.
							pbsrRLSDEF.wlBreadth_Tlc = 2.0 * Math.Abs(seaPressureCoordY);
							pbsrRLSDEF.GM = rlsdef.GM;
							pbsrRLSDEF.r_rollGyr = rlsdef.r_rollGyr;
							// These calls re-derive the point-dependent factors at the pressure
							// point. Their boolean results are not checked; whatever their out
							// values hold is used. Cw2024 and L2 are kept from the first
							// evaluation because they do not depend on the scenario.
							RollAmplitude_OK(shipHM, HSRCommon, pbsrRLSDEF, HSRDesignLoads, assessment, out roll);
							DegreesToRadians_OK(HSRCommon, roll, out roll_rad);
							y_OK(seaPressureCoordY, out yscale);
							fps_OK(shipHM, pbsrRLSDEF, out fps);
							lambda_OK(shipHM, HSRCommon, pbsrRLSDEF, HSRDesignLoads, assessment, out lambda);
							fyb1_OK(shipHM, seaPressureCoordY, out fyb1);
							// The reference pressure leaves out fbeta and fnl but applies the sign
							// from the direct results. The resulting factor therefore carries both
							// the sign and the magnitude ratio. For example, 30 kN/m2 from the
							// direct results over 25 from the formula gives a factor of 1.2.
							pressure_ExternalInducedVesselMotions = seaPressurePosNeg * (10 * yscale * Math.Sin(roll_rad) + 0.88 * fps * Cw2024 * Math.Sqrt((L2 + lambda - 125) / L2) * (fyb1 + 1));
							// If the reconstructed pressure is 0, this division gives an infinite
							// or NaN factor, and that value is what gets stored.
							seaPressureFactor = pressurePosNeg_DLC / pressure_ExternalInducedVesselMotions;
							PBSR = seaPressureFactor * PBSR;
							// Stored after PBSR has been scaled, so later calls for the same load
							// case and yl take the quick branch at the Math.Abs test.
							shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, seaPressureFactor);
						}
					}
					else if (shipHM.Loads.CurrentLoadingCondition != null)
					{
						// Used only when no direct results exist and a current loading condition
						// is set. With neither, PBSR stays as the unscaled rule value.
						seaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PBSR = seaPressureFactor * PBSR;
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
				}
				else if (!action_result)
				{
				if (predicate_block_logging)
				{
					_FalseLog();
				}
					// Redundant assignment. This branch is reached only when action_result is
					// already false.
					action_result = false;
				}
			}
			if (predicate_block_logging)
			{
				rts.ExitPredicate(new string[]{"PBSR"}, new object[]{PBSR});
			}
			return action_result;
		}
#endif
		
		/// <summary>
		/// Beam-sea pressure PBSP for fatigue, load case BSP only. Unlike the ultimate variant it
		/// has no fps, fnl or fbeta, and it never reads the direct load results. Only the
		/// loading-condition factor can scale it.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
		private bool PBSP_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double PBSP)
		{
			bool action_result = default(bool);
            bool tracing_enabled = false;
            if (rts != null)
            {
                tracing_enabled = rts.ExhaustiveEvaluation;
            }
            bool predicate_block_logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
            if (predicate_block_logging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
			PBSP = default(double);//out
			{
				double fp = default(double);
				double fyz = default(double);
				double Cw2024 = default(double);
				double L2 = default(double);
				double lambda = default(double);
				double corr1 = default(double);
				double corr2 = default(double);
				double seaPressureFactor = default(double);
				HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed = true;
				action_result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue)  
&& IsLoadCaseBSP_OK(rlsdef)
&& fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.BSP, out fp)
&& fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz)
&& Cw_2024_OK(shipHM, HSRCommon, out Cw2024)
&& L2_OK(shipHM, out L2)
&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
&& corr1_BSP_OK(shipHM, rlsdef, out corr1)
&& corr2_BSP_OK(shipHM, out corr2)
;
				if (action_result)
				{
				if (predicate_block_logging)
				{
					_TrueLog();
				}
				try 
				{
					// The constant 4.5 and the correction terms corr1 and corr2 match the ultimate
					// variant below. Keep both formulas in step, because the direct-load factor in
					// the ultimate variant is derived from this same expression.
					PBSP = 4.5 * corr1 * corr2 * fp * fyz * Cw2024 * Math.Sqrt((L2 + lambda - 125) / L2);
					if (shipHM.Loads.CurrentLoadingCondition != null)
					{
						seaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PBSP = seaPressureFactor * PBSP;
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
				}
				else if (!action_result)
				{
				if (predicate_block_logging)
				{
					_FalseLog();
				}
					action_result = false;
				}
			}
			if (predicate_block_logging)
			{
				rts.ExitPredicate(new string[]{"PBSP"}, new object[]{PBSP});
			}
			return action_result;
		}
#endif
		
		/// <summary>
		/// Beam-sea pressure PBSP for ultimate strength, load case BSP only. Like PBSR, it is
		/// rescaled to the direct load results when they exist, and the derived factor is cached
		/// per load case and yl.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
		private bool PBSP_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double PBSP)
		{
			bool action_result = default(bool);
            bool tracing_enabled = false;
            if (rts != null)
            {
                tracing_enabled = rts.ExhaustiveEvaluation;
            }
            bool predicate_block_logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
            if (predicate_block_logging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
			PBSP = default(double);//out
			{
				double fps = default(double);
				double fnl = default(double);
				double fyz = default(double);
				double Cw2024 = default(double);
				double L2 = default(double);
				double lambda = default(double);
				double fbeta = default(double);
				double corr1 = default(double);
				double corr2 = default(double);
				// Cb is required by the guard chain, but the pressure formula below does not use
				// it. Removing it from the chain would change when the method returns false.
				double Cb = default(double);
				double seaPressureFactor = default(double);
				double seaPressureCoordX = default(double);
				double seaPressureCoordY = default(double);
				double seaPressureCoordZ = default(double);
				double seaPressurePosNeg = default(double);
				double pressurePosNeg_DLC = default(double);
				RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO pbspRLSDEF = default(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO);
				double pressure_ExternalInducedVesselMotions = default(double);
				HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed = true;
				action_result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate)  
&& IsLoadCaseBSP_OK(rlsdef)
&& fps_OK(shipHM, rlsdef, out fps) 
&& fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl)
&& fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz)
&& Cw_2024_OK(shipHM, HSRCommon, out Cw2024)
&& L2_OK(shipHM, out L2)
&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
&& fBeta_OK(shipHM, rlsdef, assessment, out fbeta)
&& Cb_OK(shipHM, out Cb)
&& corr1_BSP_OK(shipHM, rlsdef, out corr1)
&& corr2_BSP_OK(shipHM, out corr2)
;
				if (action_result)
				{
				if (predicate_block_logging)
				{
					_TrueLog();
				}
				try 
				{
					PBSP = 4.5 * corr1 * corr2 * fbeta * fps * fnl * fyz * Cw2024 * Math.Sqrt((L2 + lambda - 125) / L2);
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						// A cached non-zero factor is reused as it stands. The reference scenario
						// is rebuilt only when no factor has been stored yet for this load case
						// and yl.
						seaPressureFactor = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
						if (Math.Abs(seaPressureFactor) > 0)
						{
							PBSP = seaPressureFactor * PBSP;
						}
						else
						{
							seaPressureCoordX = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
							seaPressureCoordY = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000.0;
							seaPressureCoordZ = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000.0;
							seaPressurePosNeg = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
							pressurePosNeg_DLC = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);
							pbspRLSDEF = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
							pbspRLSDEF.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
							pbspRLSDEF.probLevel = 0;
							pbspRLSDEF.loadScenario = rlsdef.loadScenario;
							pbspRLSDEF.Tlc = seaPressureCoordZ / 1000.0;
							pbspRLSDEF.TlcMid = seaPressureCoordZ / 1000.0;
							pbspRLSDEF.wlBreadth_Tlc = 2.0 * Math.Abs(seaPressureCoordY);
							pbspRLSDEF.GM = rlsdef.GM;
							pbspRLSDEF.r_rollGyr = rlsdef.r_rollGyr;
							// Only the point-dependent terms are recomputed at the pressure point:
							// fps, fyz, lambda and corr1. corr2, Cw2024 and L2 keep their first
							// values.
							fps_OK(shipHM, pbspRLSDEF, out fps);
							// fyz is evaluated at the pressure point's X, Y and Z. Here X comes
							// straight from the direct results, while Y and Z carry the 1000
							// scaling.
							fyz_OK(shipHM, seaPressureCoordX, seaPressureCoordY, seaPressureCoordZ, pbspRLSDEF, HSRDesignLoads, assessment, out fyz);
							lambda_OK(shipHM, HSRCommon, pbspRLSDEF, HSRDesignLoads, assessment, out lambda);
							corr1_BSP_OK(shipHM, pbspRLSDEF, out corr1);
							// The reference pressure leaves out fbeta and fnl, so the stored
							// factor also absorbs those two terms from the direct results.
							pressure_ExternalInducedVesselMotions = seaPressurePosNeg * 4.5 * corr1 * corr2 * fps * fyz * Cw2024 * Math.Sqrt((L2 + lambda - 125) / L2);
							seaPressureFactor = pressurePosNeg_DLC / pressure_ExternalInducedVesselMotions;
							PBSP = seaPressureFactor * PBSP;
							shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, seaPressureFactor);
						}
					}
					else if (shipHM.Loads.CurrentLoadingCondition != null)
					{
						seaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PBSP = seaPressureFactor * PBSP;
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
				}
				else if (!action_result)
				{
				if (predicate_block_logging)
				{
					_FalseLog();
				}
					action_result = false;
				}
			}
			if (predicate_block_logging)
			{
				rts.ExitPredicate(new string[]{"PBSP"}, new object[]{PBSP});
			}
			return action_result;
		}
#endif
		
		/// <summary>
		/// Pressure POST for fatigue, load case OST only. It uses the loading-condition factor
		/// alone and never reads the direct load results.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
		private bool POST_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double POST)
		{
			bool action_result = default(bool);
            bool tracing_enabled = false;
            if (rts != null)
            {
                tracing_enabled = rts.ExhaustiveEvaluation;
            }
            bool predicate_block_logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
            if (predicate_block_logging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
			POST = default(double);//out
			{
				double fp = default(double);
				double ka = default(double);
				double kp = default(double);
				double fyz = default(double);
				double Cw2024 = default(double);
				double L2 = default(double);
				double lambda = default(double);
				double fT = default(double);
				double seaPressureFactor = default(double);
				HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed = true;
				action_result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue)  
&& IsLoadCaseOST_OK(rlsdef)
&& fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, RuleInterfaces.MELVENIX_RV5.fpEnum.OST, out fp)
&& ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka)
&& kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp)
&& fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz)
&& Cw_2024_OK(shipHM, HSRCommon, out Cw2024)
&& L2_OK(shipHM, out L2)
&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
&& fT_OK(shipHM, rlsdef, out fT)
;
				if (action_result)
				{
				if (predicate_block_logging)
				{
					_TrueLog();
				}
				try 
				{
					// The length correction divides by MainDimensions.L, not by L2 as in the BSR
					// and BSP formulas. (1.15 - 0.3 * fT) applies the draught effect. With fT = 1
					// it gives 0.85.
					POST = 1.38 * (1.15 - 0.3 * fT) * fp * ka * kp * fyz * Cw2024 * Math.Sqrt((L2 + lambda - 125) / shipHM.MainDimensions.L);
					if (shipHM.Loads.CurrentLoadingCondition != null)
					{
						seaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						POST = seaPressureFactor * POST;
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
				}
				else if (!action_result)
				{
				if (predicate_block_logging)
				{
					_FalseLog();
				}
					action_result = false;
				}
			}
			if (predicate_block_logging)
			{
				rts.ExitPredicate(new string[]{"POST"}, new object[]{POST});
			}
			return action_result;
		}
#endif
		
		/// <summary>
		/// Pressure POST for ultimate strength, load case OST only. When direct load results exist,
		/// it is rescaled to them at the matching pressure point.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
		private bool POST_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double POST)
		{
			bool action_result = default(bool);
            bool tracing_enabled = false;
            if (rts != null)
            {
                tracing_enabled = rts.ExhaustiveEvaluation;
            }
            bool predicate_block_logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
            if (predicate_block_logging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
			POST = default(double);//out
			{
				double fps = default(double);
				double fnl = default(double);
				double ka = default(double);
				double kp = default(double);
				double fyz = default(double);
				double Cw2024 = default(double);
				double L2 = default(double);
				double lambda = default(double);
				double fT = default(double);
				double corr1 = default(double);
				double seaPressureFactor = default(double);
				double seaPressureCoordX = default(double);
				double seaPressureCoordY = default(double);
				double seaPressureCoordZ = default(double);
				double seaPressurePosNeg = default(double);
				double pressurePosNeg_DLC = default(double);
				RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO postRLSDEF = default(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO);
				double pressure_ExternalInducedVesselMotions = default(double);
				HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed = true;
				action_result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate)  
&& IsLoadCaseOST_OK(rlsdef)
&& fps_OK(shipHM, rlsdef, out fps) 
&& fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl)
&& ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka)
&& kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp)
&& fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz)
&& Cw_2024_OK(shipHM, HSRCommon, out Cw2024)
&& L2_OK(shipHM, out L2)
&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
&& fT_OK(shipHM, rlsdef, out fT)
&& corr_OST_OK(shipHM, rlsdef, out corr1)
;
				if (action_result)
				{
				if (predicate_block_logging)
				{
					_TrueLog();
				}
				try 
				{
					// corr1 here comes from corr_OST_OK, not from the BSP correction.
					POST = 1.38 * corr1 * fps * fnl * ka * kp * fyz * Cw2024 * Math.Sqrt((L2 + lambda - 125) / shipHM.MainDimensions.L);
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						seaPressureFactor = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
						if (Math.Abs(seaPressureFactor) > 0)
						{
							POST = seaPressureFactor * POST;
						}
						else
						{
							seaPressureCoordX = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
							seaPressureCoordY = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000.0;
							seaPressureCoordZ = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000.0;
							seaPressurePosNeg = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
							pressurePosNeg_DLC = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);
							postRLSDEF = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
							postRLSDEF.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
							postRLSDEF.probLevel = 0;
							postRLSDEF.loadScenario = rlsdef.loadScenario;
							postRLSDEF.Tlc = seaPressureCoordZ / 1000.0;
							postRLSDEF.TlcMid = seaPressureCoordZ / 1000.0;
							postRLSDEF.wlBreadth_Tlc = 2.0 * Math.Abs(seaPressureCoordY);
							postRLSDEF.GM = rlsdef.GM;
							postRLSDEF.r_rollGyr = rlsdef.r_rollGyr;
							fps_OK(shipHM, postRLSDEF, out fps);
							// ka and kp take only X and Y, so the Z coordinate of the pressure
							// point does not affect them.
							ka_OK(shipHM, seaPressureCoordX, seaPressureCoordY, postRLSDEF, HSRDesignLoads, assessment, out ka);
							kp_OK(shipHM, seaPressureCoordX, seaPressureCoordY, postRLSDEF, HSRDesignLoads, assessment, out kp);
							fyz_OK(shipHM, seaPressureCoordX, seaPressureCoordY, seaPressureCoordZ, postRLSDEF, HSRDesignLoads, assessment, out fyz);
							lambda_OK(shipHM, HSRCommon, postRLSDEF, HSRDesignLoads, assessment, out lambda);
							fT_OK(shipHM, postRLSDEF, out fT);
							// The reference pressure includes the draught term (1.15 - 0.3 * fT)
							// and leaves out fnl. The rule value above has no fT term, so the
							// stored factor absorbs both of these differences.
							pressure_ExternalInducedVesselMotions = seaPressurePosNeg * 1.38 * corr1 * (- 0.3 * fT + 1.15) * fps * ka * kp * fyz * Cw2024 * Math.Sqrt((L2 + lambda - 125) / shipHM.MainDimensions.L);
							seaPressureFactor = pressurePosNeg_DLC / pressure_ExternalInducedVesselMotions;
							POST = seaPressureFactor * POST;
							shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, seaPressureFactor);
						}
					}
					else if (shipHM.Loads.CurrentLoadingCondition != null)
					{
						seaPressureFactor = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						POST = seaPressureFactor * POST;
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
				}
				else if (!action_result)
				{
				if (predicate_block_logging)
				{
					_FalseLog();
				}
					action_result = false;
				}
			}
			if (predicate_block_logging)
			{
				rts.ExitPredicate(new string[]{"POST"}, new object[]{POST});
			}
			return action_result;
		}
#endif
		
		/// <summary>
		/// Wave pressure pW for fatigue under OST. The rule pressure and the point data are
		/// gathered, then pWFatigue_OST_OK combines them with the waterline height hW, the draught
		/// Tlci and the position z. The case split by LCno and LC1LC2AFT is done there.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
		private bool pW_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		{
			bool action_result = default(bool);
            bool tracing_enabled = false;
            if (rts != null)
            {
                tracing_enabled = rts.ExhaustiveEvaluation;
            }
            bool predicate_block_logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
            if (predicate_block_logging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
			pW = default(double);//out
			{
				int LCno = default(int);
				double POST = default(double);
				double g = default(double);
				double rho_seawater = default(double);
				double Tlci = default(double);
				double z = default(double);
				double hW = default(double);
				double LC1LC2AFT = default(double);
				HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed = true;
				// POST_OK is called with the Fatigue assessment, so it resolves to the fatigue
				// formula. That path never reads or writes the direct-load factor.
				action_result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue)  
&& IsLoadCaseOST_OK(rlsdef)
&& LC_OK(rlsdef, assessment, out LCno)
&& POST_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out POST )
&& g_OK(HSRCommon, out g)
&& rho_seawater_OK(HSRCommon, out rho_seawater)
&& Tlci_OK(rlsdef, out Tlci)
&& z_OK(zl, out z)
&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hW, out LC1LC2AFT)
&& pWFatigue_OST_OK(LCno, z, Tlci, hW, POST, rho_seawater, g, LC1LC2AFT, out pW)
;
				if (action_result)
				{
				if (predicate_block_logging)
				{
					_TrueLog();
				}
				}
				else if (!action_result)
				{
				if (predicate_block_logging)
				{
					_FalseLog();
				}
					action_result = false;
				}
			}
			if (predicate_block_logging)
			{
				rts.ExitPredicate(new string[]{"pW"}, new object[]{pW});
			}
			return action_result;
		}
#endif
		
		/// <summary>
		/// Wave pressure pW for fatigue under BSP. Same structure as the OST variant, but built on
		/// PBSP.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
		private bool pW_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		{
			bool action_result = default(bool);
            bool tracing_enabled = false;
            if (rts != null)
            {
                tracing_enabled = rts.ExhaustiveEvaluation;
            }
            bool predicate_block_logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
            if (predicate_block_logging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
			pW = default(double);//out
			{
				int LCno = default(int);
				double PBSP = default(double);
				double g = default(double);
				double rho_seawater = default(double);
				double Tlci = default(double);
				double z = default(double);
				double hW = default(double);
				double LC1LC2AFT = default(double);
				HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed = true;
				action_result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue)  
&& IsLoadCaseBSP_OK(rlsdef)
&& LC_OK(rlsdef, assessment, out LCno)
&& PBSP_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PBSP )
&& g_OK(HSRCommon, out g)
&& rho_seawater_OK(HSRCommon, out rho_seawater)
&& Tlci_OK(rlsdef, out Tlci)
&& z_OK(zl, out z)
&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hW, out LC1LC2AFT)
&& pWFatigue_BSP_OK(LCno, z, Tlci, hW, PBSP, rho_seawater, g, LC1LC2AFT, out pW)
;
				if (action_result)
				{
				if (predicate_block_logging)
				{
					_TrueLog();
				}
				}
				else if (!action_result)
				{
				if (predicate_block_logging)
				{
					_FalseLog();
				}
					action_result = false;
				}
			}
			if (predicate_block_logging)
			{
				rts.ExitPredicate(new string[]{"pW"}, new object[]{pW});
			}
			return action_result;
		}
#endif
		
		/// <summary>
		/// Wave pressure pW for fatigue under BSR. Same structure as the other variants, but built
		/// on PBSR.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
		private bool pW_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		{
			bool action_result = default(bool);
            bool tracing_enabled = false;
            if (rts != null)
            {
                tracing_enabled = rts.ExhaustiveEvaluation;
            }
            bool predicate_block_logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
            if (predicate_block_logging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
			pW = default(double);//out
			{
				int LCno = default(int);
				double PBSR = default(double);
				double g = default(double);
				double rho_seawater = default(double);
				double Tlci = default(double);
				double z = default(double);
				double hW = default(double);
				double LC1LC2AFT = default(double);
				HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed = true;
				// The guard here is IsLoadCaseBSR_OK, not the 1P or 2P checks used in the strength
				// variant.
				action_result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue)  
&& IsLoadCaseBSR_OK(rlsdef)
&& LC_OK(rlsdef, assessment, out LCno)
&& PBSR_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out PBSR )
&& g_OK(HSRCommon, out g)
&& rho_seawater_OK(HSRCommon, out rho_seawater)
&& Tlci_OK(rlsdef, out Tlci)
&& z_OK(zl, out z)
&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hW, out LC1LC2AFT)
&& pWFatigue_BSR_OK(LCno, z, Tlci, hW, PBSR, rho_seawater, g, LC1LC2AFT, out pW)
;
				if (action_result)
				{
				if (predicate_block_logging)
				{
					_TrueLog();
				}
				}
				else if (!action_result)
				{
				if (predicate_block_logging)
				{
					_FalseLog();
				}
					action_result = false;
				}
			}
			if (predicate_block_logging)
			{
				rts.ExitPredicate(new string[]{"pW"}, new object[]{pW});
			}
			return action_result;
		}
#endif
		
		/// <summary>
		/// Wave pressure pW for fatigue under FSM. Same structure as the other variants, but built
		/// on PFS.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
		private bool pW_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		{
			bool action_result = default(bool);
            bool tracing_enabled = false;
            if (rts != null)
            {
                tracing_enabled = rts.ExhaustiveEvaluation;
            }
            bool predicate_block_logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
            if (predicate_block_logging)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"}, new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
			pW = default(double);//out
			{
				int LCno = default(int);
				double PFS = default(double);
				double g = default(double);
				double rho_seawater = default(double);
				double Tlci = default(double);
				double z = default(double);
				double hW = default(double);
				double LC1LC2AFT = default(double);
				HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed = true;
				action_result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue)  
&& IsLoadCaseFSM_OK(rlsdef)
&& LC_OK(rlsdef, assessment, out LCno)
&& PFS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out PFS )
&& g_OK(HSRCommon, out g)
&& rho_seawater_OK(HSRCommon, out rho_seawater)
&& Tlci_OK(rlsdef, out Tlci)
&& z_OK(zl, out z)
&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hW, out LC1LC2AFT)
&& pWFatigue_FSM_OK(LCno, z, Tlci, hW, PFS, rho_seawater, g, LC1LC2AFT, out pW)
;
				if (action_result)
				{
				if (predicate_block_logging)
				{
					_TrueLog();
				}
				}
				else if (!action_result)
				{
				if (predicate_block_logging)
				{
					_FalseLog();
				}
					action_result = false;
				}
			}
			if (predicate_block_logging)
			{
				rts.ExitPredicate(new string[]{"pW"}, new object[]{pW});
			}
			return action_result;
		}
#endif
		
	}
}
