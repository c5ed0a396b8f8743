using System;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool Is4thTierOfDeckhouse_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		// exhEnabled is computed in every predicate in this class, but nothing here reads it.
		// Tracing depends only on instr, which is true when a runtime service exists at the
		// Instrumented level.
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		// Entry and exit tracing must stay paired. Every predicate calls ExitPredicate under
    		// the same instr condition just before it returns, and no path returns early.
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			// The executed flag is set before evaluation, so it records that the rule was reached
			// whatever the outcome.
			HSR_Ch4_Sc5_ExternalPressure_Is4thTierOfDeckhouse_OK_Executed = true;
			// This is an exact match on TierNo. Tiers 5 and up fail here and are handled by their
			// own predicates.
			if ((HSRDesignLoads.TierNo == 4))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
				}
				else if (!(HSRDesignLoads.TierNo == 4))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool Is5thTierOfDeckhouse_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_Is5thTierOfDeckhouse_OK_Executed = true;
			if ((HSRDesignLoads.TierNo == 5))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
				}
				else if (!(HSRDesignLoads.TierNo == 5))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool Is6thTierOfDeckhouse_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_Is6thTierOfDeckhouse_OK_Executed = true;
			if ((HSRDesignLoads.TierNo == 6))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
				}
				else if (!(HSRDesignLoads.TierNo == 6))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool Is7thAndAboveTierOfDeckhouse_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_Is7thAndAboveTierOfDeckhouse_OK_Executed = true;
			// Tiers 7 and up share one predicate. Tiers 4, 5 and 6 each have an exact-match
			// predicate, so exactly one of these four is true for any tier of 4 or more.
			if ((HSRDesignLoads.TierNo >= 7))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
				}
				else if (!(HSRDesignLoads.TierNo >= 7))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool IsFreeboardDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "level1Pos", "HSRDesignLoads" },
                new object[] { level1Pos, HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsFreeboardDeck_OK_Executed = true;
			// Tier 0 is the only tier at which upper, strength and main decks count as the
			// freeboard deck. IsSuperDeck_OK takes the same three decks for any tier above 0, so
			// the two predicates never both return true for these positions.
			if ((HSRDesignLoads.TierNo == 0))
			{
				if (
				(level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.UPPERDECK)
				||
				(level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.STRENGTHDECK)
				||
				(level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.MAINDECK)
				)
				{
					retVal = true;
				}
			}
			// The weather deck check runs after the tier check and never resets retVal. So
			// WEATHERDECK is a freeboard deck at any tier, while the three deck kinds above only
			// count at tier 0.
			if ((level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.WEATHERDECK)
			)
			{
				retVal = true;
			}
				if (retVal == true)
				{
					if (instr) { _TrueLog(); }
				}
				else if (!(retVal == true))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool IsForecastleDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "level1Pos" },
                new object[] { level1Pos}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsForecastleDeck_OK_Executed = true;
			// Only FORECASTLEDECK matches, and the result does not depend on the tier.
			retVal = (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.FORECASTLEDECK);
				if (retVal == true)
				{
					if (instr) { _TrueLog(); }
				}
				else if (!(retVal == true))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool IsSuperDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "level1Pos", "HSRDesignLoads" },
                new object[] { level1Pos, HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed = true;
			// A tier above 0 makes upper, strength or main deck a superstructure deck. The
			// DECK_ABT check that follows returns true at every tier, including 0.
			if ((HSRDesignLoads.TierNo > 0))
			{
				if (
				(level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.UPPERDECK)
				||
				(level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.STRENGTHDECK)
				||
				(level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.MAINDECK)
				)
				{
					retVal = true;
				}
			}
			if ((level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.DECK_ABT)
			)
			{
				retVal = true;
			}
				if (retVal == true)
				{
					if (instr) { _TrueLog(); }
				}
				else if (!(retVal == true))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool Is3rdOrAboveTierOfDeckhouse_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed = true;
			// This is a range check, not an exact tier. It overlaps with the 4th-or-above and the
			// single-tier predicates.
			if ((HSRDesignLoads.TierNo >= 3))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
				}
				else if (!(HSRDesignLoads.TierNo >= 3))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool Is4thOrAboveTierOfDeckhouse_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed = true;
			// Any tier of 4 or more passes, so this agrees with the union of the 4th, 5th, 6th and
			// 7th-and-above predicates.
			if ((HSRDesignLoads.TierNo >= 4))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
				}
				else if (!(HSRDesignLoads.TierNo >= 4))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool b1_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double b1)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			b1 = 0;
			HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed = true;
			// The out value is assigned only when the stored breadth is strictly positive.
			// Otherwise b1 stays 0 and the predicate is false, so callers must check the return
			// value before using b1.
			if ((HSRDesignLoads.b1 > 0))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
                    // The try only guards the copy. An exception is logged and b1 stays 0, but the
                    // predicate still returns true because retVal was already set.
                    try
    				{
					b1 = HSRDesignLoads.b1;
    				}
                    catch (Exception ex)
    				{
    					_TrueActionExceptionLog(ex);
    				}
				}
				else if (!(HSRDesignLoads.b1 > 0))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			// The exit trace reports b1 as it stands on exit, which is 0 on every failing path.
			rts.ExitPredicate(new string[] {"b1"},new object[] {b1 });
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool B1_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double B1)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			B1 = 0;
			HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed = true;
			// As with b1, a zero or negative B1 leaves the out value at 0 and fails the predicate.
			if ((HSRDesignLoads.B1 > 0))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
                    try
    				{
					B1 = HSRDesignLoads.B1;
    				}
                    catch (Exception ex)
    				{
    					_TrueActionExceptionLog(ex);
    				}
				}
				else if (!(HSRDesignLoads.B1 > 0))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {"B1"},new object[] {B1 });
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool Lll_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Lll)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "shipHM" },
                new object[] { shipHM}
    			);
    		}
			Lll = 0;
			HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed = true;
			// A freeboard length of 0 or less fails this predicate and leaves Lll at 0, so later
			// checks never see a non-positive length.
			if ((shipHM.MainDimensions.Lll > 0))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
                    try
    				{
					Lll = shipHM.MainDimensions.Lll;
    				}
                    catch (Exception ex)
    				{
    					_TrueActionExceptionLog(ex);
    				}
				}
				else if (!(shipHM.MainDimensions.Lll > 0))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {"Lll"},new object[] {Lll });
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool SuperstructureAndDeckHouse_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out int sdh)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			sdh = 0;
			HSR_Ch4_Sc5_ExternalPressure_SuperstructureAndDeckHouse_OK_Executed = true;
			// This predicate is unconditionally true and only copies the raw
			// SuperstructureAndDeckHouse code. If the copy throws, sdh stays 0 and the predicate
			// still returns true.
			retVal = true;
				if (retVal == true)
				{
					if (instr) { _TrueLog(); }
                    try
    				{
						sdh = HSRDesignLoads.SuperstructureAndDeckHouse;
    				}
                    catch (Exception ex)
    				{
    					_TrueActionExceptionLog(ex);
    				}
				}
				else if (!(retVal == true))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {"sdh"},new object[] {sdh });
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool IsExposedWheelHouseTop_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "level1Pos", "HSRDesignLoads" },
                new object[] { level1Pos, HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed = true;
			// This predicate returns exactly what IsSuperstructureTop_OK returns for the same
			// arguments. It adds only its own executed flag and its own true/false trace.
			retVal = IsSuperstructureTop_OK(level1Pos, HSRDesignLoads);
				if (retVal == true)
				{
					if (instr) { _TrueLog(); }
				}
				else if (!(retVal == true))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool IsSuperstructureEndBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "level1Pos" },
                new object[] { level1Pos}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed = true;
			// Both fore and aft superstructure end bulkheads count here. Peak bulkheads are left
			// to IsAftEndBulkhead_OK and IsFrontBulkhead_OK.
			retVal = ((level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.AFTENDBULKHEAD_ABT)
			|| (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.FOREENDBULKHEAD_ABT)
			);
				if (retVal == true)
				{
					if (instr) { _TrueLog(); }
				}
				else if (!(retVal == true))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool Is1stTierOfDeckhouse_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_Is1stTierOfDeckhouse_OK_Executed = true;
			// Only tier 1 passes. Tier 0, which the freeboard deck check uses, is not a first tier
			// here.
			if ((HSRDesignLoads.TierNo == 1))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
				}
				else if (!(HSRDesignLoads.TierNo == 1))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool IsProtectedFrontBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, bool isProtectedFrontBulkhead)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "level1Pos", "isProtectedFrontBulkhead" },
                new object[] { level1Pos, isProtectedFrontBulkhead}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsProtectedFrontBulkhead_OK_Executed = true;
			// The non-short-circuit & means IsFrontBulkhead_OK is always evaluated, and its own
			// predicate trace is always logged, even when isProtectedFrontBulkhead is false.
			retVal = (IsFrontBulkhead_OK(level1Pos) & (isProtectedFrontBulkhead));
				if (retVal == true)
				{
					if (instr) { _TrueLog(); }
				}
				else if (!(retVal == true))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool IsSideBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "level1Pos" },
                new object[] { level1Pos}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsSideBulkhead_OK_Executed = true;
			// SHELLPLATING_PORT is accepted here as a side bulkhead, but no starboard shell
			// plating value is.
			if (
				(level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SIDEBULKHEAD_PORT)
				||
				(level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SIDEBULKHEAD_STBD)
				|| (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.SHELLPLATING_PORT)
				)
				{
					retVal = true;
				}
				if (retVal == true)
				{
					if (instr) { _TrueLog(); }
				}
				else if (!(retVal == true))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.33.cs
		private bool IsAftEndBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "level1Pos" },
                new object[] { level1Pos}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsAftEndBulkhead_OK_Executed = true;
			// Aft peak bulkheads are grouped with the superstructure aft end bulkhead.
			// IsNotAftEndBulkhead_OK does not use this predicate; it tests position codes of its
			// own.
			retVal = ((level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.AFTENDBULKHEAD_ABT)
			|| (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.AFTPEAKBULKHEAD)
			);
				if (retVal == true)
				{
					if (instr) { _TrueLog(); }
				}
				else if (!(retVal == true))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
		private bool IsFrontBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "level1Pos" },
                new object[] { level1Pos}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsFrontBulkhead_OK_Executed = true;
			// The fore peak bulkhead is grouped with the superstructure fore end bulkhead, and
			// IsProtectedFrontBulkhead_OK relies on this grouping.
			retVal = ((level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.FOREENDBULKHEAD_ABT)
			|| (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.FOREPEAKBULKHEAD)
			);
				if (retVal == true)
				{
					if (instr) { _TrueLog(); }
				}
				else if (!(retVal == true))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
		private bool Bx_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Bx)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "rlsdef" },
                new object[] { rlsdef}
    			);
    		}
			Bx = 0;
			HSR_Ch4_Sc5_ExternalPressure_Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection_Executed = true;
			retVal = true;
				if (retVal == true)
				{
					if (instr) { _TrueLog(); }
                    try
    				{
						// Math.Abs is taken before scaling, so a negative stored breadth still
						// gives a positive Bx. Dividing by 1000 turns a stored breadth of, say,
						// 32250 into Bx = 32.25. This step has no lower bound and always returns
						// true, so a zero breadth gives Bx = 0.
						Bx = Math.Abs(rlsdef.wlBreadth_Tlc) / 1000;
    				}
                    catch (Exception ex)
    				{
    					_TrueActionExceptionLog(ex);
    				}
				}
				else if (!(retVal == true))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {"Bx"},new object[] {Bx });
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
		private bool Tlci_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Tlci)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "rlsdef" },
                new object[] { rlsdef}
    			);
    		}
			Tlci = 0;
			HSR_Ch4_Sc5_ExternalPressure_Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition_Executed = true;
			// The draught must be strictly positive. A zero draught fails the predicate and Tlci
			// stays 0.
			if ((rlsdef.Tlc > 0))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
                    try
    				{
						Tlci = rlsdef.Tlc;
    				}
                    catch (Exception ex)
    				{
    					_TrueActionExceptionLog(ex);
    				}
				}
				else if (!(rlsdef.Tlc > 0))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {"Tlci"},new object[] {Tlci });
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
		private bool IsNotAftEndBulkhead_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "lo" },
                new object[] { lo}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed = true;
			// The check compares the raw position codes of lo directly rather than a level-1 enum,
			// so it returns false only for the two codes 140 and 135. Any other value, including
			// an unset or unknown position, counts as "not aft end bulkhead".
			retVal = ((lo.position != 140) && !(lo.position == 135));
				if (retVal == true)
				{
					if (instr) { _TrueLog(); }
				}
				else if (!(retVal == true))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
		private bool IsExposedPartOfMachineryCasing_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed = true;
			// The flag is an integer, and only the value 1 counts as exposed.
			if ((HSRDesignLoads.IsExposedPartOfMachineryCasing == 1))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
				}
				else if (!(HSRDesignLoads.IsExposedPartOfMachineryCasing == 1))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
		private bool IsNotExposedPartOfMachineryCasing_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed = true;
			// Only 0 counts as not exposed. Any value other than 0 or 1 therefore fails both this
			// predicate and IsExposedPartOfMachineryCasing_OK.
			if ((HSRDesignLoads.IsExposedPartOfMachineryCasing == 0))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
				}
				else if (!(HSRDesignLoads.IsExposedPartOfMachineryCasing == 0))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
		private bool IsUnitLoad_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed = true;
			// Only the integer value 1 counts as a unit load. IsUnitLoad and IsDistributedLoad are
			// read from separate fields, so both can be true at once, or neither.
			if ((HSRDesignLoads.IsUnitLoad == 1))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
				}
				else if (!(HSRDesignLoads.IsUnitLoad == 1))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
		private bool IsDistributedLoad_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "HSRDesignLoads" },
                new object[] { HSRDesignLoads}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed = true;
			// Only the value 1 selects a distributed load. No check here excludes a unit load at
			// the same time.
			if ((HSRDesignLoads.IsDistributedLoad == 1))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
				}
				else if (!(HSRDesignLoads.IsDistributedLoad == 1))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.34.cs
		private bool IsTypeBFreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
		{
			bool retVal = false;
		bool exhEnabled = (null != rts && rts.ExhaustiveEvaluation);
		bool instr = (null != rts && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Instrumented);

		
    		if (instr)
    		{
    			rts.EnterPredicate(
                		System.Reflection.MethodBase.GetCurrentMethod(),
    			new string[] { "shipHM" },
                new object[] { shipHM}
    			);
    		}
			HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed = true;
			// This predicate is true only for freeboardType code 2. Every other stored code is
			// false.
			if ((shipHM.GeneralShipData.freeboardType == 2))
				{
					retVal = true;
					if (instr) { _TrueLog(); }
				}
				else if (!(shipHM.GeneralShipData.freeboardType == 2))
				{
					if (instr) { _FalseLog(); }
					retVal = false;
				}
			if (instr)
			{
			rts.ExitPredicate(new string[] {},new object[] {} );
			}
			return (retVal);
		}
#endif
	}
}
