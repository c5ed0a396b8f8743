using System;
using System.Linq;
using GALDALOR.Hull.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Primitives;
using GALDALOR.Nauticus.Hull.Param;
using GALDALOR.ShipRules.Common.Messaging.MessageHandler;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using Allegro.TaskExecution;
using Allegro.TaskExecution.Interface;
using GALDALOR.Nauticus.Hull.Basis.Model;
using GALDALOR.Hull.PanelCalcComponent;
using GALDALOR.Hull.CrossSectionComponentModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Hull.Primitives;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{
	public partial class AllRuleBases
	{
		#region CXP
		/// <summary>
		/// Gives CXP for an LCF assessment only; any other assessment type returns false with CXP =
		/// 0.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CXP_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
		out double CXP)
		{
			
			bool success = false;
			bool isExhaustive = (this.rts != null && this.rts.ExhaustiveEvaluation);
			bool isDiagnostic = (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isDiagnostic)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "assessment"}, shipHM, rlsdef, HSRCommon, assessment);
			}
			//initial
			CXP = 0;
			double L = 0;
			double B = 0;
			double Cwp_LC = 0;
			double Fr1 = 0;

			// Set before the checks, so it records that the rule was entered, not that it
			// succeeded.
			HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed = true;
			
			// check composite rules
			success = (assessment == AssessmentType.LCF) && L_OK(shipHM, out L) && B_OK(shipHM, out B) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC) && Fr1_OK(shipHM, HSRCommon, out Fr1);
			
			if (success)
			{
				// do 'true' actions
				if (isDiagnostic) _TrueLog();
				
				// An exception here is logged, not rethrown, and success stays true, so the caller
				// receives whatever CXP held when the throw happened.
				try {
					if (shipHM.DirectCalculatedLoads.HasData) {
						// The directly calculated value wins whenever it exists, so the rule
						// formulas below are used only when the ship has no such data.
						CXP = shipHM.DirectCalculatedLoads.Cxp((int)rlsdef.dynLoadCaseNo);
					}
					else {
						if (IsLoadCaseHSM_1_OK(rlsdef)) {
						// HSM_1 and HSM_2 use the same expression with opposite sign. Example:
						// Cwp_LC = 0.8, Fr1 = 0.02 gives -0.43 + 0.28 - 0.14 = -0.29 for HSM_1 and
						// 0.29 for HSM_2.
						CXP = -0.43 + 0.35 * Cwp_LC - 7 * Fr1;
						} else if (IsLoadCaseHSM_2_OK(rlsdef)) {
						CXP = -(-0.43 + 0.35 * Cwp_LC - 7 * Fr1);
						} else if (IsLoadCaseHSA_1_OK(rlsdef)) {
						CXP = -1;
						} else if (IsLoadCaseHSA_2_OK(rlsdef)) {
						CXP = 1;
						} else if (IsLoadCaseFSM_1_OK(rlsdef)) {
						CXP = -0.04;
						} else if (IsLoadCaseFSM_2_OK(rlsdef)) {
						CXP = 0.04;
						} else if (IsLoadCaseBSR_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef)) {
						CXP = 0;
						} else if (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef)) {
						// OST_1 and OST_2 are mirror images in sign, and each pair of port and
						// starboard cases shares one value.
						CXP = 0.39 + 1.6 * B/L;
						} else if (IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) {
						CXP = -0.39 - 1.6 * B/L;
						} else if (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef)) {
						CXP = 1;
						} else if (IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) {
						CXP = -1;
						}
						// The clamp applies only to formula results; a value from
						// DirectCalculatedLoads is returned unclamped. If no load case matches,
						// CXP stays 0. Example: B/L = 0.2 in OST_1 gives 0.39 + 0.32 = 0.71, kept
						// as is.
						CXP = Math.Min(CXP, 1);
						CXP = Math.Max(CXP, -1);
					}
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
				
			}
			else if (!success) 
			{
				// do 'false' actions
				if (isDiagnostic) _FalseLog();
				// Redundant with the condition above but harmless; the false branch always returns
				// false with the out value left at its initial 0.
				success = false;					
			}
			
			if (isDiagnostic)
			{
				// The trace records the final value, including a partial value left by a caught
				// exception.
				rts.ExitPredicate(new string[] { "CXP" }, CXP);
			}
			return success;
		}
#endif
		#endregion

		#region CXS
		/// <summary>
		/// Fatigue path: takes the base value from CXS_0_OK and only flips its sign for the "_2"
		/// style load cases listed below.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CXS_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
		out double CXS)
		{
			
			bool success = false;
			bool isExhaustive = (this.rts != null && this.rts.ExhaustiveEvaluation);
			bool isDiagnostic = (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isDiagnostic)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "assessment"}, shipHM, rlsdef, HSRCommon, assessment);
			}
			//initial
			CXS = 0;

			HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed = true;
			
			// check composite rules
			success = (assessment == AssessmentType.Fatigue) && CXS_0_OK(shipHM, rlsdef, HSRCommon, assessment, out CXS);
			
			if (success)
			{
				// do 'true' actions
				if (isDiagnostic) _TrueLog();
				
				try {
					// This list of sign-flipped cases differs between CXS, CYG, CYR, CYS and CZP;
					// keep each list as it stands when editing, since the sets are not
					// interchangeable.
					if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) {
						// No clamp follows, so the magnitude is whatever CXS_0_OK produced.
						CXS = -CXS;
					}	
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
				
			}
			else if (!success) 
			{
				// do 'false' actions
				if (isDiagnostic) _FalseLog();
				success = false;					
			}
			
			if (isDiagnostic)
			{
				rts.ExitPredicate(new string[] { "CXS" }, CXS);
			}
			return success;
		}
#endif
		
		/// <summary>
		/// LCF path for CXS. Inputs L and Cb_LC come from the checks; Tlc is read straight from the
		/// load scenario.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CXS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
		out double CXS)
		{
			
			bool success = false;
			bool isExhaustive = (this.rts != null && this.rts.ExhaustiveEvaluation);
			bool isDiagnostic = (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isDiagnostic)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "assessment"}, shipHM, rlsdef, HSRCommon, assessment);
			}
			//initial
			CXS = 0;
			double L = 0;
			double Cb_LC = 0;

			HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed = true;
			
			// check composite rules
			success = (assessment == AssessmentType.LCF) && L_OK(shipHM, out L) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC);
			
			if (success)
			{
				// do 'true' actions
				if (isDiagnostic) _TrueLog();
				
				try {
					// Direct data bypasses both the formulas and the ±1 clamp.
					if (shipHM.DirectCalculatedLoads.HasData) {
						CXS = shipHM.DirectCalculatedLoads.Cxs((int)rlsdef.dynLoadCaseNo);
					}
					else {
						if (IsLoadCaseHSM_1_OK(rlsdef)) {
						// Every "_2" case is the exact negation of its "_1" case. Example: Tlc/L =
						// 0.05, Cb_LC = 0.8 gives 0.76 - 0.185 - 0.456 = 0.119 for HSM_1.
						CXS = 0.76 - 3.7 * rlsdef.Tlc/L - 0.57 * Cb_LC;
						} else if (IsLoadCaseHSM_2_OK(rlsdef)) {
						CXS = -0.76 + 3.7 * rlsdef.Tlc/L + 0.57 * Cb_LC;
						} else if (IsLoadCaseHSA_1_OK(rlsdef)) {
						// HSA coefficients are close to double those of HSM, so this case reaches
						// the clamp sooner.
						CXS = 1.49 - 7.4 * rlsdef.Tlc/L - 1.06 * Cb_LC;
						} else if (IsLoadCaseHSA_2_OK(rlsdef)) {
						CXS = -1.49 + 7.4 * rlsdef.Tlc/L + 1.06 * Cb_LC;
						} else if (IsLoadCaseFSM_1_OK(rlsdef)) {
						CXS = 0.43 - 2.7 * rlsdef.Tlc/L - 0.39 * Cb_LC;
						} else if (IsLoadCaseFSM_2_OK(rlsdef)) {
						CXS = -0.43 + 2.7 * rlsdef.Tlc/L + 0.39 * Cb_LC;
						} else if (IsLoadCaseBSR_OK(rlsdef)) {
						CXS = 0;
						} else if (IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef)) {
						CXS = 0.23 - 2.5 * rlsdef.Tlc/L - 0.24 * Cb_LC;
						} else if (IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) {
						CXS = -0.23 + 2.5 * rlsdef.Tlc/L + 0.24 * Cb_LC;
						} else if (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef)) {
						CXS = -0.49 + 4.32 * rlsdef.Tlc/L;
						} else if (IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) {
						CXS = 0.49 - 4.32 * rlsdef.Tlc/L;
						} else if (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef)) {
						CXS = -0.49 + 2.5 * rlsdef.Tlc/L + 0.21 * Cb_LC;
						} else if (IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) {
						CXS = 0.49 - 2.5 * rlsdef.Tlc/L - 0.21 * Cb_LC;
						}	
						// The clamp is done after the chain so that every formula branch is
						// limited to [-1, 1] in one place.
						CXS = Math.Min(CXS, 1);
						CXS = Math.Max(CXS, -1);
					}
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
				
			}
			else if (!success) 
			{
				// do 'false' actions
				if (isDiagnostic) _FalseLog();
				success = false;					
			}
			
			if (isDiagnostic)
			{
				rts.ExitPredicate(new string[] { "CXS" }, CXS);
			}
			return success;
		}
#endif
		#endregion

		#region CYG
		/// <summary>
		/// Fatigue path for CYG. The sign-flip list pairs HSM_2 and FSM_2 with the "1S" and "2P"
		/// beam and oblique cases, unlike the CXS list.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CYG_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
		out double CYG)
		{
			
			bool success = false;
			bool isExhaustive = (this.rts != null && this.rts.ExhaustiveEvaluation);
			bool isDiagnostic = (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isDiagnostic)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment);
			}
			//initial
			CYG = 0;

			HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed = true;
			
			// check composite rules
			success = (assessment == AssessmentType.Fatigue) && CYG_0_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG);
			
			if (success)
			{
				// do 'true' actions
				if (isDiagnostic) _TrueLog();
				
				try {
					// The S and P variants are flipped crosswise here (1S with 2P), matching the
					// crosswise pairing in the LCF branch below.
					if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) {
						CYG = -CYG;
					}	
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
				
			}
			else if (!success) 
			{
				// do 'false' actions
				if (isDiagnostic) _FalseLog();
				success = false;					
			}
			
			if (isDiagnostic)
			{
				rts.ExitPredicate(new string[] { "CYG" }, CYG);
			}
			return success;
		}
#endif
		
		/// <summary>
		/// LCF path for CYG. It needs TRnonDim, L, B and Cwp_LC; TR_nonDim_OK runs first, so if it
		/// fails none of the other inputs are computed.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CYG_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
		out double CYG)
		{
			
			bool success = false;
			bool isExhaustive = (this.rts != null && this.rts.ExhaustiveEvaluation);
			bool isDiagnostic = (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isDiagnostic)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment);
			}
			//initial
			CYG = 0;
			double TRnonDim = 0;
			double Cwp_LC = 0;
			double L = 0;
			double B = 0;

			HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed = true;
			
			// check composite rules
			success = (assessment == AssessmentType.LCF) && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TRnonDim) && L_OK(shipHM, out L) && B_OK(shipHM, out B) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC);
			
			if (success)
			{
				// do 'true' actions
				if (isDiagnostic) _TrueLog();
				
				try {
					if (shipHM.DirectCalculatedLoads.HasData) {
						CYG = shipHM.DirectCalculatedLoads.Cyg((int)rlsdef.dynLoadCaseNo);
					}
					else {
						// Head and following sea cases give no CYG, so any HSM, HSA or FSM variant
						// returns 0 whatever its number.
						if (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef)) {
						CYG = 0;
						} else if (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) {
						CYG = -1;
						} else if (IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef)) {
						CYG = 1;
						} else if (IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) {
						// Example: Tlc/L = 0.05, TRnonDim = 5 gives -0.15 - 0.18 + 0.34 = 0.01.
						CYG = -0.15 - 3.6 * rlsdef.Tlc/L + 0.068 * TRnonDim;
						} else if (IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef)) {
						CYG = 0.15 + 3.6 * rlsdef.Tlc/L - 0.068 * TRnonDim;
						} else if (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) {
						CYG = 0.72 - 0.8 * Cwp_LC - 0.022 * TRnonDim;
						} else if (IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef)) {
						CYG = -0.72 + 0.8 * Cwp_LC + 0.022 * TRnonDim;
						} else if (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) {
						CYG = -0.27 - 0.9 * B/L + 0.46 * Cwp_LC;
						} else if (IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef)) {
						CYG = 0.27 + 0.9 * B/L - 0.46 * Cwp_LC;
						}	
						// Fixed values of ±1 pass through unchanged, and only formula branches can
						// be cut by the clamp.
						CYG = Math.Min(CYG, 1);
						CYG = Math.Max(CYG, -1);
					}
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
				
			}
			else if (!success) 
			{
				// do 'false' actions
				if (isDiagnostic) _FalseLog();
				success = false;					
			}
			
			if (isDiagnostic)
			{
				rts.ExitPredicate(new string[] { "CYG" }, CYG);
			}
			return success;
		}
#endif
		#endregion

		#region CYR
		/// <summary>
		/// Fatigue path for CYR. It uses the same sign-flip list as CYG and CYS.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CYR_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
		out double CYR)
		{
			
			bool success = false;
			bool isExhaustive = (this.rts != null && this.rts.ExhaustiveEvaluation);
			bool isDiagnostic = (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isDiagnostic)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment);
			}
			//initial
			CYR = 0;

			HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed = true;
			
			// check composite rules
			success = (assessment == AssessmentType.Fatigue) && CYR_0_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR);
			
			if (success)
			{
				// do 'true' actions
				if (isDiagnostic) _TrueLog();
				
				try {
					if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) {
						CYR = -CYR;
					}	
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
				
			}
			else if (!success) 
			{
				// do 'false' actions
				if (isDiagnostic) _FalseLog();
				success = false;					
			}
			
			if (isDiagnostic)
			{
				rts.ExitPredicate(new string[] { "CYR" }, CYR);
			}
			return success;
		}
#endif
		
		/// <summary>
		/// LCF path for CYR, with the same inputs and the same crosswise P/S pairing as CYG.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CYR_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
		out double CYR)
		{
			
			bool success = false;
			bool isExhaustive = (this.rts != null && this.rts.ExhaustiveEvaluation);
			bool isDiagnostic = (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isDiagnostic)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment);
			}
			//initial
			CYR = 0;
			double TRnonDim = 0;
			double Cwp_LC = 0;
			double L = 0;
			double B = 0;

			HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed = true;
			
			// check composite rules
			success = (assessment == AssessmentType.LCF) && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TRnonDim) && L_OK(shipHM, out L) && B_OK(shipHM, out B) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC);
			
			if (success)
			{
				// do 'true' actions
				if (isDiagnostic) _TrueLog();
				
				try {
					if (shipHM.DirectCalculatedLoads.HasData) {
						CYR = shipHM.DirectCalculatedLoads.Cyr((int)rlsdef.dynLoadCaseNo);
					}
					else {
						if (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef)) {
						CYR = 0;
						} else if (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) {
						// The constant 1.27 already exceeds 1, so this case often ends at the
						// clamp. Example: Tlc/L = 0.05, TRnonDim = 5 gives 1.27 + 0.27 - 0.8 =
						// 0.74; with TRnonDim = 2 it gives 1.22, which is cut to 1.
						CYR = 1.27 + 5.4 * rlsdef.Tlc/L - 0.16 * TRnonDim;
						} else if (IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef)) {
						CYR = -1.27 - 5.4 * rlsdef.Tlc/L + 0.16 * TRnonDim;
						} else if (IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) {
						CYR = 0.37 + 8.8 * rlsdef.Tlc/L - 0.18 * TRnonDim;
						} else if (IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef)) {
						CYR = -0.37 - 8.8 * rlsdef.Tlc/L + 0.18 * TRnonDim;
						} else if (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) {
						CYR = -1.66 + 1.5 * Cwp_LC + 0.16 * TRnonDim;
						} else if (IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef)) {
						CYR = 1.66 - 1.5 * Cwp_LC - 0.16 * TRnonDim;
						} else if (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) {
						CYR = 0.31 + 3.07 * B/L - 0.91 * Cwp_LC;
						} else if (IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef)) {
						CYR = -0.31 - 3.07 * B/L + 0.91 * Cwp_LC;
						}	
						// If no load case matches, CYR stays 0 and the clamp does not change it.
						CYR = Math.Min(CYR, 1);
						CYR = Math.Max(CYR, -1);
					}
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
				
			}
			else if (!success) 
			{
				// do 'false' actions
				if (isDiagnostic) _FalseLog();
				success = false;					
			}
			
			if (isDiagnostic)
			{
				rts.ExitPredicate(new string[] { "CYR" }, CYR);
			}
			return success;
		}
#endif
		#endregion

		#region CYS
		/// <summary>
		/// Fatigue path for CYS, giving the CYS_0_OK value with its sign flipped for the listed
		/// cases.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CYS_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
		out double CYS)
		{
			
			bool success = false;
			bool isExhaustive = (this.rts != null && this.rts.ExhaustiveEvaluation);
			bool isDiagnostic = (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isDiagnostic)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment);
			}
			//initial
			CYS = 0;

			HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed = true;
			
			// check composite rules
			success = (assessment == AssessmentType.Fatigue) && CYS_0_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS);
			
			if (success)
			{
				// do 'true' actions
				if (isDiagnostic) _TrueLog();
				
				try {
					if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) {
						CYS = -CYS;
					}	
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
				
			}
			else if (!success) 
			{
				// do 'false' actions
				if (isDiagnostic) _FalseLog();
				success = false;					
			}
			
			if (isDiagnostic)
			{
				rts.ExitPredicate(new string[] { "CYS" }, CYS);
			}
			return success;
		}
#endif
		
		/// <summary>
		/// LCF path for CYS. Unlike CYG and CYR it does not check B, because no CYS formula uses
		/// it.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CYS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
		out double CYS)
		{
			
			bool success = false;
			bool isExhaustive = (this.rts != null && this.rts.ExhaustiveEvaluation);
			bool isDiagnostic = (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isDiagnostic)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment);
			}
			//initial
			CYS = 0;
			double TRnonDim = 0;
			double Cwp_LC = 0;
			double L = 0;

			HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed = true;
			
			// check composite rules
			success = (assessment == AssessmentType.LCF) && TR_nonDim_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out TRnonDim) && L_OK(shipHM, out L) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC);
			
			if (success)
			{
				// do 'true' actions
				if (isDiagnostic) _TrueLog();
				
				try {
					if (shipHM.DirectCalculatedLoads.HasData) {
						CYS = shipHM.DirectCalculatedLoads.Cys((int)rlsdef.dynLoadCaseNo);
					}
					else {
						if (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef)) {
						CYS = 0;
						} else if (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) {
						// Example: TRnonDim = 3 gives 0.33 - 0.21 = 0.12.
						CYS = 0.33 - 0.07 * TRnonDim;
						} else if (IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef)) {
						CYS = -0.33 + 0.07 * TRnonDim;
						} else if (IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) {
						CYS = -0.77 + 5.0 * rlsdef.Tlc/L - 0.35 * Cwp_LC;
						} else if (IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef)) {
						CYS = 0.77 - 5.0 * rlsdef.Tlc/L + 0.35 * Cwp_LC;
						} else if (IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) {
						// The oblique and beam-sea constants here are small fixed values, so the
						// clamp never changes them.
						CYS = 0.07;
						} else if (IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef)) {
						CYS = -0.07;
						} else if (IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) {
						CYS = -0.15;
						} else if (IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_1S_OK(rlsdef)) {
						CYS = 0.15;
						}	
						CYS = Math.Min(CYS, 1);
						CYS = Math.Max(CYS, -1);
					}
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
				
			}
			else if (!success) 
			{
				// do 'false' actions
				if (isDiagnostic) _FalseLog();
				success = false;					
			}
			
			if (isDiagnostic)
			{
				rts.ExitPredicate(new string[] { "CYS" }, CYS);
			}
			return success;
		}
#endif
		#endregion

		#region CZP
		/// <summary>
		/// Fatigue path for CZP. Its flip list uses both P and S of the "_2" cases, in the same way
		/// as CXS.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CZP_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, 
		out double CZP)
		{
			
			bool success = false;
			bool isExhaustive = (this.rts != null && this.rts.ExhaustiveEvaluation);
			bool isDiagnostic = (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic);
			if (isDiagnostic)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment);
			}
			//initial
			CZP = 0;

			HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed = true;
			
			// check composite rules
			success = (assessment == AssessmentType.Fatigue) && CZP_0_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CZP);
			
			if (success)
			{
				// do 'true' actions
				if (isDiagnostic) _TrueLog();
				
				try {
					// This list holds BSR_2P and BSR_2S but no BSR_1 case, so the flip follows the
					// case number and not the side.
					if (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) {
						CZP = -CZP;
					}	
				}
				catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
				
			}
			else if (!success) 
			{
				// do 'false' actions
				if (isDiagnostic) _FalseLog();
				success = false;					
			}
			
			if (isDiagnostic)
			{
				rts.ExitPredicate(new string[] { "CZP" }, CZP);
			}
			return success;
		}
#endif
		#endregion
	}
}
