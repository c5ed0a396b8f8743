using System;
using System.Reflection;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Runtime;
using Allegro.Core;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;

#pragma warning disable 1591

namespace  Scripting
{
	public partial class AllRuleBases
	{

		/// <summary>
		/// When rts is null, no tracing happens: both singleTrace and debugContext are false in
		/// every rule below.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		private IRuleRuntimeServices rts;
#endif

		/// <summary>
		/// Each *_Executed flag is set on entry, whatever the rule then returns, so it records that
		/// the rule was evaluated, not that it passed.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch8_Sc2_SlendernessRequirements_StiffenerSlendernessRequirementsExtended_Gross_RC_OK_Executed = false;
#endif
		public bool StiffenerSlendernessRequirementsExtended_gross_RC_OK(StiffenerTypeEnum stiffenerType, bool nonContStraightFlangesWithEndBrackets, bool FBnoHullGirderBending, bool FBbottomGirderSpecialSlendernessReq, bool FBisStrengtheningHatchCoamingOrCover, double h_gross, double t_w_gross, double b_f_gross, double t_f_gross, double R_eH_web, double R_eH_flange, double tc_p_applied, double tc_w_applied, double tc_f_applied, bool isTcOverridden, out double C_w, out double t_w_min_gross, out double C_f, out double b_f_min_gross, out double t_f_min_gross, out String slendernessStatus)
		{
			bool truthResult = false;
			// Any exception inside the try blocks is logged and swallowed. The method still
			// returns its truth result, and each output keeps the last value it was given.
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"stiffenerType","nonContStraightFlangesWithEndBrackets","FBnoHullGirderBending","FBbottomGirderSpecialSlendernessReq","FBisStrengtheningHatchCoamingOrCover","h_gross","t_w_gross","b_f_gross","t_f_gross","R_eH_web","R_eH_flange","tc_p_applied","tc_w_applied","tc_f_applied","isTcOverridden"}, stiffenerType, nonContStraightFlangesWithEndBrackets, FBnoHullGirderBending, FBbottomGirderSpecialSlendernessReq, FBisStrengtheningHatchCoamingOrCover, h_gross, t_w_gross, b_f_gross, t_f_gross, R_eH_web, R_eH_flange, tc_p_applied, tc_w_applied, tc_f_applied, isTcOverridden);
			C_w = 0.0D;
			t_w_min_gross = 0.0D;
			C_f = 0.0D;
			b_f_min_gross = 0.0D;
			t_f_min_gross = 0.0D;
			slendernessStatus = null;
			double t_w_min_sl = 0.0D;
			double t_w_min = 0.0D;
			double t_f_min_sl = 0.0D;
			double b_f_net = 0.0D;
			double b_f_min_sl = 0.0D;
			bool bar_T_as_bulb = false;
			double t_w_net = 0.0D;
			double roundedThicknessResult = 0.0D;
			HSR_Ch8_Sc2_SlendernessRequirements_StiffenerSlendernessRequirementsExtended_Gross_RC_OK_Executed = true;
			try
			{
				C_f = 0.0D;
				t_f_min_gross = 0.0D;
				C_w = 0.0D;
				t_w_min_gross = 0.0D;
				b_f_min_gross = 0.0D;
				slendernessStatus = "NOT OK";
				t_w_min_sl = 0.0D;
				t_w_min = 0.0D;
				t_f_min_sl = 0.0D;
				b_f_net = 0.0D;
				b_f_min_sl = 0.0D;
				bar_T_as_bulb = false;
				// The net web thickness is taken here because the bulb test below needs it. The
				// subtraction uses the applied web corrosion addition, not tc_p_applied.
				t_w_net = t_w_gross - tc_w_applied;
			}
			catch(System.Exception rulebaseUtilExecutionExceptionOuter)
			{
				_PreActionExceptionLog(rulebaseUtilExecutionExceptionOuter);
			}
			// The three checks are joined with &&, so they run in this order and stop at the first
			// false. If the web check fails, the flange checks never run, their outputs stay 0,
			// and slendernessStatus stays "NOT OK".
			truthResult = t_w_min_sl_OK(stiffenerType, nonContStraightFlangesWithEndBrackets, FBnoHullGirderBending, FBbottomGirderSpecialSlendernessReq, FBisStrengtheningHatchCoamingOrCover, h_gross, t_f_gross, tc_f_applied, tc_p_applied, R_eH_web, out t_w_min_sl, out C_w, out t_w_min) && t_f_min_sl_OK(stiffenerType, nonContStraightFlangesWithEndBrackets, b_f_gross, t_w_gross, tc_w_applied, R_eH_flange, out b_f_net, out C_f, out t_f_min_sl) && b_f_min_sl_OK(stiffenerType, h_gross, t_f_gross, tc_w_applied, out b_f_min_sl);
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					// When the web counts as a bulb, the flange width requirement is dropped.
					// b_f_min_sl is zeroed, b_f_min_gross stays 0, and the width term in the final
					// OK test is bypassed.
					t_w_min_for_T_as_bulb_OK(t_w_net, R_eH_web, t_w_min_sl, out bar_T_as_bulb);
					if( bar_T_as_bulb )
					{
						b_f_min_sl = 0.0D;
					}
					// The net requirement becomes a gross one before rounding. For example,
					// t_w_min = 8 with tc = 3 and no override gives min(11, 10) = 10.
					GetGrossRequiredThickness(t_w_min, tc_w_applied, isTcOverridden, out t_w_min_gross);
					roundedThicknessResult = 0.0D;
					RoundThicknessToHalfMM(t_w_min_gross, out roundedThicknessResult);
					t_w_min_gross = roundedThicknessResult;
					// This web-only verdict is final only for flat bars and HP flats. For every
					// other type the status is reset below and decided again from web, flange
					// width and flange thickness together.
					if( t_w_min_gross <= t_w_gross )
					{
						slendernessStatus = "OK";
					}
					if( (stiffenerType != StiffenerTypeEnum.FlatBar && stiffenerType != StiffenerTypeEnum.HP_FLAT) )
					{
						if( !bar_T_as_bulb )
						{
							b_f_min_gross = b_f_min_sl + tc_w_applied;
						}
						GetGrossRequiredThickness(t_f_min_sl, tc_f_applied, isTcOverridden, out t_f_min_gross);
						roundedThicknessResult = 0.0D;
						RoundThicknessToHalfMM(t_f_min_gross, out roundedThicknessResult);
						t_f_min_gross = roundedThicknessResult;
						// Reset before the combined test, so a flanged profile that passes the web
						// check alone still ends "NOT OK" unless all three conditions hold.
						slendernessStatus = "NOT OK";
						if( (t_w_min_gross <= t_w_gross) && (b_f_min_gross <= b_f_gross || bar_T_as_bulb) && (t_f_min_gross <= t_f_gross) )
						{
							slendernessStatus = "OK";
						}
					}
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"C_w","t_w_min_gross","C_f","b_f_min_gross","t_f_min_gross","slendernessStatus"}, C_w, t_w_min_gross, C_f, b_f_min_gross, t_f_min_gross, slendernessStatus);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_Max_PSM_OKMaximumDistanceFromWebToFlangeOutstandForPSM_Executed = false;
#endif
		public bool b_f_out_max_PSM_OK(double C_f, double t_f_net, double R_eH, out double b_f_out_max)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"C_f","t_f_net","R_eH"}, C_f, t_f_net, R_eH);
			b_f_out_max = 0.0D;
			HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_Max_PSM_OKMaximumDistanceFromWebToFlangeOutstandForPSM_Executed = true;
			try
			{
				b_f_out_max = 0.0D;
			}
			catch(System.Exception rulebaseUtilExecutionExceptionOuter)
			{
				_PreActionExceptionLog(rulebaseUtilExecutionExceptionOuter);
			}
			truthResult = true;
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					// The allowed outstand scales with sqrt(235 / R_eH). For example, C_f = 12,
					// t_f_net = 10 and R_eH = 355 give 12 * 10 * 0.8136 ≈ 97.6. R_eH of 0 makes
					// the double division infinite instead of throwing.
					b_f_out_max = C_f * t_f_net * Math.Sqrt(235.0D / R_eH);
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"b_f_out_max"}, b_f_out_max);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_Max_PSM_Gross_OKMaximumDistanceFromWebToFlangeOutstandForPSM_Executed = false;
#endif
		public bool b_f_out_max_PSM_gross_OK(double C_f, double t_f_gross, double tc_f_applied, double R_eH, out double b_f_out_max_gross)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"C_f","t_f_gross","tc_f_applied","R_eH"}, C_f, t_f_gross, tc_f_applied, R_eH);
			b_f_out_max_gross = 0.0D;
			double t_f_net = 0.0D;
			double b_f_out_max = 0.0D;
			HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_Max_PSM_Gross_OKMaximumDistanceFromWebToFlangeOutstandForPSM_Executed = true;
			try
			{
				// The formula works on net thickness, and the corrosion addition is added back
				// afterwards. This keeps the returned limit on the same gross basis as t_f_gross.
				t_f_net = t_f_gross - tc_f_applied;
				b_f_out_max_gross = 0.0D;
			}
			catch(System.Exception rulebaseUtilExecutionExceptionOuter)
			{
				_PreActionExceptionLog(rulebaseUtilExecutionExceptionOuter);
			}
			truthResult = b_f_out_max_PSM_OK(C_f, t_f_net, R_eH, out b_f_out_max);
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					b_f_out_max_gross = b_f_out_max + tc_f_applied;
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"b_f_out_max_gross"}, b_f_out_max_gross);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_Max_Gross_OKMaximumDistanceFromWebToFlangeOutstandForPSM_Executed = false;
#endif
		public bool b_f_out_max_gross_OK(StiffenerTypeEnum stiffenerType, bool nonContStraightFlangesWithEndBrackets, double t_f_gross, double tc_f_applied, double R_eH, out double b_f_out_max_gross)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"stiffenerType","nonContStraightFlangesWithEndBrackets","t_f_gross","tc_f_applied","R_eH"}, stiffenerType, nonContStraightFlangesWithEndBrackets, t_f_gross, tc_f_applied, R_eH);
			b_f_out_max_gross = 0.0D;
			double t_f_net = 0.0D;
			double b_f_out_max = 0.0D;
			HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_Max_Gross_OKMaximumDistanceFromWebToFlangeOutstandForPSM_Executed = true;
			try
			{
				t_f_net = t_f_gross - tc_f_applied;
				b_f_out_max_gross = 0.0D;
			}
			catch(System.Exception rulebaseUtilExecutionExceptionOuter)
			{
				_PreActionExceptionLog(rulebaseUtilExecutionExceptionOuter);
			}
			// Unlike the PSM variant, the limit factor here comes from b_f_out_max_OK, which
			// depends on stiffener type and end brackets.
			truthResult = b_f_out_max_OK(stiffenerType, nonContStraightFlangesWithEndBrackets, t_f_net, R_eH, out b_f_out_max);
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					b_f_out_max_gross = b_f_out_max + tc_f_applied;
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"b_f_out_max_gross"}, b_f_out_max_gross);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed = false;
#endif
		public bool GetCorrZoneBelowDeck(Ship theShip, out double corrZoneBelowDeck)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"theShip"}, theShip);
			corrZoneBelowDeck = 0.0D;
			GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed = true;
			try
			{
				corrZoneBelowDeck = 0.0D;
			}
			catch(System.Exception rulebaseUtilExecutionExceptionOuter)
			{
				_PreActionExceptionLog(rulebaseUtilExecutionExceptionOuter);
			}
			truthResult = true;
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					// Is1A1 is tested first, so a ship flagged both 1A1 and CSR gets 1.5. A ship
					// flagged as neither gets 0.
					if( theShip.ApplicableRules.Is1A1 )
					{
						corrZoneBelowDeck = 1.5D;
					}
					else if( theShip.ApplicableRules.IsCSR )
					{
						corrZoneBelowDeck = 3.0D;
					}
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"corrZoneBelowDeck"}, corrZoneBelowDeck);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_TotalCorrosionAddition_GetPlate_TC_Executed = false;
#endif
		public bool GetPlate_tC(double tC1, double tC2, double t_gr_off, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, bool isOBBEBEXOffshoreRules, bool userDefinedCorrAdd, out double tC)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"tC1","tC2","t_gr_off","steelType","isOBBEBEXOffshoreRules","userDefinedCorrAdd"}, tC1, tC2, t_gr_off, steelType, isOBBEBEXOffshoreRules, userDefinedCorrAdd);
			tC = 0.0D;
			double tc3 = 0.0D;
			double Xmax = 0.0D;
			HSR_TotalCorrosionAddition_GetPlate_TC_Executed = true;
			try
			{
				tc3 = 0.5D;
			}
			catch(System.Exception rulebaseUtilExecutionExceptionOuter)
			{
				_PreActionExceptionLog(rulebaseUtilExecutionExceptionOuter);
			}
			truthResult = true;
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					// Composite material gets only the fixed 0.5 addition, whatever tC1, tC2 and
					// t_gr_off are.
					if( steelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Composite )
					{
						tC = tc3;
					}
					else
					{
						tC = tC1 + tC2 + tc3;
						// The 20 % cap applies unless offshore rules and a user-defined addition
						// are both set. For example, tC1 = 1.5 and tC2 = 1.0 give 3.0, and with
						// t_gr_off = 12 the cap cuts this to 2.4.
						if( (isOBBEBEXOffshoreRules && userDefinedCorrAdd) == false )
						{
							Xmax = 0.2D * t_gr_off;
							tC = Math.Min(tC, Xmax);
						}
					}
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"tC"}, tC);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_TotalCorrosionAddition_GetStiffener_TC_Executed = false;
#endif
		public bool GetStiffener_tC(double tC1, out double tC)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"tC1"}, tC1);
			tC = 0.0D;
			double tc3 = 0.0D;
			HSR_TotalCorrosionAddition_GetStiffener_TC_Executed = true;
			try
			{
				tc3 = 0.5D;
			}
			catch(System.Exception rulebaseUtilExecutionExceptionOuter)
			{
				_PreActionExceptionLog(rulebaseUtilExecutionExceptionOuter);
			}
			truthResult = true;
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					// The one-side value is counted for both faces, plus the fixed 0.5. For
					// example, tC1 = 1.0 gives 2.5.
					tC = (2.0D * tC1) + tc3;
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"tC"}, tC);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_TotalCorrosionAddition_GetGrossThickness_Executed = false;
#endif
		public bool GetGrossThickness(double t_net, double t_c, out double t_gr)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"t_net","t_c"}, t_net, t_c);
			t_gr = 0.0D;
			double max_tci = 0.0D;
			HSR_TotalCorrosionAddition_GetGrossThickness_Executed = true;
			try
			{
				max_tci = t_c;
			}
			catch(System.Exception rulebaseUtilExecutionExceptionOuter)
			{
				_PreActionExceptionLog(rulebaseUtilExecutionExceptionOuter);
			}
			truthResult = true;
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					// The cap on the corrosion addition grows by 0.5 for each 2 mm band of net
					// thickness. For example, t_net = 7.0 falls in [6.75, 8.75), so the cap is
					// 2.0, and t_c = 3.0 then gives t_gr = 9.0.
					if( t_net < 0.75D )
					{
						max_tci = 0.0D;
					}
					else if( t_net < 2.75D )
					{
						max_tci = 0.5D;
					}
					else if( t_net < 4.75D )
					{
						max_tci = 1.0D;
					}
					else if( t_net < 6.75D )
					{
						max_tci = 1.5D;
					}
					else if( t_net < 8.75D )
					{
						max_tci = 2.0D;
					}
					else if( t_net < 10.75D )
					{
						max_tci = 2.5D;
					}
					else if( t_net < 12.75D )
					{
						max_tci = 3.0D;
					}
					else if( t_net < 14.75D )
					{
						max_tci = 3.5D;
					}
					else if( t_net < 16.75D )
					{
						max_tci = 4.0D;
					}
					else if( t_net < 18.75D )
					{
						max_tci = 4.5D;
					}
					else if( t_net < 20.75D )
					{
						max_tci = 5.0D;
					}
					// For t_net of 20.75 or more no band matches, max_tci keeps t_c, and the full
					// t_c is added without a cap.
					t_gr = t_net + Math.Min(t_c, max_tci);
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"t_gr"}, t_gr);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_TotalCorrosionAddition_Get_TC1side_Executed = false;
#endif
		public bool Get_tC1side(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"compType","isLowerPart","isIB3Notation","isUpperSurfaceOfDeck"}, compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck);
			tC1side = 0.0D;
			HSR_TotalCorrosionAddition_Get_TC1side_Executed = true;
			// This only delegates to the table lookup. The result and the truth value are passed
			// through unchanged.
			truthResult = Get_tC1sideTableJul2019(compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck, out tC1side);
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"tC1side"}, tC1side);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_TotalCorrosionAddition_Get_TC1sideS11A_Executed = false;
#endif
		public bool Get_tC1sideS11A(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"compType","isLowerPart","isIB3Notation","isUpperSurfaceOfDeck"}, compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck);
			tC1side = 0.0D;
			HSR_TotalCorrosionAddition_Get_TC1sideS11A_Executed = true;
			// This only delegates to the S11A table lookup, with the same pass-through.
			truthResult = Get_tC1sideS11ATableJul2018(compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck, out tC1side);
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"tC1side"}, tC1side);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_TotalCorrosionAddition_GetGrossRequiredThickness_Executed = false;
#endif
		public bool GetGrossRequiredThickness(double t, double tC, bool tcOverridden, out double t_gr)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"t","tC","tcOverridden"}, t, tC, tcOverridden);
			t_gr = 0.0D;
			HSR_TotalCorrosionAddition_GetGrossRequiredThickness_Executed = true;
			truthResult = true;
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					// An overridden addition is added in full. Otherwise gross is capped at 1.25
					// times the net requirement, so a large tC cannot raise the requirement more
					// than 25 %.
					if( tcOverridden == true )
					{
						t_gr = t + tC;
					}
					else
					{
						t_gr = Math.Min(t + tC, 1.25D * t);
					}
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"t_gr"}, t_gr);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_TotalCorrosionAddition_GetMax_TC_Executed = false;
#endif
		public bool GetMax_tC(double t_gr_off, out double tCmax)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"t_gr_off"}, t_gr_off);
			tCmax = 0.0D;
			HSR_TotalCorrosionAddition_GetMax_TC_Executed = true;
			truthResult = true;
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					// The addition may not exceed 20 % of the offered gross thickness. For
					// example, 15 mm gives 3.0.
					tCmax = 0.2D * t_gr_off;
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"tCmax"}, tCmax);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_TotalCorrosionAddition_GetAppliedCorrAddForStiffener_OK_Executed = false;
#endif
		public bool GetAppliedCorrAddForStiffener_OK(bool isFlatbar, double t_w_gross, double t_f_gross, double t_c, out double t_c_w_applied, out double t_c_f_applied)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"isFlatbar","t_w_gross","t_f_gross","t_c"}, isFlatbar, t_w_gross, t_f_gross, t_c);
			t_c_w_applied = 0.0D;
			t_c_f_applied = 0.0D;
			double t_c_w_max = 0.0D;
			double t_c_f_max = 0.0D;
			HSR_TotalCorrosionAddition_GetAppliedCorrAddForStiffener_OK_Executed = true;
			try
			{
				t_c_w_max = 0.0D;
				t_c_f_max = 0.0D;
			}
			catch(System.Exception rulebaseUtilExecutionExceptionOuter)
			{
				_PreActionExceptionLog(rulebaseUtilExecutionExceptionOuter);
			}
			// Web and flange are capped separately against their own gross thickness. Both calls
			// always return true, so the combined result is true.
			truthResult = GetMax_tC(t_w_gross, out t_c_w_max) && GetMax_tC(t_f_gross, out t_c_f_max);
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					t_c_w_applied = Math.Min(t_c, t_c_w_max);
					t_c_f_applied = Math.Min(t_c, t_c_f_max);
					if( isFlatbar == true )
					{
						// A flat bar has no separate flange, so the flange value copies the web
						// value and ignores the t_f_gross cap.
						t_c_f_applied = t_c_w_applied;
					}
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"t_c_w_applied","t_c_f_applied"}, t_c_w_applied, t_c_f_applied);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_TotalCorrosionAddition_GetAppliedCorrAdd_OK_Executed = false;
#endif
		public bool GetAppliedCorrAdd_OK(double t_bracket_gross, double t_c, out double t_c_bracket_applied)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"t_bracket_gross","t_c"}, t_bracket_gross, t_c);
			t_c_bracket_applied = 0.0D;
			double t_c_bracket_max = 0.0D;
			HSR_TotalCorrosionAddition_GetAppliedCorrAdd_OK_Executed = true;
			try
			{
				t_c_bracket_max = 0.0D;
			}
			catch(System.Exception rulebaseUtilExecutionExceptionOuter)
			{
				_PreActionExceptionLog(rulebaseUtilExecutionExceptionOuter);
			}
			truthResult = GetMax_tC(t_bracket_gross, out t_c_bracket_max);
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					// Brackets use the same 20 % of gross cap as stiffener webs and flanges.
					t_c_bracket_applied = Math.Min(t_c, t_c_bracket_max);
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"t_c_bracket_applied"}, t_c_bracket_applied);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = false;
#endif
		public bool a0_OK(Ship shipHM, out double a0)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"shipHM"}, shipHM);
			a0 = 0.0D;
			double Cb = 0.0D;
			double L = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = true;
			try
			{
				// L must be positive. L = 0 gives infinities or NaN in the formula below rather
				// than an exception.
				L = shipHM.MainDimensions.L;
			}
			catch(System.Exception rulebaseUtilExecutionExceptionOuter)
			{
				_PreActionExceptionLog(rulebaseUtilExecutionExceptionOuter);
			}
			truthResult = Cb_OK(shipHM, out Cb);
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					// Worked example: with L = 200 and Cb = 0.8, the first factor is 1.58 - 0.376
					// = 1.204. The second is 0.1697 + 0.17 - 0.015 = 0.3247, so a0 ≈ 0.391.
					a0 = (1.58D - (0.47D * Cb)) * ((2.4D / Math.Sqrt(L)) + (34.0D / L) - (600.0D / Math.Pow(L, 2.0D)));
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"a0"}, a0);
			return truthResult;
		}

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = false;
#endif
		public bool aHeave_OK(Ship @shipHM, HSRCommonType @HSRCommon, RLOAD_SCENARIO @rlsdef, HSRDesignLoadsType @HSRDesignLoads, AssessmentType @assessment, out double @aHeave)
		{
			bool truthResult = false;
			var debugContext = rts == null ? false : rts.ExhaustiveEvaluation;
			bool singleTrace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Troubleshoot;
			if (singleTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new System.String[] {"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment"}, shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);
			aHeave = 0.0D;
			double a0 = 0.0D;
			double V0 = 0.0D;
			double m = 0.0D;
			double L = 0.0D;
			double h_s = 0.0D;
			HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
			}
			catch(System.Exception rulebaseUtilExecutionExceptionOuter)
			{
				_PreActionExceptionLog(rulebaseUtilExecutionExceptionOuter);
			}
			// m is the RLALS factor, and V0 is taken from g_OK. All three must succeed before any
			// heave value is computed.
			truthResult = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.RLALS, out m) && a0_OK(shipHM, out a0) && g_OK(HSRCommon, out V0);
			if( truthResult )
			{
				if (singleTrace) _TrueLog();
				try
				{
					// Values above -1000 count as a user-supplied acceleration, so -1000 and below
					// mean "not set". A user value takes priority over direct calculated loads and
					// the rule formula.
					if( shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserHeaveAcceleration > -1000.0D )
					{
						aHeave = shipHM.Loads.CurrentLoadingCondition.UserHeaveAcceleration;
						// For offshore rules, a user value is scaled by m only in the RCBL and
						// ALSBL scenarios. In all other cases it is used as given.
						if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == (Int32)LoadScenario.RCBL || rlsdef.loadScenario == (Int32)LoadScenario.ALSBL))
						{
							aHeave = m * aHeave;
						}
					}
					else if( shipHM.DirectCalculatedLoads.HasData && assessment == AssessmentType.Beam )
					{
						aHeave = shipHM.DirectCalculatedLoads.aHeave((Int32)rlsdef.dynLoadCaseNo);
					}
					else if( L < 100.0D )
					{
						h_s = 0.0D;
						// Below L = 100, h_s is 0, so its term adds nothing. V0 * L must be
						// positive for the square root.
						aHeave = 0.8D * (1.0D + (0.03D * h_s)) * (0.72D + (2.0D * L / 700.0D)) * (1.15D - (6.5D / Math.Sqrt(V0 * L))) * m * a0 * V0;
					}
					else if( L < 150.0D )
					{
						// h_s rises linearly from 0 at L = 100 to 5 at L = 150. For example, L =
						// 125 gives 2.5.
						InterpolateValue_OK(100.0D, 150.0D, 0.0D, 5.0D, L, out h_s);
						aHeave = (0.4D + (L / 250.0D)) * (1.0D + (0.03D * h_s * (3.0D - (L / 50.0D)))) * (1.15D - (6.5D / Math.Sqrt(V0 * L))) * m * a0 * V0;
					}
					else
					{
						h_s = 5.0D;
						// From L = 150 the length and h_s factors drop out, and h_s is set only
						// for tracing consistency.
						aHeave = (1.15D - (6.5D / Math.Sqrt(V0 * L))) * m * a0 * V0;
					}
				}
				catch(System.Exception rulebaseUtilExecutionExceptionTruthSection)
				{
					_TrueActionExceptionLog(rulebaseUtilExecutionExceptionTruthSection);
				}
			}
			else if( !truthResult )
			{
				if (singleTrace) _FalseLog();
				truthResult = false;
			}
			if (singleTrace) rts.ExitPredicate(new string[] {"aHeave"}, aHeave);
			return truthResult;
		}
	}
}
