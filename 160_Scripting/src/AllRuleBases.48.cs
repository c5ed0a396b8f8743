using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;
using System;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Rule branch giving fh = 2.6 when the load case is FSM and the assessment is HFP. It
		/// returns false for any other case, so the caller can try the next branch. fh is always
		/// set to 0.0 first, so a false result leaves fh at zero.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fh_OK_Sub3(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fh)
		{
			bool result = false;
			// Read but not used in this branch. It is kept for symmetry with the other predicates.
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			// Tracing runs only when the runtime service is present and at Debug level. A null rts
			// turns all logging off and does not throw.
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" }, new object[4] { shipHM, rlsdef, HSRDesignLoads, assessment });
			}
			fh = 0.0;
			// Marks this branch as reached, whether it matches or not.
			HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSM_Executed = true;
			result = IsLoadCaseFSM_OK(rlsdef) && assessment == AssessmentType.HFP;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					fh = 2.6;
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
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
				rts.ExitPredicate(new string[1] { "fh" }, new object[1] { fh });
			}
			return result;
		}
#endif

		/// <summary>
		/// Rule branch for HSM load cases under fatigue assessment, with fh = 2.75 * (1.21 - 0.66 *
		/// fT). For example, fT = 1.0 gives 2.75 * 0.55 = 1.5125.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fh_OK_Sub2(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fh)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" }, new object[4] { shipHM, rlsdef, HSRDesignLoads, assessment });
			}
			fh = 0.0;
			double fT = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSMFatigue_Executed = true;
			// fT_OK is evaluated last, so fT is only computed once the load case and assessment
			// already match. If it fails, the whole branch fails and fh stays 0.0.
			result = IsLoadCaseHSM_OK(rlsdef) && assessment == AssessmentType.Fatigue && fT_OK(shipHM, rlsdef, out fT);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// The bracket falls as fT rises. It reaches zero at fT of about 1.833, and fh
					// turns negative beyond that.
					fh = 2.75 * (1.21 - 0.66 * fT);
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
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
				rts.ExitPredicate(new string[1] { "fh" }, new object[1] { fh });
			}
			return result;
		}
#endif

		/// <summary>
		/// Fatigue counterpart of the FSM/HFP branch, with the same constant fh = 2.6.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fh_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fh)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" }, new object[4] { shipHM, rlsdef, HSRDesignLoads, assessment });
			}
			fh = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSMFatigue_Executed = true;
			result = IsLoadCaseFSM_OK(rlsdef) && assessment == AssessmentType.Fatigue;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					fh = 2.6;
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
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
				rts.ExitPredicate(new string[1] { "fh" }, new object[1] { fh });
			}
			return result;
		}
#endif

		/// <summary>
		/// HSM/HFP branch. It uses the same bracket as the HSM fatigue branch but with factor 3.0.
		/// For example, fT = 1.0 gives 3.0 * 0.55 = 1.65.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fh_OK_Sub5(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fh)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" }, new object[4] { shipHM, rlsdef, HSRDesignLoads, assessment });
			}
			fh = 0.0;
			double fT = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSM_Executed = true;
			result = IsLoadCaseHSM_OK(rlsdef) && assessment == AssessmentType.HFP && fT_OK(shipHM, rlsdef, out fT);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					fh = 3.0 * (1.21 - 0.66 * fT);
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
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
				rts.ExitPredicate(new string[1] { "fh" }, new object[1] { fh });
			}
			return result;
		}
#endif

		/// <summary>
		/// HSA branch. It has no assessment check, so it applies to every assessment type. For
		/// example, fT = 1.0 gives 2.4 * 0.55 = 1.32.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fh_OK_Sub4(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fh)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4] { "shipHM", "rlsdef", "HSRDesignLoads", "assessment" }, new object[4] { shipHM, rlsdef, HSRDesignLoads, assessment });
			}
			fh = 0.0;
			double fT = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSA_Executed = true;
			// fT must come from fT_OK succeeding; otherwise the branch is rejected with fh = 0.0.
			result = IsLoadCaseHSA_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					fh = 2.4 * (1.21 - 0.66 * fT);
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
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
				rts.ExitPredicate(new string[1] { "fh" }, new object[1] { fh });
			}
			return result;
		}
#endif

		/// <summary>
		/// Coefficient n for the first tier of an unprotected front bulkhead: n = 20 + Ll / 12. For
		/// example, Ll = 240 gives n = 40.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool Coefficient_n_OfCh4Sc5_OK_Sub5(Ship shipHM, HSRCommonType HSRCommon, double x_dist, MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads, out double n)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[5] { "shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads" }, new object[5] { shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads });
			}
			n = 0.0;
			double L = 0.0;
			double Ll = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed = true;
			try
			{
				// L is read before the condition. An exception here is logged and L stays 0.0,
				// which is then passed on to L_2_minThk_OK.
				L = shipHM.MainDimensions.L;
			}
			catch (Exception exception)
			{
				_PreActionExceptionLog(exception);
			}
			// All three conditions must hold. Ll is filled only by L_2_minThk_OK, which runs last
			// because of short-circuit evaluation.
			result = IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) && Is1stTierOfDeckhouse_OK(HSRDesignLoads) && L_2_minThk_OK(L, out Ll);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					n = 20.0 + Ll / 12.0;
				}
				catch (Exception exception2)
				{
					_TrueActionExceptionLog(exception2);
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
				rts.ExitPredicate(new string[1] { "n" }, new object[1] { n });
			}
			return result;
		}
#endif

		/// <summary>
		/// Fatigue fyz for FSM load cases: fyz = z / Tlci + fyb + 1. For example, z = 2, Tlci = 10
		/// and fyb = 0.3 give 1.5.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fyz_OK_Sub3(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fyz)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[7] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			}
			fyz = 0.0;
			double z = 0.0;
			double Tlci = 0.0;
			double fyb = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSMFatigue_Executed = true;
			// Tlci is the divisor in the formula below. A zero Tlci produces Infinity or NaN in
			// double arithmetic rather than an exception, so the catch does not cover it.
			result = IsLoadCaseFSM_OK(rlsdef) && assessment == AssessmentType.Fatigue && z_OK(zl, out z) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					fyz = z / Tlci + fyb + 1.0;
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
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
				rts.ExitPredicate(new string[1] { "fyz" }, new object[1] { fyz });
			}
			return result;
		}
#endif

		/// <summary>
		/// Same formula as the FSM fatigue branch, applied to HSM load cases.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fyz_OK_Sub4(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fyz)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[7] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			}
			fyz = 0.0;
			double z = 0.0;
			double Tlci = 0.0;
			double fyb = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMFatigue_Executed = true;
			result = IsLoadCaseHSM_OK(rlsdef) && assessment == AssessmentType.Fatigue && z_OK(zl, out z) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					fyz = z / Tlci + fyb + 1.0;
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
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
				rts.ExitPredicate(new string[1] { "fyz" }, new object[1] { fyz });
			}
			return result;
		}
#endif

		/// <summary>
		/// Fatigue fyz for BSP load cases. The value is produced by fyzFatigue_BSP_OK inside the
		/// condition, so there is no action block.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fyz_OK_Sub2(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fyz)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[7] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			}
			fyz = 0.0;
			int LC = 0;
			double y = 0.0;
			double z = 0.0;
			double Tlci = 0.0;
			double fyb = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSPFatigue_Executed = true;
			// This branch uses fyb1_OK, which takes no load scenario, where the OST branch uses
			// fyb_OK. The order matters: LC, z, y, Tlci and fyb must all be set before
			// fyzFatigue_BSP_OK consumes them.
			result = IsLoadCaseBSP_OK(rlsdef) && assessment == AssessmentType.Fatigue && LC_OK(rlsdef, assessment, out LC) && z_OK(zl, out z) && y_OK(yl, out y) && Tlci_OK(rlsdef, out Tlci) && fyb1_OK(shipHM, yl, out fyb) && fyzFatigue_BSP_OK(LC, y, z, Tlci, fyb, out fyz);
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
				rts.ExitPredicate(new string[1] { "fyz" }, new object[1] { fyz });
			}
			return result;
		}
#endif

		/// <summary>
		/// Fatigue fyz for OST load cases, computed by fyzFatigue_OST_OK once its inputs have been
		/// derived in order.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool fyz_OK_Sub1(Ship shipHM, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double fyz)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[7] { shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			}
			fyz = 0.0;
			int LC = 0;
			double y = 0.0;
			double z = 0.0;
			double Tlci = 0.0;
			double fyb = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSTFatigue_Executed = true;
			result = IsLoadCaseOST_OK(rlsdef) && assessment == AssessmentType.Fatigue && LC_OK(rlsdef, assessment, out LC) && z_OK(zl, out z) && y_OK(yl, out y) && Tlci_OK(rlsdef, out Tlci) && fyb_OK(shipHM, yl, rlsdef, out fyb) && fyzFatigue_OST_OK(LC, y, z, Tlci, fyb, out fyz);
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
				rts.ExitPredicate(new string[1] { "fyz" }, new object[1] { fyz });
			}
			return result;
		}
#endif

		/// <summary>
		/// True when the point lies above the reference, meaning the z from z_OK is strictly
		/// positive. zWaterLine is computed but not used in the comparison.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool IsUnderWaterline_OK_Sub1(double zl, RLOAD_SCENARIO rlsdef)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2] { "zl", "rlsdef" }, new object[2] { zl, rlsdef });
			}
			double zWaterLine = 0.0;
			double z = 0.0;
			// The flag name says "IsNotUnderWaterline", which matches this branch's z > 0 test.
			HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed = true;
			result = zWaterLine_OK(rlsdef, out zWaterLine) && z_OK(zl, out z) && z > 0.0;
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
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return result;
		}
#endif

		/// <summary>
		/// Complement of the above-waterline branch. z &lt;= 0 counts as under the waterline, so z
		/// = 0 exactly falls here.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool IsUnderWaterline_OK_Sub2(double zl, RLOAD_SCENARIO rlsdef)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2] { "zl", "rlsdef" }, new object[2] { zl, rlsdef });
			}
			double zWaterLine = 0.0;
			double z = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed = true;
			result = zWaterLine_OK(rlsdef, out zWaterLine) && z_OK(zl, out z) && z <= 0.0;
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
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return result;
		}
#endif

		/// <summary>
		/// Forward-of-amidships aft-end bulkhead case: Cb is fixed at 0.8. The block coefficient is
		/// read only so that a failure gets logged.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool CbOfCh4Sc5ExposedDeck_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, MEnumLevel1 level1Pos, double x_dist, out double Cb)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4] { "shipHM", "HSRCommon", "level1Pos", "x_dist" }, new object[4] { shipHM, HSRCommon, level1Pos, x_dist });
			}
			Cb = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed = true;
			try
			{
				_ = shipHM.MainDimensions.Cb;
			}
			catch (Exception exception)
			{
				_PreActionExceptionLog(exception);
			}
			result = IsAftEndBulkhead_OK(level1Pos) && IsForwardOfAmidships_OK(shipHM, x_dist);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					Cb = 0.8;
				}
				catch (Exception exception2)
				{
					_TrueActionExceptionLog(exception2);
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
				rts.ExitPredicate(new string[1] { "Cb" }, new object[1] { Cb });
			}
			return result;
		}
#endif

		/// <summary>
		/// Exact negation of the fixed-Cb branch's condition, so exactly one of the two Cb branches
		/// matches. Here Cb is clamped to the range [0.6, 0.8]. For example, 0.55 becomes 0.6 and
		/// 0.85 becomes 0.8.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool CbOfCh4Sc5ExposedDeck_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, MEnumLevel1 level1Pos, double x_dist, out double Cb)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[4] { "shipHM", "HSRCommon", "level1Pos", "x_dist" }, new object[4] { shipHM, HSRCommon, level1Pos, x_dist });
			}
			Cb = 0.0;
			double Cb2 = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed = true;
			try
			{
				Cb2 = shipHM.MainDimensions.Cb;
			}
			catch (Exception exception)
			{
				_PreActionExceptionLog(exception);
			}
			result = !IsAftEndBulkhead_OK(level1Pos) || !IsForwardOfAmidships_OK(shipHM, x_dist);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					Cb = Math.Min(Math.Max(Cb2, 0.6), 0.8);
				}
				catch (Exception exception2)
				{
					_TrueActionExceptionLog(exception2);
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
				rts.ExitPredicate(new string[1] { "Cb" }, new object[1] { Cb });
			}
			return result;
		}
#endif

		/// <summary>
		/// Exposed deck pressure for HSM, HSA and FSM load cases. pD is the larger of the minimum
		/// pressure scaled by the coefficient and the wave pressure at the deck corner, reduced
		/// hydrostatically for height above that corner.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool pDExternalPressureOnExposedDeck_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool isFEA, out double pD)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[9] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment", "isFEA" }, new object[9] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA });
			}
			pD = 0.0;
			double xLL = 0.0;
			double Lll = 0.0;
			double CoefficientaInTableForExternalPressureOnExposedDecks = 0.0;
			double pDmin = 0.0;
			double pW = 0.0;
			double z_ = 0.0;
			double z_2 = 0.0;
			double zFD = 0.0;
			double y_dc = 0.0;
			double z_dc = 0.0;
			double CoefficientForPressureOnExposedDecks = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed = true;
			try
			{
				// zl and the corner height are divided by 1000 for the hydrostatic term, while the
				// raw z_dc is what gets passed to pW_OK. This looks like a conversion to metres.
				z_ = zl / 1000.0;
				z_2 = HSRDesignLoads.z_dc / 1000.0;
				zFD = HSRDesignLoads.zFD / 1000.0;
				y_dc = HSRDesignLoads.y_dc;
				z_dc = HSRDesignLoads.z_dc;
			}
			catch (Exception exception)
			{
				_PreActionExceptionLog(exception);
			}
			result = (IsLoadCaseHSM_OK(rlsdef) || IsLoadCaseHSA_OK(rlsdef) || IsLoadCaseFSM_OK(rlsdef)) && xLL_OK(shipHM, x_dist, out xLL) && Lll_OK(shipHM, out Lll) && CoefficientaInTableForExternalPressureOnExposedDecks_OK(shipHM, out CoefficientaInTableForExternalPressureOnExposedDecks) && pDmin_OK(xLL, Lll, CoefficientaInTableForExternalPressureOnExposedDecks, isFEA, out pDmin) && pW_OK(shipHM, HSRCommon, x_dist, y_dc, z_dc, rlsdef, HSRDesignLoads, assessment, out pW) && CoefficientForPressureOnExposedDecks_OK(z_, zFD, pDmin, out CoefficientForPressureOnExposedDecks);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// Each 1 m of height above the deck corner removes rho*g from pW. For example,
					// with rho = 1.025 and g = 9.81 that is about 10.06 per metre.
					pD = Math.Max(CoefficientForPressureOnExposedDecks * pDmin, pW - HSRCommon.rho_seawater * HSRCommon.g * (z_ - z_2));
					// On a recessed upper deck, pressure is interpolated from pW at the deck
					// corner down to 0 at the recess edge, using |yl|. The result is still floored
					// at the scaled minimum.
					if (HSRDesignLoads.isRecessUppDeck)
					{
						InterpolateValue_OK(HSRDesignLoads.y_dc, Math.Abs(HSRDesignLoads.yRecessUppDeck), pW, 0.0, Math.Abs(yl), out pD);
						pD = Math.Max(CoefficientForPressureOnExposedDecks * pDmin, pD);
					}
					else if (HSRDesignLoads.isRecessLowDeck)
					{
						// A recessed lower deck carries only the scaled minimum pressure, with no
						// wave component.
						pD = CoefficientForPressureOnExposedDecks * pDmin;
					}
					// Final floor so that pD is never negative.
					pD = Math.Max(pD, 0.0);
				}
				catch (Exception exception2)
				{
					_TrueActionExceptionLog(exception2);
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
				rts.ExitPredicate(new string[1] { "pD" }, new object[1] { pD });
			}
			return result;
		}
#endif

		/// <summary>
		/// Exposed deck pressure for BSR, BSP, OST and OSA load cases. Wave pressure is taken at
		/// both deck corners (+y_dc and -y_dc) and interpolated across the breadth at yl. There is
		/// no minimum pressure here.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool pDExternalPressureOnExposedDeck_OK_Sub3(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool isFEA, out double pD)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[9] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment", "isFEA" }, new object[9] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA });
			}
			pD = 0.0;
			double pD2 = 0.0;
			double pW = 0.0;
			double pW2 = 0.0;
			double y1_dc = 0.0;
			double y2_dc = 0.0;
			double z_dc = 0.0;
			double z_ = 0.0;
			double z_2 = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed = true;
			try
			{
				y1_dc = HSRDesignLoads.y_dc;
				y2_dc = 0.0 - HSRDesignLoads.y_dc;
				z_dc = HSRDesignLoads.z_dc;
				z_ = zl / 1000.0;
				z_2 = HSRDesignLoads.z_dc / 1000.0;
			}
			catch (Exception exception)
			{
				_PreActionExceptionLog(exception);
			}
			result = (IsLoadCaseBSR_OK(rlsdef) || IsLoadCaseBSP_OK(rlsdef) || IsLoadCaseOST_OK(rlsdef) || IsLoadCaseOSA_OK(rlsdef)) && pW_OK(shipHM, HSRCommon, x_dist, y1_dc, z_dc, rlsdef, HSRDesignLoads, assessment, out pW) && pW_OK(shipHM, HSRCommon, x_dist, y2_dc, z_dc, rlsdef, HSRDesignLoads, assessment, out pW2);
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// Linear interpolation between pW at +y_dc and pW2 at -y_dc. At yl = 0 the
					// result is their mean.
					InterpolateValue_OK(HSRDesignLoads.y_dc, 0.0 - HSRDesignLoads.y_dc, pW, pW2, yl, out pD2);
					pD = pD2 - HSRCommon.rho_seawater * HSRCommon.g * (z_ - z_2);
					if (HSRDesignLoads.isRecessUppDeck)
					{
						// When the recess is on the positive side, pD is zeroed if the opposite
						// corner sees more pressure; otherwise pD keeps the corner pressure pW.
						// The negative-side case below mirrors this.
						if (HSRDesignLoads.yRecessUppDeck > 0.0)
						{
							if (pW2 > pW)
							{
								pD = 0.0;
							}
							else
							{
								pD = pW;
							}
						}
						if (HSRDesignLoads.yRecessUppDeck < 0.0)
						{
							if (pW2 < pW)
							{
								pD = 0.0;
							}
							else
							{
								pD = pW2;
							}
						}
						// The chosen corner pressure tapers to 0 at the recess edge, using
						// absolute distances. This replaces the hydrostatic reduction computed
						// above.
						InterpolateValue_OK(HSRDesignLoads.y_dc, Math.Abs(HSRDesignLoads.yRecessUppDeck), pD, 0.0, Math.Abs(yl), out pD);
					}
					else if (HSRDesignLoads.isRecessLowDeck)
					{
						// A recessed lower deck gets no exposed-deck pressure in these load cases.
						pD = 0.0;
					}
					pD = Math.Max(pD, 0.0);
				}
				catch (Exception exception2)
				{
					_TrueActionExceptionLog(exception2);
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
				rts.ExitPredicate(new string[1] { "pD" }, new object[1] { pD });
			}
			return result;
		}
#endif

		/// <summary>
		/// Under fatigue assessment, exposed deck pressure is always 0. This branch returns true
		/// for any load case.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.85.cs
		private bool pDExternalPressureOnExposedDeck_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool isFEA, out double pD)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			bool flag = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
			if (flag)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[9] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment", "isFEA" }, new object[9] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA });
			}
			pD = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed = true;
			result = assessment == AssessmentType.Fatigue;
			if (result)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					pD = 0.0;
				}
				catch (Exception exception)
				{
					_TrueActionExceptionLog(exception);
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
				rts.ExitPredicate(new string[1] { "pD" }, new object[1] { pD });
			}
			return result;
		}
#endif
	}
}
