/*
 * Evaluates individual branches of ship-rule load formulas: static and wave-driven external sea
 * pressures, deck-wetness pressure, the filling height used for hold pressure, and a hold pressure
 * factor. Each private predicate tests one condition and computes its out value only when that
 * condition holds. The condition is built from other predicates chained with short-circuit &&, so
 * later calls run only after earlier tests pass. When the condition fails, the main output stays
 * at the zero it was reset to. All predicates share one skeleton: optional diagnostic tracing
 * through the shared rts service, a per-branch _Executed flag, and try/catch blocks that log
 * exceptions instead of rethrowing them.
 */
using System;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Helpers;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model.Services.ProPlat;
using GALDALOR.ShipRules.Common.ModelConnection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.GenericRules;
using GALDALOR.BRIX.Rules.HullGenericRules;
using GALDALOR.BRIX.Rules.Extensions;
using GALDALOR.BRIX.Rules.Enums;
using GALDALOR.Nauticus.Hull.ShipRules.PrescriptiveCalcComponent.ClassicalBeamTheory.LinearProgramming;
using GALDALOR.Nauticus.Hull.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using Comps = GALDALOR.BRIX.Rules.Helpers;
namespace Scripting
{
	public partial class AllRuleBases
	{
		#region Section 5 External pressures and force
		#region External static sea pressures pE
		/// Return true if pE is zero for exposed deck plating
		private bool pExternalPressureStatic_OK_Sub3(Ship shipHM, HSRCommonType HSRCommon, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, out double pE){
			bool bOK = false;
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			// Tracing runs only when rts exists and its service level is Diagnostic.
			// EnterPredicate takes parameter names and values as two parallel arrays, so both
			// arrays must list the same items in the same order.
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","zl","level1Pos","level2Pos","rlsdef"},new object[]{shipHM,HSRCommon,zl,level1Pos,level2Pos,rlsdef});
			// The out value is reset before any test, so a false result always reports pE as zero.
			pE = 0;
			// The flag is raised before the condition is tested, so it records that this branch
			// was evaluated, not that it applied.
			HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed = true;
			// Only the top-level position decides this branch; the geometry and scenario
			// parameters are not read.
			bOK = IsExposedDeck_OK (level1Pos);
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 // An exposed deck position gets no static sea pressure, so pE stays zero and
					 // the method returns true.
					 pE = 0;  	
				 } 
				 catch(Exception ex)
				 { 
				 	// An exception here is logged and swallowed. bOK stays true, so the caller
				 	// still sees the branch as applied.
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			// Pairs with the EnterPredicate call above and records the final out value, including
			// the zero left by a false result.
			if(diag) rts.ExitPredicate(new string[]{"pE"},new object[]{pE});
				return bOK;
		}

		/// Return true if pE is zero for areas with no external sea pressure
		private bool pExternalPressureStatic_OK_Sub4(Ship shipHM, HSRCommonType HSRCommon, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, out double pE){
			bool bOK = false; 
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","zl","level1Pos","level2Pos","rlsdef"},new object[]{shipHM,HSRCommon,zl,level1Pos,level2Pos,rlsdef});
			pE = 0;
			HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed = true;
			// The condition is fixed to true, so this predicate holds for any input and always
			// yields pE = 0; none of its other parameters are read.
			bOK = true;
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 pE = 0;  	
				 } 
				 catch(Exception ex)
				 { 
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			if(diag) rts.ExitPredicate(new string[]{"pE"},new object[]{pE});
				return bOK;
		}
		#endregion
		#region Dynamic sea pressures due to waves
		#region Deck wetness pEDW
		/// Return true if pEDW to be calculated using f(yb) < f(z)
		private bool pEDW_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pEDW){
			bool bOK = false;
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
			pEDW = 0;
			// fyb and fz are weighting factors filled by fyb_OK and fz_OK. They stay zero if the
			// chain stops before their call.
			double fyb = 0;
			double fz = 0;
			PressureCoefficientPositionEnum Pi_pressure_1 = default;
			double Pi_pressure_3 = 0;
			double Pi_pressure_2 = 0;
			HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybLtFz_Executed = true;
			try {
				// The positive-y position is preset here and switched after the condition passes
				// if the point lies at negative yl.
				Pi_pressure_1 = PressureCoefficientPositionEnum.b_y_positive;
			} 
			catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// Order matters: fyb_OK and fz_OK must run before the comparison that reads their
			// outputs. The strict < leaves equal factors to the companion branch, which tests >=.
			bOK = fyb_OK (shipHM, yl, rlsdef, out fyb) && fz_OK (shipHM, zl, rlsdef, out fz) && fyb < fz;
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 // A point with negative yl uses the y_b position in place of b_y_positive.
					 if(yl < 0)
					 { 
					  Pi_pressure_1 = PressureCoefficientPositionEnum.y_b; 
					 } 
					 // Two pressures are looked up at x_dist: one for the max position and one for
					 // the side-dependent position chosen above.
					 Pi_pressure_OK(shipHM, x_dist, rlsdef, PressureCoefficientPositionEnum.max, HSRCommon, HSRDesignLoads, assessment, out Pi_pressure_3);
					 Pi_pressure_OK(shipHM, x_dist, rlsdef, Pi_pressure_1, HSRCommon, HSRDesignLoads, assessment, out Pi_pressure_2);
					 // Linear blend weighted by fz. For example, fz = 0.4 with a max pressure of
					 // 50 and a side pressure of 30 gives 0.6*50 + 0.4*30 = 42; fz = 0 returns the
					 // max pressure alone.
					 pEDW = (1 - fz) * Pi_pressure_3 + fz * Pi_pressure_2;
				 } 
				 catch(Exception ex)
				 { 
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			if(diag) rts.ExitPredicate(new string[]{"pEDW"},new object[]{pEDW});
				return bOK;
		}

		/// Return true if pEDW to be calculated using f(yb) >= f(z)
		private bool pEDW_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pEDW){
			bool bOK = false;
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
			pEDW = 0;
			double fyb = 0;
			double fz = 0;
			PressureCoefficientPositionEnum Pi_pressure_1 = default;
			PressureCoefficientPositionEnum Pi_pressure_2 = default;
			double Pi_pressure_5 = 0;
			double Pi_pressure_4 = 0;
			double Pi_pressure_3 = 0;
			HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybGteFz_Executed = true;
			try {
				// For positive yl, x_z is preset for the middle term and b_y_positive for the last
				// term.
				Pi_pressure_1 = PressureCoefficientPositionEnum.x_z;
				Pi_pressure_2 = PressureCoefficientPositionEnum.b_y_positive;
			} 
			catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// Tests fyb >= fz, the complement of the fyb < fz branch. When both factor calls
			// succeed, exactly one of the two branches passes for the same inputs.
			bOK = fyb_OK (shipHM, yl, rlsdef, out fyb) && fz_OK (shipHM, zl, rlsdef, out fz) && fyb >= fz;
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 if(yl < 0)
					 { 
					  // Negative yl swaps both positions to their mirrored_x_z and y_b
					  // counterparts.
					  Pi_pressure_1 = PressureCoefficientPositionEnum.mirrored_x_z; 
					  Pi_pressure_2 = PressureCoefficientPositionEnum.y_b; 
					 } 
					 Pi_pressure_OK(shipHM, x_dist, rlsdef, PressureCoefficientPositionEnum.max, HSRCommon, HSRDesignLoads, assessment, out Pi_pressure_5);
					 Pi_pressure_OK(shipHM, x_dist, rlsdef, Pi_pressure_1, HSRCommon, HSRDesignLoads, assessment, out Pi_pressure_4);
					 Pi_pressure_OK(shipHM, x_dist, rlsdef, Pi_pressure_2, HSRCommon, HSRDesignLoads, assessment, out Pi_pressure_3);
					 // Three-term blend whose weights (1 - fyb), (fyb - fz) and fz sum to 1. For
					 // example, fyb = 0.7, fz = 0.3 and pressures 50, 40, 30 give 0.3*50 + 0.4*40
					 // + 0.3*30 = 40. When fyb equals fz the middle term vanishes.
					 pEDW = (1 - fyb) * Pi_pressure_5 + (fyb - fz) * Pi_pressure_4 + fz * Pi_pressure_3;
				 } 
				 catch(Exception ex)
				 { 
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			if(diag) rts.ExitPredicate(new string[]{"pEDW"},new object[]{pEDW});
				return bOK;
		}
		#endregion
		#region External sea pressures pW
		/// Return true if pW to be calculated using z > hw+TLC
		private bool pW_IACS_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW){
			bool bOK = false;
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
			pW = 0;
			double z = 0;
			double Pi_pressure_1 = 0;
			double hw = 0;
			HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtHwPlusTLC_Executed = true;
			try {
				// zl is scaled by 1/1000 before being compared with hw and Tlc; for example, zl =
				// 12500 gives z = 12.5.
				z = zl / 1000;
			} 
			catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// Applies only to the IACS assessment, not Both. hW_OK supplies hw plus a pressure
			// that this branch ignores. The point must lie strictly above hw + Tlc; for example,
			// hw = 3 and Tlc = 10 require z > 13.
			bOK = assessment == AssessmentType.IACS && hW_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hw, out Pi_pressure_1) && z > hw + rlsdef.Tlc;
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 // Above that height the wave pressure is zero.
					 pW = 0;  	
				 } 
				 catch(Exception ex)
				 { 
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			if(diag) rts.ExitPredicate(new string[]{"pW"},new object[]{pW});
				return bOK;
		}

		/// Return true if pW to be calculated using hw+TLC>=z>TLC
		private bool pW_IACS_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW){
			bool bOK = false;
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
			pW = 0;
			double rhoSW = 0;
			double g = 0;
			double z = 0;
			double tlc = 0;
			double pEDW = 0;
			double hw = 0;
			HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLtHwPlusTLC_Executed = true;
			try {
				z = zl / 1000;
				// tlc is read once and used for both the lower bound of the condition and the
				// formula.
				tlc = rlsdef.Tlc;
			} 
			catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// Accepts points with Tlc < z <= hw + Tlc, the band directly below the z > hw + Tlc
			// branch. At exactly z = hw + Tlc this branch applies and that one does not. The
			// second output of hW_OK is used here as the waterline pressure. g_OK and
			// rho_seawater_OK come last, so they run only for points inside the band.
			bOK = assessment == AssessmentType.IACS && hW_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hw, out pEDW) && z > tlc && z <= hw + rlsdef.Tlc && g_OK (HSRCommon, out g) && rho_seawater_OK (HSRCommon, out rhoSW);
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 // Waterline pressure minus the hydrostatic head above tlc. For example, pEDW
					 // = 40, rhoSW = 1.025, g = 9.81 and z - tlc = 2 give 40 - 20.11 = 19.89.
					 pW = pEDW - rhoSW * g * (z - tlc);
				 } 
				 catch(Exception ex)
				 { 
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			if(diag) rts.ExitPredicate(new string[]{"pW"},new object[]{pW});
				return bOK;
		}

		/// Return true if pW to be calculated for the BSR-2P/BSR-2S load cases
		private bool pW_IACS_OK_Sub3(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW){
			bool bOK = false;
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
			pW = 0;
			double rhoSW = 0;
			double g = 0;
			double z = 0;
			double tlc = 0;
			double pEDW = 0;
			double Pi_pressure_4 = 0;
			HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR2PBSR2S_Executed = true;
			try {
				z = zl / 1000;
				_ = yl / 1000;
				tlc = rlsdef.Tlc;
			} 
			catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// Unlike the two branches above, this accepts IACS or Both and needs z strictly below
			// tlc, so z equal to tlc fails. Only load cases BSR-2P or BSR-2S pass. After that, g,
			// rhoSW, pEDW and the roll pressure from pRoll_OK are gathered in that order.
			bOK = (assessment == AssessmentType.IACS || assessment == AssessmentType.Both) && z < tlc && (IsLoadCaseBSR_2P_OK (rlsdef) || IsLoadCaseBSR_2S_OK (rlsdef)) && (g_OK (HSRCommon, out g) && rho_seawater_OK (HSRCommon, out rhoSW) && pEDW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pEDW)) && pRoll_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out Pi_pressure_4);
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 // Below the waterline z - tlc is negative, so the hydrostatic term acts as a
					 // negative floor. For example, pEDW = 30, roll pressure 10 and z - tlc = -3
					 // give max(-20, -30.17) = -20.
					 pW = Math.Max(-pEDW + Pi_pressure_4, rhoSW * g * (z - tlc));
				 } 
				 catch(Exception ex)
				 { 
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			if(diag) rts.ExitPredicate(new string[]{"pW"},new object[]{pW});
				return bOK;
		}

		/// Return true if pW to be calculated for the BSR-1P/BSR-1S load cases
		private bool pW_IACS_OK_Sub4(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW){
			bool bOK = false;
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
			pW = 0;
			double rhoSW = 0;
			double g = 0;
			double z = 0;
			double tlc = 0;
			double pEDW = 0;
			double Pi_pressure_4 = 0;
			HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR1PBSR1S_Executed = true;
			try {
				z = zl / 1000;
				_ = yl / 1000;
				tlc = rlsdef.Tlc;
			} 
			catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// Same gating as the BSR-2 branch, but for the BSR-1P or BSR-1S load cases.
			bOK = (assessment == AssessmentType.IACS || assessment == AssessmentType.Both) && z < tlc && (IsLoadCaseBSR_1P_OK (rlsdef) || IsLoadCaseBSR_1S_OK (rlsdef)) && (g_OK (HSRCommon, out g) && rho_seawater_OK (HSRCommon, out rhoSW) && pEDW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pEDW)) && pRoll_OK (shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out Pi_pressure_4);
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 // Here the deck-wetness and roll pressures are added rather than pEDW being
					 // negated. With pEDW = 30, roll 10 and z - tlc = -3 the result is max(40,
					 // -30.17) = 40.
					 pW = Math.Max(pEDW + Pi_pressure_4, rhoSW * g * (z - tlc));
				 } 
				 catch(Exception ex)
				 { 
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			if(diag) rts.ExitPredicate(new string[]{"pW"},new object[]{pW});
				return bOK;
		}

		/// Return true if pW to be calculated for the HSM-2, HSA-2, FSM-2, OSA-2, OST-2 and BSP-2 load cases
		private bool pW_IACS_OK_Sub5(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW){
			bool bOK = false;
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
			pW = 0;
			double rhoSW = 0;
			double g = 0;
			double z = 0;
			double tlc = 0;
			double pEDW = 0;
			HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM2HSA2FSM2OSA2OST2BSP2_Executed = true;
			try {
				z = zl / 1000;
				_ = yl / 1000;
				tlc = rlsdef.Tlc;
			} 
			catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// Passes for any of the listed second-variant load cases, including both P and S forms
			// of OSA, OST and BSP. No roll pressure is gathered in this branch.
			bOK = (assessment == AssessmentType.IACS || assessment == AssessmentType.Both) && z < tlc && (IsLoadCaseHSM_2_OK (rlsdef) || IsLoadCaseHSA_2_OK (rlsdef) || IsLoadCaseFSM_2_OK (rlsdef) || IsLoadCaseOSA_2P_OK (rlsdef) || IsLoadCaseOSA_2S_OK (rlsdef) || IsLoadCaseOST_2P_OK (rlsdef) || IsLoadCaseOST_2S_OK (rlsdef) || IsLoadCaseBSP_2P_OK (rlsdef) || IsLoadCaseBSP_2S_OK (rlsdef)) && (g_OK (HSRCommon, out g) && rho_seawater_OK (HSRCommon, out rhoSW)) && pEDW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pEDW);
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 // Negated deck-wetness pressure, floored by the negative hydrostatic term.
					 // For example, pEDW = 30 and z - tlc = -3 give max(-30, -30.17) = -30.
					 pW = Math.Max(-pEDW, rhoSW * g * (z - tlc));
				 } 
				 catch(Exception ex)
				 { 
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			if(diag) rts.ExitPredicate(new string[]{"pW"},new object[]{pW});
				return bOK;
		}

		/// Return true if pW to be calculated for the HSM-1, HSA-1, FSM-1, OSA-1, OST-1 and BSP-1 load cases
		private bool pW_IACS_OK_Sub6(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pW){
			bool bOK = false;
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","x_dist","yl","zl","rlsdef","HSRDesignLoads","assessment"},new object[]{shipHM,HSRCommon,x_dist,yl,zl,rlsdef,HSRDesignLoads,assessment});
			pW = 0;
			double rhoSW = 0;
			double g = 0;
			double z = 0;
			double tlc = 0;
			double pEDW = 0;
			HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM1HSA1FSM1OSA1OST1BSP1PBSP1S_Executed = true;
			try {
				z = zl / 1000;
				_ = yl / 1000;
				tlc = rlsdef.Tlc;
			} 
			catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// Same structure as the previous branch, but for the first-variant load cases.
			bOK = (assessment == AssessmentType.IACS || assessment == AssessmentType.Both) && z < tlc && (IsLoadCaseHSM_1_OK (rlsdef) || IsLoadCaseHSA_1_OK (rlsdef) || IsLoadCaseFSM_1_OK (rlsdef) || IsLoadCaseOSA_1P_OK (rlsdef) || IsLoadCaseOSA_1S_OK (rlsdef) || IsLoadCaseOST_1P_OK (rlsdef) || IsLoadCaseOST_1S_OK (rlsdef) || IsLoadCaseBSP_1P_OK (rlsdef) || IsLoadCaseBSP_1S_OK (rlsdef)) && (g_OK (HSRCommon, out g) && rho_seawater_OK (HSRCommon, out rhoSW)) && pEDW_OK (shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pEDW);
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 // Deck-wetness pressure floored by the hydrostatic term. Because z < tlc,
					 // whenever pEDW, rhoSW and g are positive the max returns pEDW unchanged.
					 pW = Math.Max(pEDW, rhoSW * g * (z - tlc));
				 } 
				 catch(Exception ex)
				 { 
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			if(diag) rts.ExitPredicate(new string[]{"pW"},new object[]{pW});
				return bOK;
		}
		#endregion
		#endregion
		#endregion
		#region Section 6 Internal pressures and forces
		#region Provisions relevant to all deck and inner bottom locations
		#region Filling pressure at load line condition pfch
		/// Return true if pfch to be calculated when the H1<0
		private bool hC_CL_pfch_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double B2, out double hC_CL){
			bool bOK = false;
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","compData","compLoad","csDimensions","rlsdef","HSRDesignLoads"},new object[]{shipHM,HSRCommon,compData,compLoad,csDimensions,rlsdef,HSRDesignLoads});
			// B2 is filled by the last call in the condition chain, so it can hold that call's
			// value even when the chain fails; hC_CL stays zero on any failure.
			B2 = 0;
			hC_CL = 0;
			double H1 = 0;
			double H11 = 0;
			double H22 = 0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed = true;
			// Applies only when H1 is negative. H11, H22 and B2 are computed only after that test
			// passes.
			bOK = h1_pfch_OK (shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out H1) && H1 < 0 && h11_pfch_OK (shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out H11) && h22_pfch_OK (shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out H22) && B2_pfch_OK (shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2);
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 // For example, H11 = 1.2 and H22 = 0.8 give hC_CL = 2.0.
					 hC_CL = H11 + H22;  	
				 } 
				 catch(Exception ex)
				 { 
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			if(diag) rts.ExitPredicate(new string[]{"B2","hC_CL"},new object[]{B2,hC_CL});
				return bOK;
		}

		///  Return true if pfch to be calculated when the H1>=0
		private bool hC_CL_pfch_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double B2, out double hC_CL){
			bool bOK = false;
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","compData","compLoad","csDimensions","rlsdef","HSRDesignLoads"},new object[]{shipHM,HSRCommon,compData,compLoad,csDimensions,rlsdef,HSRDesignLoads});
			B2 = 0;
			hC_CL = 0;
			double H1 = 0;
			double h2 = 0;
			double hhpl = 0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0_Executed = true;
			// Complement of the H1 < 0 branch: the same h1_pfch_OK call, but requiring H1 >= 0.
			// hhpl comes from the cross-section's bottom and top hopper heights. B2 is taken from
			// bHoldMean through Bh_OK rather than from B2_pfch_OK.
			bOK = h1_pfch_OK (shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out H1) && H1 >= 0 && hHPL_OK (csDimensions.ZBotHopper, csDimensions.ZTopHopper, out hhpl) && h2_pfch_OK (shipHM, HSRCommon, compLoad, csDimensions, HSRDesignLoads, out h2) && Bh_OK (csDimensions.bHoldMean, out B2);
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 // Sum of hopper height, H1 and h2; for example, hhpl = 2, H1 = 1.5 and h2 = 3
					 // give hC_CL = 6.5.
					 hC_CL = hhpl + H1 + h2;
				 } 
				 catch(Exception ex)
				 { 
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			if(diag) rts.ExitPredicate(new string[]{"B2","hC_CL"},new object[]{B2,hC_CL});
				return bOK;
		}
		#endregion
		#endregion
		#region Cargo tank boundaries
		#region Hold pressure factor Kc
		/// Return true if Kc applies to topside tank bottom, upper deck and upper stool plating
		private bool Kc_OK_Sub1(HSRCommonType HSRCommon, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, out double Kc){
			bool bOK = false;
			bool boolExhaustiveEvaluationMode = rts != null && rts.ExhaustiveEvaluation;
			bool diag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnostic;
			if(diag) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"HSRCommon","compLoad","level1Pos","level2Pos","slope"},new object[]{HSRCommon,compLoad,level1Pos,level2Pos,slope});
			Kc = 0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed = true;
			// Any one of the four position tests is enough. slope is consulted only by the sloped
			// upper stool test, and level2Pos is not read.
			bOK = IsTopsideTankBottomPlate_OK (level1Pos) || IsUpperDeck_OK (level1Pos) || IsTransverseUpperStoolBottomPlate_OK (level1Pos) || IsSlopedUpperStoolPlate_OK (level1Pos, slope);
			if(bOK)
			{ 
				 if(diag) _TrueLog(); 
				 try
				 {
					 // For topside tank bottom, upper deck and upper stool plating the factor is
					 // zero, so the method returns true with Kc = 0.
					 Kc = 0;  	
				 } 
				 catch(Exception ex)
				 { 
				 	_TrueActionExceptionLog(ex); 
				 } 
			} 
			else if(!bOK)
			{
				 if(diag) _FalseLog(); 
				 bOK = false; 
			} 
			if(diag) rts.ExitPredicate(new string[]{"Kc"},new object[]{Kc});
				return bOK;
		}
		#endregion
		#endregion
		#endregion
	}

}
