using System;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Predicate for the LCF assessment. It returns true only when assessment is LCF and L, B,
		/// Cb_LC and Fr1 all resolve, and then CXG holds the factor. On false, CXG stays 0.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CXG_OK_Sub2(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			RLOAD_SCENARIO rlsdef,
			HSRCommonType HSRCommon,
			HSRDesignLoadsType HSRDesignLoads,
			AssessmentType assessment,
			out double CXG
			)
		{
			bool retVal = false;
			if (this.rts != null)
			{
				bool explore = this.rts.ExhaustiveEvaluation;
			}
			bool explain = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (explain)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
			}
			CXG = 0;
			double L = 0;
			double B = 0;
			double Cb_LC = 0;
			double Fr1 = 0;
			// The executed flag is set before the conditions are tested, so it is true whenever
			// this predicate was tried, whether or not it held.
			HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed = true;
			// The && chain stops at the first failing input, so the inputs after it are not
			// computed and keep 0. The formulas below are reached only when all of them succeeded.
			retVal = assessment == AssessmentType.LCF  && L_OK( shipHM, out  L )  && B_OK( shipHM, out  B )  && Cb_LC_OK( shipHM, rlsdef, out  Cb_LC )  && Fr1_OK( shipHM, HSRCommon, out  Fr1 ) ;
			if (retVal)
			{
				if (explain)
				{
					this._TrueLog();
				}
				try
				{
					// true Action
					if(shipHM.DirectCalculatedLoads.HasData)
					{
						// Direct calculation results take precedence over every rule formula. They
						// also bypass the ±1 clamp, which sits in the else branch only.
						CXG = shipHM.DirectCalculatedLoads.Cxg((int)rlsdef.dynLoadCaseNo);
					}
					else
					{
						//Hogging SWBM
						if (IsLoadCaseHSM_1_OK ( rlsdef ))
						{
							// Example with B/L = 0.25 and Fr1 = 0.1: -0.31 + 0.185 + 1.7 - 1.1 =
							// 0.475.
							CXG = -0.31 + 0.74*B/L + 17*Fr1 - 110 * Math.Pow(Fr1,2);
						}
						//Sagging SWBM
						else if (IsLoadCaseHSM_2_OK ( rlsdef ))
						{
							// Sagging is the exact negation of hogging, so both cases must keep
							// identical inner terms.
							CXG = -(-0.31 + 0.74*B/L + 17*Fr1 - 110 * Math.Pow(Fr1,2));
						}
						//Hogging SWWBM
						else if (IsLoadCaseHSA_1_OK ( rlsdef ))
						{
							// Example with Tlc/L = 0.05 and Fr1 = 0.1: 1.98 - 0.115 - 3.0 + 1.95 =
							// 0.815.
							CXG = 1.98-2.3*rlsdef.Tlc/L-30*Fr1+195*Math.Pow(Fr1,2);
						}
						//Sagging SWWBM
						else if (IsLoadCaseHSA_2_OK ( rlsdef ))
						{
							CXG = -(1.98-2.3*rlsdef.Tlc/L-30*Fr1+195*Math.Pow(Fr1,2));
						}
						//POS 1 FWBM
						else if (IsLoadCaseFSM_1_OK ( rlsdef ))
						{
							CXG = 0.22-0.2*Cb_LC;
						}
						//POS 2 FWBM
						else if (IsLoadCaseFSM_2_OK ( rlsdef ))
						{
							CXG = -0.22+0.2*Cb_LC;
						}
						//BSR1P
						//BSR1S
						//BSR2P
						//BSR2S
						else if (IsLoadCaseBSR_OK ( rlsdef ))
						{
							// All four BSR cases give 0 here. In this if-else chain the first
							// matching predicate decides, so this test comes before the BSP, OST
							// and OSA tests.
							CXG = 0;
						}
						//BSP1P
						//BSP1S
						else if (IsLoadCaseBSP_1P_OK ( rlsdef ) || IsLoadCaseBSP_1S_OK ( rlsdef ))
						{
							// Example with B/L = 0.25 and Tlc/L = 0.05: 0.05 - 0.25 + 0.14 =
							// -0.06.
							CXG = 0.05-B/L+2.8*rlsdef.Tlc/L;
						}
						//BSP2P
						//BSP2S
						else if (IsLoadCaseBSP_2P_OK ( rlsdef ) || IsLoadCaseBSP_2S_OK ( rlsdef ))
						{
							CXG = -0.05+B/L-2.8*rlsdef.Tlc/L;
						}
						//POS 1P
						//POS 1S
						else if (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_1S_OK ( rlsdef ))
						{
							CXG = -0.42;
						}
						//POS 2P
						//POS 2S
						else if (IsLoadCaseOST_2P_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ))
						{
							CXG = 0.42;
						}
						//POS 1P
						//POS 1S
						else if (IsLoadCaseOSA_1P_OK ( rlsdef ) || IsLoadCaseOSA_1S_OK ( rlsdef ))
						{
							CXG = - 0.37 - B/L;
						}
						//POS 2P
						//POS 2S
						else if (IsLoadCaseOSA_2P_OK ( rlsdef ) || IsLoadCaseOSA_2S_OK ( rlsdef ))
						{
							CXG = 0.37 + B/L;
						}
						// Clamps the rule value to [-1, 1], so 1.3 becomes 1 and -1.2 becomes -1.
						// A load case that matches no branch leaves CXG at 0, which passes the
						// clamp unchanged.
						CXG = Math.Min(CXG,1);
						CXG = Math.Max(CXG,-1);
					}
				}
				catch (Exception _ex)
				{
					// The exception is logged and not rethrown, and retVal stays true. The caller
					// then gets true with CXG as it was last assigned before the throw.
					this._TrueActionExceptionLog(_ex);
				}
			}
			else if (!retVal)
			{
				if (explain)
				{
					this._FalseLog();
				}
				retVal = false;
			}
			if (explain)
			{
				// In explain mode the final output is recorded, including the 0 left by a false
				// result.
				rts.ExitPredicate(new string[]{"CXG"}, new object[]{CXG});
			}
			return retVal;
		}
#endif

		/// <summary>
		/// Predicate for the LCF fatigue assessment. It starts from the base value given by
		/// CXP_0_OK and only reverses its sign for the listed load cases. No clamp is applied here,
		/// so the magnitude stays that of the base value.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CXP_OK_Sub1(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			RLOAD_SCENARIO rlsdef,
			HSRCommonType HSRCommon,
			AssessmentType assessment,
			out double CXP
			)
		{
			bool retVal = false;
			if (this.rts != null)
			{
				bool explore = this.rts.ExhaustiveEvaluation;
			}
			bool explain = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (explain)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "assessment"}, new object[]{shipHM, rlsdef, HSRCommon, assessment});
			}
			CXP = 0;
			HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed = true;
			// CXP_0_OK runs only when assessment is LCFFatigue. Otherwise CXP stays 0 and the
			// result is false.
			retVal = assessment == AssessmentType.LCFFatigue && CXP_0_OK( shipHM, rlsdef, HSRCommon, assessment, out  CXP ) ;
			if (retVal)
			{
				if (explain)
				{
					this._TrueLog();
				}
				try
				{
					//Sagging SWBM INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					if (IsLoadCaseHSM_2_OK ( rlsdef ))
					{
						// Only one branch of the chain can apply, so each listed case is negated
						// exactly once. Load cases not listed, including every "1" variant, keep
						// the base sign.
						CXP = -CXP;
					}
					//POS 2 FWBM INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseFSM_2_OK ( rlsdef ))
					{
						CXP = -CXP;
					}
					//BSR2P.  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSR_2P_OK ( rlsdef ))
					{
						CXP = -CXP;
					}
					//BSP2P  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSP_2P_OK ( rlsdef ))
					{
						CXP = -CXP;
					}
					//POS 2P  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseOST_2P_OK ( rlsdef ))
					{
						CXP = -CXP;
					}
					//BSR2S    INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSR_2S_OK ( rlsdef ))
					{
						CXP = -CXP;
					}
					//BSP2S   INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSP_2S_OK ( rlsdef ))
					{
						CXP = -CXP;
					}
					//POS 2S    INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseOST_2S_OK ( rlsdef ))
					{
						CXP = -CXP;
					}
				}
				catch (Exception _ex)
				{
					// As in the other predicates, the result stays true after a logged exception,
					// and CXP keeps its last assigned value.
					this._TrueActionExceptionLog(_ex);
				}
			}
			else if (!retVal)
			{
				if (explain)
				{
					this._FalseLog();
				}
				retVal = false;
			}
			if (explain)
			{
				rts.ExitPredicate(new string[]{"CXP"}, new object[]{CXP});
			}
			return retVal;
		}
#endif

		/// <summary>
		/// Predicate for the LCF assessment of CXP. It has the same structure as CXG_OK_Sub2 but
		/// resolves Cwp_LC instead of Cb_LC.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CXP_OK_Sub2(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			RLOAD_SCENARIO rlsdef,
			HSRCommonType HSRCommon,
			AssessmentType assessment,
			out double CXP
			)
		{
			bool retVal = false;
			if (this.rts != null)
			{
				bool explore = this.rts.ExhaustiveEvaluation;
			}
			bool explain = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (explain)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "assessment"}, new object[]{shipHM, rlsdef, HSRCommon, assessment});
			}
			CXP = 0;
			double L = 0;
			double B = 0;
			double Cwp_LC = 0;
			double Fr1 = 0;
			HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed = true;
			retVal = assessment == AssessmentType.LCF  && L_OK( shipHM, out  L )  && B_OK( shipHM, out  B )  && Cwp_LC_OK( shipHM, rlsdef, out  Cwp_LC )  && Fr1_OK( shipHM, HSRCommon, out  Fr1 ) ;
			if (retVal)
			{
				if (explain)
				{
					this._TrueLog();
				}
				try
				{
					// true Action
					if(shipHM.DirectCalculatedLoads.HasData)
					{
						CXP = shipHM.DirectCalculatedLoads.Cxp((int)rlsdef.dynLoadCaseNo);
					}
					else
					{
						//Hogging SWBM
						if (IsLoadCaseHSM_1_OK ( rlsdef ))
						{
							// Example with Cwp_LC = 0.8 and Fr1 = 0.1: -0.43 + 0.28 - 0.7 = -0.85.
							CXP = -0.43 + 0.35*Cwp_LC - 7*Fr1; //SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
							
						}
						//Sagging SWBM
						else if (IsLoadCaseHSM_2_OK ( rlsdef ))
						{
							CXP = -(-0.43 + 0.35*Cwp_LC - 7*Fr1); //SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
							
						}
						//Hogging SWWBM
						else if (IsLoadCaseHSA_1_OK ( rlsdef ))
						{
							// The SWWBM cases use fixed factors of -1 for hogging and 1 for
							// sagging, already at the clamp limits.
							CXP = -1;
						}
						//Sagging SWWBM
						else if (IsLoadCaseHSA_2_OK ( rlsdef ))
						{
							CXP = 1;
						}
						//POS 1 FWBM
						else if (IsLoadCaseFSM_1_OK ( rlsdef ))
						{
							CXP = -0.04; //SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
							
						}
						//POS 2 FWBM
						else if (IsLoadCaseFSM_2_OK ( rlsdef ))
						{
							CXP = 0.04; //SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
							
						}
						//BSR1P
						//BSR1S
						//BSR2P
						//BSR2S
						else if (IsLoadCaseBSR_OK ( rlsdef ))
						{
							CXP = 0;
						}
						//BSP1P
						//BSP1S
						else if (IsLoadCaseBSP_OK ( rlsdef ))
						{
							// Both the BSR and the BSP cases give 0 for this factor.
							CXP = 0;
						}
						//POS 1P *****************************************NOTE 3
						//POS 1S *****************************************NOTE 3
						else if (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_1S_OK ( rlsdef ))
						{
							// Example with B/L = 0.25: 0.39 + 0.4 = 0.79. For B/L above 0.38125
							// the value passes 1 and is cut back by the clamp.
							CXP = 0.39 + 1.6*B/L;
						}
						//POS 2P *****************************************NOTE 3
						//POS 2S *****************************************NOTE 3
						else if (IsLoadCaseOST_2P_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ))
						{
							CXP = -(0.39 + 1.6*B/L);
						}
						//POS 1P
						//POS 1S
						else if (IsLoadCaseOSA_1P_OK ( rlsdef ) || IsLoadCaseOSA_1S_OK ( rlsdef ))
						{
							CXP = 1;
						}
						//POS 2P
						//POS 2S
						else if (IsLoadCaseOSA_2P_OK ( rlsdef ) || IsLoadCaseOSA_2S_OK ( rlsdef ))
						{
							CXP = -1;
						}
						// Same clamp as for CXG. Direct results above are not clamped.
						CXP = Math.Min(CXP,1);
						CXP = Math.Max(CXP,-1);
					}
				}
				catch (Exception _ex)
				{
					this._TrueActionExceptionLog(_ex);
				}
			}
			else if (!retVal)
			{
				if (explain)
				{
					this._FalseLog();
				}
				retVal = false;
			}
			if (explain)
			{
				rts.ExitPredicate(new string[]{"CXP"}, new object[]{CXP});
			}
			return retVal;
		}
#endif

		/// <summary>
		/// LCF fatigue predicate for CXS. It reverses the sign of the base value from CXS_0_OK for
		/// the same load cases as CXP_OK_Sub1 and applies no clamp.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CXS_OK_Sub1(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			RLOAD_SCENARIO rlsdef,
			HSRCommonType HSRCommon,
			AssessmentType assessment,
			out double CXS
			)
		{
			bool retVal = false;
			if (this.rts != null)
			{
				bool explore = this.rts.ExhaustiveEvaluation;
			}
			bool explain = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (explain)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "assessment"}, new object[]{shipHM, rlsdef, HSRCommon, assessment});
			}
			CXS = 0;
			HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed = true;
			retVal = assessment == AssessmentType.LCFFatigue && CXS_0_OK( shipHM, rlsdef, HSRCommon, assessment, out  CXS ) ;
			if (retVal)
			{
				if (explain)
				{
					this._TrueLog();
				}
				try
				{
					//Sagging SWBM INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					if (IsLoadCaseHSM_2_OK ( rlsdef ))
					{
						CXS = -CXS;
					}
					//POS 2 FWBM INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseFSM_2_OK ( rlsdef ))
					{
						CXS = -CXS;
					}
					//BSR2P.  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSR_2P_OK ( rlsdef ))
					{
						CXS = -CXS;
					}
					//BSP2P  INCONSINSTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSP_2P_OK ( rlsdef ))
					{
						CXS = -CXS;
					}
					//POS 2P  INCONSINSTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseOST_2P_OK ( rlsdef ))
					{
						CXS = -CXS;
					}
					//BSR2S    INCONSINSTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSR_2S_OK ( rlsdef ))
					{
						CXS = -CXS;
					}
					//BSP2S    INCONSINSTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSP_2S_OK ( rlsdef ))
					{
						CXS = -CXS;
					}
					//POS 2S   INCONSINSTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseOST_2S_OK ( rlsdef ))
					{
						CXS = -CXS;
					}
				}
				catch (Exception _ex)
				{
					this._TrueActionExceptionLog(_ex);
				}
			}
			else if (!retVal)
			{
				if (explain)
				{
					this._FalseLog();
				}
				retVal = false;
			}
			if (explain)
			{
				rts.ExitPredicate(new string[]{"CXS"}, new object[]{CXS});
			}
			return retVal;
		}
#endif

		/// <summary>
		/// LCF predicate for CXS. It needs only L and Cb_LC, so B and Fr1 are never resolved here
		/// and cannot make this predicate false.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CXS_OK_Sub2(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			RLOAD_SCENARIO rlsdef,
			HSRCommonType HSRCommon,
			AssessmentType assessment,
			out double CXS
			)
		{
			bool retVal = false;
			if (this.rts != null)
			{
				bool explore = this.rts.ExhaustiveEvaluation;
			}
			bool explain = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (explain)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "assessment"}, new object[]{shipHM, rlsdef, HSRCommon, assessment});
			}
			CXS = 0;
			double L = 0;
			double Cb_LC = 0;
			HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed = true;
			retVal = assessment == AssessmentType.LCF  && L_OK( shipHM, out  L )  && Cb_LC_OK( shipHM, rlsdef, out  Cb_LC ) ;
			if (retVal)
			{
				if (explain)
				{
					this._TrueLog();
				}
				try
				{
					// true Action
					if(shipHM.DirectCalculatedLoads.HasData)
					{
						CXS = shipHM.DirectCalculatedLoads.Cxs((int)rlsdef.dynLoadCaseNo);
					}
					else
					{
						//Hogging SWBM
						if (IsLoadCaseHSM_1_OK ( rlsdef ))
						{
							// Example with Tlc/L = 0.05 and Cb_LC = 0.5: 0.76 - 0.185 - 0.285 =
							// 0.29. Each "2" case below is the exact negation of its "1" case.
							CXS = 0.76 - 3.7*rlsdef.Tlc/L -0.57*Cb_LC;
						}
						//Sagging SWBM
						else if (IsLoadCaseHSM_2_OK ( rlsdef ))
						{
							CXS = -0.76 + 3.7*rlsdef.Tlc/L + 0.57*Cb_LC;
						}
						//Hogging SWWBM
						else if (IsLoadCaseHSA_1_OK ( rlsdef ))
						{
							// Example with Tlc/L = 0.05 and Cb_LC = 0.5: 1.49 - 0.37 - 0.53 =
							// 0.59.
							CXS = 1.49 - 7.4*rlsdef.Tlc/L -1.06*Cb_LC;
						}
						//Sagging SWWBM
						else if (IsLoadCaseHSA_2_OK ( rlsdef ))
						{
							CXS = -1.49 + 7.4*rlsdef.Tlc/L + 1.06*Cb_LC;
						}
						//POS 1 FWBM
						else if (IsLoadCaseFSM_1_OK ( rlsdef ))
						{
							CXS = 0.43 - 2.7*rlsdef.Tlc/L - 0.39*Cb_LC;
						}
						//POS 2 FWBM
						else if (IsLoadCaseFSM_2_OK ( rlsdef ))
						{
							CXS = -0.43 + 2.7*rlsdef.Tlc/L + 0.39*Cb_LC;
						}
						//BSR1P
						//BSR1S
						//BSR2P
						//BSR2S
						else if (IsLoadCaseBSR_OK ( rlsdef ))
						{
							CXS = 0;
						}
						//BSP1P
						//BSP1S
						else if (IsLoadCaseBSP_1P_OK ( rlsdef ) || IsLoadCaseBSP_1S_OK ( rlsdef ))
						{
							CXS = 0.23 - 2.5*rlsdef.Tlc/L -0.24*Cb_LC;
						}
						//BSP2P
						//BSP2S
						else if (IsLoadCaseBSP_2P_OK ( rlsdef ) || IsLoadCaseBSP_2S_OK ( rlsdef ))
						{
							CXS = -0.23 + 2.5*rlsdef.Tlc/L + 0.24*Cb_LC;
						}
						//POS 1P
						//POS 1S
						else if (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_1S_OK ( rlsdef ))
						{
							// Example with Tlc/L = 0.05: -0.49 + 0.216 = -0.274.
							CXS = -0.49 + 4.32*rlsdef.Tlc/L;
						}
						//POS 2P
						//POS 2S
						else if (IsLoadCaseOST_2P_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ))
						{
							CXS = 0.49 - 4.32*rlsdef.Tlc/L;
						}
						//POS 1P
						//POS 1S
						else if (IsLoadCaseOSA_1P_OK ( rlsdef ) || IsLoadCaseOSA_1S_OK ( rlsdef ))
						{
							CXS = -0.49 + 2.5*rlsdef.Tlc/L + 0.21*Cb_LC;
						}
						//POS 2P
						//POS 2S
						else if (IsLoadCaseOSA_2P_OK ( rlsdef ) || IsLoadCaseOSA_2S_OK ( rlsdef ))
						{
							CXS = 0.49 - 2.5*rlsdef.Tlc/L - 0.21*Cb_LC;
						}
						// The clamp applies to rule values only.
						CXS = Math.Min(CXS,1);
						CXS = Math.Max(CXS,-1);
					}
				}
				catch (Exception _ex)
				{
					this._TrueActionExceptionLog(_ex);
				}
			}
			else if (!retVal)
			{
				if (explain)
				{
					this._FalseLog();
				}
				retVal = false;
			}
			if (explain)
			{
				rts.ExitPredicate(new string[]{"CXS"}, new object[]{CXS});
			}
			return retVal;
		}
#endif

		/// <summary>
		/// LCF fatigue predicate for CYG. It reverses the sign of the base value from CYG_0_OK.
		/// Besides the sagging SWBM and FSM_2 cases, the reversed cases are the 1S and 2P variants,
		/// which matches the 1P/2S and 2P/1S pairing in CYG_OK_Sub2. The 1P and 2S variants keep
		/// the base sign.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CYG_OK_Sub1(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			RLOAD_SCENARIO rlsdef,
			HSRCommonType HSRCommon,
			HSRDesignLoadsType HSRDesignLoads,
			AssessmentType assessment,
			out double CYG
			)
		{
			bool retVal = false;
			if (this.rts != null)
			{
				bool explore = this.rts.ExhaustiveEvaluation;
			}
			bool explain = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (explain)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
			}
			CYG = 0;
			HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed = true;
			retVal = assessment == AssessmentType.LCFFatigue && CYG_0_OK( shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out  CYG ) ;
			if (retVal)
			{
				if (explain)
				{
					this._TrueLog();
				}
				try
				{
					//Sagging SWBM
					if (IsLoadCaseHSM_2_OK ( rlsdef ))
					{
						CYG = -CYG;
					}
					//POS 2 FWBM
					else if (IsLoadCaseFSM_2_OK ( rlsdef ))
					{
						CYG = -CYG;
					}
					//BSR1S   INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSR_1S_OK ( rlsdef ))
					{
						CYG = -CYG;
					}
					//BSR2P.  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSR_2P_OK ( rlsdef ))
					{
						CYG = -CYG;
					}
					//BSP1S  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSP_1S_OK ( rlsdef ))
					{
						CYG = -CYG;
					}
					//BSP2P  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSP_2P_OK ( rlsdef ))
					{
						CYG = -CYG;
					}
					//POS 1S  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseOST_1S_OK ( rlsdef ))
					{
						CYG = -CYG;
					}
					//POS 2P   INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseOST_2P_OK ( rlsdef ))
					{
						CYG = -CYG;
					}
				}
				catch (Exception _ex)
				{
					this._TrueActionExceptionLog(_ex);
				}
			}
			else if (!retVal)
			{
				if (explain)
				{
					this._FalseLog();
				}
				retVal = false;
			}
			if (explain)
			{
				rts.ExitPredicate(new string[]{"CYG"}, new object[]{CYG});
			}
			return retVal;
		}
#endif

		/// <summary>
		/// LCF predicate for CYG. TR_nonDim is resolved first, so if it fails, L, B and Cwp_LC are
		/// not computed.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CYG_OK_Sub2(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			RLOAD_SCENARIO rlsdef,
			HSRCommonType HSRCommon,
			HSRDesignLoadsType HSRDesignLoads,
			AssessmentType assessment,
			out double CYG
			)
		{
			bool retVal = false;
			if (this.rts != null)
			{
				bool explore = this.rts.ExhaustiveEvaluation;
			}
			bool explain = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (explain)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
			}
			CYG = 0;
			double TR_nonDim = 0;
			double Cwp_LC = 0;
			double L = 0;
			double B = 0;
			HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed = true;
			retVal = assessment == AssessmentType.LCF  && TR_nonDim_OK( shipHM, HSRCommon, rlsdef, HSRDesignLoads, out  TR_nonDim )  && L_OK( shipHM, out  L )  && B_OK( shipHM, out  B )  && Cwp_LC_OK( shipHM, rlsdef, out  Cwp_LC ) ;
			if (retVal)
			{
				if (explain)
				{
					this._TrueLog();
				}
				try
				{
					// true Action
					if(shipHM.DirectCalculatedLoads.HasData)
					{
						CYG = shipHM.DirectCalculatedLoads.Cyg((int)rlsdef.dynLoadCaseNo);
					}
					else
					{
						//BSR1P
						//BSR2S
						if (IsLoadCaseHSM_OK ( rlsdef ) || IsLoadCaseHSA_OK ( rlsdef ) || IsLoadCaseFSM_OK ( rlsdef ))
						{
							// The HSM, HSA and FSM cases give 0. They are tested first, so they
							// never reach the BSR, BSP, OST or OSA tests.
							CYG = 0;
						}
						else if (IsLoadCaseBSR_1P_OK ( rlsdef ) || IsLoadCaseBSR_2S_OK ( rlsdef ))
						{
							// BSR1P and BSR2S share -1, and BSR2P and BSR1S share 1. Both are
							// already at the clamp limits.
							CYG = -1;
						}
						//BSR2P
						//BSR1S
						else if (IsLoadCaseBSR_2P_OK ( rlsdef ) || IsLoadCaseBSR_1S_OK ( rlsdef ))
						{
							CYG = 1;
						}
						//BSP1P
						//BSP2S
						else if (IsLoadCaseBSP_1P_OK ( rlsdef ) || IsLoadCaseBSP_2S_OK ( rlsdef ))
						{
							// Example with Tlc/L = 0.05 and TR_nonDim = 10: -0.15 - 0.18 + 0.68 =
							// 0.35.
							CYG = -0.15-3.6*rlsdef.Tlc/L+0.068*TR_nonDim;
						}
						//BSP2P
						//BSP1S
						else if (IsLoadCaseBSP_2P_OK ( rlsdef ) || IsLoadCaseBSP_1S_OK ( rlsdef ))
						{
							CYG = 0.15+3.6*rlsdef.Tlc/L-0.068*TR_nonDim;
						}
						//POS 1P *****************************************NOTE 3
						//POS 2S *****************************************NOTE 3
						else if (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ))
						{
							// Example with Cwp_LC = 0.8 and TR_nonDim = 10: 0.72 - 0.64 - 0.22 =
							// -0.14.
							CYG = 0.72 - 0.8*Cwp_LC-0.022*TR_nonDim;
						}
						//POS 2P *****************************************NOTE 3
						//POS 1S *****************************************NOTE 3
						else if (IsLoadCaseOST_2P_OK ( rlsdef ) || IsLoadCaseOST_1S_OK ( rlsdef ))
						{
							CYG = -0.72 + 0.8*Cwp_LC+0.022*TR_nonDim;
						}
						//POS 1P
						//POS 2S
						else if (IsLoadCaseOSA_1P_OK ( rlsdef ) || IsLoadCaseOSA_2S_OK ( rlsdef ))
						{
							// Example with B/L = 0.25 and Cwp_LC = 0.8: -0.27 - 0.225 + 0.368 =
							// -0.127.
							CYG = -0.27-0.9*B/L+0.46*Cwp_LC;
						}
						//POS 2P
						//POS 1S
						else if (IsLoadCaseOSA_2P_OK ( rlsdef ) || IsLoadCaseOSA_1S_OK ( rlsdef ))
						{
							CYG = 0.27+0.9*B/L-0.46*Cwp_LC;
						}
						// The clamp applies to rule values only. Direct results keep their own
						// range.
						CYG = Math.Min(CYG,1);
						CYG = Math.Max(CYG,-1);
					}
				}
				catch (Exception _ex)
				{
					this._TrueActionExceptionLog(_ex);
				}
			}
			else if (!retVal)
			{
				if (explain)
				{
					this._FalseLog();
				}
				retVal = false;
			}
			if (explain)
			{
				rts.ExitPredicate(new string[]{"CYG"}, new object[]{CYG});
			}
			return retVal;
		}
#endif

		/// <summary>
		/// Same sign reversal pattern as CYG_OK_Sub1, applied to the base value from CYR_0_OK, with
		/// no clamp.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CYR_OK_Sub1(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			RLOAD_SCENARIO rlsdef,
			HSRCommonType HSRCommon,
			HSRDesignLoadsType HSRDesignLoads,
			AssessmentType assessment,
			out double CYR
			)
		{
			bool retVal = false;
			if (this.rts != null)
			{
				bool explore = this.rts.ExhaustiveEvaluation;
			}
			bool explain = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (explain)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
			}
			CYR = 0;
			HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed = true;
			retVal = assessment == AssessmentType.LCFFatigue && CYR_0_OK( shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out  CYR ) ;
			if (retVal)
			{
				if (explain)
				{
					this._TrueLog();
				}
				try
				{
					//Sagging SWBM
					if (IsLoadCaseHSM_2_OK ( rlsdef ))
					{
						CYR = -CYR;
					}
					//POS 2 FWBM
					else if (IsLoadCaseFSM_2_OK ( rlsdef ))
					{
						CYR = -CYR;
					}
					//BSR1S   INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSR_1S_OK ( rlsdef ))
					{
						CYR = -CYR;
					}
					//BSR2P.  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSR_2P_OK ( rlsdef ))
					{
						CYR = -CYR;
					}
					//BSP1S  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSP_1S_OK ( rlsdef ))
					{
						CYR = -CYR;
					}
					//BSP2P  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSP_2P_OK ( rlsdef ))
					{
						CYR = -CYR;
					}
					//POS 1S  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseOST_1S_OK ( rlsdef ))
					{
						CYR = -CYR;
					}
					//POS 2P   INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseOST_2P_OK ( rlsdef ))
					{
						CYR = -CYR;
					}
				}
				catch (Exception _ex)
				{
					this._TrueActionExceptionLog(_ex);
				}
			}
			else if (!retVal)
			{
				if (explain)
				{
					this._FalseLog();
				}
				retVal = false;
			}
			if (explain)
			{
				rts.ExitPredicate(new string[]{"CYR"}, new object[]{CYR});
			}
			return retVal;
		}
#endif

		/// <summary>
		/// LCF predicate for CYR, with the same inputs and evaluation order as CYG_OK_Sub2.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CYR_OK_Sub2(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			RLOAD_SCENARIO rlsdef,
			HSRCommonType HSRCommon,
			HSRDesignLoadsType HSRDesignLoads,
			AssessmentType assessment,
			out double CYR
			)
		{
			bool retVal = false;
			if (this.rts != null)
			{
				bool explore = this.rts.ExhaustiveEvaluation;
			}
			bool explain = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (explain)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
			}
			CYR = 0;
			double TR_nonDim = 0;
			double Cwp_LC = 0;
			double L = 0;
			double B = 0;
			HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed = true;
			retVal = assessment == AssessmentType.LCF  && TR_nonDim_OK( shipHM, HSRCommon, rlsdef, HSRDesignLoads, out  TR_nonDim )  && L_OK( shipHM, out  L )  && B_OK( shipHM, out  B )  && Cwp_LC_OK( shipHM, rlsdef, out  Cwp_LC ) ;
			if (retVal)
			{
				if (explain)
				{
					this._TrueLog();
				}
				try
				{
					// true Action
					if(shipHM.DirectCalculatedLoads.HasData)
					{
						CYR = shipHM.DirectCalculatedLoads.Cyr((int)rlsdef.dynLoadCaseNo);
					}
					else
					{
						//BSR1P
						//BSR2S
						if (IsLoadCaseHSM_OK ( rlsdef ) || IsLoadCaseHSA_OK ( rlsdef ) || IsLoadCaseFSM_OK ( rlsdef ))
						{
							CYR = 0;
						}
						else if (IsLoadCaseBSR_1P_OK ( rlsdef ) || IsLoadCaseBSR_2S_OK ( rlsdef ))
						{
							// Example with Tlc/L = 0.05 and TR_nonDim = 10: 1.27 + 0.27 - 1.6 =
							// -0.06. With TR_nonDim = 2 the value is 1.22, and the clamp cuts it
							// to 1.
							CYR = 1.27 + 5.4*rlsdef.Tlc/L -0.16*TR_nonDim;
						}
						//BSR2P
						//BSR1S
						else if (IsLoadCaseBSR_2P_OK ( rlsdef ) || IsLoadCaseBSR_1S_OK ( rlsdef ))
						{
							CYR = -1.27 -5.4*rlsdef.Tlc/L+0.16*TR_nonDim;
						}
						//BSP1P
						//BSP2S
						else if (IsLoadCaseBSP_1P_OK ( rlsdef ) || IsLoadCaseBSP_2S_OK ( rlsdef ))
						{
							// Example with Tlc/L = 0.05 and TR_nonDim = 10: 0.37 + 0.44 - 1.8 =
							// -0.99.
							CYR = 0.37 + 8.8*rlsdef.Tlc/L -0.18*TR_nonDim;
						}
						//BSP2P
						//BSP1S
						else if (IsLoadCaseBSP_2P_OK ( rlsdef ) || IsLoadCaseBSP_1S_OK ( rlsdef ))
						{
							CYR = -0.37 - 8.8*rlsdef.Tlc/L+0.18*TR_nonDim;
						}
						//POS 1P *****************************************NOTE 3
						//POS 2S *****************************************NOTE 3
						else if (IsLoadCaseOST_1P_OK ( rlsdef ) || IsLoadCaseOST_2S_OK ( rlsdef ))
						{
							// Example with Cwp_LC = 0.8 and TR_nonDim = 10: -1.66 + 1.2 + 1.6 =
							// 1.14, which the clamp cuts to 1.
							CYR = -1.66 + 1.5*Cwp_LC+0.16*TR_nonDim;
						}
						//POS 2P *****************************************NOTE 3
						//POS 1S *****************************************NOTE 3
						else if (IsLoadCaseOST_2P_OK ( rlsdef ) || IsLoadCaseOST_1S_OK ( rlsdef ))
						{
							CYR = 1.66 - 1.5*Cwp_LC-0.16*TR_nonDim;
						}
						//POS 1P
						//POS 2S
						else if (IsLoadCaseOSA_1P_OK ( rlsdef ) || IsLoadCaseOSA_2S_OK ( rlsdef ))
						{
							// Example with B/L = 0.25 and Cwp_LC = 0.8: 0.31 + 0.7675 - 0.728 =
							// 0.3495.
							CYR = 0.31 + 3.07*B/L-0.91*Cwp_LC;
						}
						//POS 2P
						//POS 1S
						else if (IsLoadCaseOSA_2P_OK ( rlsdef ) || IsLoadCaseOSA_1S_OK ( rlsdef ))
						{
							CYR = -0.31 -3.07*B/L+0.91*Cwp_LC;
						}
						CYR = Math.Min(CYR,1);
						CYR = Math.Max(CYR,-1);
					}
				}
				catch (Exception _ex)
				{
					this._TrueActionExceptionLog(_ex);
				}
			}
			else if (!retVal)
			{
				if (explain)
				{
					this._FalseLog();
				}
				retVal = false;
			}
			if (explain)
			{
				rts.ExitPredicate(new string[]{"CYR"}, new object[]{CYR});
			}
			return retVal;
		}
#endif

		/// <summary>
		/// Same sign reversal pattern as CYG_OK_Sub1, applied to the base value from CYS_0_OK, with
		/// no clamp. Cases outside the list keep the base value unchanged.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CYS_OK_Sub1(
			GALDALOR.Nauticus.Hull.Model.Ship shipHM,
			RLOAD_SCENARIO rlsdef,
			HSRCommonType HSRCommon,
			HSRDesignLoadsType HSRDesignLoads,
			AssessmentType assessment,
			out double CYS
			)
		{
			bool retVal = false;
			if (this.rts != null)
			{
				bool explore = this.rts.ExhaustiveEvaluation;
			}
			bool explain = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Explain;
			if (explain)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[]{"shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment});
			}
			CYS = 0;
			HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed = true;
			retVal = assessment == AssessmentType.LCFFatigue && CYS_0_OK( shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out  CYS ) ;
			if (retVal)
			{
				if (explain)
				{
					this._TrueLog();
				}
				try
				{
					//Sagging SWBM
					if (IsLoadCaseHSM_2_OK ( rlsdef ))
					{
						CYS = -CYS;
					}
					//POS 2 FWBM
					else if (IsLoadCaseFSM_2_OK ( rlsdef ))
					{
						CYS = -CYS;
					}
					//BSR1S   INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSR_1S_OK ( rlsdef ))
					{
						CYS = -CYS;
					}
					//BSR2P.  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSR_2P_OK ( rlsdef ))
					{
						CYS = -CYS;
					}
					//BSP1S  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSP_1S_OK ( rlsdef ))
					{
						CYS = -CYS;
					}
					//BSP2P  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseBSP_2P_OK ( rlsdef ))
					{
						CYS = -CYS;
					}
					//POS 1S  INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseOST_1S_OK ( rlsdef ))
					{
						CYS = -CYS;
					}
					//POS 2P   INCONSINTENT WITH 205007, SIGN REVERSED, AND MATCHES MRV5 TO ENSURE A CONSERVATIVE ESTIMATE
					else if (IsLoadCaseOST_2P_OK ( rlsdef ))
					{
						CYS = -CYS;
					}
				}
				catch (Exception _ex)
				{
					this._TrueActionExceptionLog(_ex);
				}
			}
			else if (!retVal)
			{
				if (explain)
				{
					this._FalseLog();
				}
				retVal = false;
			}
			if (explain)
			{
				rts.ExitPredicate(new string[]{"CYS"}, new object[]{CYS});
			}
			return retVal;
		}
#endif
		
	}
}
