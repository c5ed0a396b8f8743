using System;
using System.Reflection;
using MELVENIX.ShipRules.Panel.DataClasses;
using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks.IfElseRule;
using GALDALOR.BRIX.Rules.Tasks.PropertyTestRule;
using GALDALOR.BRIX.Rules.Tasks.SequenceRule;
using GALDALOR.BRIX.Rules.Tasks.WhileRule;
using global::Scripting;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Data.Root.AuxiliaryData.SmallParts;
using MELVENIX.ShipRules.PanelCalcComponent.DataClasses;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Data.Root.Result;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Data.Root.ConstructionFile.General;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Data.Root.ConstructionFile.Hull.Primary;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Data.Root.ConstructionFile.Hull.LongitudinalBases;

namespace Scripting
{
	/// <summary>
	/// A collection of RuleBases
	/// </summary>
	
	public partial class AllRuleBases
	{

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
		public AllRuleBases()
		{
		}
#endif

		/// <summary>
		/// Created on first access and reused afterwards, so every caller shares one instance and
		/// the RuntimeServices set on it.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public static AllRuleBases Instance
		{
			get
			{
				if (_instance == null)
					_instance = new AllRuleBases();

				return _instance;
			}
		}
#endif

		/// <summary>
		/// May stay null. Every lookup then skips tracing and only evaluates its table.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
		public IRuleRuntimeServices RuntimeServices {
			get {
				return rts;
			}
			set {
				rts = value;
			}
		}
#endif

		
		/// <summary>
		/// Maps a plate location to the a and b coefficients of the plate minimum net thickness
		/// table in this edition. Both outputs stay 0 when the location matches no row.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.8.cs
		public bool PlateMinimumNetThickness_OK(MELVENIX_RV5.EnumPlateLocation location, out double a_coef, out double b_coef)
		{
			bool retVal = false;
			// Tracing happens only when services are attached and running at Development level.
			// Otherwise the lookup has no side effects beyond the executed flag.
			bool exhaustiveEvaluation = (rts != null && rts.ExhaustiveEvaluation);
			bool enterExitPredicates = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development);
			if (enterExitPredicates)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
			 	new string[] {
			 		
					"location",
 
			 	},
			 	new object[] { 	
					
					location,
 
			 	});
			
			// Outputs start at 0 so a location outside every row leaves a defined 0 rather than an
			// unassigned value.
			a_coef = default(double);
			b_coef = default(double);

			bool thisTableruleIsTrue = false;
			// Marked as executed before evaluation, so the flag is set even if the lookup throws.
			TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Tablerule_Executed = true;
			try {
				// Each location appears in at most one of the four if-chains below. The chain that
				// matches sets the coefficients, and the later chains never overwrite them.
				thisTableruleIsTrue = true;
	if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_ABOVE_MAX_DRAUGHT_10_AND_UP_TO_5_2_Mt_FROM_FORE_END)
	{
	a_coef = 5.0d;
	b_coef = 0.05d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_BOW_AREA_ABOVE_MAX_DRAUGHT_UP_TO_INTERSECTION_WITH_WEATHER_DECK || location == MELVENIX_RV5.EnumPlateLocation.BOTTOM_SHELL)
        {
	a_coef = 4.5d;
	b_coef = 0.035d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_ABOVE_MAX_DRAUGHT_FROM_5_2_Mt_FROM_FORE_END_AND_UP_TO_INTERSECTION_WITH_WEATHER_DECK)
        {
	a_coef = 4.0d;
	b_coef = 0.035d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_BELOW_MAX_DRAUGHT)
        {
	a_coef = 4.5d;
	b_coef = 0.05d;
	} else {
	thisTableruleIsTrue = false;
	}
	// In this edition INNER_BOTTOM shares the peak row with b = 0.02. Later editions move it to
	// the keel row with b = 0.01.
	if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_IN_BEFORE_PEAK || location == MELVENIX_RV5.EnumPlateLocation.BOTTOM_IN_PEAKS || location == MELVENIX_RV5.EnumPlateLocation.INNER_BOTTOM)
	{
	a_coef = 4.5d;
	b_coef = 0.02d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_IN_AFTER_PEAK)
        {
	a_coef = 4.5d;
	b_coef = 0.015d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.FLAT_PLATE_KEEL)
        {
	a_coef = 4.5d;
	b_coef = 0.01d;
	} else {
	thisTableruleIsTrue = false;
	}
	if (location == MELVENIX_RV5.EnumPlateLocation.DECK_STRENGTH)
	{
	a_coef = 5.5d;
	b_coef = 0.025d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.DECK_PASSIVE_ZONE)
        {
	a_coef = 4.5d;
	b_coef = 0.02d;
	} else {
	thisTableruleIsTrue = false;
	}
	// In this edition LOWER_DECK takes b = 0.015 together with cargo-space side shell. Later
	// editions group it with the upper deck at b = 0.01.
	if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_IN_SPACES_DESIGNED_FOR_CARGO || location == MELVENIX_RV5.EnumPlateLocation.LOWER_DECK)
	{
	a_coef = 4.5d;
	b_coef = 0.015d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.INNER_SIDE)
        {
	a_coef = 4.5d;
	b_coef = 0.015d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.UPPER_DECK_OR_UNDERSIDE_DECK)
        {
	a_coef = 4.5d;
	b_coef = 0.01d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.BULKHEADS_ON_WEATHER_DECK)
        {
	a_coef = 5.0d;
	b_coef = 0.005d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.BULKHEADS_BELOW_WEATHER_DECK)
        {
	a_coef = 5.0d;
	b_coef = 0.0d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.DECK_AREA_AFT_OF_CL_EXPOSED_TO_WEATHER)
        {
	a_coef = 4.5d;
	b_coef = 0.0d;
	} else {
	thisTableruleIsTrue = false;
	} 
	// Every row sets a nonzero a, so a_coef shows whether any of the four chains matched.
	thisTableruleIsTrue = a_coef != default(double);
			} catch (Exception ex) {
				// Exceptions are logged and not rethrown. Coefficients already assigned before the
				// failure are kept.
				_PreActionExceptionLog(ex);
			}
			retVal = thisTableruleIsTrue;
			if (retVal) {
				if (enterExitPredicates)			
					_TrueLog();
			} else if(!retVal) {
				if (enterExitPredicates)			
					_FalseLog();
				retVal = false;
			}
			// The traced outputs are the final values, including the 0 defaults when no row
			// applied.
			if (enterExitPredicates)			
				rts.ExitPredicate(new string[] {						
					"a_coef",
					"b_coef",
			 	},
			 	new object[] { 				
					a_coef,
					b_coef,
			 	});
			return retVal;
		}
#endif



		/// <summary>
		/// July 2019 edition of the plate table. It differs from the base table only in moving
		/// INNER_BOTTOM to the keel row and LOWER_DECK to the upper-deck row, both with b = 0.01.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.14.cs
		public bool PlateMinimumNetThickness_Jul2019_OK(MELVENIX_RV5.EnumPlateLocation location, out double a_coef, out double b_coef)
		{
			bool retVal = false;
			bool exhaustiveEvaluation = (rts != null && rts.ExhaustiveEvaluation);
			bool enterExitPredicates = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development);
			if (enterExitPredicates)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
			 	new string[] {
			 		
					"location",
 
			 	},
			 	new object[] { 	
					
					location,
 
			 	});
			
			a_coef = default(double);
			b_coef = default(double);

			bool thisTableruleIsTrue = false;
			TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2019_Tablerule_Executed = true;
			try {
				thisTableruleIsTrue = true;
	if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_ABOVE_MAX_DRAUGHT_10_AND_UP_TO_5_2_Mt_FROM_FORE_END)
	{
	a_coef = 5.0d;
	b_coef = 0.05d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_BOW_AREA_ABOVE_MAX_DRAUGHT_UP_TO_INTERSECTION_WITH_WEATHER_DECK || location == MELVENIX_RV5.EnumPlateLocation.BOTTOM_SHELL)
        {
	a_coef = 4.5d;
	b_coef = 0.035d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_ABOVE_MAX_DRAUGHT_FROM_5_2_Mt_FROM_FORE_END_AND_UP_TO_INTERSECTION_WITH_WEATHER_DECK)
        {
	a_coef = 4.0d;
	b_coef = 0.035d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_BELOW_MAX_DRAUGHT)
        {
	a_coef = 4.5d;
	b_coef = 0.05d;
	} else {
	thisTableruleIsTrue = false;
	}
	// INNER_BOTTOM is left out here on purpose. It is matched in the FLAT_PLATE_KEEL branch of
	// this chain.
	if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_IN_BEFORE_PEAK || location == MELVENIX_RV5.EnumPlateLocation.BOTTOM_IN_PEAKS)
	{
	a_coef = 4.5d;
	b_coef = 0.02d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_IN_AFTER_PEAK)
        {
	a_coef = 4.5d;
	b_coef = 0.015d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.FLAT_PLATE_KEEL || location == MELVENIX_RV5.EnumPlateLocation.INNER_BOTTOM)
        {
	a_coef = 4.5d;
	b_coef = 0.01d;
	} else {
	thisTableruleIsTrue = false;
	}
	if (location == MELVENIX_RV5.EnumPlateLocation.DECK_STRENGTH)
	{
	a_coef = 5.5d;
	b_coef = 0.025d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.DECK_PASSIVE_ZONE)
        {
	a_coef = 4.5d;
	b_coef = 0.02d;
	} else {
	thisTableruleIsTrue = false;
	}
	// LOWER_DECK is left out here. It is matched together with UPPER_DECK_OR_UNDERSIDE_DECK
	// further down this chain.
	if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_IN_SPACES_DESIGNED_FOR_CARGO)
	{
	a_coef = 4.5d;
	b_coef = 0.015d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.INNER_SIDE)
        {
	a_coef = 4.5d;
	b_coef = 0.015d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.UPPER_DECK_OR_UNDERSIDE_DECK || location == MELVENIX_RV5.EnumPlateLocation.LOWER_DECK)
        {
	a_coef = 4.5d;
	b_coef = 0.01d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.BULKHEADS_ON_WEATHER_DECK)
        {
	a_coef = 5.0d;
	b_coef = 0.005d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.BULKHEADS_BELOW_WEATHER_DECK)
        {
	a_coef = 5.0d;
	b_coef = 0.0d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.DECK_AREA_AFT_OF_CL_EXPOSED_TO_WEATHER)
        {
	a_coef = 4.5d;
	b_coef = 0.0d;
	} else {
	thisTableruleIsTrue = false;
	} 
	// Every row sets a nonzero a, so a_coef shows whether any of the four chains matched.
	thisTableruleIsTrue = a_coef != default(double);
			} catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			retVal = thisTableruleIsTrue;
			if (retVal) {
				if (enterExitPredicates)			
					_TrueLog();
			} else if(!retVal) {
				if (enterExitPredicates)			
					_FalseLog();
				retVal = false;
			}
			if (enterExitPredicates)			
				rts.ExitPredicate(new string[] {						
					"a_coef",
					"b_coef",
			 	},
			 	new object[] { 				
					a_coef,
					b_coef,
			 	});
			return retVal;
		}
#endif



		/// <summary>
		/// July 2021 edition of the plate table. The only change from July 2019 is
		/// SIDE_SHELL_BELOW_MAX_DRAUGHT, whose b drops from 0.05 to 0.035.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.15.cs
		public bool PlateMinimumNetThickness_Jul2021_OK(MELVENIX_RV5.EnumPlateLocation location, out double a_coef, out double b_coef)
		{
			bool retVal = false;
			bool exhaustiveEvaluation = (rts != null && rts.ExhaustiveEvaluation);
			bool enterExitPredicates = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development);
			if (enterExitPredicates)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
			 	new string[] {
			 		
					"location",
 
			 	},
			 	new object[] { 	
					
					location,
 
			 	});
			
			a_coef = default(double);
			b_coef = default(double);

			bool thisTableruleIsTrue = false;
			TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2021_Tablerule_Executed = true;
			try {
				thisTableruleIsTrue = true;
	if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_ABOVE_MAX_DRAUGHT_10_AND_UP_TO_5_2_Mt_FROM_FORE_END)
	{
	a_coef = 5.0d;
	b_coef = 0.05d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_BOW_AREA_ABOVE_MAX_DRAUGHT_UP_TO_INTERSECTION_WITH_WEATHER_DECK || location == MELVENIX_RV5.EnumPlateLocation.BOTTOM_SHELL)
        {
	a_coef = 4.5d;
	b_coef = 0.035d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_ABOVE_MAX_DRAUGHT_FROM_5_2_Mt_FROM_FORE_END_AND_UP_TO_INTERSECTION_WITH_WEATHER_DECK)
        {
	a_coef = 4.0d;
	b_coef = 0.035d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_BELOW_MAX_DRAUGHT)
        {
	a_coef = 4.5d;
	b_coef = 0.035d;
	} else {
	thisTableruleIsTrue = false;
	}
	if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_IN_BEFORE_PEAK || location == MELVENIX_RV5.EnumPlateLocation.BOTTOM_IN_PEAKS)
	{
	a_coef = 4.5d;
	b_coef = 0.02d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_IN_AFTER_PEAK)
        {
	a_coef = 4.5d;
	b_coef = 0.015d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.FLAT_PLATE_KEEL || location == MELVENIX_RV5.EnumPlateLocation.INNER_BOTTOM)
        {
	a_coef = 4.5d;
	b_coef = 0.01d;
	} else {
	thisTableruleIsTrue = false;
	}
	if (location == MELVENIX_RV5.EnumPlateLocation.DECK_STRENGTH)
	{
	a_coef = 5.5d;
	b_coef = 0.025d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.DECK_PASSIVE_ZONE)
        {
	a_coef = 4.5d;
	b_coef = 0.02d;
	} else {
	thisTableruleIsTrue = false;
	}
	if (location == MELVENIX_RV5.EnumPlateLocation.SIDE_SHELL_IN_SPACES_DESIGNED_FOR_CARGO)
	{
	a_coef = 4.5d;
	b_coef = 0.015d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.INNER_SIDE)
        {
	a_coef = 4.5d;
	b_coef = 0.015d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.UPPER_DECK_OR_UNDERSIDE_DECK || location == MELVENIX_RV5.EnumPlateLocation.LOWER_DECK)
        {
	a_coef = 4.5d;
	b_coef = 0.01d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.BULKHEADS_ON_WEATHER_DECK)
        {
	a_coef = 5.0d;
	b_coef = 0.005d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.BULKHEADS_BELOW_WEATHER_DECK)
        {
	a_coef = 5.0d;
	b_coef = 0.0d;
	} else if (location == MELVENIX_RV5.EnumPlateLocation.DECK_AREA_AFT_OF_CL_EXPOSED_TO_WEATHER)
        {
	a_coef = 4.5d;
	b_coef = 0.0d;
	} else {
	thisTableruleIsTrue = false;
	} 
	// Every row sets a nonzero a, so a_coef shows whether any of the four chains matched.
	thisTableruleIsTrue = a_coef != default(double);
			} catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			retVal = thisTableruleIsTrue;
			if (retVal) {
				if (enterExitPredicates)			
					_TrueLog();
			} else if(!retVal) {
				if (enterExitPredicates)			
					_FalseLog();
				retVal = false;
			}
			if (enterExitPredicates)			
				rts.ExitPredicate(new string[] {						
					"a_coef",
					"b_coef",
			 	},
			 	new object[] { 				
					a_coef,
					b_coef,
			 	});
			return retVal;
		}
#endif



		/// <summary>
		/// Maps a primary supporting member location to its a and b coefficients. This is a single
		/// if-chain, so the result is true exactly when the location has a row.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.3.cs
		public bool PrimSupportMemberMinimumNetThickness_OK(MELVENIX_RV5.EnumPSMLocation location, out double a_coef , out double b_coef)
		{
			bool retVal = false;
			bool exhaustiveEvaluation = (rts != null && rts.ExhaustiveEvaluation);
			bool enterExitPredicates = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development);
			if (enterExitPredicates)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
			 	new string[] {
			 		
					"location",
 
			 	},
			 	new object[] { 	
					
					location,
 
			 	});
			
			a_coef = default(double);
			b_coef = default(double);

			bool thisTableruleIsTrue = false;
			TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed = true;
			try {
				thisTableruleIsTrue = true;
	if (location == MELVENIX_RV5.EnumPSMLocation.WEB_FRAME_IN_TANK || location == MELVENIX_RV5.EnumPSMLocation.VERTICAL_WEB_OUTSIDE_TANK)
	{
	a_coef = 5.0d;
	b_coef = 0.03d;
	} else if (location == MELVENIX_RV5.EnumPSMLocation.WEB_IN_TANK_WITH_FREE_PASS_FOR_AIR_OIL_WATER)
        {
	a_coef = 5.0d;
	b_coef = 0.017d;
	} else if (location == MELVENIX_RV5.EnumPSMLocation.VERTICAL_WEB_IN_BULK_OR_OBO_FORE_and_AFT_SIDE_TANK)
        {
	a_coef = 5.0d;
	b_coef = 0.025d;
	} else if (location == MELVENIX_RV5.EnumPSMLocation.HORIZONTAL_WEB_IN_TANK)
        {
	a_coef = 5.0d;
	b_coef = 0.015d;
	} else if (location == MELVENIX_RV5.EnumPSMLocation.HORIZONTAL_WEB_OUTSIDE_TANK || location == MELVENIX_RV5.EnumPSMLocation.VERTICAL_WEB_IN_DB_TANK)
        {
	a_coef = 4.5d;
	b_coef = 0.015d;
	} else if (location == MELVENIX_RV5.EnumPSMLocation.HORIZONTAL_STRINGER_BULKHEAD_IN_TANK)
        {
	a_coef = 4.5d;
	b_coef = 0.01d;
	} else if (location == MELVENIX_RV5.EnumPSMLocation.HORIZONTAL_STRINGER_VERTICAL_WEB_DECK_TRIPPING_BRACKET_BOTTOM_BRACKET)
        {
	a_coef = 4.5d;
	b_coef = 0.01d;
	} else {
	thisTableruleIsTrue = false;
	} 
			} catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			retVal = thisTableruleIsTrue;
			if (retVal) {
				if (enterExitPredicates)			
					_TrueLog();
			} else if(!retVal) {
				if (enterExitPredicates)			
					_FalseLog();
				retVal = false;
			}
			if (enterExitPredicates)			
				rts.ExitPredicate(new string[] {						
					"a_coef",
					"b_coef",
			 	},
			 	new object[] { 				
					a_coef,
					b_coef,
			 	});
			return retVal;
		}
#endif



		/// <summary>
		/// Returns the stiffener minimum net thickness directly rather than as coefficients. The
		/// value is linear in L1 for most rows. For example, with L1 = 200 a peak stiffener gets
		/// 4.5 + 0.01 * 200 = 6.5, and a side stiffener above the weather deck gets 4.5 + 0.005 *
		/// 200 = 5.5.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.8.cs
		public bool StiffenerMinimumNetThickness_OK(MELVENIX_RV5.EnumStiffenerLocation location, double L1, bool trippingBracket, out double minNetThickness)
		{
			bool retVal = false;
			bool exhaustiveEvaluation = (rts != null && rts.ExhaustiveEvaluation);
			bool enterExitPredicates = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development);
			if (enterExitPredicates)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
			 	new string[] {
			 		
					"location",
 					
					"L1",
 					
					"trippingBracket",
 
			 	},
			 	new object[] { 	
					
					location,
 					
					L1,
 					
					trippingBracket,
 
			 	});
			
			minNetThickness = default(double);

			bool thisTableruleIsTrue = false;
			TableHSR_Ch6_Sc3_StiffenerMinimumNetThickness_Tablerule_Executed = true;
			try {
				thisTableruleIsTrue = true;
	// The tripping bracket flag is tested before location. When it is set, the location is ignored
	// and the peak formula is applied.
	if (trippingBracket == false) 
	{ 
		if (location == MELVENIX_RV5.EnumStiffenerLocation.SIDE_AND_INNER_BOTTOM_IN_PEAKS ) 
		{
		minNetThickness = 4.5d + 0.01d * L1; 
		}  else if (location == MELVENIX_RV5.EnumStiffenerLocation.INNER_SIDE_AND_SIDE_IN_SPACES_DESIGNED_FOR_CARGO  || location == MELVENIX_RV5.EnumStiffenerLocation.INNER_BOTTOM_IN_SPACES_DESIGNED_FOR_CARGO ) 
		{
		// Cargo-space rows use a constant 4.0 that does not depend on L1.
		minNetThickness = 4.0d; 
		}  else if (location == MELVENIX_RV5.EnumStiffenerLocation.SIDE_ABOVE_WEATHER_DECK ) 
		{
		minNetThickness = 4.5d + 0.005d * L1; 
		} 
	else {
	thisTableruleIsTrue = false;
	} 
	} else if (trippingBracket == true) {
	// The same formula as the peak row. For example, L1 = 150 gives 4.5 + 1.5 = 6.0.
	minNetThickness = 4.5d + 0.01d * L1;
	} else {
	thisTableruleIsTrue = false;
	} 
			} catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			retVal = thisTableruleIsTrue;
			if (retVal) {
				if (enterExitPredicates)			
					_TrueLog();
			} else if(!retVal) {
				if (enterExitPredicates)			
					_FalseLog();
				retVal = false;
			}
			if (enterExitPredicates)			
				rts.ExitPredicate(new string[] {						
					"minNetThickness",
			 	},
			 	new object[] { 				
					minNetThickness,
			 	});
			return retVal;
		}
#endif



		/// <summary>
		/// Later edition of the stiffener table. It adds HATCH_SIDE_COAMING_TOP, STEM and
		/// STERN_FRAME to the peak formula 4.5 + 0.01 * L1, and keeps all other rows unchanged.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.14.cs
		public bool StiffenerMinimumNetThickness_Jul2019_OK(MELVENIX_RV5.EnumStiffenerLocation location, double L1, bool trippingBracket, out double minNetThickness)
		{
			bool retVal = false;
			bool exhaustiveEvaluation = (rts != null && rts.ExhaustiveEvaluation);
			bool enterExitPredicates = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Development);
			if (enterExitPredicates)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
			 	new string[] {
			 		
					"location",
 					
					"L1",
 					
					"trippingBracket",
 
			 	},
			 	new object[] { 	
					
					location,
 					
					L1,
 					
					trippingBracket,
 
			 	});
			
			minNetThickness = default(double);

			bool thisTableruleIsTrue = false;
			TableHSR_Ch6_Sc3_StiffenerMinimumNetThickness_Jul2018_Tablerule_Executed = true;
			try {
				thisTableruleIsTrue = true;
	if (trippingBracket == false) 
	{ 
		// All four locations share one row. A location not listed in any row leaves
		// minNetThickness at 0 and returns false.
		if (location == MELVENIX_RV5.EnumStiffenerLocation.HATCH_SIDE_COAMING_TOP || location == MELVENIX_RV5.EnumStiffenerLocation.SIDE_AND_INNER_BOTTOM_IN_PEAKS || location == MELVENIX_RV5.EnumStiffenerLocation.STEM || location == MELVENIX_RV5.EnumStiffenerLocation.STERN_FRAME) 
		{
		minNetThickness = 4.5d + 0.01d * L1; 
		}  else if (location == MELVENIX_RV5.EnumStiffenerLocation.INNER_SIDE_AND_SIDE_IN_SPACES_DESIGNED_FOR_CARGO  || location == MELVENIX_RV5.EnumStiffenerLocation.INNER_BOTTOM_IN_SPACES_DESIGNED_FOR_CARGO ) 
		{
		minNetThickness = 4.0d; 
		}  else if (location == MELVENIX_RV5.EnumStiffenerLocation.SIDE_ABOVE_WEATHER_DECK ) 
		{
		minNetThickness = 4.5d + 0.005d * L1; 
		} 
	else {
	thisTableruleIsTrue = false;
	} 
	} else if (trippingBracket == true) {
	minNetThickness = 4.5d + 0.01d * L1;
	} else {
	thisTableruleIsTrue = false;
	} 
			} catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			retVal = thisTableruleIsTrue;
			if (retVal) {
				if (enterExitPredicates)			
					_TrueLog();
			} else if(!retVal) {
				if (enterExitPredicates)			
					_FalseLog();
				retVal = false;
			}
			if (enterExitPredicates)			
				rts.ExitPredicate(new string[] {						
					"minNetThickness",
			 	},
			 	new object[] { 				
					minNetThickness,
			 	});
			return retVal;
		}
#endif

	

	}
}
