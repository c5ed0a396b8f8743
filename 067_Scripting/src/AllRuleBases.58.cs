/*
 * Computes rule coefficients and minimum net scantlings for main frames and their lower and upper
 * brackets, and the steel coil loads acting on inner bottom and hopper. Every method follows one
 * predicate shape: zero the out values, set its own _Executed flag field, optionally assign
 * defaults in a try block, evaluate a condition and, when it holds, compute the outputs in a
 * second try block whose catch logs and does not rethrow. When rts is set to the Debug service
 * level, inputs, the chosen branch and outputs are reported around each call. Msc_ib and Msc_hs
 * call other predicates directly; every other input arrives as an argument, so the order in which
 * results feed one another is left to the caller.
 */
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.Common;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.Basis;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;
using System;
using GALDALOR.BRIX.Rules.Runtime;
using System.Diagnostics;
using System.Linq;
using GALDALOR.BRIX.Rules.Tasks;
using Scripting;
using System.Runtime.CompilerServices;

namespace Scripting
{
	public partial class AllRuleBases
	{
		//	*************************************************************
		public bool alpha_S_mf_OK(bool emptyHold, DNVRV5LoadingCondition loadingCondition, out double alpha_S)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			// Tracing is active only with a non-null rts at Debug level; this one flag gates
			// EnterPredicate, the true or false branch log and ExitPredicate below.
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				// Input names and values are passed as parallel arrays in matching order, so a
				// renamed or added parameter must be changed in both arrays.
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "emptyHold", "loadingCondition" }, new object[] { emptyHold, loadingCondition });
			}
			alpha_S = 0.0;
			// The flag is set before any computation, so it records that the rule was reached even
			// if a later step throws.
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Alpha_S_Mf_OKCoefficient_Executed = true;
			try
			{
				// The default factor of 1.0 holds for every case except the one tested in the
				// action block.
				alpha_S = 1.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// The condition is the constant true, so this predicate returns true and the action
			// block always runs.
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// && short-circuits, so loadingCondition is dereferenced only for an empty
					// hold; a null loadingCondition with emptyHold true throws, the catch logs it,
					// alpha_S keeps 1.0 and the method still returns true.
					if (emptyHold && loadingCondition.Condition == LoadingTypeEnum.HEAVY_BALLAST)
					{
						// This is the only combination that raises the factor: an empty hold in
						// HEAVY_BALLAST gives 1.1, while the same hold in any other condition
						// keeps 1.0.
						alpha_S = 1.1;
					}
				}
				catch (Exception ex2)
				{
					_TrueActionExceptionLog(ex2);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				// Output names and values are again parallel arrays; they report whatever alpha_S
				// holds here, including a default left in place by a caught exception.
				rts.ExitPredicate(new string[] { "alpha_S" }, new object[] { alpha_S });
			}
			return result;
		}

		//	*************************************************************

		public bool C_t_mf_OK(EnumAcceptanceCriteriaSet AC, out double C_t)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "AC" }, new object[] { AC });
			}
			C_t = 0.0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_C_T_Mf_OKPermissibleShearStressCoefficient_Executed = true;
			try
			{
				// 0.75 is kept for every acceptance criteria set other than the one tested in the
				// action block.
				C_t = 0.75;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// Constant true again, so the return value carries no information about AC.
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					if (AC == EnumAcceptanceCriteriaSet.ACCEPTANCE_OF_YRNL_BUT_NOT_ALS)
					{
						// Only ACCEPTANCE_OF_YRNL_BUT_NOT_ALS raises the coefficient, from 0.75 to
						// 0.9.
						C_t = 0.9;
					}
				}
				catch (Exception ex2)
				{
					_TrueActionExceptionLog(ex2);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "C_t" }, new object[] { C_t });
			}
			return result;
		}

		//	*************************************************************

		public bool Z_min_net_mf_OK(double alpha_m, double P_BC, double s, double l_SF, double f_bdg, double C_s, double R_eH, out double Z_min)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "alpha_m", "P_BC", "s", "l_SF", "f_bdg", "C_s", "R_eH" }, new object[] { alpha_m, P_BC, s, l_SF, f_bdg, C_s, R_eH });
			}
			Z_min = 0.0;
			// There is no pre-action block here: Z_min keeps the 0.0 assigned above until the
			// formula runs.
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Z_Min_Net_Mf_OKMinimumSectionModulusMainFrame_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// Math.Abs makes the sign of P_BC irrelevant and l_SF enters squared; for
					// example alpha_m 1, P_BC 100, s 0.8, l_SF 3, f_bdg 12, C_s 0.75 and R_eH 235
					// give 810 / 2115 ≈ 0.383. A zero denominator yields infinity or NaN under
					// double arithmetic instead of an exception, so the catch does not fire for
					// it.
					Z_min = 1.125 * alpha_m * Math.Abs(P_BC) * s * Math.Pow(l_SF, 2.0) / (f_bdg * C_s * R_eH);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Z_min" }, new object[] { Z_min });
			}
			return result;
		}

		//	*************************************************************

		public bool A_sh_min_mf_OK(double alpha_S, double P_BC, double s, double l_SF, double C_t, double tau_eH, double l_B, out double A_sh_min)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "alpha_S", "P_BC", "s", "l_SF", "C_t", "tau_eH", "l_B" }, new object[] { alpha_S, P_BC, s, l_SF, C_t, tau_eH, l_B });
			}
			A_sh_min = 0.0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_A_Sh_Min_Mf_OKMinimumNetShearAreaMainFrame_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// The leading l_SF cancels against the division in the last factor, leaving
					// 5.5·alpha_S·|P_BC|·s·(l_SF − 2·l_B)/(C_t·tau_eH)/1000, except that an l_SF
					// of 0 gives NaN. Example: alpha_S 1, P_BC 100, s 0.8, l_SF 3, C_t 0.75,
					// tau_eH 100 and l_B 0.3 give 17.6 × 0.8 / 1000 = 0.01408; an l_B above half
					// of l_SF makes the result negative.
					A_sh_min = 5.5 * alpha_S * Math.Abs(P_BC) * s * l_SF / (C_t * tau_eH) * ((l_SF - 2.0 * l_B) / l_SF) / 1000.0;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "A_sh_min" }, new object[] { A_sh_min });
			}
			return result;
		}

		//	*************************************************************

		public bool Z_min_net_LB_OK(double Z_min_net_MF, out double Z_min_net_LB)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "Z_min_net_MF" }, new object[] { Z_min_net_MF });
			}
			Z_min_net_LB = 0.0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Z_Min_Net_LB_OKMinimumNetSectionModulusLowerBracket_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// The lower bracket requirement is a fixed double of the main frame value
					// passed in, so 0.4 becomes 0.8; negative or NaN inputs are doubled without
					// any check.
					Z_min_net_LB = Z_min_net_MF * 2.0;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Z_min_net_LB" }, new object[] { Z_min_net_LB });
			}
			return result;
		}

		//	*************************************************************

		public bool Z_min_net_UB_OK(bool BC_noCSR, double Z_min_net_MF, out double Z_min_net_UB)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "BC_noCSR", "Z_min_net_MF" }, new object[] { BC_noCSR, Z_min_net_MF });
			}
			Z_min_net_UB = 0.0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Z_Min_Net_UB_OKMinimumNetSectionModulusUpperBracket_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// 1.5 is the default factor and BC_noCSR replaces it with 2.0, so an input of
					// 0.4 gives 0.6, or 0.8 when BC_noCSR is set.
					Z_min_net_UB = Z_min_net_MF * 1.5;
					if (BC_noCSR)
					{
						Z_min_net_UB = Z_min_net_MF * 2.0;
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Z_min_net_UB" }, new object[] { Z_min_net_UB });
			}
			return result;
		}

		//	*************************************************************

		public bool t_min_net_LB_OK(double t_w_net_MF, double h_LB, double k, bool symmetricalFlange, out double t_min_net_LB)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "t_w_net_MF", "h_LB", "k", "symmetricalFlange" }, new object[] { t_w_net_MF, h_LB, k, symmetricalFlange });
			}
			t_min_net_LB = 0.0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_T_Min_Net_LB_OKMinimumNetThicknessLowerBracket_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// The divisor depends on flange symmetry, 87·√k for a symmetrical flange and
					// 73·√k otherwise, so the asymmetric case asks for the thicker plate at the
					// same h_LB.
					if (symmetricalFlange)
					{
						t_min_net_LB = h_LB / (87.0 * Math.Sqrt(k));
					}
					else
					{
						t_min_net_LB = h_LB / (73.0 * Math.Sqrt(k));
					}
					// The bracket is also kept at least 1.5 above the main frame web. Example with
					// h_LB 800, k 1 and t_w_net_MF 9: symmetrical gives 9.20, raised to 10.5;
					// asymmetrical gives 10.96, which stands. A negative k makes Math.Sqrt return
					// NaN, and Math.Max then returns NaN as well.
					t_min_net_LB = Math.Max(t_min_net_LB, t_w_net_MF + 1.5);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "t_min_net_LB" }, new object[] { t_min_net_LB });
			}
			return result;
		}

		//	*************************************************************

		public bool t_min_net_UB_OK(double t_w_net_MF, out double t_min_net_UB)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "t_w_net_MF" }, new object[] { t_w_net_MF });
			}
			t_min_net_UB = 0.0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_T_Min_Net_UB_OKMinimumNetThicknessUpperBracket_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// The upper bracket minimum equals the main frame web thickness as passed in,
					// without the 1.5 margin added for the lower bracket.
					t_min_net_UB = t_w_net_MF;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "t_min_net_UB" }, new object[] { t_min_net_UB });
			}
			return result;
		}

		//	*************************************************************

		//	*********** Steel Coil rules *******************

		private bool GetKs(double n1, int nkey, out double Ks)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "n1", "nkey" }, new object[] { n1, nkey });
			}
			Ks = 0.0;
			// Private; in this file only Msc_ib calls it and adopts its boolean result as its own.
			HSR_Ch4_Sc6_SteelCoil_CoefficientKs_Executed = true;
			try
			{
				Ks = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// The guard is false when n1 is zero within MConst.TOLERANCE; Ks then stays 0.0 and
			// the false result passes on to the caller.
			result = Math.Abs(n1) > MConst.TOLERANCE;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// n1 is compared to 1 within tolerance rather than exactly because it is a
					// double, and nkey must also be above zero. Example: n1 1.0 with nkey 2 gives
					// 1.4, while n1 1.0 with nkey 0, or n1 2.0 with any nkey, gives 1.0. A
					// negative nonzero n1 passes the guard and gets 1.0.
					if (Math.Abs(n1 - 1.0) < MConst.TOLERANCE && nkey > 0)
					{
						Ks = 1.4;
					}
					else
					{
						Ks = 1.0;
					}
				}
				catch (Exception ex2)
				{
					_TrueActionExceptionLog(ex2);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Ks" }, new object[] { Ks });
			}
			return result;
		}

		//	*************************************************************

		public bool GetCk(double n1, int nkey, out double Ck)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "n1", "nkey" }, new object[] { n1, nkey });
			}
			Ck = 0.0;
			HSR_Ch4_Sc6_SteelCoil_CoefficientCk_Executed = true;
			try
			{
				Ck = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// Same guard as GetKs: an n1 of zero within tolerance returns false with Ck left at
			// 0.0.
			result = Math.Abs(n1) > MConst.TOLERANCE;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// 3.2 applies when n1 is about 2 or more, the tolerance being subtracted so a
					// value just under 2 still qualifies, or when n1 is about 1 with nkey 2 or 3.
					// Example: n1 1 with nkey 3 gives 3.2, n1 1 with nkey 1 gives 2.0, n1 3 gives
					// 3.2 and n1 1.5 gives 2.0.
					if ((n1 > 2.0 - MConst.TOLERANCE) || 
					    (Math.Abs(n1 - 1.0) < MConst.TOLERANCE && (nkey == 2 || nkey == 3)))
					{
						Ck = 3.2;
					}
					else
					{
						Ck = 2.0;
					}
				}
				catch (Exception ex2)
				{
					_TrueActionExceptionLog(ex2);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Ck" }, new object[] { Ck });
			}
			return result;
		}

		//	*************************************************************

		public bool Msc_ib(double n1, int n2, int n3, int nKey, double l_st, double floorSpacing, double l, double W, out double Ks, out double Msc_ib)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "n1", "n2", "n3", "nKey", "l_st", "floorSpacing", "l", "W" }, new object[] { n1, n2, n3, nKey, l_st, floorSpacing, l, W });
			}
			Ks = 0.0;
			Msc_ib = 0.0;
			HSR_Ch4_Sc6_SteelCoil_MscIbT_Executed = true;
			try
			{
				Msc_ib = 0.0;
				Ks = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// The condition is GetKs' own result, so a zero n1 makes this method return false with
			// Ks and Msc_ib both 0.0; in Debug, GetKs emits its own enter and exit trace between
			// this method's enter and exit.
			result = GetKs(n1, nKey, out Ks);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// More than 10 in n2 or more than 5 in n3 switches to the length form
					// Ks·W·n1·l/l_st; otherwise n2/n3 scales the load. The product is built left
					// to right from the double Ks, so n2/n3 is never integer division: Ks 1.4, W
					// 10, n1 1, n2 3 and n3 2 give 42 / 2 = 21. An n3 of 0 in the second branch
					// gives infinity or NaN, not an exception.
					if (n2 > 10 || n3 > 5)
					{
						Msc_ib = (Ks * W * n1 * l) / l_st;
					}
					else
					{
						Msc_ib = (Ks * W * n1 * n2) / n3;
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Ks", "Msc_ib" }, new object[] { Ks, Msc_ib });
			}
			return result;
		}

		//	*************************************************************

		public bool Msc_hs(double n1, int n2, int n3, int nKey, double l_st, double l, double Wsc, out double Ck, out double Msc_hs)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "n1", "n2", "n3", "nKey", "l_st", "l", "Wsc" }, new object[] { n1, n2, n3, nKey, l_st, l, Wsc });
			}
			Ck = 0.0;
			Msc_hs = 0.0;
			HSR_Ch4_Sc6_SteelCoil_MscHsT_Executed = true;
			try
			{
				Msc_hs = 0.0;
				Ck = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// && stops at a false GetCk, so Msc_hs_ck runs only after Ck has been set and
			// otherwise Msc_hs stays 0.0. Unlike the other rules, these calls sit outside any try
			// block, and there is no separate action step: the combined call result is the
			// outcome.
			result = GetCk(n1, nKey, out Ck) && Msc_hs_ck(n1, n2, n3, Ck, l_st, l, Wsc, out Msc_hs);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Ck", "Msc_hs" }, new object[] { Ck, Msc_hs });
			}
			return result;
		}

		//	*************************************************************

		public bool Fsc_ib_s(double Msc_ib, out double Fsc_ib_s)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "Msc_ib" }, new object[] { Msc_ib });
			}
			Fsc_ib_s = 0.0;
			double g = 0.0;
			HSR_Ch4_Sc6_SteelCoil_FscIbStatN_Executed = true;
			try
			{
				Fsc_ib_s = 0.0;
				// g is a local 9.81 set in the pre-action block, so it is in place before the
				// condition is evaluated; each method that uses gravity sets its own g.
				g = 9.81;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// Static force is mass times g, so an Msc_ib of 21 gives 206.01.
					Fsc_ib_s = Msc_ib * g;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Fsc_ib_s" }, new object[] { Fsc_ib_s });
			}
			return result;
		}

		//	*************************************************************

		public bool Fsc_ib_d(double Msc_ib, double aZ, out double Fsc_ib_d)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "Msc_ib", "aZ" }, new object[] { Msc_ib, aZ });
			}
			Fsc_ib_d = 0.0;
			HSR_Ch4_Sc6_SteelCoil_FscIbDynN_Executed = true;
			try
			{
				Fsc_ib_d = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// The dynamic part scales the same mass by the acceleration argument aZ with
					// no g added, so 21 and 2 give 42; aZ may be negative, and Fsc_ib_Total clamps
					// a negative sum to zero.
					Fsc_ib_d = Msc_ib * aZ;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Fsc_ib_d" }, new object[] { Fsc_ib_d });
			}
			return result;
		}

		//	*************************************************************

		public bool GetCoGsc(DNVRV5CompartmentData theCompartment, DNVRV5CompartmentLoad theLoad, out double XGsc, out double YGsc, out double ZGsc)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "theCompartment", "theLoad" }, new object[] { theCompartment, theLoad });
			}
			XGsc = 0.0;
			YGsc = 0.0;
			ZGsc = 0.0;
			HSR_Ch4_Sc6_SteelCoil_SteelCoilsCoGM_Executed = true;
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// X is the compartment xCg as given, Y a quarter of BoundingBreadth, and Z
					// adds MinZ scaled by 1/1000 to dsc/2 times (1 + (n1 − 1)·√3/2). Example: MinZ
					// 1500, dsc 1.8 and n1 2 give 1.5 + 0.9 × 1.866 ≈ 3.18, while n1 1 gives 1.5 +
					// 0.9. A null theLoad throws after X and Y are set, leaving ZGsc 0.0, and the
					// method still returns true.
					XGsc = theCompartment.xCg;
					YGsc = theCompartment.BoundingBreadth / 4.0;
					ZGsc = theCompartment.MinZ / 1000.0 + theLoad.dsc / 2.0 * (1.0 + (theLoad.n1 - 1.0) * Math.Sqrt(3.0) / 2.0);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "XGsc", "YGsc", "ZGsc" }, new object[] { XGsc, YGsc, ZGsc });
			}
			return result;
		}

		//	*************************************************************

		public bool Fsc_hs_s(double HopperAngle, double Msc_hs, out double Fsc_hs_s)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "HopperAngle", "Msc_hs" }, new object[] { HopperAngle, Msc_hs });
			}
			Fsc_hs_s = 0.0;
			double g = 0.0;
			HSR_Ch4_Sc6_SteelCoil_FscHsStatN_Executed = true;
			try
			{
				Fsc_hs_s = 0.0;
				g = 9.81;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// HopperAngle is taken in degrees and converted to radians; its cosine scales
					// Msc_hs·g, so 45° and an Msc_hs of 10 give 0.7071 × 98.1 ≈ 69.37.
					Fsc_hs_s = Math.Cos(HopperAngle * Math.PI / 180.0) * Msc_hs * g;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Fsc_hs_s" }, new object[] { Fsc_hs_s });
			}
			return result;
		}

		//	*************************************************************

		public bool Fsc_hs_d(double Msc_hs, double CYR, double aR, double R, double HopperAngle, double CYS, double aSway, double epsilon, double YGsc, double ZGsc, out double Fsc_hs_d)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "Msc_hs", "CYR", "aR", "R", "HopperAngle", "CYS", "aSway", "epsilon", "YGsc", "ZGsc" }, new object[] { Msc_hs, CYR, aR, R, HopperAngle, CYS, aSway, epsilon, YGsc, ZGsc });
			}
			Fsc_hs_d = 0.0;
			double num = 0.0;
			double num2 = 0.0;
			HSR_Ch4_Sc6_SteelCoil_FscHsDynN_Executed = true;
			try
			{
				Fsc_hs_d = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// When R − ZGsc is below 1E-10, which includes any ZGsc above R, the angle is
					// fixed at π/2 with no hopper angle subtracted, and the division is skipped.
					// Otherwise it is the arctangent of |YGsc/(R − ZGsc)| minus the hopper angle
					// in radians.
					if (R - ZGsc < 1E-10)
					{
						num = Math.PI / 2.0;
					}
					else
					{
						num = Math.Abs(YGsc / (R - ZGsc));
						num = Math.Atan(num) - HopperAngle * Math.PI / 180.0;
					}
					num2 = CYS * aSway * Math.Sin(HopperAngle * Math.PI / 180.0);
					// The result is a roll term minus a sway term, both scaled by epsilon·Msc_hs.
					// Example: YGsc 5, R 10 and ZGsc 5 give atan(1) = 45°, so with a 45° hopper
					// sin(num) is 0 and only −epsilon·Msc_hs·CYS·aSway·sin 45° remains; the value
					// can be negative, and Fsc_hs_Total clamps its sum at zero.
					Fsc_hs_d = epsilon * Msc_hs * (CYR * aR * Math.Sin(num) - num2);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Fsc_hs_d" }, new object[] { Fsc_hs_d });
			}
			return result;
		}

		//	*************************************************************

		public bool GetaR(double YGsc, double ZGsc, double R, double RollAmplitude, double Tr, out double aR)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "YGsc", "ZGsc", "R", "RollAmplitude", "Tr" }, new object[] { YGsc, ZGsc, R, RollAmplitude, Tr });
			}
			aR = 0.0;
			double num = 0.0;
			double num2 = 0.0;
			HSR_Ch4_Sc6_SteelCoil_ARMS2_Executed = true;
			try
			{
				aR = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// num becomes the squared circular frequency (2π/Tr)², num2 the distance
					// √(YGsc² + (R − ZGsc)²), and aR the roll amplitude in radians times both.
					// Example: Tr 10, RollAmplitude 30, YGsc 3 and R − ZGsc 4 give 0.3948 × 5 ×
					// 0.5236 ≈ 1.034. A Tr of 0 yields infinity or NaN, not an exception.
					num = 2.0 * Math.PI / Tr;
					num = Math.Pow(num, 2.0);
					num2 = Math.Pow(YGsc, 2.0) + Math.Pow(R - ZGsc, 2.0);
					num2 = Math.Sqrt(num2);
					aR = RollAmplitude * Math.PI / 180.0 * num * num2;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "aR" }, new object[] { aR });
			}
			return result;
		}

		//	*************************************************************

		public bool Fsc_ib_Total(double PitchAmplitude, double RollAmplitude, double CXG, double CYG, double FscIbS, double FscIbD, out double Fsc_ib)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "PitchAmplitude", "RollAmplitude", "CXG", "CYG", "FscIbS", "FscIbD" }, new object[] { PitchAmplitude, RollAmplitude, CXG, CYG, FscIbS, FscIbD });
			}
			Fsc_ib = 0.0;
			HSR_Ch4_Sc6_SteelCoil_FscIbTotalKN_Executed = true;
			try
			{
				Fsc_ib = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// The static force is reduced by the cosines of the pitch and roll amplitudes,
					// each in degrees and scaled by CXG or CYG, before the dynamic part is added,
					// so zero amplitudes give FscIbS + FscIbD unchanged.
					Fsc_ib = Math.Cos(CXG * PitchAmplitude * Math.PI / 180.0) * Math.Cos(CYG * RollAmplitude * Math.PI / 180.0) * FscIbS + FscIbD;
					// A negative total is clamped to 0.0, so FscIbS 206 with FscIbD −250 gives 0;
					// Math.Max passes NaN through, so a NaN input is not clamped.
					Fsc_ib = Math.Max(Fsc_ib, 0.0);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Fsc_ib" }, new object[] { Fsc_ib });
			}
			return result;
		}

		//	*************************************************************

		public bool Fsc_hs_Total(double HopperAngle, double epsilon, double PitchAmplitude, double RollAmplitude, double CXG, double CYG, double FscHsS, double FscHsD, out double Fsc_hs)
		{
			bool result = default(bool);
			if (rts != null)
			{
				bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "HopperAngle", "epsilon", "PitchAmplitude", "RollAmplitude", "CXG", "CYG", "FscHsS", "FscHsD" }, new object[] { HopperAngle, epsilon, PitchAmplitude, RollAmplitude, CXG, CYG, FscHsS, FscHsD });
			}
			Fsc_hs = 0.0;
			HSR_Ch4_Sc6_SteelCoil_FscHsTotalKN_Executed = true;
			try
			{
				Fsc_hs = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = true;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// The static part is scaled by cos(hopper +
					// epsilon·CYG·roll)·cos(CXG·pitch)/cos(hopper), all angles in degrees, so zero
					// roll and pitch leave FscHsS unchanged. Example: hopper 45°, epsilon 1, CYG
					// 1, roll 15° and pitch 0 give cos 60°/cos 45° ≈ 0.7071. A 90° hopper angle
					// does not divide by exactly zero in double arithmetic but gives a very large
					// factor.
					Fsc_hs = Math.Cos(HopperAngle * Math.PI / 180.0 + epsilon * CYG * RollAmplitude * Math.PI / 180.0) * Math.Cos(CXG * PitchAmplitude * Math.PI / 180.0) / Math.Cos(HopperAngle * Math.PI / 180.0) * FscHsS + FscHsD;
					// Same zero floor as in Fsc_ib_Total, with NaN again passed through.
					Fsc_hs = Math.Max(Fsc_hs, 0.0);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (flag)
				{
					_FalseLog();
				}
				result = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[] { "Fsc_hs" }, new object[] { Fsc_hs });
			}
			return result;
		}
	}
}
