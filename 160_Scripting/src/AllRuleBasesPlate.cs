using Allegro.Core;
using Allegro.TaskExecution;
using MELVENIX.ShipRules.RuleInterface;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrescriptiveRules;
using GALDALOR.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using System;
using System.Reflection;

namespace Scripting
{
	public partial class AllRuleBases
	{

		/// <summary>
		/// Applies only to the ULS strength check for HSA load cases. It returns false, with PHS =
		/// 0, when the assessment type or load case does not match or any factor cannot be
		/// computed.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
		private bool PHS_OK_Sub2 (Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double PHS)
		{
			bool PHS_OK_Sub2 = false;

			bool _promptLogging = (rts != null && rts.ExhaustiveEvaluation);
			bool _predicateLogging = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging);
			if (_predicateLogging)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
				"shipHM",
				"HSRCommon",
				"x_dist",
				"yl",
				"zl",
				"rlsdef",
				"HSRDesignLoads",
				"assessment"}, new object[] {
				shipHM,
				HSRCommon,
				x_dist,
				yl,
				zl,
				rlsdef,
				HSRDesignLoads,
				assessment});
			PHS = System.Convert.ToDouble(0);
			double PS = 0;
			double f_nl = 0;
			double f_H = 0;
			double k_a = 0;
			double k_p = 0;
			double f_yz = 0;
			double C_w = 0;
			double L2 = 0;
			double lambda = 0;
			double C_fT_HSM_HSA = 0;
			double seapress = 0;
			double yc = 0;
			double zc = 0;
			RLOAD_SCENARIO rlsdef_mod = null;
			double subterm = 0;
			double hc = 0;
			// The flag is set before the checks, so it records that this rule was evaluated even
			// if it then fails.
			HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed = true;
			// The && chain short-circuits, so later out values stay 0 once an earlier factor
			// fails. Only a true result guarantees that every factor was set.
			PHS_OK_Sub2 = ((assessment == AssessmentType.UlsStrength) 
				&& IsLoadCaseHSA_OK(rlsdef) 
				&& fps_OK(shipHM, rlsdef, out PS) 
				&& fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out f_nl) 
				&& fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out f_H) 
				&& ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out k_a) 
				&& kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out k_p) 
				&& fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out f_yz) 
				&& Cw_2024_OK(shipHM, HSRCommon, out C_w) 
				&& L2_OK(shipHM, out L2) 
				&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) 
				&& C_fT_HSM_HSA_OK(shipHM, rlsdef, out C_fT_HSM_HSA));
			if (PHS_OK_Sub2) 
			{
				if (_predicateLogging)
					_TrueLog();
				
				try 
				{
					// The square root takes a negative argument when L2 + lambda is below 125, and
					// Math.Sqrt then gives NaN. This does not throw, so the catch block does not
					// see it.
					PHS = 
						C_fT_HSM_HSA
						 * PS * f_nl * f_H * k_a * k_p * f_yz * C_w
						 * Math.Sqrt(((L2 + lambda) - 125) / shipHM.MainDimensions.L);
					// When direct calculated loads exist, they take precedence over the loading
					// condition's dynamic factor. The two factors are never applied together.
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						// The factor is looked up per dynamic load case and per yl. Each (case,
						// yl) pair is derived once and reused on later calls.
						seapress = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
						// A factor of exactly zero is treated as not yet stored and triggers the
						// derivation below. That means a stored zero can never be used as a real
						// factor.
						if (Math.Abs(seapress) > 0)
						{
							PHS = seapress * PHS;
						} 
						else 
						{
							// Calculate seapress, because there is no value in Hull Model
							// Get ship Loads from Hull Model
							yc = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
							// Coordinates are scaled by 1000, presumably to match the units the
							// rule functions expect for yl and zl. This is why the draft is
							// divided back below.
							zc = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000.0;
							hc = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000.0;
							// Calculate seapress
							double pos_neg = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
							double seapress_orig = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);
							// This scenario copies the load case, loading scenario, GM and roll
							// gyration radius. It takes its draft from hc and its waterline
							// breadth from zc, and sets the probability level to none, so the rule
							// factors are evaluated at the direct-calculation point.
							rlsdef_mod = new RLOAD_SCENARIO();
							rlsdef_mod.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
							rlsdef_mod.probLevel = (short)PressureProbabilityLevel.none;
							rlsdef_mod.loadScenario = rlsdef.loadScenario;
							// hc was scaled by 1000 above, so dividing by 1000 returns the draft
							// to the unit it was read in.
							rlsdef_mod.Tlc = hc / 1000;
							rlsdef_mod.TlcMid = hc / 1000;
							// zc is a half breadth measured from the centreline, so doubling its
							// magnitude gives the full breadth. For example, zc = 16000 gives
							// 32000.
							rlsdef_mod.wlBreadth_Tlc = 2.0 * Math.Abs(zc); //two sides of ship
							rlsdef_mod.GM = rlsdef.GM;
							rlsdef_mod.r_rollGyr = rlsdef.r_rollGyr;
							// These calls ignore their boolean results. If one of them fails, its
							// out value may not fit the modified scenario, and the ratio is still
							// formed from it. C_w and L2 come from the first pass, since they do
							// not depend on the load scenario.
							fps_OK(shipHM, rlsdef_mod, out PS);
							fh_OK(shipHM, rlsdef_mod, HSRDesignLoads, assessment, out f_H);
							ka_OK(shipHM, yc, zc, rlsdef_mod, HSRDesignLoads, assessment, out k_a);
							kp_OK(shipHM, yc, zc, rlsdef_mod, HSRDesignLoads, assessment, out k_p);
							fyz_OK(shipHM, yc, zc, hc, rlsdef_mod, HSRDesignLoads, assessment, out f_yz);
							lambda_OK(shipHM, HSRCommon, rlsdef_mod, HSRDesignLoads, assessment, out lambda);
							C_fT_HSM_HSA_OK(shipHM, rlsdef_mod, out C_fT_HSM_HSA);
							// pos_neg carries the sign of the direct pressure, so the ratio is
							// formed with the sign matching seapress_orig.
							subterm = 
								pos_neg
								* C_fT_HSM_HSA
								* PS * f_H * k_a * k_p * f_yz * C_w
								* Math.Sqrt(((L2 + lambda) - 125) / shipHM.MainDimensions.L);
							// The stored factor is the ratio of the directly calculated pressure
							// to this rule expression re-evaluated at the pressure point and draft
							// taken from the direct calculation. Example: seapress_orig 45 over
							// subterm 30 gives 1.5, so PHS is scaled by 1.5. f_nl is left out
							// here, so it stays in PHS but not in the ratio. A subterm of zero
							// gives an infinite or NaN factor, and that value is then written
							// back.
							seapress = seapress_orig / subterm;
							PHS = seapress * PHS;
							// Write Back to Hull Model
							shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, seapress);
						}
					} 
					else if (shipHM.Loads.CurrentLoadingCondition != null)
					{
						// Used only when there is no direct calculated data. If there is no
						// current loading condition either, PHS stays unscaled.
						seapress = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PHS = seapress * PHS;
					}
				} 
				catch (Exception e) 
				{
					_TrueActionExceptionLog(e);
				}
			} 
			else if (!(PHS_OK_Sub2)) 
			{
				if (_predicateLogging)
					_FalseLog();
				PHS_OK_Sub2 = false;
			}
			if (_predicateLogging)
				rts.ExitPredicate(new string[] {
				"PHS"}, new object[] {
				PHS});
			return PHS_OK_Sub2;
		}
#endif




		/// <summary>
		/// Same as the HSA variant, but for HSM load cases. The C_fT coefficient is still obtained
		/// from C_fT_HSM_HSA_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
		private bool PHS_OK_Sub3 (Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double PHS)
		{
			bool PHS_OK_Sub3 = false;

			bool _promptLogging = (rts != null && rts.ExhaustiveEvaluation);
			bool _predicateLogging = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging);
			if (_predicateLogging)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
				"shipHM",
				"HSRCommon",
				"x_dist",
				"yl",
				"zl",
				"rlsdef",
				"HSRDesignLoads",
				"assessment"}, new object[] {
				shipHM,
				HSRCommon,
				x_dist,
				yl,
				zl,
				rlsdef,
				HSRDesignLoads,
				assessment});
			PHS = System.Convert.ToDouble(0);
			double PS = 0;
			double f_nl = 0;
			double f_H = 0;
			double k_a = 0;
			double k_p = 0;
			double f_yz = 0;
			double C_w = 0;
			double L2 = 0;
			double lambda = 0;
			double C_fT_HSM_HSM = 0;
			double seapress = 0;
			double yc = 0;
			double zc = 0;
			RLOAD_SCENARIO rlsdef_mod = null;
			double subterm = 0;
			double hc = 0;
			HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed = true;
			// The condition is as for HSA, with IsLoadCaseHSM_OK selecting the load case.
			PHS_OK_Sub3 = ((assessment == AssessmentType.UlsStrength) 
				&& IsLoadCaseHSM_OK(rlsdef) 
				&& fps_OK(shipHM, rlsdef, out PS) 
				&& fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out f_nl) 
				&& fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out f_H) 
				&& ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out k_a) 
				&& kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out k_p) 
				&& fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out f_yz) 
				&& Cw_2024_OK(shipHM, HSRCommon, out C_w) 
				&& L2_OK(shipHM, out L2) 
				&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) 
				&& C_fT_HSM_HSA_OK(shipHM, rlsdef, out C_fT_HSM_HSM));
			if (PHS_OK_Sub3) 
			{
				if (_predicateLogging)
					_TrueLog();
				
				try 
				{
					PHS = C_fT_HSM_HSM * PS * f_nl * f_H * k_a * k_p * f_yz * C_w * Math.Sqrt(((L2 + lambda) - 125) / shipHM.MainDimensions.L);
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						seapress = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
						if (Math.Abs(seapress) > 0)
						{
							PHS = seapress * PHS;
						}else {
							// Calculate seapress, because there is no value in Hull Model
							// Get ship Loads from Hull Model
							yc = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
							zc = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000.0;
							hc = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000.0;
							// Calculate seapress
							double pos_neg = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
							double seapress_orig = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);
							rlsdef_mod = new RLOAD_SCENARIO();
							rlsdef_mod.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
							rlsdef_mod.probLevel = (short)PressureProbabilityLevel.none;
							rlsdef_mod.loadScenario = rlsdef.loadScenario;
							rlsdef_mod.Tlc = hc / 1000;
							rlsdef_mod.TlcMid = hc / 1000;
							rlsdef_mod.wlBreadth_Tlc = 2.0 * Math.Abs(zc); //two sides of ship
							rlsdef_mod.GM = rlsdef.GM;
							rlsdef_mod.r_rollGyr = rlsdef.r_rollGyr;
							fps_OK(shipHM, rlsdef_mod, out PS);
							fh_OK(shipHM, rlsdef_mod, HSRDesignLoads, assessment, out f_H);
							ka_OK(shipHM, yc, zc, rlsdef_mod, HSRDesignLoads, assessment, out k_a);
							kp_OK(shipHM, yc, zc, rlsdef_mod, HSRDesignLoads, assessment, out k_p);
							fyz_OK(shipHM, yc, zc, hc, rlsdef_mod, HSRDesignLoads, assessment, out f_yz);
							lambda_OK(shipHM, HSRCommon, rlsdef_mod, HSRDesignLoads, assessment, out lambda);
							C_fT_HSM_HSA_OK(shipHM, rlsdef_mod, out C_fT_HSM_HSM);
							// f_nl is excluded from the ratio, as in the HSA variant, so the
							// nonlinear factor remains in the final PHS. A zero subterm gives an
							// infinite or NaN factor that is then stored.
							subterm = pos_neg * C_fT_HSM_HSM * PS * f_H * k_a * k_p * f_yz * C_w * Math.Sqrt(((L2 + lambda) - 125) / shipHM.MainDimensions.L);
							seapress = seapress_orig / subterm;
							PHS = seapress * PHS;
							// Write Back to Hull Model
							shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, seapress);
						}
					}else if (shipHM.Loads.CurrentLoadingCondition != null)
					{
						seapress = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PHS = seapress * PHS;
					}
				} 
				catch (Exception e) 
				{
					_TrueActionExceptionLog(e);
				}
			} 
			else if (!(PHS_OK_Sub3)) 
			{
				if (_predicateLogging)
					_FalseLog();
				PHS_OK_Sub3 = false;
			}
			if (_predicateLogging)
				rts.ExitPredicate(new string[] {
				"PHS"}, new object[] {
				PHS});
			return PHS_OK_Sub3;
		}
#endif




		/// <summary>
		/// Fatigue pressure for FSM load cases. Direct calculated loads are never consulted here;
		/// only the loading-condition factor is used.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
		private bool PFS_OK_Sub1 (Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double PFS)
		{
			bool PFS_OK_Sub1 = false;

			bool _promptLogging = (rts != null && rts.ExhaustiveEvaluation);
			bool _predicateLogging = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging);
			if (_predicateLogging)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
				"shipHM",
				"HSRCommon",
				"x_dist",
				"yl",
				"zl",
				"rlsdef",
				"HSRDesignLoads",
				"assessment"}, new object[] {
				shipHM,
				HSRCommon,
				x_dist,
				yl,
				zl,
				rlsdef,
				HSRDesignLoads,
				assessment});
			PFS = System.Convert.ToDouble(0);
			double f_p = 0;
			double f_H = 0;
			double k_a = 0;
			double k_p = 0;
			double f_yz = 0;
			double C_w = 0;
			double L2 = 0;
			double lambda = 0;
			double seapress = 0;
			HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed = true;
			PFS_OK_Sub1 = ((assessment == AssessmentType.Fatigue) 
				&& IsLoadCaseFSM_OK(rlsdef) 
				&& fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.InternalSwash, out f_p) 
				&& fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out f_H) 
				&& ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out k_a) 
				&& kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out k_p) 
				&& fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out f_yz) 
				&& Cw_2024_OK(shipHM, HSRCommon, out C_w) 
				&& L2_OK(shipHM, out L2) 
				&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda));
			if (PFS_OK_Sub1) 
			{
				if (_predicateLogging)
					_TrueLog();
				
				try 
				{
					// No PS, f_nl or correction factor applies in this fatigue form; f_p takes
					// their place.
					PFS = f_p * f_H * k_a * k_p * f_yz * C_w * Math.Sqrt(((L2 + lambda) - 125) / shipHM.MainDimensions.L);
					if (shipHM.Loads.CurrentLoadingCondition != null)
					{
						seapress = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PFS = seapress * PFS;
					}
				} 
				catch (Exception e) 
				{
					_TrueActionExceptionLog(e);
				}
			} 
			else if (!(PFS_OK_Sub1)) 
			{
				if (_predicateLogging)
					_FalseLog();
				PFS_OK_Sub1 = false;
			}
			if (_predicateLogging)
				rts.ExitPredicate(new string[] {
				"PFS"}, new object[] {
				PFS});
			return PFS_OK_Sub1;
		}
#endif




#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
		private bool PFS_OK_Sub2 (Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double PFS)
		{
			bool PFS_OK_Sub2 = false;

			bool _promptLogging = (rts != null && rts.ExhaustiveEvaluation);
			bool _predicateLogging = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging);
			if (_predicateLogging)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
				"shipHM",
				"HSRCommon",
				"x_dist",
				"yl",
				"zl",
				"rlsdef",
				"HSRDesignLoads",
				"assessment"}, new object[] {
				shipHM,
				HSRCommon,
				x_dist,
				yl,
				zl,
				rlsdef,
				HSRDesignLoads,
				assessment});
			PFS = System.Convert.ToDouble(0);
			double PS = 0;
			double f_nl = 0;
			double f_H = 0;
			double k_a = 0;
			double k_p = 0;
			double f_yz = 0;
			double C_w = 0;
			double L2 = 0;
			double lambda = 0;
			double cor_fsm = 0;
			double seapress = 0;
			double yc = 0;
			double zc = 0;
			RLOAD_SCENARIO rlsdef_mod = null;
			double subterm = 0;
			double hc = 0;
			HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed = true;
			// The assessment is required to be UlsStrength even though the name suggests FSM,
			// which separates this method from the fatigue variant above.
			PFS_OK_Sub2 = ((assessment == AssessmentType.UlsStrength) 
				&& IsLoadCaseFSM_OK(rlsdef) 
				&& fps_OK(shipHM, rlsdef, out PS) 
				&& fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out f_nl) 
				&& fh_OK(shipHM, rlsdef, HSRDesignLoads, assessment, out f_H) 
				&& ka_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out k_a) 
				&& kp_OK(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out k_p) 
				&& fyz_OK(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out f_yz) 
				&& Cw_2024_OK(shipHM, HSRCommon, out C_w) 
				&& L2_OK(shipHM, out L2) 
				&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda) 
				&& corr_FSM_OK(shipHM, rlsdef, out cor_fsm));
			if (PFS_OK_Sub2) 
			{
				if (_predicateLogging)
					_TrueLog();
				
				try 
				{
					PFS = cor_fsm * PS * f_nl * f_H * k_a * k_p * f_yz * C_w * Math.Sqrt(((L2 + lambda) - 125) / shipHM.MainDimensions.L);
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						seapress = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
						if (Math.Abs(seapress) > 0)
						{
							PFS = seapress * PFS;
						}else {
							// Calculate seapress, because there is no value in Hull Model
							// Get ship Loads from Hull Model
							yc = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
							zc = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000.0;
							hc = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000.0;
							// Calculate seapress
							double pos_neg = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
							double seapress_orig = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);
							rlsdef_mod = new RLOAD_SCENARIO();
							rlsdef_mod.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
							rlsdef_mod.probLevel = (short)PressureProbabilityLevel.none;
							rlsdef_mod.loadScenario = rlsdef.loadScenario;
							rlsdef_mod.Tlc = hc / 1000;
							rlsdef_mod.TlcMid = hc / 1000;
							rlsdef_mod.wlBreadth_Tlc = 2.0 * Math.Abs(zc); //two sides of ship
							rlsdef_mod.GM = rlsdef.GM;
							rlsdef_mod.r_rollGyr = rlsdef.r_rollGyr;
							fps_OK(shipHM, rlsdef_mod, out PS);
							fh_OK(shipHM, rlsdef_mod, HSRDesignLoads, assessment, out f_H);
							ka_OK(shipHM, yc, zc, rlsdef_mod, HSRDesignLoads, assessment, out k_a);
							kp_OK(shipHM, yc, zc, rlsdef_mod, HSRDesignLoads, assessment, out k_p);
							fyz_OK(shipHM, yc, zc, hc, rlsdef_mod, HSRDesignLoads, assessment, out f_yz);
							lambda_OK(shipHM, HSRCommon, rlsdef_mod, HSRDesignLoads, assessment, out lambda);
							corr_FSM_OK(shipHM, rlsdef_mod, out cor_fsm);
							subterm = 
								pos_neg
								* cor_fsm
								* PS * f_H * k_a * k_p * f_yz * C_w
								* Math.Sqrt(((L2 + lambda) - 125) / shipHM.MainDimensions.L);
							// The ratio omits f_nl but includes cor_fsm, which is recomputed for
							// the modified scenario.
							seapress = seapress_orig / subterm;
							PFS = seapress * PFS;
							// Write Back to Hull Model
							shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, seapress);
						}
					}else if (shipHM.Loads.CurrentLoadingCondition != null)
					{
						seapress = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PFS = seapress * PFS;
					}
				} 
				catch (Exception e) 
				{
					_TrueActionExceptionLog(e);
				}
			} 
			else if (!(PFS_OK_Sub2)) 
			{
				if (_predicateLogging)
					_FalseLog();
				PFS_OK_Sub2 = false;
			}
			if (_predicateLogging)
				rts.ExitPredicate(new string[] {
				"PFS"}, new object[] {
				PFS});
			return PFS_OK_Sub2;
		}
#endif




		/// <summary>
		/// Fatigue pressure for BSR-1S or BSR-2S load cases. It returns false, with PBSR = 0, if
		/// any factor fails.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
		private bool PBSR_OK_Sub1 (Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double PBSR)
		{
			bool PBSR_OK_Sub1 = false;

			bool _promptLogging = (rts != null && rts.ExhaustiveEvaluation);
			bool _predicateLogging = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging);
			if (_predicateLogging)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
				"shipHM",
				"HSRCommon",
				"x_dist",
				"yl",
				"rlsdef",
				"HSRDesignLoads",
				"assessment"}, new object[] {
				shipHM,
				HSRCommon,
				x_dist,
				yl,
				rlsdef,
				HSRDesignLoads,
				assessment});
			PBSR = System.Convert.ToDouble(0);
			double y = 0;
			double phi = 0;
			double phi_rad = 0;
			double f_p = 0;
			double C_w = 0;
			double L2 = 0;
			double lambda = 0;
			double f_ybl = 0;
			double seapress = 0;
			HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed = true;
			PBSR_OK_Sub1 = (assessment == AssessmentType.Fatigue 
				&& (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))
				&& RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out phi) 
				&& DegreesToRadians_OK(HSRCommon, phi, out phi_rad) 
				&& y_OK(yl, out y) 
				&& fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.InternalSwash, out f_p) 
				&& Cw_2024_OK(shipHM, HSRCommon, out C_w) 
				&& L2_OK(shipHM, out L2) 
				&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
				&& fyb1_OK(shipHM, yl, out f_ybl));
			if (PBSR_OK_Sub1) 
			{
				if (_predicateLogging)
					_TrueLog();
				
				try 
				{
					// The roll term enters with a negative sign for these cases, while the 1P/2P
					// variant uses a positive sign. The sqrt is divided by L2 here, not by
					// MainDimensions.L as in the HS and FS formulas.
					PBSR = -10 * y * Math.Sin(phi_rad) + 0.88 * f_p * C_w * Math.Sqrt(((L2 + lambda) - 125) / L2) * (f_ybl + 1);
					if (shipHM.Loads.CurrentLoadingCondition != null)
					{
						seapress = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PBSR = seapress * PBSR;
					}
				} 
				catch (Exception e) 
				{
					_TrueActionExceptionLog(e);
				}
			} 
			else if (!(PBSR_OK_Sub1)) 
			{
				if (_predicateLogging)
					_FalseLog();
				PBSR_OK_Sub1 = false;
			}
			if (_predicateLogging)
				rts.ExitPredicate(new string[] {
				"PBSR"}, new object[] {
				PBSR});
			return PBSR_OK_Sub1;
		}
#endif




		/// <summary>
		/// The same as the 1S/2S fatigue form, but for BSR-1P or BSR-2P load cases, with the roll
		/// term positive.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
		private bool PBSR_OK_Sub2 (Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double PBSR)
		{
			bool PBSR_OK_Sub2 = false;

			bool _promptLogging = (rts != null && rts.ExhaustiveEvaluation);
			bool _predicateLogging = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging);
			if (_predicateLogging)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
				"shipHM",
				"HSRCommon",
				"x_dist",
				"yl",
				"rlsdef",
				"HSRDesignLoads",
				"assessment"}, new object[] {
				shipHM,
				HSRCommon,
				x_dist,
				yl,
				rlsdef,
				HSRDesignLoads,
				assessment});
			PBSR = System.Convert.ToDouble(0);
			double f_phi = 0;
			double f_phi_rad = 0;
			double f_y = 0;
			double f_p = 0;
			double C_w = 0;
			double L2 = 0;
			double lambda = 0;
			double f_ybl = 0;
			double seapress = 0;
			HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed = true;
			PBSR_OK_Sub2 = (assessment == AssessmentType.Fatigue 
				&& (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef))
				&& RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out f_phi) 
				&& DegreesToRadians_OK(HSRCommon, f_phi, out f_phi_rad) 
				&& y_OK(yl, out f_y) 
				&& fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.InternalSwash, out f_p) 
				&& Cw_2024_OK(shipHM, HSRCommon, out C_w) 
				&& L2_OK(shipHM, out L2) 
				&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
				&& fyb1_OK(shipHM, yl, out f_ybl));
			if (PBSR_OK_Sub2) 
			{
				if (_predicateLogging)
					_TrueLog();
				
				try 
				{
					PBSR = 10 * f_y * Math.Sin(f_phi_rad) + 0.88 * f_p * C_w * Math.Sqrt(((L2 + lambda) - 125) / L2) * (f_ybl + 1);
					if (shipHM.Loads.CurrentLoadingCondition != null)
					{
						seapress = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PBSR = seapress * PBSR;
					}
				} 
				catch (Exception e) 
				{
					_TrueActionExceptionLog(e);
				}
			} 
			else if (!(PBSR_OK_Sub2)) 
			{
				if (_predicateLogging)
					_FalseLog();
				PBSR_OK_Sub2 = false;
			}
			if (_predicateLogging)
				rts.ExitPredicate(new string[] {
				"PBSR"}, new object[] {
				PBSR});
			return PBSR_OK_Sub2;
		}
#endif




		/// <summary>
		/// ULS strength variant for BSR-1S or BSR-2S load cases. It uses RollAmplitudeForPBSR_OK,
		/// and f_beta and f_nl multiply the whole bracket.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.87.cs
		private bool PBSR_OK_Sub3 (Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double PBSR)
		{
			bool PBSR_OK_Sub3 = false;

			bool _promptLogging = (rts != null && rts.ExhaustiveEvaluation);
			bool _predicateLogging = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging);
			if (_predicateLogging)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
				"shipHM",
				"HSRCommon",
				"x_dist",
				"yl",
				"rlsdef",
				"HSRDesignLoads",
				"assessment"}, new object[] {
				shipHM,
				HSRCommon,
				x_dist,
				yl,
				rlsdef,
				HSRDesignLoads,
				assessment});
			PBSR = System.Convert.ToDouble(0);
			double f_nl = 0;
			double y = 0;
			double phi = 0;
			double phi_rad = 0;
			double f_np = 0;
			double C_w = 0;
			double L2 = 0;
			double lambda = 0;
			double f_ybl = 0;
			double f_beta = 0;
			double seapress = 0;
			double yc = 0;
			double zc = 0;
			RLOAD_SCENARIO rlsdef_mod = null;
			double subterm = 0;
			double hc = 0;
			HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed = true;
			PBSR_OK_Sub3 = (assessment == AssessmentType.UlsStrength 
				&& (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))
				&& fnl_OK(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out f_nl) 
				&& RollAmplitudeForPBSR_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out phi) 
				&& DegreesToRadians_OK(HSRCommon, phi, out phi_rad) 
				&& y_OK(yl, out y) 
				&& fps_OK(shipHM, rlsdef, out f_np) 
				&& Cw_2024_OK(shipHM, HSRCommon, out C_w) 
				&& L2_OK(shipHM, out L2) 
				&& lambda_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda)
				&& fyb1_OK(shipHM, yl, out f_ybl) 
				&& fBeta_OK(shipHM, rlsdef, assessment, out f_beta));
			if (PBSR_OK_Sub3) 
			{
				if (_predicateLogging)
					_TrueLog();
				
				try 
				{
					PBSR = f_beta 
						* f_nl * (-10 * y * Math.Sin(phi_rad) + 0.88 * f_np * C_w * Math.Sqrt(((L2 + lambda) - 125) / L2) * (f_ybl + 1));
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						seapress = shipHM.DirectCalculatedLoads.GetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl);
						if (Math.Abs(seapress) > 0)
						{
							PBSR = seapress * PBSR;
						} 
						else 
						{
							// Calculate seapress, because there is no value in Hull Model
							// Get ship Loads from Hull Model
							yc = shipHM.DirectCalculatedLoads.GetSeaPressureCoordX((int)rlsdef.dynLoadCaseNo);
							zc = shipHM.DirectCalculatedLoads.GetSeaPressureCoordY((int)rlsdef.dynLoadCaseNo, yl) * 1000.0;
							hc = shipHM.DirectCalculatedLoads.GetSeaPressureCoordZ((int)rlsdef.dynLoadCaseNo) * 1000.0;
							// Calculate seapress
							double pos_neg = shipHM.DirectCalculatedLoads.GetSeaPressurePosNeg((int)rlsdef.dynLoadCaseNo);
							double seapress_orig = shipHM.DirectCalculatedLoads.GetSeaPressure((int)rlsdef.dynLoadCaseNo, yl);
							rlsdef_mod = new RLOAD_SCENARIO();
							rlsdef_mod.dynLoadCaseNo = rlsdef.dynLoadCaseNo;
							rlsdef_mod.probLevel = (short)PressureProbabilityLevel.none;
							rlsdef_mod.loadScenario = rlsdef.loadScenario;
							rlsdef_mod.Tlc = hc / 1000;
							rlsdef_mod.TlcMid = hc / 1000;
							rlsdef_mod.wlBreadth_Tlc = 2.0 * Math.Abs(zc); //two sides of ship
							rlsdef_mod.GM = rlsdef.GM;
							rlsdef_mod.r_rollGyr = rlsdef.r_rollGyr;
							// The plain RollAmplitude_OK is used here rather than the
							// PBSR-specific one used in the first pass. zc replaces yl in y_OK and
							// fyb1_OK.
							RollAmplitude_OK(shipHM, HSRCommon, rlsdef_mod, HSRDesignLoads, assessment, out phi);
							DegreesToRadians_OK(HSRCommon, phi, out phi_rad);
							y_OK(zc, out y);
							fps_OK(shipHM, rlsdef_mod, out f_np);
							lambda_OK(shipHM, HSRCommon, rlsdef_mod, HSRDesignLoads, assessment, out lambda);
							fyb1_OK(shipHM, zc, out f_ybl);
							// f_beta and f_nl stay outside the ratio, so they remain in the final
							// PBSR. C_w and L2 are reused from the first pass.
							subterm = 
								pos_neg
								* (-10 * y * Math.Sin(phi_rad) + 0.88 * f_np * C_w * Math.Sqrt(((L2 + lambda) - 125) / L2) * (f_ybl + 1));
							// The result is the stored factor, calculated as direct pressure over
							// rule pressure at the direct point. A zero bracket gives an infinite
							// or NaN factor, which is written back.
							seapress = seapress_orig / subterm;
							PBSR = seapress * PBSR;
							// Write Back to Hull Model
							shipHM.DirectCalculatedLoads.SetSeaPressureFactor((int)rlsdef.dynLoadCaseNo, yl, seapress);
						}
					}else if (shipHM.Loads.CurrentLoadingCondition != null)
					{
						seapress = shipHM.Loads.CurrentLoadingCondition.GetDynamicExternalSeaPressureFactor();
						PBSR = seapress * PBSR;
					}
				} 
				catch (Exception e) 
				{
					_TrueActionExceptionLog(e);
				}
			} 
			else if (!(PBSR_OK_Sub3)) 
			{
				if (_predicateLogging)
					_FalseLog();
				PBSR_OK_Sub3 = false;
			}
			if (_predicateLogging)
				rts.ExitPredicate(new string[] {
				"PBSR"}, new object[] {
				PBSR});
			return PBSR_OK_Sub3;
		}
#endif
	}

}
