/*
 * Runs a prescriptive strength check of the member held in prPSM against the ship's loads, and
 * writes the results back into prPSM. RunLinkCompiled drives everything. It copies the member's
 * position and geometry into locals, creates fresh rule-interface objects, works out corrosion
 * additions unless the user gave them, and builds the list of load scenarios. It then loops over
 * scenario, loading condition, load case and design load set. Impact and slamming cases go to
 * their own calculators, and all others produce design pressures that feed the running maxima of
 * required section modulus and shear area. After the loops it checks the flange area, sets the
 * overall status and runs the minimum-thickness calculation.
 */
#line 1 ".\CDNV_PrescriptivePSM_PrescriptivePSMTaskModel.cs"
namespace Scripting
{
	// Begin user code (section Imports)
	using System;
	using System.Linq;
	using Allegro;
	using Allegro.TaskExecution;
	using GALDALOR.ShipRules.Common;
	using GALDALOR.ShipRules.RuleServiceLibrary;
	using GALDALOR.Nauticus.Hull.Model;
	using GALDALOR.Nauticus.Hull.Model.Loads;
	using GALDALOR.Model;
	using RuleInterfaces=global::RuleInterfaces.MELVENIX_RV5;
	using CsisEnums = GALDALOR.Nauticus.Hull.CsisModel.Enums;
	using PrlRuleIf = GALDALOR.ShipRules.Common.ICalneFen_RuleBase;
	using DSL=GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.DSL;
	using SDMV1=GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrescriptiveCsrhDataModel_V1;
	using OBBEBEX.ShipRules.ShipDataModel;
	using OBBEBEX.ShipRules.Common.PropertyPageHelpers;
	using OBBEBEX.ShipRules.MainDesignView.VesselDataEditor.VesselDataViewModel;
	using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
	using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
	// End user code
	public class CDNV_PrescriptivePSM_PrescriptivePSMTaskModel: GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		// Begin user code (section Definitions)
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		// End user code
 
		#region InitPrimitive
		public static bool Init5f47db86_43e9_4609_99a9_53031ddc28d0(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
			ref System.Double xAPmm,
			ref System.Double y_l,
			ref System.Double z_l,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos,
			ref System.Double YAtSideShellAtLCPZ_Transom,
			ref System.Boolean isCollisionBulkhead,
			ref System.Double hIB,
			ref System.Double wlBreadth_Tlc,
			ref Allegro.TaskExecution.RuleErrorList errorList,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Init5f47db86_43e9_4609_99a9_53031ddc28d0)
			 xAPmm = prPSM.XAPmm;
			 // These locals come from prPSM once, at the start, and are then passed by reference
			 // through every later step. The bow impact, bottom slamming, stern slamming and
			 // minimum-thickness calls write the x position back, and the deck pressure call
			 // writes back y_l and z_l, so later iterations see those updated values.
			 y_l = prPSM.Yl;
			 z_l = prPSM.Zl;
			 level1Pos =  prPSM.Level1pos;
			 level2Pos =	prPSM.Level2pos;    // not used..?
			 YAtSideShellAtLCPZ_Transom = prPSM.YAtSideShellAtLCPZ_Transom;
			 isCollisionBulkhead = prPSM.IsCollisionBulkhead;
			 hIB = prPSM.InnerBottomHeight;
			 wlBreadth_Tlc = prPSM.WlBreadth_T;

			// New result objects replace any results left from an earlier run. The running-maximum
			// comparisons in Rule_requirements__Sect_mod_and_area and the final Status check start
			// from the values a fresh object holds.
			prPSM.YieldingResults = new PSMYieldingResults();
			prPSM.MinThickResults = new PSMMinThickResults();
			
			// RunLinkCompiled replaces a null Service with the global service before calling this,
			// so Service.ErrorList can be read here. The same list is handed to every later step
			// that reports errors or warnings.
			errorList = Service.ErrorList;
			// Any rule edition number below the constant checked here is reported as a fatal
			// error. This method does not return early itself, and it always returns true.
			if (Ship.ApplicableRules.RuleEdition < 202207) 
            { 
                errorList.FatalError("Rule edition " + Ship.ApplicableRules.RuleEdition.ToString() + " not supported.", ""); 
            }
			// End user code
			return true;
		}
		#endregion
		#region Rule_interfacesPrimitive
		public static bool Rule_interfaces(
			// Used binary arguments
			ref RuleInterfaces.HSRCommonType HSRCommon,
			ref RuleInterfaces.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.HSRDesignLoadsType HSRDesignLoads,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Rule_interfaces)
			HSRCommon = new RuleInterfaces.HSRCommonType();
			// These three objects are created once per run and shared by reference through all the
			// loops. Each loading condition overwrites selected fields of rlsdef and
			// HSRDesignLoads; nothing recreates the objects.
			rlsdef = new RuleInterfaces.RLOAD_SCENARIO();
			HSRDesignLoads = new RuleInterfaces.HSRDesignLoadsType();
			
			// HSRCommon is handed to the rule base straight after it is created. Later,
			// Rule_requirements__Sect_mod_and_area reads HSRCommon.g from it to convert the deck
			// pressure into P_dls.
			Rules.CommonValues_OK(HSRCommon);
			
			// End user code
			return true;
		}
		#endregion
		#region Call_CDNV_PrescriptivePSM_CorrosionAdditionsPSM_190001Primitive
		public static bool Call_CDNV_PrescriptivePSM_CorrosionAdditionsPSM_190001(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
			ref Allegro.TaskExecution.RuleErrorList errorList,
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Call_CDNV_PrescriptivePSM_CorrosionAdditionsPSM_190001)
			
			CDNV_PrescriptivePSM_CorrosionAdditionsPSM.RunLinkCompiled(ref theShip, ref prPSM, ref errorList, Service);
			
			// End user code
			return true;
		}
		#endregion
		#region Init_load_scenariosPrimitive
		public static bool Init_load_scenarios(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,

			// Used binary arguments
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray,
			ref System.Boolean runAllLoadScenarios,
			ref System.Boolean bowImpactApplicable,
			ref System.Boolean sternSlammingApplicable,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Init_load_scenarios)
			loadScenariosArray = new ListCSRHLoadScenarioEnum();
			// The two applicability flags start false and can become true only in the run-all
			// branch. When a single scenario is selected, the extra bow impact and stern slamming
			// handling for the offshore survival static cases in RunLinkCompiled never fires.
			runAllLoadScenarios = true;
			bowImpactApplicable = false;	
			sternSlammingApplicable = false;	
			// Example: run-all on a ship without special operations, where only bow impact applies
			// at prPSM.XAPmm. The list becomes ReturnVoyage, ReturnVoyageSlightlyNonsymmetrical,
			// BallastWaterExchange, Flooding, Sloshing, OBOandCarriersFull, BowImpact, which is
			// seven scenarios, and bowImpactApplicable is set true.
			if (prPSM.RunAllLoadScenarios)
				{
				loadScenariosArray.Add(CSRHLoadScenarioEnum.ReturnVoyage);
				loadScenariosArray.Add(CSRHLoadScenarioEnum.ReturnVoyageSlightlyNonsymmetrical);
				if (Ship.ApplicableRules.SpecialOperationsApplicable)
					{
					loadScenariosArray.Add(CSRHLoadScenarioEnum.SpecialOperations);
					loadScenariosArray.Add(CSRHLoadScenarioEnum.SpecialOperationsSlightlyNonsymmetrical);
					}
				loadScenariosArray.Add(CSRHLoadScenarioEnum.BallastWaterExchange);
				loadScenariosArray.Add(CSRHLoadScenarioEnum.Flooding);
				loadScenariosArray.Add(CSRHLoadScenarioEnum.Sloshing);
				loadScenariosArray.Add(CSRHLoadScenarioEnum.OBOandCarriersFull);
				// The three impact and slamming applicability checks all use the member's x
				// position from prPSM. That is the same value Init copied into xAPmm, before any
				// calculator has changed it.
				if (Rules.isBowImpactApplicable(Ship, prPSM.XAPmm))
				{
					loadScenariosArray.Add(CSRHLoadScenarioEnum.BowImpact);	
					bowImpactApplicable = true;
				}
				if (Rules.isBottomSlammingApplicable(Ship, prPSM.XAPmm))
				{
					loadScenariosArray.Add(CSRHLoadScenarioEnum.BottomSlamming);
				}
				if (Rules.isSternSlammingApplicable(Ship, prPSM.XAPmm))
				{
					loadScenariosArray.Add(CSRHLoadScenarioEnum.SternSlamming);
					sternSlammingApplicable = true;	
				}
				// Drilling, well intervention and production-and-storage units get extra offshore
				// survival scenarios appended to the same list, after the impact and slamming
				// entries.
				if ( Ship.ApplicableRules.IsDrillingUnit ||  Ship.ApplicableRules.IsWellInterventionUnit  || Ship.ApplicableRules.IsProductionAndStorageUnit)
				{
					Ship.Loads.CalneFen.AddOffshoreSurvivalScenarios(loadScenariosArray);
				}
			}
			else
			{
				// Only the user's chosen scenario is run. If it is BowImpact, BottomSlamming or
				// SternSlamming, the loop in RunLinkCompiled still routes it to the matching
				// calculator, because those checks test the scenario itself and not the flags.
				loadScenariosArray.Add(prPSM.SelectedLoadScenario);
			}
			// End user code
			return true;
		}
		#endregion
		#region Get_load_conditionsPrimitive
		public static bool Get_load_conditions(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,

			// Used binary arguments
			ref GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition loadingConditionsArray,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Get_load_conditions)
			if (loadScenario == CSRHLoadScenarioEnum.Flooding || loadScenario == CSRHLoadScenarioEnum.FloodingSecond)
			{
				// Each branch picks one of the loading condition lists on Ship.Loads.CalneFen.
				// Flooding and FloodingSecond share one list, and the three offshore survival
				// variants share another.
				loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsFlooding;
			}
			else if (loadScenario == CSRHLoadScenarioEnum.Sloshing)
			{
				loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSloshing;
			}
			else if (loadScenario == CSRHLoadScenarioEnum.BallastWaterExchange)
			{
				loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsBWExhange;
			}
			else if (loadScenario == CSRHLoadScenarioEnum.OffshoreStorage)
			{
				// OffshoreStorage uses the operating conditions, not a storage-specific list.
				loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsOperating;
			}
			else if (loadScenario == CSRHLoadScenarioEnum.OffshoreSurvival || loadScenario == CSRHLoadScenarioEnum.OffshoreSurvivalD || loadScenario == CSRHLoadScenarioEnum.OffshoreSurvivalS)
			{
				loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSurvival;
			}
			else if (loadScenario == CSRHLoadScenarioEnum.OffshoreSurvivalDBWExchange)
			{
				loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSurvival_BWExchange;
			}
			else if (loadScenario == CSRHLoadScenarioEnum.SpecialOperations)
			{
				loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSpecialOperationsS;
			}
			else if (loadScenario == CSRHLoadScenarioEnum.SpecialOperationsSlightlyNonsymmetrical)
			{
				loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsSpecialOperationsD;
			}
			else if (loadScenario == CSRHLoadScenarioEnum.BowImpact && Ship.ApplicableRules.RuleEdition >= 202107)
			{
				loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditionsBowImpact;
			}
			else
			{
				// Every scenario not matched above uses the general list. That includes
				// ReturnVoyage and its slightly nonsymmetrical variant, OBOandCarriersFull,
				// BottomSlamming and SternSlamming.
				loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditions;
			}

			// End user code
			return true;
		}
		#endregion
		#region Set_current_conditionPrimitive
		public static bool Set_current_condition(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref System.Double xAPmm,
			ref Allegro.TaskExecution.RuleErrorList errorList,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Set_current_condition)
			Ship.Loads.CurrentCondition = loadingCondition.Condition;
			// Both the condition identifier and the condition object are stored on Ship.Loads, so
			// anything that reads the current condition from the ship during this iteration sees
			// the one being looped over.
			Ship.Loads.CurrentLoadingCondition = loadingCondition;
			
			// The steel-coil tier check runs only when the ship data declares steel coil loads,
			// and only for loads at the member's x position. A bad tier number adds an error, but
			// the loop carries on.
			if(Ship.CsisShip.ShipData.HasSteelCoilLoads)
			{
				if(loadingCondition.HasCompLoadWithIllegalSteelCoilTierNoAtXPos(xAPmm))
				{
					errorList.AddError("Tier number for steel coil must be a positive integer value or 1.5.", "");
				}
			}
			
			// End user code
			return true;
		}
		#endregion
		#region Initialize_rule_interfacesPrimitive
		public static bool Initialize_rule_interfaces(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
			ref System.Double wlBreadth_Tlc,
			ref Allegro.TaskExecution.RuleErrorList errorList,
			ref RuleInterfaces.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.HSRDesignLoadsType HSRDesignLoads,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Initialize_rule_interfaces)
			rlsdef.probLevel =  (System.Int16)0;
			// The scenario enum is cast to Int16, so the interface receives the enum's underlying
			// number rather than its name.
			rlsdef.loadScenario = (System.Int16)loadScenario; 
			// Both Tlc and TlcMid are set from the condition's TlcMid, so this check uses a single
			// draught per loading condition.
			rlsdef.Tlc = loadingCondition.TlcMid;
			rlsdef.TlcMid = loadingCondition.TlcMid;
			// wlBreadth_Tlc is scaled by 1/1000 before the call and by 1000 after. Example: 32000
			// passes in as 32.0, and a returned 31.5 is stored as 31500. The input is the value
			// copied from prPSM.WlBreadth_T, not the result from an earlier condition.
			rlsdef.wlBreadth_Tlc = loadingCondition.CalculateWaterlineBreadthAsPlateAndStiffener(wlBreadth_Tlc/1000.0, loadingCondition.TlcMid)*1000.0;
			rlsdef.GM = loadingCondition.GM;
			rlsdef.r_rollGyr = loadingCondition.Kr;
			
			// Displacement and waterplane area are set only under MELVENIX/IACS rules. If the loading
			// condition gives zero or less, the general ship data value at T_SC is used and a
			// warning is raised.
			if (Ship.ApplicableRules.IsMelvenix_IACS)
			{
				// A displacement or waterplane area of zero or less counts as not set. When the
				// rule-set test above is false, neither field is written here, and both keep
				// whatever rlsdef already held.
				if (loadingCondition.Displacement > 0)
				{
					rlsdef.displacement = loadingCondition.Displacement;
				}
				else
				{
					rlsdef.displacement = Ship.MainDimensions.Displacement;
					errorList.AddWarning("Rule calculations", "Displacement is not set for " + loadingCondition.Name + ". Displacement at T_SC given in general ship data will be used.");
				}
				if (loadingCondition.WaterplaneArea > 0)
				{
					rlsdef.waterPlaneArea = loadingCondition.WaterplaneArea;
				}
				else
				{
					rlsdef.waterPlaneArea = Ship.FlareArea.AreaOfWaterplaneAtTSC_Aw;
					errorList.AddWarning("Rule calculations", "Waterplane area is not set for " + loadingCondition.Name + ". Waterplane area at T_SC given in general ship data will be used.");
				}
			}
			
			// These integer switches (1 and 0) tell the rule interface which kind of requirement
			// is being computed. They are rewritten on every condition because HSRDesignLoads is
			// shared.
			HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
			HSRDesignLoads.shedderArr = 0;
			HSRDesignLoads.IsSectionScantlings	    =   0;
            // The deck corner coordinates and freeboard deck height come from prPSM again on each
            // condition, which replaces anything a calculator wrote into HSRDesignLoads during the
            // previous condition.
            HSRDesignLoads.y_dc                     = 	prPSM.Y_DeckcCorner;
            HSRDesignLoads.z_dc                     = 	prPSM.Z_DeckcCorner;
            HSRDesignLoads.zFD                      = 	prPSM.ZFD_FreeboardDeckHeightAtSide;
			// End user code
			return true;
		}
		#endregion
		#region Initialize_load_casesPrimitive
		public static bool Initialize_load_cases(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,

			// Used binary arguments
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum loadCasesArray,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Initialize_load_cases)
			loadCasesArray = new ListCSRHLoadCaseEnum();
			// Only these scenarios get the full set of dynamic load cases. Every other scenario,
			// including ReturnVoyage, Flooding, Sloshing and the D and S offshore survival
			// variants, gets Static alone, so the inner loop runs once for them.
			if (loadScenario == CSRHLoadScenarioEnum.ReturnVoyageSlightlyNonsymmetrical ||
				loadScenario == CSRHLoadScenarioEnum.OffshoreStorage || 
				loadScenario == CSRHLoadScenarioEnum.OffshoreSurvival || 
				loadScenario == CSRHLoadScenarioEnum.OffshoreSurvivalDBWExchange ||
				
				loadScenario == CSRHLoadScenarioEnum.BallastWaterExchange || 
				loadScenario == CSRHLoadScenarioEnum.Docking || 
				loadScenario == CSRHLoadScenarioEnum.DryDocking ||
				loadScenario == CSRHLoadScenarioEnum.SpecialOperationsSlightlyNonsymmetrical)
			{
				// The 22 dynamic cases come in PH/BH pairs, and the loop in RunLinkCompiled runs
				// them in this order. Order matters only for ties, because the running maxima keep
				// the first case that reaches a value.
				loadCasesArray.Add(CSRHLoadCaseEnum.FPsagccPH);
				loadCasesArray.Add(CSRHLoadCaseEnum.FPsagccBH);
				loadCasesArray.Add(CSRHLoadCaseEnum.FPsaggccPH);
				loadCasesArray.Add(CSRHLoadCaseEnum.FPsaggccBH);
				loadCasesArray.Add(CSRHLoadCaseEnum.FPsaglPH);
				loadCasesArray.Add(CSRHLoadCaseEnum.FPsaglBH);
				loadCasesArray.Add(CSRHLoadCaseEnum.FPdagccPH);
				loadCasesArray.Add(CSRHLoadCaseEnum.FPdagccBH);
				loadCasesArray.Add(CSRHLoadCaseEnum.FsagccPH);
				loadCasesArray.Add(CSRHLoadCaseEnum.FsagccBH);
				loadCasesArray.Add(CSRHLoadCaseEnum.RULEdagccPH);
				loadCasesArray.Add(CSRHLoadCaseEnum.RULEdagccBH);
				loadCasesArray.Add(CSRHLoadCaseEnum.RULEdaggccPH);
				loadCasesArray.Add(CSRHLoadCaseEnum.RULEdaggccBH);
				loadCasesArray.Add(CSRHLoadCaseEnum.RULEdaglPH);
				loadCasesArray.Add(CSRHLoadCaseEnum.RULEdaglBH);
				loadCasesArray.Add(CSRHLoadCaseEnum.RULEsagccPH);
				loadCasesArray.Add(CSRHLoadCaseEnum.RULEsagccBH);
				loadCasesArray.Add(CSRHLoadCaseEnum.RULEsagglPH);
				loadCasesArray.Add(CSRHLoadCaseEnum.RULEsagglBH);
				loadCasesArray.Add(CSRHLoadCaseEnum.RULEsaggccPH);
				loadCasesArray.Add(CSRHLoadCaseEnum.RULEsaggccBH);
			}
			else
			{
				loadCasesArray.Add(CSRHLoadCaseEnum.Static);
			}
				
			// End user code
			return true;
		}
		#endregion
		#region Call_CDNV_PrescriptivePSM_BowImpactPSM_190001Primitive
		public static bool Call_CDNV_PrescriptivePSM_BowImpactPSM_190001(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
			ref Allegro.TaskExecution.RuleErrorList errorList,
			ref RuleInterfaces.HSRCommonType HSRCommon,
			ref RuleInterfaces.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.HSRDesignLoadsType HSRDesignLoads,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			ref System.Double xPosInmm,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Call_CDNV_PrescriptivePSM_BowImpactPSM_190001)
			CDNV_PrescriptivePSM_BowImpactPSM.RunLinkCompiled(ref Ship, ref prPSM, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref loadingCondition, ref loadCase, ref xPosInmm, ref errorList, Service);
			
			// End user code
			return true;
		}
		#endregion
		#region Call_CDNV_PrescriptivePSM_BottomSlammingPSM_190001Primitive
		public static bool Call_CDNV_PrescriptivePSM_BottomSlammingPSM_190001(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
			ref Allegro.TaskExecution.RuleErrorList errorList,
			ref RuleInterfaces.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			ref System.Double XPosInmm,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Call_CDNV_PrescriptivePSM_BottomSlammingPSM_190001)
			CDNV_PrescriptivePSM_BottomSlammingPSM.RunLinkCompiled(ref prPSM, ref Ship, ref XPosInmm, ref rlsdef, ref loadingCondition, ref loadCase, ref errorList, Service);
			
			// End user code
			return true;
		}
		#endregion
		#region Call_CDNV_PrescriptivePSM_SternSlammingPSM_190001Primitive
		public static bool Call_CDNV_PrescriptivePSM_SternSlammingPSM_190001(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
			ref Allegro.TaskExecution.RuleErrorList errorList,
			ref RuleInterfaces.HSRCommonType HSRCommon,
			ref RuleInterfaces.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			ref System.Double XPosInmm,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Call_CDNV_PrescriptivePSM_SternSlammingPSM_190001)
			CDNV_PrescriptivePSM_SternSlammingPSM.RunLinkCompiled(ref prPSM, ref Ship, ref XPosInmm, ref rlsdef, ref loadingCondition, ref loadCase, ref HSRCommon, ref errorList, Service);
			
			// End user code
			return true;
		}
		#endregion
		#region Init_ListDesignLoadSetPrimitive
		public static bool Init_ListDesignLoadSet(
			// Used input arguments
			ref RuleInterfaces.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,

			// Used binary arguments
			ref RuleInterfaces.ListDesignLoadSetSmallInterface designLoadSets,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Init_ListDesignLoadSet)
			designLoadSets = new RuleInterfaces.ListDesignLoadSetSmallInterface();
			// For a dynamic case, dynLoadCaseNo gets the load case's enum value. For a static one
			// it is 0. Example: Static on a ReturnVoyage condition gives 0, while FPsagccPH gives
			// that enum member's underlying number.
			if(loadingCondition.IsDynamicCondition(loadCase))
			{
				rlsdef.dynLoadCaseNo = (Int16)loadCase;
			}
			else
			{
				rlsdef.dynLoadCaseNo = 0;
			}
			// End user code
			return true;
		}
		#endregion
		#region Call_CDNV_PrescriptivePSM_DesignLoadSetsPSM_190001Primitive
		public static bool Call_CDNV_PrescriptivePSM_DesignLoadSetsPSM_190001(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
			ref System.Double xAPmm,
			ref System.Double y_l,
			ref System.Double z_l,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,
			ref System.Double YAtSideShellAtLCPZ_Transom,
			ref System.Boolean isCollisionBulkhead,
			ref System.Double hIB,
			ref RuleInterfaces.HSRCommonType HSRCommon,
			ref RuleInterfaces.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.HSRDesignLoadsType HSRDesignLoads,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,

			// Used binary arguments
			ref RuleInterfaces.ListDesignLoadSetSmallInterface designLoadSets,

			ref GALDALOR.Nauticus.Hull.Model.Ship ship,
			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Call_CDNV_PrescriptivePSM_DesignLoadSetsPSM_190001)
			CDNV_PrescriptivePSM_DesignLoadSetsPSM.RunLinkCompiled(ref ship, ref loadScenario, ref loadingCondition, ref loadCase, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isCollisionBulkhead, ref hIB, ref designLoadSets, ref YAtSideShellAtLCPZ_Transom, ref prPSM, Service);
			// End user code
			return true;
		}
		#endregion
		#region Deck_LoadsPrimitive
		public static bool Deck_Loads(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
			ref System.Double xAPmm,
			ref System.Double y_l,
			ref System.Double z_l,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,

			// Used binary arguments
			ref System.Double p_ls,
			ref System.Double p_ST,
			ref System.Double p_s_tot,
			ref System.Double p_d_tot,
			ref System.Double p_tot,
			ref System.String designLoadSetString,
			ref System.Double p_position,
			ref System.String p_displayString,
			ref System.Double x_0,
			ref System.Double y_0,
			ref System.Double a_z,
			ref System.Boolean isExternal,
			ref System.Double P_dls_totperm2,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Deck_Loads)
			x_0 = 0;
			y_0 = 0;
			a_z = 0;

			p_ls = 0;
			p_ST = 0;
			p_s_tot = 0;
			p_d_tot = 0;
			p_tot = 0;
			p_position = 0;
			designLoadSetString = "-";
			p_displayString = "";
			isExternal = false;
			// The member counts as external when either the current or the adjacent compartment is
			// missing.
			if(prPSM.CurComp == null || prPSM.AdjComp == null)
			{
				isExternal = true;
			}
			// Standard area loads is calculated in Panel calc.

			// To use loading condition in input file.
			if (prPSM.Get_P_dls_from_loadCond)
			{
				// When asked, the deck load comes from the loading condition: the largest deck
				// load at the member's x, y and z. Otherwise the user's value in prPSM is used for
				// every condition alike.
				P_dls_totperm2 = loadingCondition.GetMaxDeckLoad(xAPmm, y_l, z_l);
			}
			else
			{
				P_dls_totperm2 = prPSM.P_dls_tonperm2;
			}

			// End user code
			return true;
		}
		#endregion
		#region OSV_and_Weather_deck_for_cargoPrimitive
		public static bool OSV_and_Weather_deck_for_cargo(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref CsisEnums.MEnumLevel1 level1Pos,

			// Used binary arguments
			ref System.Boolean WeatherDeckCargo,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section OSV_and_Weather_deck_for_cargo)
			WeatherDeckCargo = false;
			// WeatherDeckCargo is true only for ships flagged IsOSVNone or IsOSVPlus whose member
			// sits on a strength deck. Level 2 is passed as Blank, so only the level-1 position
			// decides.
			if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus)
			{
				//new strength deck definition MELVENIX-OS-C101-2021
				if (OBBEBEX.ShipRules.PanelCalcComponent.PcUtils.IsStrengthDeck(level1Pos, CsisEnums.MEnumLevel2.Blank))
				{
					WeatherDeckCargo = true;
				}
			}
			// End user code
			return true;
		}
		#endregion
		#region Call_CDNV_PrescriptivePSM_PressureForDeckPSM_190001Primitive
		public static bool Call_CDNV_PrescriptivePSM_PressureForDeckPSM_190001(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref System.Double xAPmm,
			ref CsisEnums.MEnumLevel1 level1Pos,
			ref RuleInterfaces.HSRCommonType HSRCommon,
			ref RuleInterfaces.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
			ref System.String p_displayString,
			ref RuleInterfaces.EnumAcceptanceCriteriaSet AC,
			ref System.Double x_0,
			ref System.Double y_0,
			ref System.Double a_z,
			ref System.Boolean isExternal,
			ref System.Double P_dls_totperm2,
			ref System.Boolean WeatherDeckCargo,
			ref RuleInterfaces.HSRDesignLoadsType locHSRDesignLoads,
			ref System.Double p_s_tot_loc,
			ref System.Double p_d_tot_loc,
			ref System.Double p_tot_loc,
			ref System.String designLoadSet,
			ref System.Double p_position_loc,
			ref System.Double YPosInmm,
			ref System.Double ZPosInmm,
			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Call_CDNV_PrescriptivePSM_PressureForDeckPSM_190001)
			CDNV_PrescriptivePSM_PressureForDeckPSM.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, ref locHSRDesignLoads, ref loadScenario, ref loadingCondition, ref level1Pos, ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref isExternal, ref p_position_loc, ref AC, ref a_z, ref x_0, ref y_0, ref xAPmm, ref YPosInmm, ref ZPosInmm, ref WeatherDeckCargo, ref P_dls_totperm2, Service);
			// End user code
			return true;
		}
		#endregion
		#region Make_UDL_design_load_setPrimitive
		public static bool Make_UDL_design_load_set(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
			ref RuleInterfaces.ListDesignLoadSetSmallInterface designLoadSets,
			ref System.Double p_s_tot,
			ref System.Double p_d_tot,
			ref System.Double p_tot,
			ref System.String designLoadSetString,
			ref RuleInterfaces.EnumAcceptanceCriteriaSet AC,

			// Used binary arguments
			ref RuleInterfaces.DesignLoadSetSmallInterface designLoadSetUDL,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Make_UDL_design_load_set)
			if (designLoadSetString != "-")
			{
				// A UDL set is added only when the deck pressure step replaced the "-" marker. The
				// new set is appended to the same list that the requirement loop goes through
				// next, so it is evaluated like any other design load set.
				designLoadSetUDL = new RuleInterfaces.DesignLoadSetSmallInterface();
				designLoadSets.Add(designLoadSetUDL);
				designLoadSetUDL.Name = designLoadSetString;
				// The draught recorded for the UDL set is the condition's TlcMid, matching the Tlc
				// set in Initialize_rule_interfaces.
				designLoadSetUDL.Draught = loadingCondition.TlcMid;
				designLoadSetUDL.p_s = p_s_tot;
				designLoadSetUDL.p_d = p_d_tot;
				designLoadSetUDL.p_tot = p_tot;
				designLoadSetUDL.AC = AC;
				// LoadType is set to "UDL", but the P_dls reporting in
				// Rule_requirements__Sect_mod_and_area tests the set's Name, which comes from
				// designLoadSetString.
				designLoadSetUDL.LoadType = "UDL";
			}

			// End user code
			return true;
		}
		#endregion
		#region Rule_requirements__Sect_mod_and_areaPrimitive
		public static bool Rule_requirements__Sect_mod_and_area(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
			ref RuleInterfaces.HSRCommonType HSRCommon,
			ref RuleInterfaces.HSRDesignLoadsType HSRDesignLoads,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			ref System.Double p_tot,
			ref RuleInterfaces.EnumAcceptanceCriteriaSet AC,

			// Used binary arguments
			ref System.Double Z2,
			ref System.Double Z1,
			ref System.Double C_t,
			ref System.Double C_s,
			ref System.Double pressureD,
			ref System.Double pressureS,
			ref System.Double pressure,
			ref RuleInterfaces.DesignLoadSetSmallInterface designLoadSet,
			ref System.Double Z3,
			ref System.Double A1,
			ref System.Double A3,
			ref System.Double maxZ,
			ref System.Double maxA,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Rule_requirements__Sect_mod_and_area)
			/// Designload instead of P_tot
			pressure = designLoadSet.p_tot;	
			// The pressures come from the design load set itself, so the p_tot and AC arguments
			// are not used for the requirements.
			pressureS = designLoadSet.p_s;
			pressureD = designLoadSet.p_d;

			// The two factors are looked up from the acceptance criteria set of this design load
			// set: C_s is used for section modulus and C_t for shear area.
			Rules.C_s_PSM_OK(designLoadSet.AC, out C_s);
			Rules.C_t_PSM_OK(designLoadSet.AC, out C_t);

			// Required section modulus is computed at three points that share one pressure,
			// spacing, bending span and yield value and differ only in the factor: F_bdg1, F_bdg2
			// and F_bdg3.
			Rules.Z_SectMod_PSM_OK(pressure,prPSM.Spacing,prPSM.L_bdg,prPSM.F_bdg1,C_s,prPSM.YieldPSM,out Z1);  // lower end
			Rules.Z_SectMod_PSM_OK(pressure,prPSM.Spacing,prPSM.L_bdg,prPSM.F_bdg2,C_s,prPSM.YieldPSM,out Z2);  // upper end
			Rules.Z_SectMod_PSM_OK(pressure,prPSM.Spacing,prPSM.L_bdg,prPSM.F_bdg3,C_s,prPSM.YieldPSM,out Z3);  // middle
			// Required shear area is computed at only two points, using the shear span and the
			// factors F_shr1 and F_shr3.
			Rules.A_shr_PSM_OK(pressure,prPSM.Spacing,prPSM.L_shr,prPSM.F_shr1,C_t,prPSM.YieldPSM,out A1);  // lower end
			Rules.A_shr_PSM_OK(pressure,prPSM.Spacing,prPSM.L_shr,prPSM.F_shr3,C_t,prPSM.YieldPSM,out A3); // middle
			
			// Example: Z1 = 120, Z2 = 150 and Z3 = 90 give maxZ = 150.
			maxZ = System.Math.Max(Z1,Z2);
			maxZ = System.Math.Max(maxZ,Z3);
			// Zmax_req is a running maximum over every scenario, condition, load case and design
			// load set. The test is strict, so on a tie the first case to reach the value stays
			// recorded. Example: a stored 140 is replaced by 150, along with the pressure, the
			// three Z values and the case description.
			if (prPSM.YieldingResults.Zmax_req < maxZ)
			{
				prPSM.YieldingResults.Zmax_req = maxZ;
				prPSM.YieldingResults.DesignPressure = pressure;
				// The dimensioning case reads as scenario, condition, load case, acceptance
				// criteria and load set name, separated by commas.
				prPSM.YieldingResults.DimensioningDesignCaseZ = loadScenario.ToString() + ", " + loadingCondition.Condition.ToString() + ", " + loadCase.ToString() + ", " + designLoadSet.AC.ToString() + ", " + designLoadSet.Name;
				prPSM.YieldingResults.Z1_req = Z1;
				prPSM.YieldingResults.Z2_req = Z2;
				prPSM.YieldingResults.Z3_req = Z3;
				// P_dls is reset on every new maximum, so it reflects only the governing set. It
				// is non-zero only if that set's name contains "UDL".
				prPSM.YieldingResults.P_dls = 0;
				if (designLoadSet.Name.Contains("UDL"))
				{
					// The static deck pressure is divided by HSRCommon.g. Example: with 29.43 and
					// g = 9.81 this gives 3.0.
					prPSM.YieldingResults.P_dls = HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck/HSRCommon.g;
				}
			}
			// Shear area is tracked on its own, so the dimensioning case for A can differ from the
			// one for Z. Example: A1 = 18 and A3 = 12 give 18, which replaces a stored Amax_req
			// only if that is lower.
			maxA = System.Math.Max(A1,A3);
			if (prPSM.YieldingResults.Amax_req < maxA)
			{
				prPSM.YieldingResults.Amax_req = maxA;
				prPSM.YieldingResults.DimensioningDesignCaseA = loadScenario.ToString() + ", " + loadingCondition.Condition.ToString() + ", " + loadCase.ToString() + ", " + designLoadSet.AC.ToString() + ", " + designLoadSet.Name;
				prPSM.YieldingResults.A1_req = A1;
				prPSM.YieldingResults.A3_req = A3;
			}
			// End user code
			return true;
		}
		#endregion
		#region Add_detailed_resultsPrimitive
		public static bool Add_detailed_results(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			ref RuleInterfaces.EnumAcceptanceCriteriaSet AC,
			ref System.Double Z2,
			ref System.Double Z1,
			ref System.Double C_t,
			ref System.Double C_s,
			ref System.Double pressureD,
			ref System.Double pressureS,
			ref System.Double pressure,
			ref RuleInterfaces.DesignLoadSetSmallInterface designLoadSet,
			ref System.Double Z3,
			ref System.Double A1,
			ref System.Double A3,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Add_detailed_results)
			prPSM.YieldingResults.AddDetailedResults(loadScenario.ToString(), loadingCondition.Name.ToString(), loadCase.ToString(), designLoadSet.AC.ToString(), designLoadSet.Name, designLoadSet.Draught, C_t, C_s, pressure, pressureS, pressureD, Z1, Z2, Z3, A1, A3, 0);
			// End user code
			return true;
		}
		#endregion
		#region Flange_requirementPrimitive
		public static bool Flange_requirement(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,

			// Used binary arguments
			ref System.Double plateFlangeThicknessNet,
			ref System.Double maxFlangeArea,
			ref System.Double flangeBreadthNet,
			ref System.Double flangeThicknessNet,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Flange_requirement)
			// Plate flange
			plateFlangeThicknessNet = prPSM.PlateFlangeThickness - prPSM.Tc_plate;
			Rules.MaximumFlangeArea_PSM(prPSM.B_eff, plateFlangeThicknessNet, prPSM.YieldPlateFlange, prPSM.YieldPSM, out maxFlangeArea);
			prPSM.YieldingResults.MaxFlangeArea = maxFlangeArea;

			// Actual flange for the one PSM
			flangeBreadthNet = prPSM.FlangeBreadth - prPSM.Tc_PSMflange;
			flangeThicknessNet = prPSM.FlangeThickness - prPSM.Tc_PSMflange;
			prPSM.YieldingResults.ActFlangeArea = flangeBreadthNet * flangeThicknessNet;
			//if bulb
			if(prPSM.IsBulb)
			{
				prPSM.YieldingResults.ActFlangeArea = (prPSM.EquivBulbFlangeThickness - prPSM.Tc_PSMflange) * (prPSM.EquivBulbFlangeWidth - prPSM.Tc_PSMflange);
			}
			// Equal areas pass; only an actual area strictly above the maximum gives NOT OK.
			prPSM.YieldingResults.RuleStatusMaxFlangeArea = "OK";
			if(prPSM.YieldingResults.ActFlangeArea > maxFlangeArea)
			{
				prPSM.YieldingResults.RuleStatusMaxFlangeArea = "NOT OK";
			}

			// End user code
			return true;
		}
		#endregion
		#region StatusPrimitive
		public static bool Status(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Status)
			prPSM.YieldingResults.RuleStatusAandZ = "OK";
			if(prPSM.Aact < prPSM.YieldingResults.Amax_req || prPSM.Zact < prPSM.YieldingResults.Zmax_req || prPSM.WebThickness < prPSM.YieldingResults.Tw_min_gr_impact)
			{
				prPSM.YieldingResults.RuleStatusAandZ = "NOT OK";
			}
			// End user code
			return true;
		}
		#endregion
		#region Call_CDNV_PrescriptivePSM_MinimumThicknessPSM_190001Primitive
		public static bool Call_CDNV_PrescriptivePSM_MinimumThicknessPSM_190001(
			// Used input arguments
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
			ref System.Double xPosInmm,

			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// Begin user code (section Call_CDNV_PrescriptivePSM_MinimumThicknessPSM_190001)
			
			CDNV_PrescriptivePSM_MinimumThicknessPSM.RunLinkCompiled(ref Ship, ref prPSM, ref xPosInmm, Service);
			
			// End user code
			return true;
		}
		#endregion
		#region RunLinkCompiled
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
				ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM prPSM,
			 // Used service call
            GALDALOR.ShipRules.Common.IRuleService Service = null
		){
			// A caller may leave Service out. The global service is used instead, and every step
			// below reads its error list from it.
			if(Service == null) { Service = TaskDiagramBase.GlobalService;}
			System.Double xAPmm = 0;
			System.Double y_l = 0;
			System.Double z_l = 0;
			CsisEnums.MEnumLevel1 level1Pos = 0;
			CsisEnums.MEnumLevel2 level2Pos = 0;
			System.Double yAtSideShellAtLCPZ_Transom = 0;
			System.Boolean isCollisionBulkhead = false;
			System.Double hIB = 0;
			System.Double wlBreadth_Tlc = 0;
			Allegro.TaskExecution.RuleErrorList errorList = null;
			RuleInterfaces.HSRCommonType HSRCommon = null;
			RuleInterfaces.RLOAD_SCENARIO rlsdef = null;
			RuleInterfaces.HSRDesignLoadsType HSRDesignLoads = null;
			GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray = null;
			System.Boolean runAllLoadScenarios = false;
			System.Boolean bowImpactApplicable = false;
			System.Boolean sternSlammingApplicable = false;
			System.Double plateFlangeThicknessNet = 0;
			System.Double maxFlangeArea = 0;
			System.Double flangeBreadthNet = 0;
			System.Double flangeThicknessNet = 0;
			// Init must run first, because it creates the YieldingResults and MinThickResults
			// objects that later steps update, and it fills the position locals declared above.
			Init5f47db86_43e9_4609_99a9_53031ddc28d0(ref Ship, ref prPSM, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref yAtSideShellAtLCPZ_Transom, ref isCollisionBulkhead, ref hIB, ref wlBreadth_Tlc, ref errorList, Service);
			Rule_interfaces(ref HSRCommon, ref rlsdef, ref HSRDesignLoads, Service);
			// Corrosion additions are computed only when the user has not supplied them. This
			// happens before any loads are evaluated, so later steps see the updated prPSM.
			if (!prPSM.UserSpecifiedCorrAd){
				GALDALOR.Nauticus.Hull.Model.Ship corrosionShip;
				corrosionShip = Ship;
				Call_CDNV_PrescriptivePSM_CorrosionAdditionsPSM_190001(ref prPSM, ref errorList, ref corrosionShip, Service);
				Ship = corrosionShip;
			}	
			Init_load_scenarios(ref Ship, ref prPSM, ref loadScenariosArray, ref runAllLoadScenarios, ref bowImpactApplicable, ref sternSlammingApplicable, Service);
			GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario;
			GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition loadingConditionsArray = null;
			System.Int32 scenarioCount;
			System.Int32 scenarioIndex;

			var scenarios = loadScenariosArray;
			// Each loop reads the list count once at its start, so the loop bounds are fixed when
			// the loop begins.
			for(scenarioCount = scenarios.Count, scenarioIndex = 0; scenarioIndex < scenarioCount; scenarioIndex++){
				loadScenario = default(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum);
				loadScenario = scenarios[scenarioIndex];
				loadingConditionsArray = null;
				Get_load_conditions(ref Ship, ref loadScenario, ref loadingConditionsArray, Service);
				GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition;
				System.Int32 conditionCount;
				System.Int32 conditionIndex;

				var conditions = loadingConditionsArray;
				for(conditionCount = conditions.Count, conditionIndex = 0; conditionIndex < conditionCount; conditionIndex++){
					loadingCondition = default(GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition);
					loadingCondition = conditions[conditionIndex];
					GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum loadCasesArray = null;
					// The current condition is set on the ship before the rule interfaces are
					// filled, so the condition data and the ship state match for all load cases of
					// this condition.
					Set_current_condition(ref Ship, ref xAPmm, ref errorList, ref loadingCondition, Service);
					Initialize_rule_interfaces(ref Ship, ref prPSM, ref wlBreadth_Tlc, ref errorList, ref rlsdef, ref HSRDesignLoads, ref loadScenario, ref loadingCondition, Service);
					Initialize_load_cases(ref loadScenario, ref loadCasesArray, Service);
					GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase;
					System.Int32 caseCount;
					System.Int32 caseIndex;

					var loadCases = loadCasesArray;
					for(caseCount = loadCases.Count, caseIndex = 0; caseIndex < caseCount; caseIndex++){
						loadCase = default(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum);
						loadCase = loadCases[caseIndex];
						// Bow impact runs for every load case of the BowImpact scenario. It also
						// runs for the Static case of OffshoreSurvival and
						// OffshoreSurvivalDBWExchange, but only when the bow impact flag was set
						// while building the scenarios.
						if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BowImpact || (bowImpactApplicable && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.OffshoreSurvival && loadCase == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Static) || (bowImpactApplicable && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.OffshoreSurvivalDBWExchange && loadCase == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Static)){
							System.Double bowImpactXPos = 0;
							bowImpactXPos = xAPmm;
							Call_CDNV_PrescriptivePSM_BowImpactPSM_190001(ref Ship, ref prPSM, ref errorList, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref loadingCondition, ref loadCase, ref bowImpactXPos, Service);
							// The calculator's position is copied back here, so the following
							// checks and later iterations use it.
							xAPmm = bowImpactXPos;
						}
						if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BottomSlamming){
							System.Double bottomSlammingXPos = 0;
							bottomSlammingXPos = xAPmm;
							Call_CDNV_PrescriptivePSM_BottomSlammingPSM_190001(ref Ship, ref prPSM, ref errorList, ref rlsdef, ref loadingCondition, ref loadCase, ref bottomSlammingXPos, Service);
							xAPmm = bottomSlammingXPos;
						}
						// Stern slamming follows the same pattern as bow impact. A Static case of
						// an offshore survival scenario can trigger both calculators, bow first
						// and then stern.
						if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SternSlamming || (sternSlammingApplicable && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.OffshoreSurvival && loadCase == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Static) || (sternSlammingApplicable && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.OffshoreSurvivalDBWExchange && loadCase == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Static)){
							System.Double sternSlammingXPos = 0;
							sternSlammingXPos = xAPmm;
							Call_CDNV_PrescriptivePSM_SternSlammingPSM_190001(ref Ship, ref prPSM, ref errorList, ref HSRCommon, ref rlsdef, ref loadingCondition, ref loadCase, ref sternSlammingXPos, Service);
							xAPmm = sternSlammingXPos;
						}
						// These three tests keep the impact and slamming scenarios, and the Static
						// case of the two offshore survival scenarios named here, out of the
						// design load path. When the flags are false, those offshore static cases
						// are skipped entirely.
						if (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BottomSlamming && loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BowImpact && loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SternSlamming){
							if (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.OffshoreSurvival || loadCase != GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Static){
								if (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.OffshoreSurvivalDBWExchange || loadCase != GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Static){
									// Every pressure and design load variable is declared inside
									// the load case, so each case starts from zero or empty
									// values.
									RuleInterfaces.ListDesignLoadSetSmallInterface designLoadSets = null;
									System.Double p_ls = 0;
									System.Double p_ST = 0;
									System.Double p_s_tot = 0;
									System.Double p_d_tot = 0;
									System.Double p_tot = 0;
									System.String designLoadSetString = "";
									System.Double p_position = 0;
									System.String p_displayString = "";
									RuleInterfaces.EnumAcceptanceCriteriaSet AC = 0;
									System.Double x_0 = 0;
									System.Double y_0 = 0;
									System.Double a_z = 0;
									System.Boolean isExternal = false;
									System.Double P_dls_totperm2 = 0;
									System.Boolean WeatherDeckCargo = false;
									RuleInterfaces.DesignLoadSetSmallInterface designLoadSetUDL = null;
									// The design load set list must exist, and dynLoadCaseNo must
									// be set, before the design load calculator runs.
									Init_ListDesignLoadSet(ref rlsdef, ref loadingCondition, ref loadCase, ref designLoadSets, Service);
									GALDALOR.Nauticus.Hull.Model.Ship designLoadShip;
									designLoadShip = Ship;
									Call_CDNV_PrescriptivePSM_DesignLoadSetsPSM_190001(ref prPSM, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref yAtSideShellAtLCPZ_Transom, ref isCollisionBulkhead, ref hIB, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref loadScenario, ref loadingCondition, ref loadCase, ref designLoadSets, ref designLoadShip, Service);
									Ship = designLoadShip;
									// Deck_Loads runs after the design load sets are built and
									// before the deck pressure call. It resets the pressures and
									// the "-" marker and decides the deck load per square metre
									// that the deck pressure call uses.
									Deck_Loads(ref prPSM, ref xAPmm, ref y_l, ref z_l, ref loadingCondition, ref p_ls, ref p_ST, ref p_s_tot, ref p_d_tot, ref p_tot, ref designLoadSetString, ref p_position, ref p_displayString, ref x_0, ref y_0, ref a_z, ref isExternal, ref P_dls_totperm2, Service);
									OSV_and_Weather_deck_for_cargo(ref Ship, ref level1Pos, ref WeatherDeckCargo, Service);
									RuleInterfaces.HSRDesignLoadsType locHSRDesignLoads;
									System.Double p_s_tot_loc;
									System.Double p_d_tot_loc;
									System.Double p_tot_loc;
									System.String designLoadSetLoc;
									System.Double p_position_loc;
									System.Double yPosInmm;
									System.Double zPosInmm;
									// Each value goes through a separate local and is copied back
									// after the call. This is how the deck pressure call's
									// results, including a new y and z position, reach the UDL
									// step and the later iterations.
									locHSRDesignLoads = HSRDesignLoads;
									p_s_tot_loc = p_s_tot;
									p_d_tot_loc = p_d_tot;
									p_tot_loc = p_tot;
									designLoadSetLoc = designLoadSetString;
									p_position_loc = p_position;
									yPosInmm = y_l;
									zPosInmm = z_l;
									Call_CDNV_PrescriptivePSM_PressureForDeckPSM_190001(ref Ship, ref xAPmm, ref level1Pos, ref HSRCommon, ref rlsdef, ref loadScenario, ref loadingCondition, ref p_displayString, ref AC, ref x_0, ref y_0, ref a_z, ref isExternal, ref P_dls_totperm2, ref WeatherDeckCargo, ref locHSRDesignLoads, ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref designLoadSetLoc, ref p_position_loc, ref yPosInmm, ref zPosInmm, Service);
									HSRDesignLoads = locHSRDesignLoads;
									p_s_tot = p_s_tot_loc;
									p_d_tot = p_d_tot_loc;
									p_tot = p_tot_loc;
									designLoadSetString = designLoadSetLoc;
									p_position = p_position_loc;
									y_l = yPosInmm;
									z_l = zPosInmm;
									// The optional UDL set is appended before the list is walked,
									// so it is included in the requirement evaluation below.
									Make_UDL_design_load_set(ref loadingCondition, ref designLoadSets, ref p_s_tot, ref p_d_tot, ref p_tot, ref designLoadSetString, ref AC, ref designLoadSetUDL, Service);
									System.Int32 loadSetCount;
									System.Int32 loadSetIndex;

									var loadSets = designLoadSets;
									// Each design load set is checked on its own, and the running
									// maxima in prPSM.YieldingResults gather the governing result
									// across all of them.
									for(loadSetCount = loadSets.Count, loadSetIndex = 0; loadSetIndex < loadSetCount; loadSetIndex++){
										RuleInterfaces.DesignLoadSetSmallInterface designLoadSet;
										designLoadSet = default(RuleInterfaces.DesignLoadSetSmallInterface);
										designLoadSet = loadSets[loadSetIndex];
										System.Double pressure = 0;
										System.Double pressureS = 0;
										System.Double pressureD = 0;
										System.Double C_s = 0;
										System.Double C_t = 0;
										System.Double Z1 = 0;
										System.Double Z2 = 0;
										System.Double Z3 = 0;
										System.Double A1 = 0;
										System.Double A3 = 0;
										System.Double maxZ = 0;
										System.Double maxA = 0;
										Rule_requirements__Sect_mod_and_area(ref prPSM, ref HSRCommon, ref HSRDesignLoads, ref loadScenario, ref loadingCondition, ref loadCase, ref p_tot, ref AC, ref Z2, ref Z1, ref C_t, ref C_s, ref pressureD, ref pressureS, ref pressure, ref designLoadSet, ref Z3, ref A1, ref A3, ref maxZ, ref maxA, Service);
										Add_detailed_results(ref prPSM, ref loadScenario, ref loadingCondition, ref loadCase, ref AC, ref Z2, ref Z1, ref C_t, ref C_s, ref pressureD, ref pressureS, ref pressure, ref designLoadSet, ref Z3, ref A1, ref A3, Service);
									}
								}
							}
						}
					}
				}
			}
			// The flange area check depends only on prPSM data and does not depend on any load, so
			// it runs once after all loops.
			Flange_requirement(ref prPSM, ref plateFlangeThicknessNet, ref maxFlangeArea, ref flangeBreadthNet, ref flangeThicknessNet, Service);
			// Status must come after the loops, because it compares the actual values with the
			// final maxima of Z and A.
			Status(ref prPSM, Service);
			System.Double minThicknessXPos;
			minThicknessXPos = xAPmm;
			Call_CDNV_PrescriptivePSM_MinimumThicknessPSM_190001(ref Ship, ref prPSM, ref minThicknessXPos, Service);
			xAPmm = minThicknessXPos;
			return true;
		}
		#endregion
	}
}
