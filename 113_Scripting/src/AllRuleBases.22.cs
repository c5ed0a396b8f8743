using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using MEnumLevel1 = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1;
using MEnumLevel2 = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2;
namespace Scripting
	{
	/// <summary>
	/// Class RuleBases defines input and output for rules
	/// </summary>
	public partial class AllRuleBases
		{
		/// <summary>
		/// Section IsSuperDeck_OK
		/// </summary>
		/// <param name="level1Pos">level1Pos</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsSuperDeck_OK(MEnumLevel1 level1Pos)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			// Logging runs only at the Live_Error_Debug service level. A null rts turns it off, so
			// the other rts calls are skipped too.
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});
			// The executed flag is set before the test, so it records that the check ran, whatever
			// the result.
			this.HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed = true;
			ret = (level1Pos == MEnumLevel1.BVCT_DeckPosition_Super);
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsSuperDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)

		/// <summary>
		/// Section Is3rdOrAboveTierOfDeckhouse_OK
		/// </summary>
		/// <param name="HSRDesignLoads">HSRDesignLoads</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool Is3rdOrAboveTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});
			this.HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed = true;
			// Inclusive bound: tier 3 and every higher tier match.
			ret = HSRDesignLoads.TierNo >= 3;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool Is3rdOrAboveTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)

		/// <summary>
		/// Section Is4thOrAboveTierOfDeckhouse_OK
		/// </summary>
		/// <param name="HSRDesignLoads">HSRDesignLoads</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool Is4thOrAboveTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});
			this.HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed = true;
			// Inclusive bound: tier 4 and every higher tier match, so every tier that matches here
			// also matches the third-tier check.
			ret = HSRDesignLoads.TierNo >= 4;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool Is4thOrAboveTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)

		/// <summary>
		/// Section b1_OK
		/// </summary>
		/// <param name="HSRDesignLoads">HSRDesignLoads</param>
		/// <param name="b1">b1</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool b1_OK(HSRDesignLoadsType HSRDesignLoads, out double b1)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});
			// INITIALIZE OUTPUT VARIABLES
			b1 = 0;
			this.HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed = true;
			// Only a positive breadth passes. For zero, negative or NaN, b1 stays at 0 and false
			// is returned.
			ret = HSRDesignLoads.b1 > 0;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				try
					{
					b1 = HSRDesignLoads.b1;
					}
				catch (Exception ____Exception)
					{
					// The exception is logged, not rethrown, so the caller gets true with b1 still
					// at 0.
					this._TrueActionExceptionLog(____Exception);
					}
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[] {"b1"}, new object[] {b1});
			return ret;
			} // end of bool b1_OK(HSRDesignLoadsType HSRDesignLoads, out double b1)

		/// <summary>
		/// Section B1_OK
		/// </summary>
		/// <param name="HSRDesignLoads">HSRDesignLoads</param>
		/// <param name="B1">B1</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool B1_OK(HSRDesignLoadsType HSRDesignLoads, out double B1)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});
			// INITIALIZE OUTPUT VARIABLES
			B1 = 0;
			this.HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed = true;
			// Only a positive breadth passes. For zero, negative or NaN, B1 stays at 0 and false
			// is returned.
			ret = HSRDesignLoads.B1 > 0;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				try
					{
					B1 = HSRDesignLoads.B1;
					}
				catch (Exception ____Exception)
					{
					// The exception is logged, not rethrown, so the caller gets true with B1 still
					// at 0.
					this._TrueActionExceptionLog(____Exception);
					}
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[] {"B1"}, new object[] {B1});
			return ret;
			} // end of bool B1_OK(HSRDesignLoadsType HSRDesignLoads, out double B1)

		/// <summary>
		/// Section Lll_OK
		/// </summary>
		/// <param name="shipHM">shipHM</param>
		/// <param name="Lll">Lll</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool Lll_OK(Ship shipHM, out double Lll)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {shipHM});
			// INITIALIZE OUTPUT VARIABLES
			Lll = 0.0;
			this.HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed = true;
			// The freeboard length must be positive. For zero or less, Lll stays at 0.0 and false
			// is returned.
			ret = shipHM.MainDimensions.Lll > 0.0;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				try
					{
					Lll = shipHM.MainDimensions.Lll;
					}
				catch (Exception ____Exception)
					{
					// The exception is logged, not rethrown, so the caller gets true with Lll
					// still at 0.0.
					this._TrueActionExceptionLog(____Exception);
					}
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[] {"Lll"}, new object[] {Lll});
			return ret;
			} // end of bool Lll_OK(Ship shipHM, out double Lll)

		/// <summary>
		/// Section IsExposedWheelHouseTop_OK
		/// </summary>
		/// <param name="lo">lo</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsExposedWheelHouseTop_OK(RLOADS lo)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"lo"}, new object[] {lo});
			this.HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed = true;
			// The position is compared with a fixed code rather than an enum member; only 137
			// matches.
			ret = lo.position == 137;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsExposedWheelHouseTop_OK(RLOADS lo)

		/// <summary>
		/// Section IsSideOfSuperstructure_OK
		/// </summary>
		/// <param name="position">position</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsSideOfSuperstructure_OK(MEnumLevel1 position)
			{
			bool ret = false;
			bool ____ExhaustiveEvaluation = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ____DebugFlag = this.rts != null ? this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug : false;
			// Unlike the other checks here, this one sets no executed flag and makes no debug
			// enter or exit calls of its own; any tracing comes from the two sub-checks.
			ret = IsSideOfSuperstructure_OK_Sub1(position);
			if (!ret || ____ExhaustiveEvaluation)
				ret=IsSideOfSuperstructure_OK_Sub2(position) | ret;
			return ret;
			} // end of bool IsSideOfSuperstructure_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 position)

		/// <summary>
		/// Section Is1stTierOfDeckhouse_OK
		/// </summary>
		/// <param name="HSRDesignLoads">HSRDesignLoads</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool Is1stTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});
			this.HSR_Ch4_Sc5_ExternalPressure_Is1stTierOfDeckhouse_OK_Executed = true;
			// Only tier 1 matches exactly; tier 0 or a negative tier is false.
			ret = HSRDesignLoads.TierNo == 1;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool Is1stTierOfDeckhouse_OK(HSRDesignLoadsType HSRDesignLoads)

		/// <summary>
		/// Section IsProtectedFrontBulkhead_OK
		/// </summary>
		/// <param name="level1Pos">level1Pos</param>
		/// <param name="IsFrontBhdProtectedBehindOtherDeckhouse">IsFrontBhdProtectedBehindOtherDeckhouse</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsProtectedFrontBulkhead_OK(MEnumLevel1 level1Pos, bool IsFrontBhdProtectedBehindOtherDeckhouse)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"level1Pos", "IsFrontBhdProtectedBehindOtherDeckhouse"}, new object[] {level1Pos, IsFrontBhdProtectedBehindOtherDeckhouse});
			this.HSR_Ch4_Sc5_ExternalPressure_IsProtectedFrontBulkhead_OK_Executed = true;
			// The non-short-circuit & always runs IsFrontBulkhead_OK, so its executed flag and log
			// entry appear even when the protection flag is false.
			ret = IsFrontBulkhead_OK(level1Pos) & IsFrontBhdProtectedBehindOtherDeckhouse;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsProtectedFrontBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, bool IsFrontBhdProtectedBehindOtherDeckhouse)

		/// <summary>
		/// Section IsSideBulkhead_OK
		/// </summary>
		/// <param name="level1Pos">level1Pos</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsSideBulkhead_OK(MEnumLevel1 level1Pos)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});
			this.HSR_Ch4_Sc5_ExternalPressure_IsSideBulkhead_OK_Executed = true;
			// Deckhouse sides and superstructure sides both count as a side bulkhead.
			ret = (level1Pos == MEnumLevel1.BVCT_DeckhousePosition_Sides || level1Pos == MEnumLevel1.BVCT_SuperstructurePosition_Sides);
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsSideBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)

		/// <summary>
		/// Section IsAftEndBulkhead_OK
		/// </summary>
		/// <param name="level1Pos">level1Pos</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsAftEndBulkhead_OK(MEnumLevel1 level1Pos)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});
			this.HSR_Ch4_Sc5_ExternalPressure_IsAftEndBulkhead_OK_Executed = true;
			// Aft and aft-sides deckhouse positions both count as an aft end bulkhead.
			ret = (level1Pos == MEnumLevel1.BVCT_DeckhousePosition_AftSides || level1Pos == MEnumLevel1.BVCT_DeckhousePosition_Aft);
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsAftEndBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)

		/// <summary>
		/// Section IsFrontBulkhead_OK
		/// </summary>
		/// <param name="level1Pos">level1Pos</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsFrontBulkhead_OK(MEnumLevel1 level1Pos)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});
			this.HSR_Ch4_Sc5_ExternalPressure_IsFrontBulkhead_OK_Executed = true;
			// Forward and front-sides deckhouse positions both count as a front bulkhead.
			ret = (level1Pos == MEnumLevel1.BVCT_DeckhousePosition_Forward || level1Pos == MEnumLevel1.BVCT_DeckhousePosition_FrontSides);
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsFrontBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)

		/// <summary>
		/// Section Bx_OK
		/// </summary>
		/// <param name="rlsdef">rlsdef</param>
		/// <param name="Bx">Bx</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool Bx_OK(RLOAD_SCENARIO rlsdef, out double Bx)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {rlsdef});
			// INITIALIZE OUTPUT VARIABLES
			Bx = 0.0;
			this.HSR_Ch4_Sc5_ExternalPressure_Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection_Executed = true;
			// Always true, so Bx is always set, even when the waterline breadth is zero.
			ret = true;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				try
					{
					// Action: MOULDED BREADTH B AT THE WATERLINE in the considered cross section(paragraph 4.4.1.2) Default: Bx = B / 1000 [m] 
					Bx = Math.Abs(rlsdef.wlBreadth_Tlc) / 1000.0;
					}
				catch (Exception ____Exception)
					{
					// If reading the breadth throws, Bx stays at 0.0 while the method still
					// returns true.
					this._TrueActionExceptionLog(____Exception);
					}
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[] {"Bx"}, new object[] {Bx});
			return ret;
			} // end of bool Bx_OK(RLOAD_SCENARIO rlsdef, out double Bx)

		/// <summary>
		/// Section Tlci_OK
		/// </summary>
		/// <param name="rlsdef">rlsdef</param>
		/// <param name="Tlci">Tlci</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool Tlci_OK(RLOAD_SCENARIO rlsdef, out double Tlci)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {rlsdef});
			// INITIALIZE OUTPUT VARIABLES
			Tlci = 0.0;
			this.HSR_Ch4_Sc5_ExternalPressure_Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition_Executed = true;
			// A draught of zero or less fails the check and leaves Tlci at 0.0.
			ret = rlsdef.Tlc > 0.0;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				try
					{
					// Action: draught in the considered cross section(paragraph 4.5.3.1)	Tlci equals 'Tlc-Load item'[in metres]
					Tlci = rlsdef.Tlc;
					}
				catch (Exception ____Exception)
					{
					// If reading the draught throws, Tlci stays at 0.0 while the method still
					// returns true.
					this._TrueActionExceptionLog(____Exception);
					}
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[] {"Tlci"}, new object[] {Tlci});
			return ret;
			} // end of bool Tlci_OK(RLOAD_SCENARIO rlsdef, out double Tlci)

		/// <summary>
		/// Section IsNotAftEndBulkhead_OK
		/// </summary>
		/// <param name="level1Pos">level1Pos</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsNotAftEndBulkhead_OK(MEnumLevel1 level1Pos)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});
			this.HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed = true;
			// Exact complement of IsAftEndBulkhead_OK: both test the same two aft positions, so
			// for any one position exactly one of the two returns true.
			ret = (level1Pos != MEnumLevel1.BVCT_DeckhousePosition_AftSides && level1Pos != MEnumLevel1.BVCT_DeckhousePosition_Aft);
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsNotAftEndBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)

		/// <summary>
		/// Section IsExposedPartOfMachineryCasing_OK
		/// </summary>
		/// <param name="HSRDesignLoads">HSRDesignLoads</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsExposedPartOfMachineryCasing_OK(HSRDesignLoadsType HSRDesignLoads)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});
			this.HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed = true;
			// Only the value 1 counts as exposed; any other value, not just 0, gives false.
			ret = HSRDesignLoads.IsExposedPartOfMachineryCasing == 1;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsExposedPartOfMachineryCasing_OK(HSRDesignLoadsType HSRDesignLoads)

		/// <summary>
		/// Section IsNotExposedPartOfMachineryCasing_OK
		/// </summary>
		/// <param name="HSRDesignLoads">HSRDesignLoads</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsNotExposedPartOfMachineryCasing_OK(HSRDesignLoadsType HSRDesignLoads)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});
			this.HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed = true;
			// Only 0 counts as not exposed. A value other than 0 or 1 makes both this and
			// IsExposedPartOfMachineryCasing_OK false.
			ret = HSRDesignLoads.IsExposedPartOfMachineryCasing == 0;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsNotExposedPartOfMachineryCasing_OK(HSRDesignLoadsType HSRDesignLoads)

		/// <summary>
		/// Section IsUnitLoad_OK
		/// </summary>
		/// <param name="HSRDesignLoads">HSRDesignLoads</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsUnitLoad_OK(HSRDesignLoadsType HSRDesignLoads)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});
			this.HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed = true;
			// Only 1 counts as a unit load. No check shown here stops IsUnitLoad and
			// IsDistributedLoad from both being 1.
			ret = HSRDesignLoads.IsUnitLoad == 1;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsUnitLoad_OK(HSRDesignLoadsType HSRDesignLoads)

		/// <summary>
		/// Section IsDistributedLoad_OK
		/// </summary>
		/// <param name="HSRDesignLoads">HSRDesignLoads</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsDistributedLoad_OK(HSRDesignLoadsType HSRDesignLoads)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"HSRDesignLoads"}, new object[] {HSRDesignLoads});
			this.HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed = true;
			// Only 1 counts as a distributed load; any other value gives false.
			ret = HSRDesignLoads.IsDistributedLoad == 1;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsDistributedLoad_OK(HSRDesignLoadsType HSRDesignLoads)

		/// <summary>
		/// Section IsTypeBFreeboardShip_OK
		/// </summary>
		/// <param name="shipHM">shipHM</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsTypeBFreeboardShip_OK(Ship shipHM)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {shipHM});
			this.HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed = true;
			// freeboardType 2 is the only value that passes this check.
			ret = shipHM.GeneralShipData.freeboardType == 2;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsTypeBFreeboardShip_OK(Ship shipHM)

		/// <summary>
		/// Section IsTypeB60FreeboardShip_OK
		/// </summary>
		/// <param name="shipHM">shipHM</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsTypeB60FreeboardShip_OK(Ship shipHM)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {shipHM});
			this.HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed = true;
			// freeboardType 3 is the only value that passes this check.
			ret = shipHM.GeneralShipData.freeboardType == 3;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsTypeB60FreeboardShip_OK(Ship shipHM)

		/// <summary>
		/// Section IsTypeB100FreeboardShip_OK
		/// </summary>
		/// <param name="shipHM">shipHM</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsTypeB100FreeboardShip_OK(Ship shipHM)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {shipHM});
			this.HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed = true;
			// freeboardType 4 is the only value that passes this check.
			ret = shipHM.GeneralShipData.freeboardType == 4;
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsTypeB100FreeboardShip_OK(Ship shipHM)

		/// <summary>
		/// Section IsNotTypeBFreeboardShip_OK
		/// </summary>
		/// <param name="shipHM">shipHM</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsNotTypeBFreeboardShip_OK(Ship shipHM)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {shipHM});
			this.HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed = true;
			// Complement of the three type B checks: false for freeboardType 2, 3 and 4, true for
			// every other value, including unset or unknown codes.
			ret = (shipHM.GeneralShipData.freeboardType != 2 && shipHM.GeneralShipData.freeboardType != 3 && shipHM.GeneralShipData.freeboardType != 4);
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsNotTypeBFreeboardShip_OK(Ship shipHM)

		/// <summary>
		/// Section IsExposedDeck_OK
		/// </summary>
		/// <param name="level1Pos">level1Pos</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsExposedDeck_OK(MEnumLevel1 level1Pos)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});
			this.HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed = true;
			// Short-circuit OR stops at the first matching deck kind. When the forecastle check is
			// true, the freeboard and super deck checks never run, so their executed flags stay
			// unset and nothing of theirs is logged.
			ret = (IsForecastleDeck_OK(level1Pos) || IsFreeboardDeck_OK(level1Pos) || IsSuperDeck_OK(level1Pos));
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsExposedDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)

		/// <summary>
		/// Section IsExternalSeaPressureToBeCalculated_OK
		/// </summary>
		/// <param name="level1Pos">level1Pos</param>
		/// <param name="level2Pos">level2Pos</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		public bool IsExternalSeaPressureToBeCalculated_OK(MEnumLevel1 level1Pos, MEnumLevel2 level2Pos)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"level1Pos", "level2Pos"}, new object[] {level1Pos, level2Pos});
			this.HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed = true;
			// True only for the seven frame or cofferdam intersection locations listed, and only
			// when level2Pos is the default no-edge value. Any edge type other than the default
			// makes the result false even at those locations.
			ret = (((level1Pos == MEnumLevel1.MG_ScantlingLocationIncludesIntersection_FrameWeb) || (level1Pos == MEnumLevel1.MG_ScantlingLocationIncludesIntersection_FrameFace) || (level1Pos == MEnumLevel1.MG_ScantlingLocationIncludesIntersection_FrameCornerQuadrant1) || (level1Pos == MEnumLevel1.MG_ScantlingLocationIncludesIntersection_FrameCornerQuadrant2) || (level1Pos == MEnumLevel1.MG_ScantlingLocationIncludesIntersection_FrameCornerQuadrant3) || (level1Pos == MEnumLevel1.MG_ScantlingLocationIncludesIntersection_FrameCornerQuadrant4) || (level1Pos == MEnumLevel1.MG_ScantlingLocationIncludesIntersection_CofferdamLoad)) && level2Pos == MEnumLevel2.MG_Scantling_ObjectEdgeType_Default_None);
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsExternalSeaPressureToBeCalculated_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos)

		/// <summary>
		/// Section IsNotExposedDeck_OK
		/// </summary>
		/// <param name="level1Pos">level1Pos</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsNotExposedDeck_OK(MEnumLevel1 level1Pos)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});
			this.HSR_Ch4_Sc5_ExternalPressure_IsNotExposedDeck_OK_Executed = true;
			// Short-circuit AND stops at the first false. A forecastle position skips the
			// freeboard and super deck checks, so only the first check's flag and log appear.
			ret = (IsNotForecastleDeck_OK(level1Pos) && IsNotFreeboardDeck_OK(level1Pos) && IsNotSuperDeck_OK(level1Pos));
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsNotExposedDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)

		/// <summary>
		/// Section IsNotForecastleDeck_OK
		/// </summary>
		/// <param name="level1Pos">level1Pos</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsNotForecastleDeck_OK(MEnumLevel1 level1Pos)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});
			this.HSR_Ch4_Sc5_ExternalPressure_IsNotForecastleDeck_OK_Executed = true;
			ret = (level1Pos != MEnumLevel1.BVCT_DeckPosition_Forecastle);
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsNotForecastleDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)

		/// <summary>
		/// Section IsNotFreeboardDeck_OK
		/// </summary>
		/// <param name="level1Pos">level1Pos</param>
		/// <returns>Answer</returns>
		/// <exception cref="System.Exception">Thrown when runtime error occurs</exception>
		bool IsNotFreeboardDeck_OK(MEnumLevel1 level1Pos)
			{
			bool ret = false;
			if (this.rts != null && this.rts.ExhaustiveEvaluation)
				{} // dummy - exhaustive evaluation
			bool ____DebugFlag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Live_Error_Debug;
			if (____DebugFlag)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {"level1Pos"}, new object[] {level1Pos});
			this.HSR_Ch4_Sc5_ExternalPressure_IsNotFreeboardDeck_OK_Executed = true;
			// Bulwark positions count as freeboard deck here, so both values make this false.
			ret = (level1Pos != MEnumLevel1.BVCT_DeckPosition_Freeboard && level1Pos != MEnumLevel1.BVCT_DeckPosition_Bulwark);
			if (ret)
				{
				if (____DebugFlag)
					this._TrueLog();
				}
			else if (!ret)
				{
				if (____DebugFlag)
					this._FalseLog();
				ret = false;
				}
			if (____DebugFlag)
				this.rts.ExitPredicate(new string[0], new object[0]);
			return ret;
			} // end of bool IsNotFreeboardDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
		} // end of partial class AllRuleBases
	} // end of Scripting
