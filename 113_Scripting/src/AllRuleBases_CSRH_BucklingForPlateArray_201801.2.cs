/*
 * Evaluates rule predicates for internal pressure, hopper, topside and stool plate positions,
 * compartment load types, watertightness and bulk cargo density, each returning whether its
 * condition holds. Three dispatchers (pInternalPressure_OK, zTopsideBottom_OK,
 * RhoC_BC_A_and_BC_B_OK) call numbered _SubN variants in order. They stop at the first that
 * returns true, unless rts.ExhaustiveEvaluation asks for all of them. Leaf predicates share one
 * shape: they set a per-predicate _Executed field to true, compute a boolean from their arguments
 * or from other predicates, and trace through rts only when its ServiceLevel is DetailedDebug. The
 * rts field and the _Executed flags are the state shared across all methods.
 */
using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.CSRH;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel;


using OBBEBEX.ShipRules.PanelCalcComponent;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Tries five alternative rule cases, Sub1 to Sub5, for the internal pressure and returns
        /// true if any of them matched. Each Sub assigns pI, pStatic and pDynamic, because they are
        /// out parameters. In normal mode the outputs therefore come from the first Sub that
        /// returned true, or from Sub5 when none did. In exhaustive mode every Sub runs, so the
        /// outputs come from Sub5 even when an earlier case matched.
        /// </summary>
        public bool pInternalPressure_OK(Ship shipHM, CSRHCompartmentData compartment, CSRHCompartmentLoadFatigue compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic)
{
bool _pInternalPressure_OK_res = false;
{
	// When rts is null both trace flags are false, so only the short-circuit path through the Subs
	// is taken.
	bool _exhaustiveTrace = (rts != null)
	? rts.ExhaustiveEvaluation
	: false;
	bool _exhaustiveTraceBeforeUnder = (rts != null)
	? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug)
	: false;
	// Sub1 is always evaluated and seeds the result; later Subs run only while nothing has matched
	// yet or when exhaustive evaluation is on.
	_pInternalPressure_OK_res=pInternalPressure_OK_Sub1(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out pI, out pStatic, out pDynamic);
	if (!_pInternalPressure_OK_res || _exhaustiveTrace)
	{
		// The Sub call is written before the non-short-circuit | so it always executes inside this
		// block. OR-ing with the earlier result keeps a true from a previous Sub, so a later false
		// cannot reset a match found before it.
		_pInternalPressure_OK_res= pInternalPressure_OK_Sub2(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out pI, out pStatic, out pDynamic) | _pInternalPressure_OK_res;
	}
	if (!_pInternalPressure_OK_res || _exhaustiveTrace)
	{
		_pInternalPressure_OK_res= pInternalPressure_OK_Sub3(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out pI, out pStatic, out pDynamic) | _pInternalPressure_OK_res;
	}
	if (!_pInternalPressure_OK_res || _exhaustiveTrace)
	{
		_pInternalPressure_OK_res= pInternalPressure_OK_Sub4(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out pI, out pStatic, out pDynamic) | _pInternalPressure_OK_res;
	}
	if (!_pInternalPressure_OK_res || _exhaustiveTrace)
	{
		_pInternalPressure_OK_res= pInternalPressure_OK_Sub5(shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out pI, out pStatic, out pDynamic) | _pInternalPressure_OK_res;
	}
}
// True means at least one of the five Sub cases held; false means none did.
return _pInternalPressure_OK_res;
}
/// <summary>
/// Decides from the load scenario and compartment load type that a compartment takes no internal
/// pressure, by combining several flooded, full-load and ballast-condition predicates.
/// </summary>
private bool IsNotInternalPressure_OK(CompLoadTypeEnum loadType, RLOAD_SCENARIO rlsdef)
{
bool _IsNotInternalPressure_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
// Tracing is opt-in: the method and argument values are reported to rts only at DetailedDebug
// level, and each EnterPredicate here is paired with the ExitPredicate at the end of the method.
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"loadType", "rlsdef"}, 
		new object[]{loadType, rlsdef});
// The flag is set before the condition is evaluated, so it records that this predicate was
// reached, whatever its outcome.
HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotInternalPressure_OK_Executed = true;
// Because && binds tighter than ||, this reads as (not flooded AND one of four load cases) OR
// (flooded SD AND boundary of a liquid compartment). For example, a non-flooded full-load scenario
// with Ballast load passes through the second alternative. A flooded SD scenario passes only
// through the final term, whatever the load type. The ballast-condition alternatives pair each
// scenario with its own load-type test, so a load type such as Ballast can pass under full load
// and fail under normal ballast.
_IsNotInternalPressure_OK_res = IsNotFloodedCondition_OK(rlsdef)
	&& (IsSeaEmptyOrNone_OK(loadType)
		|| (IsFullLoadCondition_OK(rlsdef) && IsWaterBallast_OK(loadType))
		|| (IsNormalBallastCondition_OK(rlsdef) && IsNotTakingBallastInNormalBallastCondition_OK(loadType))
		|| (IsHeavyBallastCondition_OK(rlsdef) && IsNotTakingBallastInHeavyBallastCondition_OK(loadType)))
	|| (IsFloodedSDCondition_OK(rlsdef) && IsBoundaryOfCompartmentIntendedToCarryLiquids_OK());
// _TrueLog and _FalseLog record the outcome only in DetailedDebug mode; they do not change the
// result.
if (_IsNotInternalPressure_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsNotInternalPressure_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsNotInternalPressure_OK_res = false;
}
// ExitPredicate closes the trace entry opened above; predicates without out values report empty
// name and value arrays.
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsNotInternalPressure_OK_res;
}
/// <summary>
/// Tries two alternative ways, Sub1 then Sub2, to get the topside tank bottom height into zTSB.
/// Sub2 runs only if Sub1 fails or evaluation is exhaustive, and in that case Sub2's zTSB output
/// replaces Sub1's.
/// </summary>
private bool zTopsideBottom_OK(double zTopsideBottom, out double zTSB)
{
bool _zTopsideBottom_OK_res = false;
{
	bool _exhaustiveTrace = (rts != null)
	? rts.ExhaustiveEvaluation
	: false;
	bool _exhaustiveTraceBeforeUnder = (rts != null)
	? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug)
	: false;
	// Sub1 always runs first and assigns zTSB, so the out parameter is set on every path.
	_zTopsideBottom_OK_res=zTopsideBottom_OK_Sub1(zTopsideBottom, out zTSB);
	if (!_zTopsideBottom_OK_res || _exhaustiveTrace)
	{
		_zTopsideBottom_OK_res= zTopsideBottom_OK_Sub2(zTopsideBottom, out zTSB) | _zTopsideBottom_OK_res;
	}
}
return _zTopsideBottom_OK_res;
}
/// <summary>
/// True only for the single level-1 position HopperTank_Top; every other position, including the
/// other hopper positions, gives false.
/// </summary>
private bool IsHopperTankTop_OK(MEnumLevel1 level1Pos)
{
bool _IsHopperTankTop_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"level1Pos"}, 
		new object[]{level1Pos});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsHopperTankTop_OK_Executed = true;
_IsHopperTankTop_OK_res = (level1Pos == MEnumLevel1.HopperTank_Top);
if (_IsHopperTankTop_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsHopperTankTop_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsHopperTankTop_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsHopperTankTop_OK_res;
}
/// <summary>
/// True only when the level-1 position equals TopsideTank_Bottom.
/// </summary>
private bool IsTopsideTankBottomPlate_OK(MEnumLevel1 level1Pos)
{
bool _IsTopsideTankBottomPlate_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"level1Pos"}, 
		new object[]{level1Pos});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopsideTankBottomPlate_OK_Executed = true;
_IsTopsideTankBottomPlate_OK_res = (level1Pos == MEnumLevel1.TopsideTank_Bottom);
if (_IsTopsideTankBottomPlate_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsTopsideTankBottomPlate_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsTopsideTankBottomPlate_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsTopsideTankBottomPlate_OK_res;
}
/// <summary>
/// A plate counts as vertical upper stool plate when it is an upper stool plate and its slope, as
/// returned by Slope_OK, lies in the closed range 70 to 90.
/// </summary>
private bool IsVerticalUpperStoolPlate_OK(MEnumLevel1 level1Pos, double slope)
{
bool _IsVerticalUpperStoolPlate_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"level1Pos", "slope"}, 
		new object[]{level1Pos, slope});
// Initialized so the range tests have a defined value. Short-circuiting means they are reached
// only after Slope_OK succeeded and supplied l_slope.
double l_slope = 0;
HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalUpperStoolPlate_OK_Executed = true;
// Both bounds are inclusive: with an upper stool position, an l_slope of 70.0 or 90.0 passes,
// while 69.9 or 90.1 fails. If IsUpperStoolPlate_OK is false, Slope_OK is never called.
_IsVerticalUpperStoolPlate_OK_res = IsUpperStoolPlate_OK(level1Pos)
	&& Slope_OK(slope, out l_slope)
	&& (l_slope >= 70.0) 
	&& (l_slope <= 90.0);
if (_IsVerticalUpperStoolPlate_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsVerticalUpperStoolPlate_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsVerticalUpperStoolPlate_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsVerticalUpperStoolPlate_OK_res;
}
/// <summary>
/// Groups the four bottom stool level-1 positions into one lower-stool test.
/// </summary>
private bool IsLowerStoolPlate_OK(MEnumLevel1 level1Pos)
{
bool _IsLowerStoolPlate_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"level1Pos"}, 
		new object[]{level1Pos});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsLowerStoolPlate_OK_Executed = true;
// Exactly these four enum values give true; any other level-1 position, including upper stool
// positions, gives false.
_IsLowerStoolPlate_OK_res = (level1Pos == MEnumLevel1.BottomStool_Longl)
	|| (level1Pos == MEnumLevel1.BottomStool_OuterInnerA)
	|| (level1Pos == MEnumLevel1.BottomStool_OuterInnerBTopsideCl)
	|| (level1Pos == MEnumLevel1.BottomStool_OuterInnerC);
if (_IsLowerStoolPlate_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsLowerStoolPlate_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsLowerStoolPlate_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsLowerStoolPlate_OK_res;
}
/// <summary>
/// Under normal ballast, a compartment counts as taking ballast exactly when its load type is
/// Ballast, so this delegates directly to IsWaterBallast_OK.
/// </summary>
private bool IsTakingBallastInNormalBallastCondition_OK(CompLoadTypeEnum loadType)
{
bool _IsTakingBallastInNormalBallastCondition_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"loadType"}, 
		new object[]{loadType});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsTakingBallastInNormalBallastCondition_OK_Executed = true;
_IsTakingBallastInNormalBallastCondition_OK_res = IsWaterBallast_OK(loadType);
if (_IsTakingBallastInNormalBallastCondition_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsTakingBallastInNormalBallastCondition_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsTakingBallastInNormalBallastCondition_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsTakingBallastInNormalBallastCondition_OK_res;
}
/// <summary>
/// Treats a compartment as carrying no internal liquid load when its load type is Empty, None or
/// SEA.
/// </summary>
private bool IsSeaEmptyOrNone_OK(CompLoadTypeEnum loadType)
{
bool _IsSeaEmptyOrNone_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"loadType"}, 
		new object[]{loadType});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed = true;
// Only these three load types pass; every cargo type and Ballast give false.
_IsSeaEmptyOrNone_OK_res = (loadType == CompLoadTypeEnum.Empty)
	|| (loadType == CompLoadTypeEnum.None)
	|| (loadType == CompLoadTypeEnum.SEA);
if (_IsSeaEmptyOrNone_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsSeaEmptyOrNone_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsSeaEmptyOrNone_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsSeaEmptyOrNone_OK_res;
}
/// <summary>
/// The exact complement of IsTakingBallastInNormalBallastCondition_OK for the same load type,
/// because both reduce to the single Ballast comparison.
/// </summary>
private bool IsNotTakingBallastInNormalBallastCondition_OK(CompLoadTypeEnum loadType)
{
bool _IsNotTakingBallastInNormalBallastCondition_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"loadType"}, 
		new object[]{loadType});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInNormalBallastCondition_OK_Executed = true;
_IsNotTakingBallastInNormalBallastCondition_OK_res = IsNotWaterBallast_OK(loadType);
if (_IsNotTakingBallastInNormalBallastCondition_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsNotTakingBallastInNormalBallastCondition_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsNotTakingBallastInNormalBallastCondition_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsNotTakingBallastInNormalBallastCondition_OK_res;
}
/// <summary>
/// Shared base test used by the normal-ballast, heavy-ballast and full-load branches: true only for
/// CompLoadTypeEnum.Ballast.
/// </summary>
private bool IsWaterBallast_OK(CompLoadTypeEnum loadType)
{
bool _IsWaterBallast_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"loadType"}, 
		new object[]{loadType});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsWaterBallast_OK_Executed = true;
_IsWaterBallast_OK_res = (loadType == CompLoadTypeEnum.Ballast);
if (_IsWaterBallast_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsWaterBallast_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsWaterBallast_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsWaterBallast_OK_res;
}
/// <summary>
/// Negation of IsWaterBallast_OK for the same load type.
/// </summary>
private bool IsNotWaterBallast_OK(CompLoadTypeEnum loadType)
{
bool _IsNotWaterBallast_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"loadType"}, 
		new object[]{loadType});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotWaterBallast_OK_Executed = true;
_IsNotWaterBallast_OK_res = (loadType != CompLoadTypeEnum.Ballast);
if (_IsNotWaterBallast_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsNotWaterBallast_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsNotWaterBallast_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsNotWaterBallast_OK_res;
}
/// <summary>
/// True for every load type except the five listed dry bulk values.
/// </summary>
private bool IsNotDryBulkCargo_OK(CompLoadTypeEnum loadType)
{
bool _IsNotDryBulkCargo_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"loadType"}, 
		new object[]{loadType});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotDryBulkCargo_OK_Executed = true;
// All five inequalities must hold, so matching any one of U1, U2, U3, U4 or BulkCargo makes the
// result false.
_IsNotDryBulkCargo_OK_res = (loadType != CompLoadTypeEnum.U1)
	&& (loadType != CompLoadTypeEnum.U2)
	&& (loadType != CompLoadTypeEnum.U3)
	&& (loadType != CompLoadTypeEnum.U4)
	&& (loadType != CompLoadTypeEnum.BulkCargo);
if (_IsNotDryBulkCargo_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsNotDryBulkCargo_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsNotDryBulkCargo_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsNotDryBulkCargo_OK_res;
}
/// <summary>
/// True for every load type outside the eight listed liquid cargo values.
/// </summary>
private bool IsNotLiquidCargo_OK(CompLoadTypeEnum loadType)
{
bool _IsNotLiquidCargo_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"loadType"}, 
		new object[]{loadType});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLiquidCargo_OK_Executed = true;
// Any of L1 to L4, Oil, ChemicalCargo, RefrigerantCargo or LNGCargo makes the result false;
// Ballast is not in this list and passes.
_IsNotLiquidCargo_OK_res = (loadType != CompLoadTypeEnum.L1)
	&& (loadType != CompLoadTypeEnum.L2)
	&& (loadType != CompLoadTypeEnum.L3)
	&& (loadType != CompLoadTypeEnum.L4)
	&& (loadType != CompLoadTypeEnum.Oil)
	&& (loadType != CompLoadTypeEnum.ChemicalCargo)
	&& (loadType != CompLoadTypeEnum.RefrigerantCargo)
	&& (loadType != CompLoadTypeEnum.LNGCargo);
if (_IsNotLiquidCargo_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsNotLiquidCargo_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsNotLiquidCargo_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsNotLiquidCargo_OK_res;
}
/// <summary>
/// Under heavy ballast, a compartment counts as taking load when it holds dry bulk cargo, liquid
/// cargo or water ballast.
/// </summary>
private bool IsTakingBallastInHeavyBallastCondition_OK(CompLoadTypeEnum loadType)
{
bool _IsTakingBallastInHeavyBallastCondition_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"loadType"}, 
		new object[]{loadType});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsTakingBallastInHeavyBallastCondition_OK_Executed = true;
// The three tests short-circuit left to right, so a dry bulk load type never reaches the liquid or
// ballast predicates and their _Executed flags stay unset for this call.
_IsTakingBallastInHeavyBallastCondition_OK_res = IsDryBulkCargo_OK(loadType)
	|| IsLiquidCargo_OK(loadType)
	|| IsWaterBallast_OK(loadType);
if (_IsTakingBallastInHeavyBallastCondition_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsTakingBallastInHeavyBallastCondition_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsTakingBallastInHeavyBallastCondition_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsTakingBallastInHeavyBallastCondition_OK_res;
}
/// <summary>
/// Complement of the heavy-ballast "taking" test, built from the three negated predicates so that
/// each category is checked separately.
/// </summary>
private bool IsNotTakingBallastInHeavyBallastCondition_OK(CompLoadTypeEnum loadType)
{
bool _IsNotTakingBallastInHeavyBallastCondition_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"loadType"}, 
		new object[]{loadType});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInHeavyBallastCondition_OK_Executed = true;
// All three must be true. A load type such as Empty passes every check, while Oil stops at
// IsNotLiquidCargo_OK, so IsNotWaterBallast_OK is not evaluated for it.
_IsNotTakingBallastInHeavyBallastCondition_OK_res = IsNotDryBulkCargo_OK(loadType)
	&& IsNotLiquidCargo_OK(loadType)
	&& IsNotWaterBallast_OK(loadType);
if (_IsNotTakingBallastInHeavyBallastCondition_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsNotTakingBallastInHeavyBallastCondition_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsNotTakingBallastInHeavyBallastCondition_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsNotTakingBallastInHeavyBallastCondition_OK_res;
}
/// <summary>
/// Tries four alternative ways, Sub1 to Sub4, to derive the cargo density rhoC. Each Sub assigns
/// rhoC, so with exhaustive evaluation the value left in rhoC comes from Sub4.
/// </summary>
private bool RhoC_BC_A_and_BC_B_OK(Ship shipHM, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, double deckHeightCL, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double rhoC)
{
bool _RhoC_BC_A_and_BC_B_OK_res = false;
{
	bool _exhaustiveTrace = (rts != null)
	? rts.ExhaustiveEvaluation
	: false;
	bool _exhaustiveTraceBeforeUnder = (rts != null)
	? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug)
	: false;
	// Sub1 is always evaluated first; the following blocks try the remaining Subs only while the
	// combined result is still false or exhaustive evaluation is on.
	_RhoC_BC_A_and_BC_B_OK_res=RhoC_BC_A_and_BC_B_OK_Sub1(shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads, out rhoC);
	if (!_RhoC_BC_A_and_BC_B_OK_res || _exhaustiveTrace)
	{
		_RhoC_BC_A_and_BC_B_OK_res= RhoC_BC_A_and_BC_B_OK_Sub2(shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads, out rhoC) | _RhoC_BC_A_and_BC_B_OK_res;
	}
	if (!_RhoC_BC_A_and_BC_B_OK_res || _exhaustiveTrace)
	{
		_RhoC_BC_A_and_BC_B_OK_res= RhoC_BC_A_and_BC_B_OK_Sub3(shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads, out rhoC) | _RhoC_BC_A_and_BC_B_OK_res;
	}
	if (!_RhoC_BC_A_and_BC_B_OK_res || _exhaustiveTrace)
	{
		_RhoC_BC_A_and_BC_B_OK_res= RhoC_BC_A_and_BC_B_OK_Sub4(shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads, out rhoC) | _RhoC_BC_A_and_BC_B_OK_res;
	}
}
return _RhoC_BC_A_and_BC_B_OK_res;
}
/// <summary>
/// Gets the ship length through L_OK and tests it against 150.
/// </summary>
private bool IsShipLengthLessThan150m_OK(Ship shipHM)
{
bool _IsShipLengthLessThan150m_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"shipHM"}, 
		new object[]{shipHM});
// Holds the length that L_OK outputs; it stays 0 only for the comparison skipped when L_OK fails.
double l_shipHM = 0;
HSR_Ch4_Sc6_InternalPressuresAndForces_IsShipLengthLessThan150m_OK_Executed = true;
// The comparison is strict: a length of 149.9 gives true, while exactly 150 gives false. A failed
// L_OK gives false without comparing.
_IsShipLengthLessThan150m_OK_res = L_OK(shipHM, out l_shipHM)
	&& (l_shipHM < 150);
if (_IsShipLengthLessThan150m_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsShipLengthLessThan150m_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsShipLengthLessThan150m_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsShipLengthLessThan150m_OK_res;
}
/// <summary>
/// Produces rhoC only for ships shorter than 150 with a bulk cargo density specified on the load,
/// taking the value from RhoCSpecified_OK.
/// </summary>
public bool RhoC_ShipLengthLessThan150m_OK(Ship shipHM, CSRHCompartmentLoadFatigue compLoad, out double rhoC)
{
bool _RhoC_ShipLengthLessThan150m_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"shipHM", "compLoad"}, 
		new object[]{shipHM, compLoad});
// Assigning 0.0 first satisfies the out contract on every path, so callers see 0.0 whenever an
// earlier condition fails and RhoCSpecified_OK is not reached.
rhoC = 0.0;
HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_ShipLengthLessThan150m_OKSpecified_Executed = true;
// The order matters: RhoCSpecified_OK, the only step that writes rhoC, runs only after the length
// and density-specified checks have both passed.
_RhoC_ShipLengthLessThan150m_OK_res = IsShipLengthLessThan150m_OK(shipHM)
	&& IsBulkCargoDensitySpecified_OK(compLoad)
	&& RhoCSpecified_OK(compLoad, out rhoC);
if (_RhoC_ShipLengthLessThan150m_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_RhoC_ShipLengthLessThan150m_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_RhoC_ShipLengthLessThan150m_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(
	new string[]{"rhoC"}, 
	new object[]{rhoC});
return _RhoC_ShipLengthLessThan150m_OK_res;
}
/// <summary>
/// Treats a density of exactly zero as not specified.
/// </summary>
private bool IsNotBulkCargoDensitySpecified_OK(CSRHCompartmentLoadFatigue compLoad)
{
bool _IsNotBulkCargoDensitySpecified_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"compLoad"}, 
		new object[]{compLoad});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoDensitySpecified_OK_Executed = true;
// Uses an exact equality with 0, so any nonzero value, even a tiny or negative one, counts as
// specified. compLoad is dereferenced without a check.
_IsNotBulkCargoDensitySpecified_OK_res = (compLoad.Density == 0);
if (_IsNotBulkCargoDensitySpecified_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsNotBulkCargoDensitySpecified_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsNotBulkCargoDensitySpecified_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsNotBulkCargoDensitySpecified_OK_res;
}
/// <summary>
/// Gives rhoC a fixed value of 1.0 when the ship has the BC-C bulk carrier notation; otherwise rhoC
/// stays 0.0 and the result is false.
/// </summary>
private bool RhoC_BC_C_OK(Ship shipHM, out double rhoC)
{
bool _RhoC_BC_C_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"shipHM"}, 
		new object[]{shipHM});
rhoC = 0.0;
HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_C_OKDensityOfBulkCargo_Executed = true;
// The notation test alone decides the result; no load or compartment data is consulted.
_RhoC_BC_C_OK_res = IsBulkCarrierNotation_BC_C_OK(shipHM);
if (_RhoC_BC_C_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
// The assignment runs only on the true branch and, as in the other action blocks, is wrapped so
// that any exception is passed to _TrueActionExceptionLog rather than propagating. The result
// stays true in that case.
try 
{
rhoC = 1.0;
} 
catch (Exception _TrueCatch0Var0) 
{
	_TrueActionExceptionLog(_TrueCatch0Var0);
}
}
else if (!_RhoC_BC_C_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_RhoC_BC_C_OK_res = false;
}
// Reports the final rhoC value, 1.0 or 0.0, to the trace on exit.
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(
	new string[]{"rhoC"}, 
	new object[]{rhoC});
return _RhoC_BC_C_OK_res;
}
/// <summary>
/// Passes the flag through unchanged; it exists as a named predicate so its use is recorded in the
/// _Executed flag and the trace.
/// </summary>
private bool IsSegmentWatertight_OK(bool isWatertight)
{
bool _IsSegmentWatertight_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"isWatertight"}, 
		new object[]{isWatertight});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentWatertight_OK_Executed = true;
_IsSegmentWatertight_OK_res = isWatertight;
if (_IsSegmentWatertight_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsSegmentWatertight_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsSegmentWatertight_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsSegmentWatertight_OK_res;
}
/// <summary>
/// The logical complement of IsSegmentWatertight_OK: a non-watertight segment is treated as open.
/// </summary>
private bool IsSegmentOpen_OK(bool isWatertight)
{
bool _IsSegmentOpen_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"isWatertight"}, 
		new object[]{isWatertight});
HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentOpen_OK_Executed = true;
_IsSegmentOpen_OK_res = !isWatertight;
if (_IsSegmentOpen_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
}
else if (!_IsSegmentOpen_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_IsSegmentOpen_OK_res = false;
}
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(new string[0], new object[0]);
return _IsSegmentOpen_OK_res;
}
/// <summary>
/// Applies to dry bulk compartments outside the zero-pressure lower-stool-top case. When it applies
/// it sets p to 0.0, and p is 0.0 on the false path as well, so callers must use the returned bool
/// to tell the cases apart.
/// </summary>
public bool PcwS_OK(Ship shipHM, HSRCommonType HSRCommon, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p)
{
bool _PcwS_OK_res = false;
bool _exhaustiveTrace = (rts != null)
? rts.ExhaustiveEvaluation
: false;
bool _exhaustiveTraceBeforeUnder = (rts != null)
&& (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DetailedDebug);
if (_exhaustiveTraceBeforeUnder)
	rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), 
		new string[]{"shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "zl", "rlsdef", "HSRDesignLoads", "assessment"}, 
		new object[]{shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, zl, rlsdef, HSRDesignLoads, assessment});
// Assigned before evaluation so that p is defined on every path, including the false one.
p = 0.0;
HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed = true;
// The ! inverts IsZeroPressureForLowerStoolTopPlate_OK: a dry bulk load whose plate falls in that
// zero-pressure case makes this predicate false. If the load is not dry bulk, that second check is
// skipped.
_PcwS_OK_res = IsDryBulkCargo_OK(compLoad.LoadType)
	&& (!IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads));
if (_PcwS_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _TrueLog();
// The action block for the true case sets the pressure explicitly. It uses the same try/catch
// pattern as other predicates, which sends any exception to _TrueActionExceptionLog.
try 
{
p = 0.0;
} 
catch (Exception _TrueCatch0Var0) 
{
	_TrueActionExceptionLog(_TrueCatch0Var0);
}
}
else if (!_PcwS_OK_res)
{
	if (_exhaustiveTraceBeforeUnder) _FalseLog();
_PcwS_OK_res = false;
}
// Reports p on exit; it is 0.0 whether the predicate matched or not.
if (_exhaustiveTraceBeforeUnder) rts.ExitPredicate(
	new string[]{"p"}, 
	new object[]{p});
return _PcwS_OK_res;
}
}
}
