using System;
using GALDALOR.BRIX.Rules.RuntimeSystem;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.DataModel;
using System.Runtime.InteropServices;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Rules;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Collection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CsisModel.Assessment;
using GALDALOR.Nauticus.Hull.CsisModel.Assessment.Prescriptive;
using GALDALOR.Nauticus.Hull.CsisModel.Assessment.Panel;


namespace Scripting {
public partial class AllRuleBases
{
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
	private bool Vhc_OK(double lHatch, double bHatch_, double zDeckHatch, double ztop_bulk, out double Vhc)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			// The debug trace records the inputs on entry, and the matching ExitPredicate records
			// the output. Both calls are guarded by the same flag, so enter and exit stay paired.
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[4] { "lHatch", "bHatch_", "zDeckHatch", "ztop_bulk" }, new object[4] { lHatch, bHatch_, zDeckHatch, ztop_bulk });
		}
		// Vhc is reset before validation, so every false return reports a volume of 0, never a
		// stale value.
		Vhc = 0.0;
		HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed = true;
		// All four inputs must be strictly positive. A zero or NaN in any of them fails the
		// predicate and skips the volume calculation.
		value = lHatch > 0.0 && bHatch_ > 0.0 && zDeckHatch > 0.0 && ztop_bulk > 0.0;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
			try
			{
				// Dividing the product of three lengths by 10^9 rescales the volume. For example,
				// 20000 x 15000 x (17000 - 15000) / 10^9 gives 600. Only positivity is checked, so
				// a ztop_bulk below zDeckHatch yields a negative Vhc while the predicate still
				// returns true.
				Vhc = lHatch * bHatch_ * (ztop_bulk - zDeckHatch) / Math.Pow(10.0, 9.0);
			}
			catch (Exception ex)
			{
				_TrueActionExceptionLog(ex);
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[1] { "Vhc" }, new object[1] { Vhc });
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
	private bool IsCargoHoldFilledToTheTopOfTheHatchCoaming_OK(Ship shipHM, CompLoadTypeEnum loadType, HSRDesignLoadsType HSRDesignLoads)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[3] { "shipHM", "loadType", "HSRDesignLoads" }, new object[3] { shipHM, loadType, HSRDesignLoads });
		}
		// The Executed flag is set on every call, whatever the service level, so it marks that the
		// rule was reached rather than that it held.
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed = true;
		// This delegates entirely to the upper deck rule, so both predicates always agree on the
		// same inputs.
		value = IsCargoHoldLoadedToUpperDeck_OK(shipHM, loadType, HSRDesignLoads);
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			// The empty arrays mean this predicate exposes no output values to the trace.
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
	private bool IsNotCargoHoldFilledToTheTopOfTheHatchCoaming_OK(Ship shipHM, CompLoadTypeEnum loadType, HSRDesignLoadsType HSRDesignLoads)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[3] { "shipHM", "loadType", "HSRDesignLoads" }, new object[3] { shipHM, loadType, HSRDesignLoads });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed = true;
		// Unlike the positive form, the negative form depends only on the load type and ignores
		// the ship and the design loads.
		value = IsNotCargoHoldLoadedToUpperDeck_OK(loadType);
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
	private bool IsSloped_OK(double slope)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "slope" }, new object[1] { slope });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsSloped_OK_Executed = true;
		// Both limits are inclusive, so slopes of exactly 20 and exactly 70 count as sloped.
		// IsNotSloped_OK uses the strict complement, which keeps the two predicates mutually
		// exclusive for every finite slope.
		value = slope >= 20.0 && slope <= 70.0;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
	private bool IsNotSloped_OK(RLOADS lo)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "lo" }, new object[1] { lo });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSloped_OK_Executed = true;
		// This is the complement of IsSloped_OK, but it reads the slope from lo instead of a
		// parameter. A NaN slope makes this predicate true and IsSloped_OK false.
		value = lo.slope < 20.0 || lo.slope > 70.0;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
	private bool IsUpperStoolPlate_OK(MEnumLevel1 level1Pos)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "level1Pos" }, new object[1] { level1Pos });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsUpperStoolPlate_OK_Executed = true;
		// The upper stool positions are L126, L128, L131 and L132. Any other level 1 position
		// leaves value false.
		switch (level1Pos)
		{
		case MEnumLevel1.L126:
		case MEnumLevel1.L128:
		case MEnumLevel1.L131:
		case MEnumLevel1.L132:
			value = true;
			break;
		}
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
	public bool pInternalPressure_OK(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic)
	{
		bool value = false;
		// This reads ExhaustiveEvaluation directly, unlike the leaf predicates, because this
		// wrapper is what decides whether later alternatives are still evaluated after a match.
		bool num = rts?.ExhaustiveEvaluation ?? false;
		bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		// The sub-rules are tried in order, and in normal mode the first one that holds stops the
		// chain. In exhaustive mode every sub-rule runs, and the result is the OR of all of them.
		value = pInternalPressure_OK_Sub1(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out pI, out pStatic, out pDynamic);
		if (!value || num)
		{
			// Each sub-rule writes pI, pStatic and pDynamic. In exhaustive mode a later sub-rule
			// overwrites the pressures of an earlier match, so the values returned are those of
			// the last sub-rule evaluated, not of the first match.
			value = (pInternalPressure_OK_Sub2(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out pI, out pStatic, out pDynamic) || value);
		}
		if (!value || num)
		{
			value = (pInternalPressure_OK_Sub3(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out pI, out pStatic, out pDynamic) || value);
		}
		if (!value || num)
		{
			value = (pInternalPressure_OK_Sub4(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out pI, out pStatic, out pDynamic) || value);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
	private bool IsNotInternalPressure_OK(CompLoadTypeEnum loadType, RLOAD_SCENARIO rlsdef)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[2] { "loadType", "rlsdef" }, new object[2] { loadType, rlsdef });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotInternalPressure_OK_Executed = true;
		// No internal pressure applies in two cases. The first is a non-flooded condition where
		// the compartment holds sea, is empty or has no load. It also holds for water ballast in
		// full load, for a load type that is not ballast in normal ballast, or for a load type
		// that is not dry bulk, liquid or ballast in heavy ballast. The second case is a flooded
		// SD condition on a boundary of a compartment intended to carry liquids.
		value = (IsNotFloodedCondition_OK(rlsdef) && (IsSeaEmptyOrNone_OK(loadType) || (IsFullLoadCondition_OK(rlsdef) && IsWaterBallast_OK(loadType)) || (IsNormalBallastCondition_OK(rlsdef) && IsNotTakingBallastInNormalBallastCondition_OK(loadType)) || (IsHeavyBallastCondition_OK(rlsdef) && IsNotTakingBallastInHeavyBallastCondition_OK(loadType)))) || (IsFloodedSDCondition_OK(rlsdef) && IsBoundaryOfCompartmentIntendedToCarryLiquids_OK());
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
	private bool zTopsideBottom_OK(double zTopsideBottom, out double zTSB)
	{
		bool value = false;
		bool num = rts?.ExhaustiveEvaluation ?? false;
		bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		// This uses the same first-match-or-exhaustive chaining as pInternalPressure_OK. In
		// exhaustive mode zTSB ends up holding the value written by Sub2.
		value = zTopsideBottom_OK_Sub1(zTopsideBottom, out zTSB);
		if (!value || num)
		{
			value = (zTopsideBottom_OK_Sub2(zTopsideBottom, out zTSB) || value);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
	private bool IsHopperTankTop_OK(MEnumLevel1 level1Pos)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "level1Pos" }, new object[1] { level1Pos });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsHopperTankTop_OK_Executed = true;
		// Only L111 is a hopper tank top. No slope or geometry is checked here.
		value = level1Pos == MEnumLevel1.L111;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.41.cs
	private bool IsTopsideTankBottomPlate_OK(MEnumLevel1 level1Pos)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "level1Pos" }, new object[1] { level1Pos });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopsideTankBottomPlate_OK_Executed = true;
		// Only L114 is a topside tank bottom plate.
		value = level1Pos == MEnumLevel1.L114;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	private bool IsVerticalUpperStoolPlate_OK(MEnumLevel1 level1Pos, double slope)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[2] { "level1Pos", "slope" }, new object[2] { level1Pos, slope });
		}
		double PanelAngle = 0.0;
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalUpperStoolPlate_OK_Executed = true;
		// The && short-circuits, so Slope_OK runs only for upper stool positions, and PanelAngle
		// keeps 0 when it is skipped. The 70 to 90 band is inclusive and shares the value 70 with
		// the upper bound of IsSloped_OK.
		value = IsUpperStoolPlate_OK(level1Pos) && Slope_OK(slope, out PanelAngle) && PanelAngle >= 70.0 && PanelAngle <= 90.0;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	private bool IsLowerStoolPlate_OK(MEnumLevel1 level1Pos)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "level1Pos" }, new object[1] { level1Pos });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsLowerStoolPlate_OK_Executed = true;
		// The lower stool positions are L125, L127, L129 and L130. They are disjoint from the
		// upper stool set, so no position is both.
		switch (level1Pos)
		{
		case MEnumLevel1.L125:
		case MEnumLevel1.L127:
		case MEnumLevel1.L129:
		case MEnumLevel1.L130:
			value = true;
			break;
		}
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	private bool IsSeaEmptyOrNone_OK(CompLoadTypeEnum loadType)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "loadType" }, new object[1] { loadType });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed = true;
		// NONE, sea and empty all count here. Every other load type, including ballast and cargo,
		// makes this false.
		switch (loadType)
		{
		case CompLoadTypeEnum.NONE:
		case CompLoadTypeEnum.LOAD_TYPE_SEA:
		case CompLoadTypeEnum.LOAD_TYPE_EMPTY:
			value = true;
			break;
		}
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	private bool IsNotSeaEmptyOrNone_OK(RLOADS lo)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "lo" }, new object[1] { lo });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSeaEmptyOrNone_OK_Executed = true;
		// These are raw integer comparisons on lo.load_type, not CompLoadTypeEnum members. They
		// must be kept in step with the enum values tested in IsSeaEmptyOrNone_OK if either
		// changes.
		value = lo.load_type != 0 && lo.load_type != 15 && lo.load_type != 41;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	private bool IsNotTakingBallastInNormalBallastCondition_OK(CompLoadTypeEnum loadType)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "loadType" }, new object[1] { loadType });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInNormalBallastCondition_OK_Executed = true;
		// Under normal ballast, only water ballast counts as taking ballast, whereas the heavy
		// ballast variant also excludes dry bulk and liquids.
		value = IsNotWaterBallast_OK(loadType);
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	private bool IsWaterBallast_OK(CompLoadTypeEnum loadType)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "loadType" }, new object[1] { loadType });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsWaterBallast_OK_Executed = true;
		value = loadType == CompLoadTypeEnum.LOAD_TYPE_LIQUID_WATER_BALLAST;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	private bool IsNotWaterBallast_OK(CompLoadTypeEnum loadType)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "loadType" }, new object[1] { loadType });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotWaterBallast_OK_Executed = true;
		value = loadType != CompLoadTypeEnum.LOAD_TYPE_LIQUID_WATER_BALLAST;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	private bool IsNotDryBulkCargo_OK(CompLoadTypeEnum loadType)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "loadType" }, new object[1] { loadType });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotDryBulkCargo_OK_Executed = true;
		// This is the complete set of load types treated as dry bulk. Any enum value missing from
		// it is treated as not dry bulk.
		value = loadType != CompLoadTypeEnum.LOAD_TYPE_IRON_ORE && loadType != CompLoadTypeEnum.LOAD_TYPE_CEMENT && loadType != CompLoadTypeEnum.LOAD_TYPE_COAL && loadType != CompLoadTypeEnum.LOAD_TYPE_GRAIN && loadType != CompLoadTypeEnum.LOAD_TYPE_BAUXITE && loadType != CompLoadTypeEnum.LOAD_TYPE_SAND && loadType != CompLoadTypeEnum.LOAD_TYPE_MINERALS && loadType != CompLoadTypeEnum.LOAD_TYPE_BULK_CARGO;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	private bool IsNotLiquidLoad_OK(CompLoadTypeEnum load_type)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "load_type" }, new object[1] { load_type });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLiquidLoad_OK_Executed = true;
		// This is the complete set of load types treated as liquid, including the crossover
		// variants. Any value missing from it is treated as not liquid.
		value = load_type != CompLoadTypeEnum.LOAD_TYPE_LIQUID_WATER_BALLAST && load_type != CompLoadTypeEnum.LOAD_TYPE_WATER_BASED_DRILLING_FLUID && load_type != CompLoadTypeEnum.LOAD_TYPE_OIL_BASED_DRILLING_FLUID && load_type != CompLoadTypeEnum.LOAD_TYPE_OTHER_LIQUID && load_type != CompLoadTypeEnum.LOAD_TYPE_CROSSOVER_OIL && load_type != CompLoadTypeEnum.LOAD_TYPE_CROSSOVER_BALLAST && load_type != CompLoadTypeEnum.LOAD_TYPE_CROSSOVER_CAMPESINE_OR_BIOFUEL && load_type != CompLoadTypeEnum.LOAD_TYPE_CROSSOVER_OTHER_LIQUID;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	private bool IsNotTakingBallastInHeavyBallastCondition_OK(CompLoadTypeEnum loadType)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "loadType" }, new object[1] { loadType });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInHeavyBallastCondition_OK_Executed = true;
		// In heavy ballast a compartment counts as not taking ballast only when its load is
		// neither dry bulk, nor any liquid, nor water ballast. Adding a new cargo type to the enum
		// makes it qualify here until it is listed in one of these exclusions.
		value = IsNotDryBulkCargo_OK(loadType) && IsNotLiquidLoad_OK(loadType) && IsNotWaterBallast_OK(loadType);
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	private bool IsSegmentWatertight_OK(bool isWaterTight)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "isWaterTight" }, new object[1] { isWaterTight });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentWatertight_OK_Executed = true;
		value = isWaterTight;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	private bool IsSegmentOpen_OK(bool isWaterTight)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "isWaterTight" }, new object[1] { isWaterTight });
		}
		HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentOpen_OK_Executed = true;
		// This is the exact negation of IsSegmentWatertight_OK, so exactly one of the two is true
		// for any segment.
		value = !isWaterTight;
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[0], new object[0]);
		}
		return value;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.42.cs
	public bool PanelAngle(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, MEnumLevel1 lvl1, MEnumLevel2 lvl2, double slope, out double PanelAngle)
	{
		bool value = false;
		if (rts != null)
		{
			_ = rts.ExhaustiveEvaluation;
		}
		bool num = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (num)
		{
			rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[8] { "shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "lvl1", "lvl2", "slope" }, new object[8] { shipHM, HSRCommon, compData, compLoad, csDimensions, lvl1, lvl2, slope });
		}
		// PanelAngle starts at 0, but GetPanelAlpha assigns it as an out argument, so the value
		// returned on failure is whatever GetPanelAlpha left.
		PanelAngle = 0.0;
		HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed = true;
		// The hopper bottom and top heights and the inner bottom breadth come from csDimensions,
		// which must therefore not be null even when debug tracing is off.
		value = GetPanelAlpha(shipHM, HSRCommon, compData, compLoad, lvl1, lvl2, slope, csDimensions.ZBotHopper, csDimensions.ZTopHopper, csDimensions.InnerBottomBreadth, out PanelAngle);
		if (value)
		{
			if (num)
			{
				_TrueLog();
			}
		}
		else if (!value)
		{
			if (num)
			{
				_FalseLog();
			}
			value = false;
		}
		if (num)
		{
			rts.ExitPredicate(new string[1] { "PanelAngle" }, new object[1] { PanelAngle });
		}
		return value;
	}
#endif
}
}
