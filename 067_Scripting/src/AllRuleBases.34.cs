using System;
using System.Reflection;

using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Checks if the level1Pos code of the input structure denotes a front bulkhead.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/IsOrdinaryStiffener_OK/IsFrontBulkhead_OK<br/>
		/// Applied graphically at (108.53cm, 5.38cm)
		/// </summary>
		/// <return>Front Bulkhead?</return>
		private bool IsFrontBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			// Tracing calls run only at method level. Each EnterPredicate is matched by one
			// ExitPredicate just before the single return, so an added early return would leave
			// the trace unbalanced.
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				// Argument names and values go in parallel arrays. Both arrays must keep the same
				// length and order.
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "level1Pos" }, new Object[] { level1Pos });
			}
			// [Ok] IsFrontBulkhead_OK
			HSR_Ch4_Sc5_ExternalPressure_IsFrontBulkhead_OK_Executed = true;
			// Only these two level1 codes count. Any other code, including other bulkhead codes,
			// gives false.
			_retvalue = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PanelPosition_ForwardBondHead || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PanelPosition_FwdBoundHeadCollBulkhSup;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsFrontBulkhead_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Returns the moulded breadth (in metres) at waterline in the cross-section.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/Bx_OK<br/>
		/// Applied graphically at (96.74cm, 7.78cm)
		/// </summary>
		/// <return>Bx (m)</return>
		private bool Bx_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Bx) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef });
			}
			// Bx is assigned before the guarded block, so the out parameter is defined even when
			// the computation inside the try throws.
			Bx = 0;
			// [Ok] Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection
			HSR_Ch4_Sc5_ExternalPressure_Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection_Executed = true;
			// This is always true, so the breadth is never rejected. A zero breadth yields Bx = 0
			// with a true result, not a false one.
			_retvalue = true;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
				{
					try
					{
					// The breadth is divided by 1000 to give the metres the summary states, and
					// its sign is dropped; for example -32250 gives 32.25. If reading it throws,
					// the exception is only logged, Bx stays 0 and the method still returns true.
					Bx = Math.Abs(rlsdef.wlBreadth_Tlc) / 1000;
					}
					catch(Exception _e)
					{

						_TrueActionExceptionLog(_e);
					}
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection
				_retvalue = false;
			}
			if (_methodLevel)
			{
				// ExitPredicate reports the out value, so it must stay after the last write to Bx.
				rts.ExitPredicate(new String[] { "Bx" }, new Object[] { Bx });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Returns the draught (in metres) in the cross-section in the load condition.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/Tlci_OK<br/>
		/// Applied graphically at (96.94cm, 11.78cm)
		/// </summary>
		/// <return>Tlci (m)></return>
		private bool Tlci_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Tlci) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "rlsdef" }, new Object[] { rlsdef });
			}
			// Tlci is assigned before the guard, so a failed draught check still returns a defined
			// 0.
			Tlci = 0;
			// [Ok] Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition
			HSR_Ch4_Sc5_ExternalPressure_Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition_Executed = true;
			// A zero or negative draught fails the rule and leaves Tlci at 0. Callers must test
			// the return value rather than rely on Tlci.
			_retvalue = rlsdef.Tlc > 0;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
				{
					try
					{
					// The draught is copied without the /1000 scaling that Bx_OK applies to the
					// breadth.
					Tlci = rlsdef.Tlc;
					}
					catch(Exception _e)
					{

						_TrueActionExceptionLog(_e);
					}
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition
				_retvalue = false;
			}
			if (_methodLevel)
			{
				// ExitPredicate reports the out value, so it must stay after the last write to
				// Tlci.
				rts.ExitPredicate(new String[] { "Tlci" }, new Object[] { Tlci });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks the position code of the input load/local panel.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/IsNotAftEndBulkhead_OK<br/>
		/// Applied graphically at (101.49cm, 18.89cm)
		/// </summary>
		/// <return>Step 1?</return>
		private bool IsNotAftEndBulkhead_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "lo" }, new Object[] { lo });
			}
			// [Ok] IsNotAftEndBulkhead_OK
			HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed = true;
			// Only position codes 140 and 135 fail this check. Every other code passes, including
			// codes not otherwise handled.
			_retvalue = lo.position != 140 && !(lo.position == 135);
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsNotAftEndBulkhead_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks the IsExposedPartOfMachineryCasing flag of the input input structure to check.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/IsExposedPartOfMachineryCasing_OK<br/>
		/// Applied graphically at (103.04cm, 21.34cm)
		/// </summary>
		/// <return>Flag=True?</return>
		private bool IsExposedPartOfMachineryCasing_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "HSRDesignLoads" }, new Object[] { HSRDesignLoads });
			}
			// [Ok] IsExposedPartOfMachineryCasing_OK
			HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed = true;
			// Only exactly 1 counts as set.
			_retvalue = HSRDesignLoads.IsExposedPartOfMachineryCasing == 1;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsExposedPartOfMachineryCasing_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks the IsExposedPartOfMachineryCasing flag of the input structure to check.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/IsNotExposedPartOfMachineryCasing_OK<br/>
		/// Applied graphically at (103.04cm, 25.34cm)
		/// </summary>
		/// <return>Flag=False?</return>
		private bool IsNotExposedPartOfMachineryCasing_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "HSRDesignLoads" }, new Object[] { HSRDesignLoads });
			}
			// [Ok] IsNotExposedPartOfMachineryCasing_OK
			HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed = true;
			// Only exactly 0 counts as clear. A value other than 0 or 1 therefore makes both this
			// check and IsExposedPartOfMachineryCasing_OK false.
			_retvalue = HSRDesignLoads.IsExposedPartOfMachineryCasing == 0;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsNotExposedPartOfMachineryCasing_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks the IsUnitLoad flag of the input structure to check.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/IsUnitLoad_OK<br/>
		/// Applied graphically at (114.39cm, 25.34cm)
		/// </summary>
		/// <return>Flag=True?</return>
		private bool IsUnitLoad_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "HSRDesignLoads" }, new Object[] { HSRDesignLoads });
			}
			// [Ok] IsUnitLoad_OK
			HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed = true;
			// Only exactly 1 counts as set. Any other value, 0 included, fails.
			_retvalue = HSRDesignLoads.IsUnitLoad == 1;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsUnitLoad_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks the IsDistributedLoad flag of the input structure to check.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/IsDistributedLoad_OK<br/>
		/// Applied graphically at (114.39cm, 29.34cm)
		/// </summary>
		/// <return>Flag=True?</return>
		private bool IsDistributedLoad_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "HSRDesignLoads" }, new Object[] { HSRDesignLoads });
			}
			// [Ok] IsDistributedLoad_OK
			HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed = true;
			// Only exactly 1 counts as set. Any other value, 0 included, fails.
			_retvalue = HSRDesignLoads.IsDistributedLoad == 1;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsDistributedLoad_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks if the type of freeboard of the ship is Type B.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/IsExternalSeaPressureToBeCalculated_OK/IsFreeboardOrSuperDeck_OK/IsTypeBFreeboardShip_OK<br/>
		/// Applied graphically at (120.22cm, 37.59cm)
		/// </summary>
		/// <return>Type B?</return>
		private bool IsTypeBFreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM });
			}
			// [Ok] IsTypeBFreeboardShip_OK
			HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed = true;
			// freeboardType code 2 is tested here. The codes in the three Type B checks and in
			// IsNotTypeBFreeboardShip_OK must stay in step.
			_retvalue = shipHM.GeneralShipData.freeboardType == 2;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsTypeBFreeboardShip_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks if the type of freeboard of the ship is Type B(60).<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/IsExternalSeaPressureToBeCalculated_OK/IsFreeboardOrSuperDeck_OK/IsTypeB60FreeboardShip_OK<br/>
		/// Applied graphically at (120.22cm, 41.59cm)
		/// </summary>
		/// <return>Type B(60)?</return>
		private bool IsTypeB60FreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM });
			}
			// [Ok] IsTypeB60FreeboardShip_OK
			HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed = true;
			// freeboardType code 3 is tested here. It is one of the three codes excluded by
			// IsNotTypeBFreeboardShip_OK.
			_retvalue = shipHM.GeneralShipData.freeboardType == 3;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsTypeB60FreeboardShip_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks if the type of freeboard of the ship is Type B(100).<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/IsExternalSeaPressureToBeCalculated_OK/IsFreeboardOrSuperDeck_OK/IsTypeB100FreeboardShip_OK<br/>
		/// Applied graphically at (120.22cm, 45.59cm)
		/// </summary>
		/// <return>Type B(100)?</return>
		private bool IsTypeB100FreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM });
			}
			// [Ok] IsTypeB100FreeboardShip_OK
			HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed = true;
			// freeboardType code 4 is tested here. It is one of the three codes excluded by
			// IsNotTypeBFreeboardShip_OK.
			_retvalue = shipHM.GeneralShipData.freeboardType == 4;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsTypeB100FreeboardShip_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks if the type of freeboard of the ship is not Type B.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/IsExternalSeaPressureToBeCalculated_OK/IsFreeboardOrSuperDeck_OK/IsNotTypeBFreeboardShip_OK<br/>
		/// Applied graphically at (120.22cm, 49.59cm)
		/// </summary>
		/// <return>Not Type B?</return>
		private bool IsNotTypeBFreeboardShip_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "shipHM" }, new Object[] { shipHM });
			}
			// [Ok] IsNotTypeBFreeboardShip_OK
			HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed = true;
			// This is the exact complement of the three Type B checks. It is true for any code
			// other than 2, 3 and 4, including 0. Adding a code to one side without the other
			// would let a ship match both or neither.
			_retvalue = shipHM.GeneralShipData.freeboardType != 2 && shipHM.GeneralShipData.freeboardType != 3 && !(shipHM.GeneralShipData.freeboardType == 4);
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsNotTypeBFreeboardShip_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks if the input structure is an ordinary stiffener.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/fh_OK/IsOrdinaryStiffener_OK<br/>
		/// Applied graphically at (104.39cm, 53.14cm)
		/// </summary>
		/// <return>Ordinary Stiffener?</return>
		private bool IsOrdinaryStiffener_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "HSRDesignLoads" }, new Object[] { HSRDesignLoads });
			}
			// [Ok] IsOrdinaryStiffener_OK
			HSR_Ch4_Sc5_ExternalPressure_IsOrdinaryStiffener_OK_Executed = true;
			// Only PlateOrStiffener value 2 passes. Any other value fails.
			_retvalue = HSRDesignLoads.PlateOrStiffener == 2;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsOrdinaryStiffener_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks if the girder code of the input load denotes a primary supporting member.
		/// </summary>
		/// <return>Primary supporting member?</return>
		private bool IsPrimarySupportingMember_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "lo" }, new Object[] { lo });
			}
			// [Ok] IsPrimarySupportingMember_OK
			HSR_Ch4_Sc5_ExternalPressure_IsPrimarySupportingMember_OK_Executed = true;
			// Girder codes 201, 206 and 207 are tested here. IsNotPrimarySupportingMember_OK tests
			// the same list negated, and the two lists must stay in step.
			_retvalue = lo.girder == 201 || lo.girder == 206 || lo.girder == 207;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsPrimarySupportingMember_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks the level1Pos code of the input structure.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/IsExposedDeck_OK<br/>
		/// Applied graphically at (100.49cm, 136.75cm)
		/// </summary>
		/// <return>Exposed Deck?</return>
		public bool IsExposedDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "level1Pos" }, new Object[] { level1Pos });
			}
			// [Ok] IsExposedDeck_OK
			HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed = true;
			// || short-circuits. Once one deck test is true the later ones are not called, so
			// their executed flags stay unset for this call. The order of the three tests decides
			// which rules get recorded as run.
			_retvalue = IsForecastleDeck_OK(level1Pos) || IsFreeboardOrSuperDeck_OK(level1Pos) || IsDeckhouseDeck_OK(level1Pos);
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsExposedDeck_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks if the panel is located at the External Shell Side Shell/Side Shell collaboration.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/IsExposedDeck_OK/IsExternalSeaPressureToBeCalculated_OK<br/>
		/// Applied graphically at (108.53cm, 15.38cm)
		/// </summary>
		/// <return>External Shell?</return>
		public bool IsExternalSeaPressureToBeCalculated_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "level1Pos", "level2Pos" }, new Object[] { level1Pos, level2Pos });
			}
			// [Ok] IsExternalSeaPressureToBeCalculated_OK
			HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed = true;
			// The whole result comes from IsExternalShell_OK. This rule adds only its own trace
			// and executed flag.
			_retvalue = IsExternalShell_OK(level1Pos, level2Pos);
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsExternalSeaPressureToBeCalculated_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks if the panel is not located at the external Shell or Bulkhead or Corrugation.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/IsExposedDeck_OK/IsNotExternalSeaPressureToBeCalculated_OK<br/>
		/// Applied graphically at (108.53cm, 17.38cm)
		/// </summary>
		/// <return>Not External Shell?</return>
		private bool IsNotExternalSeaPressureToBeCalculated_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "level1Pos", "level2Pos" }, new Object[] { level1Pos, level2Pos });
			}
			// [Ok] IsNotExternalSeaPressureToBeCalculated_OK
			HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed = true;
			// && binds tighter than ||, so this is true whenever level2Pos is anything but
			// PanelPositionSide_Not_Defined, whatever level1Pos is. Only with an undefined side
			// does the list of eight level1Pos codes decide. The check is therefore not the plain
			// negation of IsExternalSeaPressureToBeCalculated_OK, and adding parentheses to
			// regroup it would change results.
			_retvalue = level1Pos != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PanelPosition_CargoHoldAreaLongitudinalBulkhead && level1Pos != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PanelPosition_ER_TransverseBulkhead_Bh_Wt && level1Pos != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PanelPosition_ER_TransverseBulkhead_Dh_Ptk && level1Pos != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PanelPosition_ER_TransverseBulkhead_ChB_IGtk && level1Pos != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PanelPosition_FrontBulkhead_Bh_Wt && level1Pos != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PanelPosition_FrontBulkhead_ChB_IGtk && level1Pos != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PanelPosition_AftBoundHeadSupportBhd_WaterTight && level1Pos != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PanelPosition_FrntBondHeadCollisionBhdDrtk_100m || level2Pos != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.PanelPositionSide_Not_Defined;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsNotExternalSeaPressureToBeCalculated_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks if the input structure is located at the Upper Deck.
		/// </summary>
		/// <return>On the Upper Deck?</return>
		private bool IsUpperDeck_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "level1Pos" }, new Object[] { level1Pos });
			}
			// [Ok] IsUpperDeck_OK
			HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed = true;
			// Only the single code PanelPosition_UpperDeck101_100m matches.
			_retvalue = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PanelPosition_UpperDeck101_100m;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsUpperDeck_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks if the girder code of the input load does not denote a primary supporting member.
		/// </summary>
		/// <return>Not a primary supporting member?</return>
		private bool IsNotPrimarySupportingMember_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "lo" }, new Object[] { lo });
			}
			// [Ok] IsNotPrimarySupportingMember_OK
			HSR_Ch4_Sc5_ExternalPressure_IsNotPrimarySupportingMember_OK_Executed = true;
			// This is the complement of IsPrimarySupportingMember_OK. Exactly one of the two is
			// true for any girder code.
			_retvalue = lo.girder != 201 && lo.girder != 206 && !(lo.girder == 207);
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsNotPrimarySupportingMember_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Checks if the y-Coordinate of the structure is within the load draft (inside the load line)<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/IsUnderWaterline_OK<br/>
		/// Applied graphically at (101.33cm, 44.63cm)
		/// </summary>
		/// <return>Under the waterline?</return>
		private bool IsUnderWaterline_OK(double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef) {
			bool _retvalue = false;
			bool _inHandler = rts != null ? rts.ExhaustiveEvaluation : false;
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			// There are two branches and the first success wins. In exhaustive mode both run and
			// their results are OR-ed. This dispatcher makes no EnterPredicate or ExitPredicate
			// calls of its own.
			if(!_retvalue | _inHandler)
			{
				// [Go-Ok] IsUnderWaterline_OK
				_retvalue = IsUnderWaterline_OK_Sub1(zl, rlsdef) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [1st-Go-Ok] IsUnderWaterline_OK
				_retvalue = IsUnderWaterline_OK_Sub2(zl, rlsdef) | _retvalue;
				// [End-Go-Ok] IsUnderWaterline_OK
			}
			// The result is true if either branch succeeded.
			return _retvalue;
		}
		
		/// <summary>
		/// Assigns pD on a exposed deck structure.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK<br/>
		/// Applied graphically at (99.23cm, 99.38cm)
		/// </summary>
		/// <return>Success</return>
		public bool pDExternalPressureOnExposedDeck_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFEA, out double pD) {
			bool _retvalue = false;
			// This zero is not a fallback result. The first branch always runs and overwrites pD,
			// so when no branch succeeds pD holds the value written by the last branch that ran.
			pD = 0;
			bool _inHandler = rts != null ? rts.ExhaustiveEvaluation : false;
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			// Each branch runs only while no earlier branch has succeeded, unless exhaustive
			// evaluation is on, in which case all three run. The non-short-circuit | puts the
			// branch call on the left, so the call is always made, and keeps an earlier true
			// result. Every branch must assign pD as an out argument, so in exhaustive mode pD
			// ends as whatever the last branch wrote, even if that branch returned false.
			// Reordering the branches therefore changes the result.
			if(!_retvalue | _inHandler)
			{
				// [Go-Ok] pDExternalPressureOnExposedDeck_OK
				_retvalue = pDExternalPressureOnExposedDeck_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA, out pD) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [1st-Go-Ok] pDExternalPressureOnExposedDeck_OK
				_retvalue = pDExternalPressureOnExposedDeck_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA, out pD) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [2nd-Go-Ok] pDExternalPressureOnExposedDeck_OK
				_retvalue = pDExternalPressureOnExposedDeck_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, isFEA, out pD) | _retvalue;
				// [End-Go-Ok] pDExternalPressureOnExposedDeck_OK
			}
			// The result is true if any branch succeeded. In exhaustive mode a true result does
			// not mean pD came from the branch that succeeded.
			return _retvalue;
		}
		
		/// <summary>
		/// Sets the given y-Coordinate of the unit load<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/SetYOnLoadStruct_OK<br/>
		/// Applied graphically at (105cm, 106cm)
		/// </summary>
		/// <return>Success</return>
		private bool SetYOnLoadStruct_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo, double y) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "lo", "y" }, new Object[] { lo, y });
			}
			// [Ok] SetYOnLoadStruct_OK
			HSR_Ch4_Sc5_ExternalPressure_SetYOnLoadStruct_OK_Executed = true;
			// This is always true. A failing assignment is only logged and does not turn the
			// result false.
			_retvalue = true;
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
				{
					try
					{
					// This writes into the caller's load record.
					lo.yl = y;
					}
					catch(Exception _e)
					{

						_TrueActionExceptionLog(_e);
					}
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] SetYOnLoadStruct_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Ckeck if the input unprotected front is the 1st (Lowest) tier of the deckhouse structure.<br/>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/IsUnprotectedFronts_OK/IsLowestTierOfUnprotectedFronts_OK<br/>
		/// Applied graphically at (108.53cm, 9.38cm)
		/// </summary>
		/// <return>Is Lowest Tier of Unprotected Fronts?</return>
		private bool IsLowestTierOfUnprotectedFronts_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads) {
			bool _retvalue = false;
			if (rts != null)
			{
				_ = rts.ExhaustiveEvaluation;
			}
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			if (_methodLevel)
			{
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] { "HSRDesignLoads" }, new Object[] { HSRDesignLoads });
			}
			// [Ok] IsLowestTierOfUnprotectedFronts_OK
			HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed = true;
			// The answer of Is1stTierOfDeckhouse_OK is passed through unchanged.
			_retvalue = Is1stTierOfDeckhouse_OK(HSRDesignLoads);
			if (_retvalue)
			{
				if (_methodLevel)
				{
					_TrueLog();
				}
			}
			else if(!_retvalue)
			{
				if (_methodLevel)
				{
					_FalseLog();
				}
				// [End-Ok] IsLowestTierOfUnprotectedFronts_OK
				_retvalue = false;
			}
			if (_methodLevel)
			{
				rts.ExitPredicate(new String[] {  }, new Object[] {  });
			}
			return _retvalue;
		}
		
		/// <summary>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/fh_OK<br/>
		/// Applied graphically at (102.53cm, 56.5cm)
		/// </summary>
		/// <return>true</return>
		private bool fh_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fh) {
			bool _retvalue = false;
			fh = 0;
			bool _inHandler = rts != null ? rts.ExhaustiveEvaluation : false;
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			// This uses the same first-success dispatch as pDExternalPressureOnExposedDeck_OK,
			// over five branches. In exhaustive mode all five run, and fh is left as the fifth
			// branch wrote it. The zero set above survives only if no branch is ever called.
			if(!_retvalue | _inHandler)
			{
				// [Go-Ok] fh_OK
				_retvalue = fh_OK_Sub1(shipHM, rlsdef, HSRDesignLoads, assessment, out fh) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [1st-Go-Ok] fh_OK
				_retvalue = fh_OK_Sub2(shipHM, rlsdef, HSRDesignLoads, assessment, out fh) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [2nd-Go-Ok] fh_OK
				_retvalue = fh_OK_Sub3(shipHM, rlsdef, HSRDesignLoads, assessment, out fh) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [3rd-Go-Ok] fh_OK
				_retvalue = fh_OK_Sub4(shipHM, rlsdef, HSRDesignLoads, assessment, out fh) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [4th-Go-Ok] fh_OK
				_retvalue = fh_OK_Sub5(shipHM, rlsdef, HSRDesignLoads, assessment, out fh) | _retvalue;
				// [End-Go-Ok] fh_OK
			}
			// The result is true if any branch succeeded. In exhaustive mode fh may still come
			// from a later branch that failed.
			return _retvalue;
		}
		
		/// <summary>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/fyz_OK<br/>
		/// Applied graphically at (102.49cm, 67.25cm)
		/// </summary>
		/// <return>true</return>
		private bool fyz_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fyz) {
			bool _retvalue = false;
			fyz = 0;
			bool _inHandler = rts != null ? rts.ExhaustiveEvaluation : false;
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			// This uses first-success dispatch over nine branches. In exhaustive mode all nine
			// run, and fyz ends as the ninth branch wrote it, whatever the earlier ones returned.
			if(!_retvalue | _inHandler)
			{
				// [Go-Ok] fyz_OK
				_retvalue = fyz_OK_Sub1(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [1st-Go-Ok] fyz_OK
				_retvalue = fyz_OK_Sub2(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [2nd-Go-Ok] fyz_OK
				_retvalue = fyz_OK_Sub3(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [3rd-Go-Ok] fyz_OK
				_retvalue = fyz_OK_Sub4(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [4th-Go-Ok] fyz_OK
				_retvalue = fyz_OK_Sub5(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [5th-Go-Ok] fyz_OK
				_retvalue = fyz_OK_Sub6(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [6th-Go-Ok] fyz_OK
				_retvalue = fyz_OK_Sub7(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [7th-Go-Ok] fyz_OK
				_retvalue = fyz_OK_Sub8(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [8th-Go-Ok] fyz_OK
				_retvalue = fyz_OK_Sub9(shipHM, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out fyz) | _retvalue;
				// [End-Go-Ok] fyz_OK
			}
			// The result is true if any branch succeeded. In exhaustive mode fyz may still come
			// from a later branch that failed.
			return _retvalue;
		}
		
		/// <summary>
		/// Model element path: HSR_Ch4_Sc5_ExternalPressure/pDExternalPressureOnExposedDeck_OK/ka_OK<br/>
		/// Applied graphically at (101.49cm, 84.88cm)
		/// </summary>
		/// <return>true</return>
		private bool ka_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double ka) {
			bool _retvalue = false;
			ka = 0;
			bool _inHandler = rts != null ? rts.ExhaustiveEvaluation : false;
			bool _methodLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.MethodLevel;
			// This uses first-success dispatch over eight branches. In exhaustive mode all eight
			// run, and ka ends as the eighth branch wrote it, whatever the earlier ones returned.
			if(!_retvalue | _inHandler)
			{
				// [Go-Ok] ka_OK
				_retvalue = ka_OK_Sub1(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [1st-Go-Ok] ka_OK
				_retvalue = ka_OK_Sub2(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [2nd-Go-Ok] ka_OK
				_retvalue = ka_OK_Sub3(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [3rd-Go-Ok] ka_OK
				_retvalue = ka_OK_Sub4(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [4th-Go-Ok] ka_OK
				_retvalue = ka_OK_Sub5(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [5th-Go-Ok] ka_OK
				_retvalue = ka_OK_Sub6(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [6th-Go-Ok] ka_OK
				_retvalue = ka_OK_Sub7(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) | _retvalue;
			}
			if(!_retvalue | _inHandler)
			{
				// [7th-Go-Ok] ka_OK
				_retvalue = ka_OK_Sub8(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out ka) | _retvalue;
				// [End-Go-Ok] ka_OK
			}
			// The result is true if any branch succeeded. In exhaustive mode ka may still come
			// from a later branch that failed.
			return _retvalue;
		}
	}
}
