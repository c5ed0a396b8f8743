/*
 * Builds the list of design load sets for a PSM check and hands it back through an out parameter,
 * choosing the sets from a structural position plus three flags (transverse, OSV, deck loads). It
 * is a rule predicate on the runtime service object `rts`: under Debug it reports entry with the
 * inputs and exit with the finished list, and in between it marks a shared executed flag on the
 * instance. Control runs through three stages: create an empty list, take the true branch, then
 * fill the list by a chain of position tests. Exceptions at each stage are caught and passed to
 * logging helpers instead of propagating, so a failure leaves a partial, empty or null list rather
 * than an exception. Once setup is past, the boolean result never depends on which sets were
 * chosen.
 */
using System;
using System.Reflection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Runtime;
using DesignLoadSetPSM = GALDALOR.Nauticus.Hull.Model.DesignLoadSetPSM;
using MaxLoadComponentEnum = GALDALOR.Nauticus.Hull.Model.MaxLoadComponentEnum;
using DeltaPCalculationEnum = GALDALOR.Nauticus.Hull.Model.DeltaPCalculationEnum;

namespace Scripting
{

public partial class AllRuleBases
{
    
    
/// <tasknameprefix>Check_FD</tasknameprefix>
/// <tasknamesuffix>_DetermineSet</tasknamesuffix>
/// <displayname>7.6~Load Set Determination for {CALC_BUCK}</displayname>
public bool DesignLoadSetPSM_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 position, bool isTransversePSM, bool isOSV, bool hasDeckLoads, out GALDALOR.Nauticus.Hull.Model.ListDesignLoadSetPSM designLoadSets  )
{
	// Result of the predicate. It does not report whether any set matched: a position outside the
	// tested ones gives an empty list and still returns true. Callers must inspect the list's
	// contents, not the return value, to learn what was selected.
	bool returnValue;
	returnValue = false;

	// Reads the runtime's exhaustive-evaluation setting. It is false when no runtime service
	// object is attached, because the null test short-circuits before the property is read.
	var exhaustiveEval = rts != null && rts.ExhaustiveEvaluation;

	// Tracing is on only when `rts` exists and its service level is Debug. Every later call on
	// `rts` is guarded by this one flag, so with no runtime attached none of them is reached.
	var runtimeLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
	if (runtimeLog)
	{
		// The name array and the value list are matched by position. A new input parameter must be
		// added to both, in the same order. The out parameter is not passed here because it has no
		// value yet; it is reported on exit instead.
		rts.EnterPredicate(MethodBase.GetCurrentMethod(),new[]{"position","isTransversePSM","isOSV","hasDeckLoads"},position,isTransversePSM,isOSV,hasDeckLoads);
	}

	// C# requires the out parameter to be assigned on every path before return. Null is what
	// callers receive if creating the list below throws.
	designLoadSets = null;

	// Set before any list work. The flag therefore reads true even when a later step throws and is
	// only logged, and it stays true across further calls on the same instance.
	HSR_Ch6_Sc2_LoadApplication_DesignLoadSetPSM_OK_Executed = true;

	// Guards only the creation of the empty list. If it throws, the exception goes to
	// `_PreActionExceptionLog` and is swallowed, and `designLoadSets` stays null. The first `Add`
	// in the selection below then throws NullReferenceException, which the selection's own catch
	// logs. The method then still returns true, with a null list.
	try
	{

		designLoadSets = new ListDesignLoadSetPSM(  );

	} catch (System.Exception preActionEx)
	{
		_PreActionExceptionLog(preActionEx);

	}

	// No condition is evaluated: the predicate is set true unconditionally, so the selection below
	// is the action of a predicate that always holds.
	returnValue = true;
	if ( returnValue )
	{

		if ( runtimeLog )
		{
			// Marks the true outcome in the trace, before any set is added.
			_TrueLog();

		}
		// One try covers the whole selection. If a `DesignLoadSetPSM` constructor or an `Add`
		// throws, filling stops at that point, the list keeps the sets already added in order, and
		// the exception goes to `_TrueActionExceptionLog`.
		try {

			// First group: the listing end bulkhead total position and the cargo bulkhead position
			// share one set table. Every set in this group uses DeltaPCalculationEnum.SafeSide,
			// and the tank sets use SeaAndTankTest_Cnd or SeaAndTankAtTestHead_Cnd rather than the
			// half-height condition used by the later positions.
			if( position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.m100061_ListingEndBulkheadPosition_Total ||
position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.m100065_CargoBhdPosition ) {
				// Transverse PSMs get one set per case, all Sagging, with names that carry no h or
				// s suffix. The non-transverse branch below repeats each case as a pair: names
				// ending in h are Sagging and names ending in s are Hogging. For example,
				// "TK-1h,WB-1h" is Sagging and "TK-1s,WB-1s" is Hogging.
				if( isTransversePSM ) {
					// Arguments are positional: name, sag/hog state, loading type, load scenario,
					// max load component, two ApplicablePressureEnum values, the delta-p
					// calculation and a trailing flag. The two pressure arguments share one type,
					// so swapping them still compiles but yields a different set.
					designLoadSets.Add( new DesignLoadSetPSM("SEA-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition,	CSRHLoadScenarioEnum.LowestEnergy,MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.Sea_Condition, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					// The tank and ballast cases share one set whose name lists both, separated by
					// a comma inside the single string.
					designLoadSets.Add( new DesignLoadSetPSM("TK-1,WB-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankTest_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3,WB-4", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankTest_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					// Uses the test-head pressure condition with the HarborCondition scenario. In
					// this position group it is the only case whose trailing flag is false; every
					// other set here passes true.
					designLoadSets.Add( new DesignLoadSetPSM("TK-2,WB-3", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtTestHead_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, false ) );
						// isOSV is tested first and excludes the deck-load branch. With both flags
						// true, only the combined UDL+SEA sets are added. Example: transverse,
						// isOSV true, hasDeckLoads true gives 4 + 2 = 6 sets, from "SEA-1" through
						// "UDL-2+SEA-2". With both flags false the list stays at 4.
						if( isOSV )
					{
						// The first pressure is a bitwise OR of three ApplicablePressureEnum
						// members. Overpressure_Max here is a different member from
						// OverPressureMax_Cnd, which the plain UDL sets use. The second pressure
						// stays Internal_Condition.
						designLoadSets.Add( new  DesignLoadSetPSM("UDL-1+SEA-1",  CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaInternalAndDeckPressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd,		ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						// Differs from the set above only in scenario (HarborCondition instead of
						// LowestEnergy) and max load component (DeckOnlyPressure instead of
						// SeaInternalAndDeckPressure).
						designLoadSets.Add( new  DesignLoadSetPSM("UDL-2+SEA-2",  CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, 						 ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd,		ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					}
					else if ( hasDeckLoads )
					{
						// Plain deck-load sets pair OverPressureMax_Cnd with Atmosphere_Condition
						// and use DeckOnlyPressure. This differs from the OSV sets, which pair the
						// OR-combined pressure with Internal_Condition.
						designLoadSets.Add(new DesignLoadSetPSM("UDL-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.Atmosphere_Condition, DeltaPCalculationEnum.SafeSide, true));
						designLoadSets.Add(new DesignLoadSetPSM("UDL-2", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.Atmosphere_Condition, DeltaPCalculationEnum.SafeSide, true));				
					}
			}
			else
			{
					// Non-transverse members get the four cases as eight sagging/hogging pairs,
					// all with SeaExternalSideshellPressure as max load component. Count: 8 sets,
					// or 12 when isOSV or hasDeckLoads adds its four.
					designLoadSets.Add( new DesignLoadSetPSM("SEA-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition,	CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.Sea_Condition, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("SEA-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInSeaCondition,	CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.Sea_Condition, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-1h,WB-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankTest_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-1s,WB-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankTest_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3h,WB-4h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankTest_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3s,WB-4s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankTest_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					// As in the transverse table, the TK-2 pair is the only one in this group with
					// the trailing flag false.
					designLoadSets.Add( new DesignLoadSetPSM("TK-2h,WB-3h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtTestHead_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-2s,WB-3s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtTestHead_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, false ) );
				// Same precedence as above: isOSV wins, and hasDeckLoads is read only when isOSV
				// is false. Example: non-transverse with isOSV false and hasDeckLoads true gives 8
				// + 4 = 12 sets, ending with "UDL-2s".
				if( isOSV )
				{
					// The first OSV pair uses SeaSideAndDeckExternalShipsidePressure in place of
					// the transverse SeaInternalAndDeckPressure.
					designLoadSets.Add( new DesignLoadSetPSM("UDL-1h+SEA-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaSideAndDeckExternalShipsidePressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("UDL-1s+SEA-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaSideAndDeckExternalShipsidePressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					// The second OSV pair switches to DeckOnlyPressure with the HarborCondition
					// scenario, matching the transverse "UDL-2+SEA-2".
					designLoadSets.Add( new DesignLoadSetPSM("UDL-2h+SEA-2h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("UDL-2s+SEA-2s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					}
					else if ( hasDeckLoads )
					{
						// Non-transverse deck-load sets use DeckCombinedWithSeaPressure, where the
						// transverse ones use DeckOnlyPressure. Both keep the OverPressureMax_Cnd
						// / Atmosphere_Condition pressure pair.
						designLoadSets.Add( new DesignLoadSetPSM("UDL-1h",  CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.Atmosphere_Condition, DeltaPCalculationEnum.SafeSide, true ) );		
						designLoadSets.Add( new DesignLoadSetPSM("UDL-1s",  CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.Atmosphere_Condition, DeltaPCalculationEnum.SafeSide, true ) );		
						designLoadSets.Add( new DesignLoadSetPSM("UDL-2h",  CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.Atmosphere_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						designLoadSets.Add( new DesignLoadSetPSM("UDL-2s",  CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.Atmosphere_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					}
			}
				
			}
			else if (  position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.m100045_AftPeakPosition )
			{
				// Aft peak: only sea sets, and neither isOSV nor hasDeckLoads is read. The list
				// holds 1 set when transverse and 2 otherwise. Each has PanelZoneHead50_Cnd as its
				// second pressure and the trailing flag false.
				if( isTransversePSM ) {
					designLoadSets.Add( new DesignLoadSetPSM("SEA-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.Sea_Condition, ApplicablePressureEnum.PanelZoneHead50_Cnd, DeltaPCalculationEnum.SafeSide, false ) );

				} else {
					// Same sea case as the transverse one, split into a Sagging "SEA-1h" and a
					// Hogging "SEA-1s", with the side-shell max load component.
					designLoadSets.Add( new DesignLoadSetPSM("SEA-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition,		CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.Sea_Condition, ApplicablePressureEnum.PanelZoneHead50_Cnd, DeltaPCalculationEnum.SafeSide, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("SEA-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInSeaCondition,		CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.Sea_Condition, ApplicablePressureEnum.PanelZoneHead50_Cnd, DeltaPCalculationEnum.SafeSide, false ) );
				}
			}
			else if (  position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.m100075_EI_ForeCofferdamPosition )
			{
				// Fore cofferdam, transverse: five sets are added whatever the flags, including
				// "UDL-1" and "UDL-2". The flags only append more sets after them: 7 sets in total
				// when isOSV or hasDeckLoads is true, otherwise 5.
				if( isTransversePSM ) {
					designLoadSets.Add( new DesignLoadSetPSM("SEA-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.Sea_Condition, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, false ) );
					// Uses SeaAndTankAtHalfHeight_Cnd for both pressures with SafeSeaMinusTank.
					// Throughout this method, each set whose first pressure is the half-height
					// condition uses SafeSeaMinusTank, and all other sets use SafeSide.
					designLoadSets.Add( new DesignLoadSetPSM ( "TK-1,WB-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd,  DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM ( "TK-3,WB-4)", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					// These deck-load sets are unconditional here, unlike the first group, where
					// UDL sets depend on the flags.
					designLoadSets.Add( new DesignLoadSetPSM( "UDL-1", CSRHSagHogEnum.Sagging,	  LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.Atmosphere_Condition, DeltaPCalculationEnum.SafeSide, true ) );		
					designLoadSets.Add( new DesignLoadSetPSM( "UDL-2", CSRHSagHogEnum.Sagging,	  LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.Atmosphere_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						if( isOSV )
					{
						// OSV sets for the cofferdam use
						// SeaInternalAndDeckPressureBelowHousingHead and, in the next set,
						// BelowDeckPressurePlusSeapressure. No other position uses these two max
						// load components.
						designLoadSets.Add( new  DesignLoadSetPSM("UDL-1+SEA-1",  CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaInternalAndDeckPressureBelowHousingHead, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						designLoadSets.Add( new  DesignLoadSetPSM("UDL-2+SEA-2",  CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.BelowDeckPressurePlusSeapressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					}			
						else if ( hasDeckLoads )
					{
						// With hasDeckLoads and not isOSV, the list ends with a second set named
						// "UDL-1" and a second named "UDL-2", besides the two added above. The
						// pairs sharing a name differ in max load component
						// (DeckAndInternalPressureOnly and BelowDeckPressureOnly here) and in
						// their pressures. Any lookup by name will therefore meet two matches.
						designLoadSets.Add( new DesignLoadSetPSM("UDL-1", CSRHSagHogEnum.Sagging,	 LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckAndInternalPressureOnly, ApplicablePressureEnum.Overpressure_Max, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );
						designLoadSets.Add( new DesignLoadSetPSM("UDL-2", CSRHSagHogEnum.Sagging,		LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.BelowDeckPressureOnly, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );
					}
				} else {
					// Fore cofferdam, non-transverse: twelve sets in six sagging/hogging pairs.
					// hasDeckLoads is never read in this branch, and isOSV adds four more, for 16.
					designLoadSets.Add( new DesignLoadSetPSM("SEA-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.Sea_Condition, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("SEA-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.Sea_Condition, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, false ) );
					// In this pair both the sagging and the hogging set use the half-height
					// condition on both sides, so the two differ only in the hull girder state.
					designLoadSets.Add( new DesignLoadSetPSM("TK-1h,WB-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-1s,WB-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					// The TK-3 pair keeps the half-height first pressure but uses
					// InternalAbovePanelZone_Cnd as the second, unlike the TK-1 pair above it.
					designLoadSets.Add( new DesignLoadSetPSM("TK-3h,WB-4h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3s,WB-4s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					// FD sets combine the sea loading type with the FoD_Condition scenario. In
					// this method they appear only at the cofferdam, cargo space, fore peak,
					// engine room and E-level positions.
					designLoadSets.Add( new DesignLoadSetPSM("FD-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("FD-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					// Deck-load pairs are unconditional here and use InternalAbovePanelZone_Cnd as
					// the second pressure instead of the Atmosphere_Condition used in the first
					// group.
					designLoadSets.Add( new DesignLoadSetPSM("UDL-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );		
					designLoadSets.Add( new DesignLoadSetPSM("UDL-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );		
					designLoadSets.Add( new DesignLoadSetPSM("UDL-2h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("UDL-2s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );
				// These four OSV sets have the same arguments as the first group's non-transverse
				// OSV sets.
				if( isOSV )
				{
					designLoadSets.Add( new DesignLoadSetPSM("UDL-1h+SEA-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaSideAndDeckExternalShipsidePressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("UDL-1s+SEA-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaSideAndDeckExternalShipsidePressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("UDL-2h+SEA-2h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("UDL-2s+SEA-2s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
					}
				}
			}
			else if ( position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.m100071_EI_CargoSpacePosition )
			{
				// Cargo space, transverse: three sets (TK-1, TK-3 and FD-1), and neither isOSV nor
				// hasDeckLoads is read.
				if( isTransversePSM ) {
					designLoadSets.Add( new DesignLoadSetPSM ( "TK-1,WB-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd,  DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM ( "TK-3,WB-4", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );					
					// The transverse FD case uses the internal max load component,
					// SeaInternalPressure, where the non-transverse FD pair uses the side-shell
					// one.
					designLoadSets.Add( new DesignLoadSetPSM ( "FD-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
				
				} 
										else {
					// Cargo space, non-transverse: ten sets in five pairs, covering the tank, FD
					// and deck-load cases with no sea-only pair. hasDeckLoads is not read here;
					// isOSV brings the total to 14.
					designLoadSets.Add( new DesignLoadSetPSM("TK-1h,WB-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-1s,WB-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3h,WB-4h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3s,WB-4s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("FD-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("FD-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("UDL-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );		
					designLoadSets.Add( new DesignLoadSetPSM("UDL-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );		
					designLoadSets.Add( new DesignLoadSetPSM("UDL-2h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("UDL-2s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );
					// Only isOSV is tested here, so a member with hasDeckLoads true and isOSV
					// false still gets just the ten sets.
					if( isOSV )
					{
						designLoadSets.Add( new DesignLoadSetPSM("UDL-1h+SEA-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaSideAndDeckExternalShipsidePressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						designLoadSets.Add( new DesignLoadSetPSM("UDL-1s+SEA-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaSideAndDeckExternalShipsidePressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						designLoadSets.Add( new DesignLoadSetPSM("UDL-2h+SEA-2h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						designLoadSets.Add( new DesignLoadSetPSM("UDL-2s+SEA-2s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						}
				}
			}
			else if ( position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.m100063_ForePeakPosition )
			{
				// Fore peak: three sets when transverse, six otherwise, none of them deck-load
				// sets, and neither flag is read. The transverse TK-3 set has PanelZoneHead50_Cnd
				// as its second pressure, while the non-transverse TK-3 pair uses
				// InternalAbovePanelZone_Cnd.
				if( isTransversePSM ) {
					designLoadSets.Add( new DesignLoadSetPSM("TK-1,WB-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd,  DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3,WB-4", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.PanelZoneHead50_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );		
					designLoadSets.Add( new DesignLoadSetPSM("FD-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
				} 
										else {
					// Fore peak ends after the FD pair. Deck-load and OSV sets are never added for
					// this position, whatever the flags.
					designLoadSets.Add( new DesignLoadSetPSM("TK-1h,WB-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-1s,WB-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3h,WB-4h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3s,WB-4s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("FD-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("FD-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
				}
			}
			else if ( position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.m100073_EI_EngineRoomPosition )
			{
				// The engine room passes the same arguments as the cargo space branch: 3
				// transverse sets, or 10 non-transverse sets, 14 with isOSV. A change to one table
				// must be repeated in the other to keep them equal.
				if( isTransversePSM ) {
					designLoadSets.Add( new DesignLoadSetPSM ( "TK-1,WB-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd,  DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM ( "TK-3,WB-4", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );		
					designLoadSets.Add( new DesignLoadSetPSM ( "FD-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
				
				} 
										else {
					// Non-transverse engine room sets follow the cargo space order exactly: tank
					// pairs, FD pair, then deck-load pairs.
					designLoadSets.Add( new DesignLoadSetPSM("TK-1h,WB-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-1s,WB-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3h,WB-4h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3s,WB-4s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("FD-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("FD-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("UDL-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );		
					designLoadSets.Add( new DesignLoadSetPSM("UDL-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );		
					designLoadSets.Add( new DesignLoadSetPSM("UDL-2h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("UDL-2s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );
					// Appends the four OSV sets after the ten listed above, so the combined sets
					// are always the last four entries.
					if( isOSV )
					{
						designLoadSets.Add( new DesignLoadSetPSM("UDL-1h+SEA-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaSideAndDeckExternalShipsidePressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						designLoadSets.Add( new DesignLoadSetPSM("UDL-1s+SEA-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaSideAndDeckExternalShipsidePressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						designLoadSets.Add( new DesignLoadSetPSM("UDL-2h+SEA-2h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						designLoadSets.Add( new DesignLoadSetPSM("UDL-2s+SEA-2s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						}
				}
			} 
			else if ( position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.m100069_EI_ELevelMidPosition ||
				      position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.m100067_EI_ELevelAftPosition  ) 
			{
				// The E-level mid and E-level aft positions share one table with the same
				// arguments as the engine room and cargo space branches. Example: non-transverse,
				// isOSV true gives 10 + 4 = 14 sets, ending with "UDL-2s+SEA-2s".
				if( isTransversePSM ) {
					designLoadSets.Add( new DesignLoadSetPSM ( "TK-1,WB-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd,  DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM ( "TK-3,WB-4", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );		
					designLoadSets.Add( new DesignLoadSetPSM ( "FD-1", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaInternalPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
				
				} 
										  else {
					// Half-height tank pairs again use SafeSeaMinusTank and the trailing flag
					// false, in line with every other half-height set in the method.
					designLoadSets.Add( new DesignLoadSetPSM("TK-1h,WB-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-1s,WB-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3h,WB-4h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("TK-3s,WB-4s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.InflectionPoint, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("FD-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("FD-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInSeaCondition, CSRHLoadScenarioEnum.FoD_Condition, MaxLoadComponentEnum.SeaExternalSideshellPressure, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, ApplicablePressureEnum.SeaAndTankAtHalfHeight_Cnd, DeltaPCalculationEnum.SafeSeaMinusTank, false ) );
					designLoadSets.Add( new DesignLoadSetPSM("UDL-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );		
					designLoadSets.Add( new DesignLoadSetPSM("UDL-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );		
					designLoadSets.Add( new DesignLoadSetPSM("UDL-2h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );
					designLoadSets.Add( new DesignLoadSetPSM("UDL-2s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckCombinedWithSeaPressure, ApplicablePressureEnum.OverPressureMax_Cnd, ApplicablePressureEnum.InternalAbovePanelZone_Cnd, DeltaPCalculationEnum.SafeSide, true ) );
					// hasDeckLoads plays no part here either. Only isOSV changes the count.
					if( isOSV )
					{
						designLoadSets.Add( new DesignLoadSetPSM("UDL-1h+SEA-1h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaSideAndDeckExternalShipsidePressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						designLoadSets.Add( new DesignLoadSetPSM("UDL-1s+SEA-1s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.LowestEnergy, MaxLoadComponentEnum.SeaSideAndDeckExternalShipsidePressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						designLoadSets.Add( new DesignLoadSetPSM("UDL-2h+SEA-2h", CSRHSagHogEnum.Sagging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						designLoadSets.Add( new DesignLoadSetPSM("UDL-2s+SEA-2s", CSRHSagHogEnum.Hogging, LoadingTypeEnum.FullWaveInHarbourCondition, CSRHLoadScenarioEnum.HarborCondition, MaxLoadComponentEnum.DeckOnlyPressure, ApplicablePressureEnum.Sea_Condition | ApplicablePressureEnum.Overpressure_Max | ApplicablePressureEnum.UnderpressureMax_Cnd, ApplicablePressureEnum.Internal_Condition, DeltaPCalculationEnum.SafeSide, true ) );
						}
				}
			}
			} catch (System.Exception predicateEx)
			{
				// The exception is logged and swallowed, and the sets added before the failure
				// remain. returnValue stays true, so callers see a successful predicate with a
				// shorter list.
				_TrueActionExceptionLog(predicateEx);

			}
		} else if ( !returnValue )
		{

			if ( runtimeLog )
			{
				// Reports a false outcome to the trace, under the same Debug guard as the true
				// branch.
				_FalseLog();

			}
			returnValue = false;
		}

	if( runtimeLog )
	{
		// Reports the finished list, or null if creating it failed, under the out parameter's
		// name. This closes the trace opened by EnterPredicate.
		rts.ExitPredicate(new[] { "designLoadSets" },designLoadSets);
	}
	// Returns the predicate result. The selected sets reach the caller only through
	// `designLoadSets`.
	return returnValue;
}
    
}

}
