using System;
using System.Linq;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Utility;
using System.Reflection;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using M = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1;
using GALDALOR.Brix.Units;
using GALDALOR.BRIX.Rules.Tasks;
#pragma warning disable S2235

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Derives the coefficient n for an aft end bulkhead forward of amidships. Returns false
		/// and leaves n at 0 when the position does not match or a derived input fails.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
		private bool Coefficient_n_OfCh4Sc5_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_Coefficient_n_OfCh4Sc5_OK_Sub1 = rts.ExhaustiveEvaluation;
			}
			// Entry and exit traces, and the true/false logs, are written only at Detail service
			// level. With no runtime service the predicate still evaluates but logs nothing.
			bool inPe_Coefficient_n_OfCh4Sc5_OK_Sub1 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads });
			}
			n = 0;
			double x_GALDALOR_Brix_Units_Unknown = 0;
			double L_2_minThk_GALDALOR_Brix_Units_Length = 0;
			double L = 0;
			// The executed flag is set before the conditions are evaluated, so it records that
			// this branch was tried even when it returns false.
			HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK5_Executed = true;
			try
			{
				// If the main dimensions cannot be read, the exception is logged and L stays 0,
				// which is still passed to L_2_minThk_OK.
				L = shipHM.MainDimensions.L;
			}
			catch (Exception exceptionCategoryAccessibility)
			{
				_PreActionExceptionLog(exceptionCategoryAccessibility);
			}
			// && short-circuits, so x_OK and L_2_minThk_OK run only for an aft end bulkhead
			// forward of amidships. On failure n stays 0.
			result = IsAftEndBulkhead_OK(level1Pos) && IsForwardOfAmidships_OK(shipHM, x_dist) && x_OK(shipHM, x_dist, out x_GALDALOR_Brix_Units_Unknown) && L_2_minThk_OK(L, out L_2_minThk_GALDALOR_Brix_Units_Length);
			if (result)
			{
				if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub1) { _TrueLog(); }
				try
				{
					// For example, L2 = 50 and x = 10 give n = 5 + 0.5 - 0.8 = 4.7. Double
					// division does not throw, so an L2 of 0 yields infinity or NaN rather than
					// reaching the catch.
					n = 5 + L_2_minThk_GALDALOR_Brix_Units_Length / 100 - 4 * x_GALDALOR_Brix_Units_Unknown / L_2_minThk_GALDALOR_Brix_Units_Length;
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub1) { _FalseLog(); }
				result = false;
			}
			if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub1)
			{
				rts.ExitPredicate(new string[] { "n" }, new object[] { n });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
		private bool Coefficient_n_OfCh4Sc5_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_Coefficient_n_OfCh4Sc5_OK_Sub2 = rts.ExhaustiveEvaluation;
			}
			bool inPe_Coefficient_n_OfCh4Sc5_OK_Sub2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub2)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads });
			}
			n = 0;
			double x_GALDALOR_Brix_Units_Unknown = 0;
			double L_2_minThk_GALDALOR_Brix_Units_Length = 0;
			double L = 0;
			HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
			}
			catch (Exception exceptionCategoryAccessibility)
			{
				_PreActionExceptionLog(exceptionCategoryAccessibility);
			}
			// This is the same gate as Sub1, but for positions abaft of amidships.
			result = IsAftEndBulkhead_OK(level1Pos) && IsAbaftOfAmidships_OK(shipHM, x_dist) && x_OK(shipHM, x_dist, out x_GALDALOR_Brix_Units_Unknown) && L_2_minThk_OK(L, out L_2_minThk_GALDALOR_Brix_Units_Length);
			if (result)
			{
				if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub2) { _TrueLog(); }
				try
				{
					// For example, L2 = 50 and x = 10 give n = 7 + 0.5 - 1.6 = 5.9. Compared with
					// Sub1, the x term weighs twice as much.
					n = 7 + L_2_minThk_GALDALOR_Brix_Units_Length / 100 - 8 * x_GALDALOR_Brix_Units_Unknown / L_2_minThk_GALDALOR_Brix_Units_Length;
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub2) { _FalseLog(); }
				result = false;
			}
			if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub2)
			{
				rts.ExitPredicate(new string[] { "n" }, new object[] { n });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
		private bool Coefficient_n_OfCh4Sc5_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_Coefficient_n_OfCh4Sc5_OK_Sub3 = rts.ExhaustiveEvaluation;
			}
			bool inPe_Coefficient_n_OfCh4Sc5_OK_Sub3 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub3)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads });
			}
			n = 0;
			double L_2_minThk_GALDALOR_Brix_Units_Length = 0;
			double L = 0;
			HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
			}
			catch (Exception exceptionCategoryAccessibility)
			{
				_PreActionExceptionLog(exceptionCategoryAccessibility);
			}
			// && binds tighter than ||: an unprotected front bulkhead qualifies only on the 3rd
			// tier or above, while protected front and side bulkheads qualify on any tier. L2 is
			// derived only after a position matches.
			result = (IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) && Is3rdOrAboveTierOfDeckhouse_OK(HSRDesignLoads) || (IsProtectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) || IsSideBulkhead_OK(level1Pos))) && L_2_minThk_OK(L, out L_2_minThk_GALDALOR_Brix_Units_Length);
			if (result)
			{
				if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub3) { _TrueLog(); }
				try
				{
					// For example, L2 = 30 gives n = 5 + 2 = 7.
					n = 5 + L_2_minThk_GALDALOR_Brix_Units_Length / 15;
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub3) { _FalseLog(); }
				result = false;
			}
			if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub3)
			{
				rts.ExitPredicate(new string[] { "n" }, new object[] { n });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.84.cs
		private bool Coefficient_n_OfCh4Sc5_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_Coefficient_n_OfCh4Sc5_OK_Sub4 = rts.ExhaustiveEvaluation;
			}
			bool inPe_Coefficient_n_OfCh4Sc5_OK_Sub4 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub4)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads });
			}
			n = 0;
			double L_2_minThk_GALDALOR_Brix_Units_Length = 0;
			double L = 0;
			HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
			}
			catch (Exception exceptionCategoryAccessibility)
			{
				_PreActionExceptionLog(exceptionCategoryAccessibility);
			}
			// Only unprotected front bulkheads on the 2nd tier use this formula.
			result = IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) && Is2ndTierOfDeckhouse_OK(HSRDesignLoads) && L_2_minThk_OK(L, out L_2_minThk_GALDALOR_Brix_Units_Length);
			if (result)
			{
				if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub4) { _TrueLog(); }
				try
				{
					// For example, L2 = 24 gives n = 10 + 2 = 12.
					n = 10 + L_2_minThk_GALDALOR_Brix_Units_Length / 12;
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub4) { _FalseLog(); }
				result = false;
			}
			if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub4)
			{
				rts.ExitPredicate(new string[] { "n" }, new object[] { n });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool Coefficient_n_OfCh4Sc5_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_Coefficient_n_OfCh4Sc5_OK_Sub5 = rts.ExhaustiveEvaluation;
			}
			bool inPe_Coefficient_n_OfCh4Sc5_OK_Sub5 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub5)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads });
			}
			n = 0;
			double L_2_minThk_GALDALOR_Brix_Units_Length = 0;
			double L = 0;
			HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
			}
			catch (Exception exceptionCategoryAccessibility)
			{
				_PreActionExceptionLog(exceptionCategoryAccessibility);
			}
			// Only unprotected front bulkheads on the 1st tier use this formula.
			result = IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) && Is1stTierOfDeckhouse_OK(HSRDesignLoads) && L_2_minThk_OK(L, out L_2_minThk_GALDALOR_Brix_Units_Length);
			if (result)
			{
				if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub5) { _TrueLog(); }
				try
				{
					// For example, L2 = 24 gives n = 20 + 2 = 22, ten more than the 2nd tier at
					// the same length.
					n = 20 + L_2_minThk_GALDALOR_Brix_Units_Length / 12;
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub5) { _FalseLog(); }
				result = false;
			}
			if (inPe_Coefficient_n_OfCh4Sc5_OK_Sub5)
			{
				rts.ExitPredicate(new string[] { "n" }, new object[] { n });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool CbOfCh4Sc5ExposedDeck_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double x_dist, out double Cb)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_CbOfCh4Sc5ExposedDeck_OK_Sub1 = rts.ExhaustiveEvaluation;
			}
			bool inPe_CbOfCh4Sc5ExposedDeck_OK_Sub1 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_CbOfCh4Sc5ExposedDeck_OK_Sub1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "level1Pos", "x_dist" }, new object[] { shipHM, HSRCommon, level1Pos, x_dist });
			}
			Cb = 0;
			double Cb_GALDALOR_Brix_Units_Unknown = 0;
			HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed = true;
			try
			{
				// A failed read is logged and leaves Cb at 0 for the clamp below.
				Cb_GALDALOR_Brix_Units_Unknown = shipHM.MainDimensions.Cb;
			}
			catch (Exception exceptionCategoryAccessibility)
			{
				_PreActionExceptionLog(exceptionCategoryAccessibility);
			}
			// This condition is the exact complement of the one in CbOfCh4Sc5ExposedDeck_OK_Sub2,
			// so for any position exactly one of the two applies.
			result = !IsAftEndBulkhead_OK(level1Pos) || !IsForwardOfAmidships_OK(shipHM, x_dist);
			if (result)
			{
				if (inPe_CbOfCh4Sc5ExposedDeck_OK_Sub1) { _TrueLog(); }
				try
				{
					// Cb is clamped to the range 0.6 to 0.8. For example, 0.55 becomes 0.6 and 0.9
					// becomes 0.8. If reading Cb failed, the 0 left behind becomes 0.6.
					Cb = Math.Min(Math.Max(Cb_GALDALOR_Brix_Units_Unknown, 0.6), 0.8);
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_CbOfCh4Sc5ExposedDeck_OK_Sub1) { _FalseLog(); }
				result = false;
			}
			if (inPe_CbOfCh4Sc5ExposedDeck_OK_Sub1)
			{
				rts.ExitPredicate(new string[] { "Cb" }, new object[] { Cb });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool CbOfCh4Sc5ExposedDeck_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double x_dist, out double Cb)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_CbOfCh4Sc5ExposedDeck_OK_Sub2 = rts.ExhaustiveEvaluation;
			}
			bool inPe_CbOfCh4Sc5ExposedDeck_OK_Sub2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_CbOfCh4Sc5ExposedDeck_OK_Sub2)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "level1Pos", "x_dist" }, new object[] { shipHM, HSRCommon, level1Pos, x_dist });
			}
			Cb = 0;
			double Cb_GALDALOR_Brix_Units_Unknown = 0;
			HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed = true;
			try
			{
				Cb_GALDALOR_Brix_Units_Unknown = shipHM.MainDimensions.Cb;
			}
			catch (Exception exceptionCategoryAccessibility)
			{
				_PreActionExceptionLog(exceptionCategoryAccessibility);
			}
			// For an aft end bulkhead forward of amidships, the upper bound 0.8 is used regardless
			// of the ship's Cb.
			result = IsAftEndBulkhead_OK(level1Pos) && IsForwardOfAmidships_OK(shipHM, x_dist);
			if (result)
			{
				if (inPe_CbOfCh4Sc5ExposedDeck_OK_Sub2) { _TrueLog(); }
				try
				{
					Cb = 0.8;
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_CbOfCh4Sc5ExposedDeck_OK_Sub2) { _FalseLog(); }
				result = false;
			}
			if (inPe_CbOfCh4Sc5ExposedDeck_OK_Sub2)
			{
				rts.ExitPredicate(new string[] { "Cb" }, new object[] { Cb });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool IsUnderWaterline_OK_Sub1(double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_IsUnderWaterline_OK_Sub1 = rts.ExhaustiveEvaluation;
			}
			bool inPe_IsUnderWaterline_OK_Sub1 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_IsUnderWaterline_OK_Sub1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "zl", "rlsdef" }, new object[] { zl, rlsdef });
			}
			double zWaterLine_OK_Temp1_GALDALOR_Brix_Units_Length = 0;
			double z_GALDALOR_Brix_Units_Unknown = 0;
			// The flag recorded here is the "not under waterline" one, matching the z > 0 test
			// below.
			HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed = true;
			// zWaterLine_OK must succeed for the check to hold, although its output is not used. z
			// of exactly 0 falls to Sub2, not here.
			result = zWaterLine_OK(rlsdef, out zWaterLine_OK_Temp1_GALDALOR_Brix_Units_Length) && z_OK(zl, out z_GALDALOR_Brix_Units_Unknown) && z_GALDALOR_Brix_Units_Unknown > 0;
			if (result)
			{
				if (inPe_IsUnderWaterline_OK_Sub1) { _TrueLog(); }
			}
			else if (!result)
			{
				if (inPe_IsUnderWaterline_OK_Sub1) { _FalseLog(); }
				result = false;
			}
			if (inPe_IsUnderWaterline_OK_Sub1)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool IsUnderWaterline_OK_Sub2(double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_IsUnderWaterline_OK_Sub2 = rts.ExhaustiveEvaluation;
			}
			bool inPe_IsUnderWaterline_OK_Sub2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_IsUnderWaterline_OK_Sub2)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "zl", "rlsdef" }, new object[] { zl, rlsdef });
			}
			double zWaterLine_OK_Temp1_GALDALOR_Brix_Units_Length = 0;
			double z_GALDALOR_Brix_Units_Unknown = 0;
			HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed = true;
			// z <= 0 counts as under the waterline, so the two subs together cover every z for
			// which z_OK succeeds.
			result = zWaterLine_OK(rlsdef, out zWaterLine_OK_Temp1_GALDALOR_Brix_Units_Length) && z_OK(zl, out z_GALDALOR_Brix_Units_Unknown) && z_GALDALOR_Brix_Units_Unknown <= 0;
			if (result)
			{
				if (inPe_IsUnderWaterline_OK_Sub2) { _TrueLog(); }
			}
			else if (!result)
			{
				if (inPe_IsUnderWaterline_OK_Sub2) { _FalseLog(); }
				result = false;
			}
			if (inPe_IsUnderWaterline_OK_Sub2)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return result;
		}
#endif

		/// <summary>
		/// Exposed-deck pressure case for fatigue assessments, where pD is always 0.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool pDExternalPressureOnExposedDeck_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFEA, out double pD)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_pDExternalPressureOnExposedDeck_OK_Sub1 = rts.ExhaustiveEvaluation;
			}
			bool inPe_pDExternalPressureOnExposedDeck_OK_Sub1 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_pDExternalPressureOnExposedDeck_OK_Sub1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment", "isFEA" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA });
			}
			pD = 0;
			HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed = true;
			// Fatigue assessments get no exposed-deck pressure, whatever the position or load
			// case.
			result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue;
			if (result)
			{
				if (inPe_pDExternalPressureOnExposedDeck_OK_Sub1) { _TrueLog(); }
				try
				{
					pD = 0;
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_pDExternalPressureOnExposedDeck_OK_Sub1) { _FalseLog(); }
				result = false;
			}
			if (inPe_pDExternalPressureOnExposedDeck_OK_Sub1)
			{
				rts.ExitPredicate(new string[] { "pD" }, new object[] { pD });
			}
			return result;
		}
#endif

		/// <summary>
		/// Exposed-deck pressure for HSM, HSA and FSM load cases, with recess-deck adjustments and
		/// a non-negative result.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool pDExternalPressureOnExposedDeck_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFEA, out double pD)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_pDExternalPressureOnExposedDeck_OK_Sub2 = rts.ExhaustiveEvaluation;
			}
			bool inPe_pDExternalPressureOnExposedDeck_OK_Sub2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_pDExternalPressureOnExposedDeck_OK_Sub2)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment", "isFEA" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA });
			}
			pD = 0;
			double xLL_GALDALOR_Brix_Units_Length = 0;
			double Lamda_GALDALOR_Brix_Units_Unknown = 0;
			double CoefficientaInTableForExternalPressureOnExposedDecks_GALDALOR_Brix_Units_Unknown = 0;
			double pDmin_GALDALOR_Brix_Units_Unknown = 0;
			double pW_GALDALOR_Brix_Units_Pressure = 0;
			double y_dc = 0;
			double z_dc = 0;
			double z = 0;
			double zDeck = 0;
			double zFD = 0;
			double CoefficientForPressureOnExposedDecks_GALDALOR_Brix_Units_Unknown = 0;
			HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed = true;
			try
			{
				// zl and the deck heights are divided by 1000 before the head term, while y_dc and
				// z_dc are passed to pW_IACS_OK as read. If reading HSRDesignLoads throws, every
				// value left here stays 0.
				z = zl / 1000;
				zDeck = HSRDesignLoads.z_dc / 1000;
				zFD = HSRDesignLoads.zFD / 1000;
				y_dc = HSRDesignLoads.y_dc;
				z_dc = HSRDesignLoads.z_dc;
			}
			catch (Exception exceptionCategoryAccessibility)
			{
				_PreActionExceptionLog(exceptionCategoryAccessibility);
			}
			// Short-circuit order matters: each out value is set only if every earlier check
			// passed, and the load case must be HSM, HSA or FSM before any coefficient is derived.
			result = (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef)) && xLL_OK(shipHM, x_dist, out xLL_GALDALOR_Brix_Units_Length) && Lll_OK(shipHM, out Lamda_GALDALOR_Brix_Units_Unknown) && CoefficientaInTableForExternalPressureOnExposedDecks_OK(shipHM, out CoefficientaInTableForExternalPressureOnExposedDecks_GALDALOR_Brix_Units_Unknown) && pDmin_OK(xLL_GALDALOR_Brix_Units_Length, Lamda_GALDALOR_Brix_Units_Unknown, CoefficientaInTableForExternalPressureOnExposedDecks_GALDALOR_Brix_Units_Unknown, isFEA, out pDmin_GALDALOR_Brix_Units_Unknown) && pW_IACS_OK(shipHM, HSRCommon, x_dist, y_dc, z_dc, rlsdef, HSRDesignLoads, assessment, out pW_GALDALOR_Brix_Units_Pressure) && CoefficientForPressureOnExposedDecks_OK(z, zFD, pDmin_GALDALOR_Brix_Units_Unknown, out CoefficientForPressureOnExposedDecks_GALDALOR_Brix_Units_Unknown);
			if (result)
			{
				if (inPe_pDExternalPressureOnExposedDeck_OK_Sub2) { _TrueLog(); }
				try
				{
					// The deck pressure is the larger of the scaled minimum and pW reduced by the
					// seawater head rho*g*(z - zDeck). For example, pW = 50, rho = 1.025, g =
					// 9.81, z - zDeck = 1 gives 50 - 10.06 = 39.94, which is kept if the scaled
					// minimum is 20.
					pD = Math.Max(CoefficientForPressureOnExposedDecks_GALDALOR_Brix_Units_Unknown * pDmin_GALDALOR_Brix_Units_Unknown, pW_GALDALOR_Brix_Units_Pressure - HSRCommon.rho_seawater * HSRCommon.g * (z - zDeck));
					if (HSRDesignLoads.isRecessUppDeck)
					{
						// On an upper recess deck this overwrites the value above: pW is paired
						// with y_dc and 0 with |yRecessUppDeck|, evaluated at |yl|, so the
						// pressure tapers to zero at the recess edge. The boolean result of the
						// interpolation is not checked.
						InterpolateValue_OK(HSRDesignLoads.y_dc, Math.Abs(HSRDesignLoads.yRecessUppDeck), pW_GALDALOR_Brix_Units_Pressure, 0, Math.Abs(yl), out pD);
						// The scaled minimum is applied again because the tapered value can drop
						// below it.
						pD = Math.Max(CoefficientForPressureOnExposedDecks_GALDALOR_Brix_Units_Unknown * pDmin_GALDALOR_Brix_Units_Unknown, pD);
					}
					else if (HSRDesignLoads.isRecessLowDeck)
					{
						// On a lower recess deck only the scaled minimum applies and pW is
						// ignored.
						pD = CoefficientForPressureOnExposedDecks_GALDALOR_Brix_Units_Unknown * pDmin_GALDALOR_Brix_Units_Unknown;
					}
					// The final clamp keeps the deck pressure non-negative whichever branch ran.
					pD = Math.Max(pD, 0);
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_pDExternalPressureOnExposedDeck_OK_Sub2) { _FalseLog(); }
				result = false;
			}
			if (inPe_pDExternalPressureOnExposedDeck_OK_Sub2)
			{
				rts.ExitPredicate(new string[] { "pD" }, new object[] { pD });
			}
			return result;
		}
#endif

		/// <summary>
		/// Exposed-deck pressure for BSR, BSP, OST and OSA load cases, interpolated between the
		/// starboard and port pressures.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool pDExternalPressureOnExposedDeck_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFEA, out double pD)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_pDExternalPressureOnExposedDeck_OK_Sub3 = rts.ExhaustiveEvaluation;
			}
			bool inPe_pDExternalPressureOnExposedDeck_OK_Sub3 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_pDExternalPressureOnExposedDeck_OK_Sub3)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment", "isFEA" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA });
			}
			pD = 0;
			double pStarboard_GALDALOR_Brix_Units_Pressure = 0;
			double pPort_GALDALOR_Brix_Units_Pressure = 0;
			double rhoSW_GALDALOR_Brix_Units_Density = 0;
			double y_dc = 0;
			double wrY_GALDALOR_Brix_Units_Length = 0;
			double z_dc = 0;
			double z = 0;
			double zFD = 0;
			HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed = true;
			try
			{
				y_dc = HSRDesignLoads.y_dc;
				wrY_GALDALOR_Brix_Units_Length = -HSRDesignLoads.y_dc;
				z_dc = HSRDesignLoads.z_dc;
				z = zl / 1000;
				zFD = HSRDesignLoads.z_dc / 1000;
			}
			catch (Exception exceptionCategoryAccessibility)
			{
				_PreActionExceptionLog(exceptionCategoryAccessibility);
			}
			// pW is evaluated twice, at +y_dc (starboard) and at -y_dc (port), for the BSR, BSP,
			// OST and OSA load cases. The port call runs only if the starboard call succeeded.
			result = (IsLoadCaseBSR_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseOST_OK(rlsdef) || IsLoadCaseOSA_OK(rlsdef)) && pW_IACS_OK(shipHM, HSRCommon, x_dist, y_dc, z_dc, rlsdef, HSRDesignLoads, assessment, out pStarboard_GALDALOR_Brix_Units_Pressure) && pW_IACS_OK(shipHM, HSRCommon, x_dist, wrY_GALDALOR_Brix_Units_Length, z_dc, rlsdef, HSRDesignLoads, assessment, out pPort_GALDALOR_Brix_Units_Pressure);
			if (result)
			{
				if (inPe_pDExternalPressureOnExposedDeck_OK_Sub3) { _TrueLog(); }
				try
				{
					// The two side pressures are interpolated across the breadth at yl. The
					// variable named as a density receives this interpolated pressure.
					InterpolateValue_OK(HSRDesignLoads.y_dc, -HSRDesignLoads.y_dc, pStarboard_GALDALOR_Brix_Units_Pressure, pPort_GALDALOR_Brix_Units_Pressure, yl, out rhoSW_GALDALOR_Brix_Units_Density);
					// The head term subtracts rho*g*(z - zFD), where zFD here is taken from z_dc,
					// not from HSRDesignLoads.zFD.
					pD = rhoSW_GALDALOR_Brix_Units_Density - HSRCommon.rho_seawater * HSRCommon.g * (z - zFD);
					if (HSRDesignLoads.isRecessUppDeck)
					{
						// The sign of yRecessUppDeck picks the side. If the opposite side carries
						// the higher pressure, the deck gets 0; otherwise it takes that side's
						// pressure.
						if (HSRDesignLoads.yRecessUppDeck > 0)
						{
							if (pPort_GALDALOR_Brix_Units_Pressure > pStarboard_GALDALOR_Brix_Units_Pressure)
							{
								pD = 0;
							}
							else
							{
								pD = pStarboard_GALDALOR_Brix_Units_Pressure;
							}
						}
						// A yRecessUppDeck of exactly 0 matches neither branch, so the
						// interpolated, head-reduced value is tapered instead.
						if (HSRDesignLoads.yRecessUppDeck < 0)
						{
							if (pPort_GALDALOR_Brix_Units_Pressure < pStarboard_GALDALOR_Brix_Units_Pressure)
							{
								pD = 0;
							}
							else
							{
								pD = pPort_GALDALOR_Brix_Units_Pressure;
							}
						}
						// The chosen pressure is tapered toward 0 at |yRecessUppDeck| using |yl|.
						InterpolateValue_OK(HSRDesignLoads.y_dc, Math.Abs(HSRDesignLoads.yRecessUppDeck), pD, 0, Math.Abs(yl), out pD);
					}
					else if (HSRDesignLoads.isRecessLowDeck)
					{
						// Lower recess decks get no pressure in these load cases.
						pD = 0;
					}
					// The final clamp keeps the result non-negative.
					pD = Math.Max(pD, 0);
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_pDExternalPressureOnExposedDeck_OK_Sub3) { _FalseLog(); }
				result = false;
			}
			if (inPe_pDExternalPressureOnExposedDeck_OK_Sub3)
			{
				rts.ExitPredicate(new string[] { "pD" }, new object[] { pD });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fh_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fh)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_fh_OK_Sub1 = rts.ExhaustiveEvaluation;
			}
			bool inPe_fh_OK_Sub1 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_fh_OK_Sub1)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRDesignLoads, assessment });
			}
			fh = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSMFatigue_Executed = true;
			// FSM in a fatigue assessment uses a fixed fh.
			result = IsLoadCaseFSM_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue;
			if (result)
			{
				if (inPe_fh_OK_Sub1) { _TrueLog(); }
				try
				{
					// The same constant 2.6 as the FSM strength case in fh_OK_Sub3.
					fh = 2.6;
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_fh_OK_Sub1) { _FalseLog(); }
				result = false;
			}
			if (inPe_fh_OK_Sub1)
			{
				rts.ExitPredicate(new string[] { "fh" }, new object[] { fh });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fh_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fh)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_fh_OK_Sub2 = rts.ExhaustiveEvaluation;
			}
			bool inPe_fh_OK_Sub2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_fh_OK_Sub2)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRDesignLoads, assessment });
			}
			fh = 0;
			double f_T_GALDALOR_Brix_Units_Unknown = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSMFatigue_Executed = true;
			// fT_OK runs last, so it is evaluated only for HSM in a fatigue assessment.
			result = IsLoadCaseHSM_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && fT_OK(shipHM, rlsdef, out f_T_GALDALOR_Brix_Units_Unknown);
			if (result)
			{
				if (inPe_fh_OK_Sub2) { _TrueLog(); }
				try
				{
					// For example, fT = 1 gives fh = 2.75 * 0.55 = 1.5125, and fT = 0.5 gives 2.75
					// * 0.88 = 2.42.
					fh = 2.75 * (1.21 - 0.66 * f_T_GALDALOR_Brix_Units_Unknown);
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_fh_OK_Sub2) { _FalseLog(); }
				result = false;
			}
			if (inPe_fh_OK_Sub2)
			{
				rts.ExitPredicate(new string[] { "fh" }, new object[] { fh });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fh_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fh)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_fh_OK_Sub3 = rts.ExhaustiveEvaluation;
			}
			bool inPe_fh_OK_Sub3 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_fh_OK_Sub3)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRDesignLoads, assessment });
			}
			fh = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSM_Executed = true;
			// FSM in a strength assessment uses the same fixed fh as fatigue.
			result = IsLoadCaseFSM_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength;
			if (result)
			{
				if (inPe_fh_OK_Sub3) { _TrueLog(); }
				try
				{
					fh = 2.6;
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_fh_OK_Sub3) { _FalseLog(); }
				result = false;
			}
			if (inPe_fh_OK_Sub3)
			{
				rts.ExitPredicate(new string[] { "fh" }, new object[] { fh });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fh_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fh)
		{
			bool result = false;
			if (rts != null)
			{
				bool exhaustiveEvaluationholdOferval_fh_OK_Sub4 = rts.ExhaustiveEvaluation;
			}
			bool inPe_fh_OK_Sub4 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Detail;
			if (inPe_fh_OK_Sub4)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, HSRDesignLoads, assessment });
			}
			fh = 0;
			double f_T_GALDALOR_Brix_Units_Unknown = 0;
			HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSA_Executed = true;
			// HSA has no assessment-type condition, so this formula covers both strength and
			// fatigue.
			result = IsLoadCaseHSA_OK(rlsdef) && fT_OK(shipHM, rlsdef, out f_T_GALDALOR_Brix_Units_Unknown);
			if (result)
			{
				if (inPe_fh_OK_Sub4) { _TrueLog(); }
				try
				{
					// For example, fT = 1 gives fh = 2.4 * 0.55 = 1.32, and fT = 0.5 gives 2.4 *
					// 0.88 = 2.112.
					fh = 2.4 * (1.21 - 0.66 * f_T_GALDALOR_Brix_Units_Unknown);
				}
				catch (Exception exceptionTrueAction)
				{
					_TrueActionExceptionLog(exceptionTrueAction);
				}
			}
			else if (!result)
			{
				if (inPe_fh_OK_Sub4) { _FalseLog(); }
				result = false;
			}
			if (inPe_fh_OK_Sub4)
			{
				rts.ExitPredicate(new string[] { "fh" }, new object[] { fh });
			}
			return result;
		}
#endif
	}
}
