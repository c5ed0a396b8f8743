/*
 * Runs a prescriptive rule check of one hull cross-section as a fixed chain of step methods that
 * share this method's locals by ref, so each step reads what earlier steps wrote. Setup builds
 * prCrossSection, its section properties, the load scenarios and per-plate, per-stiffener and
 * per-transverse-stiffener data. A nested load phase walks scenario, loading condition, load case,
 * sag/hog, bulkhead pressure and section modulus, calculating plates, stiffeners and transverse
 * stiffeners at the innermost level, plus an IGC pass for two scenarios. Later passes cover
 * corrugated bulkheads per EPP, S11A buckling, member minimum thickness, slenderness, local and
 * worst-case buckling checks, ice class, welding and warnings.
 */
using System;
using System.Collections.Generic;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.Model;
using DNVC=GALDALOR.Nauticus.Hull.CsisModel.Common;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Hull;
using GALDALOR.ShipRules.Interface;
using GALDALOR.Common.MessageHandler;
using OBBEBEX.ShipRules.PanelCalcComponent.Enums;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.BRIX.Rules.Tasks;
using Console=System.Console;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Brix.Units;

namespace Scripting
{
	public partial class CCalneFen_PrescriptiveCalculationsTaskModel :TaskDiagramBase
	{
		/// <summary>
		/// Every parameter except Service is passed by ref, so anything the steps assign to Ship,
		/// crossSection, XPositionInmm, the factors, ErrorList or HDF5Path is visible to the caller
		/// afterwards. Each input reaches only certain steps: scalingFactorIt goes only to the
		/// section property step, the two Mwv factors only to the wave bending steps,
		/// ShellPlateDividedByMFTB only to the plate calculation, AllowStiffenerGrouping only to
		/// the first setup call and HDF5Path only to the two S11A buckling calls.
		/// </summary>
		static public bool RunLinkCompiled (ref Ship Ship, ref MCrossSection crossSection, ref double XPositionInmm, ref bool ShellPlateDividedByMFTB, ref double scalingFactorSagMwv, ref double scalingFactorHogMwv, ref double scalingFactorIt, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref string HDF5Path, ref bool AllowStiffenerGrouping, IRuleService Service = null)
		{
			// A null Service falls back to GlobalService, and that one instance is then handed to
			// every step below, so all steps work against the same rule service for the whole run.
			Service = Service ?? GlobalService; 
			// These run-wide locals start empty here and get their working values from
			// Variables5fe86e11_7160_43ed_86a7_9ae1af9748d1 through ref. They live for the whole
			// run, so a value one step writes into HSRCommon, HSRScenario, HSRDesLoad or
			// whichAcceptanceCriteria is what every later step, loading condition and scenario
			// sees.
			bool  allPlatesRunWithoutProblems = false;
			// prCrossSection starts null, and the loops below dereference it without a check, so
			// the calls before the first loop, which all receive it by ref, must leave it set to a
			// populated cross-section.
			GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = null;
			string stressComb2 = "";
			// This flag is what gets copied into, and read back from,
			// ignoreEEP_NetSize_Erosion_Corr in the EEP net plate thickness step of each loading
			// condition; a value set during one condition carries into the next condition and the
			// next scenario.
			bool  addittionalOutput_stiffeners = false;
			RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon = null;
			RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO HSRScenario = null;
			RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesLoad = null;
			// running_index is shared by ref between the stiffener and transverse stiffener
			// calculations at the innermost load level and is never reset in this method, so any
			// counting they do continues across all scenarios, conditions, load cases and section
			// moduli.
			int running_index = 0;
			// aft_coord is given its value only through the first setup call; no step in the load
			// phase receives it, so the plate slenderness step near the end reads that same setup
			// value.
			double aft_coord = 0.0;
			// applied_moment_is_hogging is set up at the start and then handed by ref only to
			// Check_still_water_forces, so that step can change it once per loading condition and
			// the change persists into the next condition.
			bool  applied_moment_is_hogging = false;
			// celemsAndValues is filled only by the setup call and read again only by
			// Add_warnings_to_ErrorList at the very end; nothing in between receives it.
			List<KeyValuePair<string, string>> celemsAndValues = null;
			// whichAcceptanceCriteria is updated inside the innermost load loop through the temp
			// copies below and is passed directly to the two IGC tank steps, so those steps see
			// whatever the last member calculation left in it.
			GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum whichAcceptanceCriteria = default(GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum);
			// AllowCreateModelWithoutStrakes is read later only by the longitudinal stiffener
			// calculation; the plate and transverse stiffener calculations never receive it.
			bool  AllowCreateModelWithoutStrakes = false;
			// This call has to come first because it is the only place the run-wide flags, indices
			// and rule interface holders all get their starting values together, and it is the
			// only step that receives AllowStiffenerGrouping.
			Variables5fe86e11_7160_43ed_86a7_9ae1af9748d1(
				ref Ship
				, ref crossSection
				, ref XPositionInmm
				, ref AllowStiffenerGrouping
				, ref allPlatesRunWithoutProblems
				, ref prCrossSection
				, ref stressComb2
				, ref addittionalOutput_stiffeners
				, ref HSRCommon
				, ref HSRScenario
				, ref HSRDesLoad
				, ref running_index
				, ref aft_coord
				, ref applied_moment_is_hogging
				, ref celemsAndValues
				, ref whichAcceptanceCriteria
				, ref AllowCreateModelWithoutStrakes
				, Service
			);
			//T:Prescriptive Calculations/^001 Clear results
			Clear_old_results(
				ref prCrossSection
				, Service
			);
			// These section properties are computed once per run by the next call and then fed to
			// the still water, wave, member and corrugated bulkhead steps. Of this group, this
			// method itself reassigns only z_N, which the corrugated bulkhead pass saves,
			// overwrites per position and restores.
			double z_N = 0.0;
			double Ishell = 0.0;
			double hor_z_shell = 0.0;
			double z_strength_hull_girder = 0.0;
			double z_Neutral_Axis_full_lon_mem = 0.0;
			RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions crossSectionDimensions = null;
			double shell_tk = 0.0;
			double second_moment_of_area_Width_of_cross_section = 0.0;
			double shell_plating_area = 0.0;
			double shell_plating_area_add_wttk_and_suppstr_barr = 0.0;
			double Ideck = 0.0;
			double hor_z_deck = 0.0;
			// Because this runs once, before the scenario loop, every loading condition works from
			// the same section properties unless a later step writes to them through its ref
			// parameters; scalingFactorIt is consumed here and nowhere else.
			Get_cross_section_properties645e79e9_52d2_4d6c_8d8a_4b611950374f(
				ref scalingFactorIt
				, ref prCrossSection
				, ref z_N
				, ref Ishell
				, ref hor_z_shell
				, ref z_strength_hull_girder
				, ref z_Neutral_Axis_full_lon_mem
				, ref crossSectionDimensions
				, ref shell_tk
				, ref second_moment_of_area_Width_of_cross_section
				, ref shell_plating_area
				, ref shell_plating_area_add_wttk_and_suppstr_barr
				, ref Ideck
				, ref hor_z_deck
				, Service
			);
			// loadScenarioForStructure stays null until Initialize_Load_Scenarios fills it; the
			// scenario loop dereferences it directly, and it is also forwarded whole to the three
			// corrugated bulkhead position calculations.
			GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenarioForStructure = null;
			// Both exposure history values are run-wide and are passed only to
			// Check_still_water_forces and to the wave and hull girder load step, so text or a
			// file path built during one loading condition is still present when the next
			// condition runs.
			string ExposureHistoryCSVFile = "";
			string ExposureHistoryText = "";
			bool  tankScenarioExists = false;
			// These two IGC flags come from Initialize_Load_Scenarios and decide, through
			// Initialize_Load_Cases003f06da_5b30_474a_9ab6_69a68eea57ff, which load cases each
			// condition runs; they are also forwarded to the plate, stiffener and transverse
			// stiffener calculations.
			bool  IsIgcBuckling_NormalCase = false;
			bool  IsIgcBuckling_InertGasPressureIsIncluded = false;
			// stpCntr is not passed to any step before the final Add_warnings_to_ErrorList call,
			// so that call always receives it as 0.
			int stpCntr = 0;
			//T:Prescriptive Calculations/^002 Initialize Load Scenarios
			Initialize_Load_Scenarios455ce9d1_7392_43bc_8f2e_092d7f629144(
				ref Ship
				, ref XPositionInmm
				, ref prCrossSection
				, ref loadScenarioForStructure
				, ref tankScenarioExists
				, ref IsIgcBuckling_NormalCase
				, ref IsIgcBuckling_InertGasPressureIsIncluded
				, Service
			);
			//T:Prescriptive Calculations/^003 Initialize Recess Data
			Initialize_Recess_Data(
				ref prCrossSection
				, Service
			);
			// This setup pass walks prCrossSection.prPlates, while the later plate passes walk
			// AllPrPlates, and it sets up compartments for every EPP with no CalculateThisPlate or
			// CalculateThisEPP filter. As in every loop here, the count is read once into the _to_
			// variable, so the list must not change length while the loop runs.
			for(int i_pr_plate = 0, _to_i_pr_plate = prCrossSection.prPlates.Count; i_pr_plate < _to_i_pr_plate; i_pr_plate++)
			{
				GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
				prPlate = prCrossSection.prPlates[i_pr_plate];
				for(int i_EPP = 0, _to_i_EPP = prPlate.EPPs.Count; i_EPP < _to_i_EPP; i_EPP++)
				{
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = null;
					prEPP = prPlate.EPPs[i_EPP];
					// The four compartment locals are fresh for each EPP and go out of scope after
					// Initialize_compartments returns, so only what that call stores on prEPP or
					// Ship lasts beyond this iteration.
					GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment conectedComp_port_first = null;
					GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment conectedComp_stbd_first = null;
					GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData_port = null;
					GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData_stbd = null;
					//T:Prescriptive Calculations/^005 Intit of Compartments Task
					Initialize_compartments(
						ref Ship
						, ref prEPP
						, ref conectedComp_port_first
						, ref conectedComp_stbd_first
						, ref compData_port
						, ref compData_stbd
						, Service
					);
				}
			}
			// Only stiffeners flagged CalculateThisStiffener get section properties here, which
			// matches the filter used by the stiffener result pass near the end of the method.
			for(int i_Pr_Stiff = 0, _to_i_Pr_Stiff = prCrossSection.AllPrStiffeners.Count; i_Pr_Stiff < _to_i_Pr_Stiff; i_Pr_Stiff++)
			{
				GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiff = null;
				prStiff = prCrossSection.AllPrStiffeners[i_Pr_Stiff];
				if( prStiff.CalculateThisStiffener )
				{
					// These outputs belong to one stiffener and are discarded after the call. All
					// five are double and the call passes area_shell_plate_eff before
					// Z_shell_full_width_stif and Z_NA_shell last, so the argument order must
					// match the parameter order exactly; a swap would compile and silently mix the
					// values.
					double stf_sect_area_with_attached_plate = 0.0;
					double Z_NA_shell = 0.0;
					double Z_shell_stiff_pl_no_nbr_factor = 0.0;
					double Z_shell_full_width_stif = 0.0;
					double area_shell_plate_eff = 0.0;
					//T:Prescriptive Calculations/^006 Intit of Stiffeners section properties / Task
					Initialize_stiffener_section_properites(
						ref prStiff
						, ref stf_sect_area_with_attached_plate
						, ref area_shell_plate_eff
						, ref Z_shell_full_width_stif
						, ref Z_shell_stiff_pl_no_nbr_factor
						, ref Z_NA_shell
						, Service
					);
				}
			}
			// Unlike the longitudinal stiffener setup, this pass has no CalculateThisStiffener
			// check, so every transverse stiffener and every one of its spans is initialised,
			// including those the result pass later skips.
			for(int i_Pr_TrvStiff = 0, _to_i_Pr_TrvStiff = prCrossSection.AllPrTransverseStiffeners.Count; i_Pr_TrvStiff < _to_i_Pr_TrvStiff; i_Pr_TrvStiff++)
			{
				GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiff = null;
				prTrvStiff = prCrossSection.AllPrTransverseStiffeners[i_Pr_TrvStiff];
				// These four values are produced once per transverse stiffener by the
				// stiffener-level call and then passed by ref to each span call in turn, so a span
				// sees the stiffener values, or whatever the previous span's call wrote into them.
				double stf_sect_area_with_attached_plate_trv = 0.0;
				double Z_NA_trv_shell = 0.0;
				double Z_trv_shell_stiff_pl_no_nbr_factor = 0.0;
				double Z_trv_shell_full_width_stif = 0.0;
				//T:Prescriptive Calculations/^007 Intit of Trv Stiffeners section properties / Task
				Initialize_stiffener_section_properites08687060_74d3_4cc6_912d_66e641178988(
					ref prTrvStiff
					, ref stf_sect_area_with_attached_plate_trv
					, ref Z_NA_trv_shell
					, ref Z_trv_shell_stiff_pl_no_nbr_factor
					, ref Z_trv_shell_full_width_stif
					, Service
				);
				// One span call per entry in StiffenerSpans; a stiffener with no spans gets only
				// the stiffener-level properties above.
				for(int i_stifspan = 0, _to_i_stifspan = prTrvStiff.StiffenerSpans.Count; i_stifspan < _to_i_stifspan; i_stifspan++)
				{
					OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan stifspan = null;
					stifspan = prTrvStiff.StiffenerSpans[i_stifspan];
					// prstiffspan starts null for each span and exists only for this call; what
					// lasts is whatever the span call stores on stifspan itself.
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prstiffspan = null;
					Initialize_stiffener_span_section_properites(
						ref stifspan
						, ref stf_sect_area_with_attached_plate_trv
						, ref Z_NA_trv_shell
						, ref Z_trv_shell_stiff_pl_no_nbr_factor
						, ref Z_trv_shell_full_width_stif
						, ref prstiffspan
						, Service
					);
				}
			}
			// Outermost load loop, one pass per scenario. Each scenario fetches its own loading
			// conditions, runs them through every load case, and for the two IGC normal scenarios
			// adds a second pass over the IGC loading conditions afterwards.
			for(int i_loadScenario = 0, _to_i_loadScenario = loadScenarioForStructure.Count; i_loadScenario < _to_i_loadScenario; i_loadScenario++)
			{
				// The HARBOUR_MEAN_TIDE starting value is overwritten on the next line before any
				// step sees it.
				GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum CSRH_loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HARBOUR_MEAN_TIDE;
				CSRH_loadScenario = loadScenarioForStructure[i_loadScenario];
				// loadconditions is filled by
				// Get_Loading_Conditions2ac17275_6051_42a1_9c9e_67be66290803 and later replaced in
				// place by the IGC call, which is why the IGC loop further down reads the same
				// variable.
				GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition loadconditions = null;
				string LoadConditionsTableName = "";
				//T:Prescriptive Calculations/^008 Get Loading Conditions
				Get_Loading_Conditions2ac17275_6051_42a1_9c9e_67be66290803(
					ref Ship
					, ref XPositionInmm
					, ref ErrorList
					, ref stressComb2
					, ref CSRH_loadScenario
					, ref LoadConditionsTableName
					, ref loadconditions
					, Service
				);
				// One pass per loading condition of the current scenario; an empty list skips
				// straight to the IGC check for this scenario.
				for(int i_loadCond = 0, _to_i_loadCond = loadconditions.Count; i_loadCond < _to_i_loadCond; i_loadCond++)
				{
					GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCond = null;
					loadCond = loadconditions[i_loadCond];
					// All of these per-condition values restart at zero, false or null for each
					// loading condition, so still water forces, shear correction and rule
					// interface results from one condition cannot leak into the next; only the
					// run-wide locals declared above carry over.
					Allegro.TaskExecution.RuleErrorList errorList_SSR = null;
					double draftInMeters = 0.0;
					double Sag_BendingMoment_SW = 0.0;
					double Hog_BendingMoment_SW = 0.0;
					double Max_BendingMoment_Combined_Max_Sag = 0.0;
					double Max_BendingMoment_Combined_Max_Hog = 0.0;
					double shearForce_SW = 0.0;
					double shearForce_dyn_Factored = 0.0;
					double Max_BendingMoment_SW_Sag_OrHog = 0.0;
					// This value comes out of Get_still_water_forces and is passed unchanged to
					// the plate, stiffener and transverse stiffener calculations for every load
					// case of this condition.
					double hull_girder_shearstresses_dummy_value = 0.0;
					bool  combineWaveAndStillWater = false;
					double BothBohAndPortDamageMaximum = 0.0;
					double BilgeBottomAndCenterDamageMaximum = 0.0;
					double PortBohAndStarboardOrDoubleSideDamageMaximum = 0.0;
					double CenterBohAndStarboardDamageMaximum = 0.0;
					RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface HSR_Ch6_Sc3_Buckling = null;
					// shearForceCorrection is written by Calculate_SF_correction once per loading
					// condition and then reused by all three member calculations in every load
					// case, sag/hog entry, pressure and section modulus of that condition.
					double shearForceCorrection = 0.0;
					double BilgeDamageMaximum = 0.0;
					double PortBohDamageMaximum = 0.0;
					double StarboardBohDamageMaximum = 0.0;
					double CentreBohDamageMaximum = 0.0;
					double fore_coord = 0.0;
					double part_decr_factor_H = 0.0;
					double part_decr_factor_F = 0.0;
					bool  isCorrectedAft = false;
					bool  isCorrectedFore = false;
					double combined_max_sag = 0.0;
					double combined_max_hog = 0.0;
					string lastCaseExceedingDesignWindowLimits = "";
					Allegro.TaskExecution.RuleErrorList runErrors = null;
					// CSRH_loadCaseFC stays null until
					// Initialize_Load_Cases003f06da_5b30_474a_9ab6_69a68eea57ff fills it; the load
					// case loop dereferences it, so that call must always produce a list, even an
					// empty one.
					GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum CSRH_loadCaseFC = null;
					//T:Prescriptive Calculations/^009 Set current condition
					Set_current_condition(
						ref Ship
						, ref XPositionInmm
						, ref ErrorList
						, ref errorList_SSR
						, ref loadCond
						, Service
					);
					//T:Prescriptive Calculations/^010 Deck and wheel loads TaskModel
					Update_deck__and_wheel_loads(
						ref XPositionInmm
						, ref prCrossSection
						, ref loadCond
						, Service
					);
					//T:Prescriptive Calculations/^011 Get draft
					Get_draught1b19879a_4b87_4d14_8556_b0f96b57a22a(
						ref draftInMeters
						, ref loadCond
						, Service
					);
					//T:Prescriptive Calculations/^013 Get Still Water Forces
					Get_still_water_forces(
						ref Ship
						, ref XPositionInmm
						, ref allPlatesRunWithoutProblems
						, ref z_strength_hull_girder
						, ref z_Neutral_Axis_full_lon_mem
						, ref CSRH_loadScenario
						, ref loadCond
						, ref Sag_BendingMoment_SW
						, ref Hog_BendingMoment_SW
						, ref Max_BendingMoment_Combined_Max_Sag
						, ref Max_BendingMoment_Combined_Max_Hog
						, ref shearForce_SW
						, ref shearForce_dyn_Factored
						, ref Max_BendingMoment_SW_Sag_OrHog
						, ref hull_girder_shearstresses_dummy_value
						, ref combineWaveAndStillWater
						, Service
					);
					//T:Prescriptive Calculations/^014 Check still water forces
					Check_still_water_forces(
						ref Ship
						, ref XPositionInmm
						, ref ErrorList
						, ref HSRCommon
						, ref HSRScenario
						, ref HSRDesLoad
						, ref applied_moment_is_hogging
						, ref ExposureHistoryCSVFile
						, ref ExposureHistoryText
						, ref CSRH_loadScenario
						, ref Sag_BendingMoment_SW
						, ref Hog_BendingMoment_SW
						, ref Max_BendingMoment_Combined_Max_Sag
						, ref Max_BendingMoment_Combined_Max_Hog
						, ref BothBohAndPortDamageMaximum
						, ref BilgeBottomAndCenterDamageMaximum
						, ref PortBohAndStarboardOrDoubleSideDamageMaximum
						, ref CenterBohAndStarboardDamageMaximum
						, ref HSR_Ch6_Sc3_Buckling
						, Service
					);
					//T:Prescriptive Calculations/^015 Calculate SF correction
					Calculate_SF_correction(
						ref Ship
						, ref XPositionInmm
						, ref loadCond
						, ref shearForceCorrection
						, ref BilgeDamageMaximum
						, ref PortBohDamageMaximum
						, ref StarboardBohDamageMaximum
						, ref CentreBohDamageMaximum
						, ref fore_coord
						, ref part_decr_factor_H
						, ref part_decr_factor_F
						, ref isCorrectedAft
						, ref isCorrectedFore
						, Service
					);
					// Only a ship flagged both as offshore and as a production and storage unit
					// takes this branch, whose call also receives loadCond. Every other ship,
					// whatever its type, takes the ore carrier branch below, which has no loadCond
					// argument and so depends only on the scenario and position.
					if(Ship.ApplicableRules.IsOBBEBEX_Offshore && Ship.ApplicableRules.IsProductionAndStorageUnit )
					{
						// The flag is copied into a local, passed by ref and copied back on the
						// last line of the branch, which has the same effect as passing
						// addittionalOutput_stiffeners to the call directly.
						bool  ignoreEEP_NetSize_Erosion_Corr = false;
						ignoreEEP_NetSize_Erosion_Corr = addittionalOutput_stiffeners;
						//T:Prescriptive Calculations/^016 Calc & Set EEP Net Plate Thickness for FPSO
						Call_CCalneFen_CalculateEffectivePlateThicknessFPSO_190001c8168429_f4c1_47c1_b0fe_7b5ba03d5302(
							ref Ship
							, ref crossSection
							, ref XPositionInmm
							, ref CSRH_loadScenario
							, ref loadCond
							, ref ignoreEEP_NetSize_Erosion_Corr
							, Service
						);
						// Without this write-back, any value the FPSO call put into
						// ignoreEEP_NetSize_Erosion_Corr would be lost when the branch scope ends.
						addittionalOutput_stiffeners = ignoreEEP_NetSize_Erosion_Corr;
					}
					else
					{
						bool  ignoreEEP_NetSize_Erosion_Corr = false;
						// Same copy-in, copy-out of the run-wide flag as the other branch, so both
						// branches leave addittionalOutput_stiffeners in the same state for the
						// next loading condition.
						ignoreEEP_NetSize_Erosion_Corr = addittionalOutput_stiffeners;
						//T:Prescriptive Calculations/^017 Calc & Set EEP Net Plate Thickness for OreCarrier
						Call_CCalneFen_CalculateEffectiveNetPlateThicknessOreCarrier_190001b21b6dc3_1e18_4b5a_8c99_e93b6626df23(
							ref Ship
							, ref crossSection
							, ref XPositionInmm
							, ref CSRH_loadScenario
							, ref ignoreEEP_NetSize_Erosion_Corr
							, Service
						);
						// Write-back of the flag the ore carrier call may have changed; it then
						// applies to later loading conditions as well.
						addittionalOutput_stiffeners = ignoreEEP_NetSize_Erosion_Corr;
					}
					// Runs for every stiffener after the EEP net plate thickness step of this
					// loading condition, with no CalculateThisStiffener filter; the three outputs
					// are scoped to one stiffener and discarded after the call.
					for(int i_Stiff = 0, _to_i_Stiff = prCrossSection.AllPrStiffeners.Count; i_Stiff < _to_i_Stiff; i_Stiff++)
					{
						GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener item = null;
						item = prCrossSection.AllPrStiffeners[i_Stiff];
						GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP tmpPrEPPPort = null ;
						GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP tmpPrEPPStb = null ;
						ListDouble fullHeightNetPlateThicknessInM = null ;
						//T:Prescriptive Calculations/^018 Initialize_EPP_NetPlateThicknesses
						Initialize_EPP_NetPlateThicknesses(
							ref item
							, ref tmpPrEPPPort
							, ref tmpPrEPPStb
							, ref fullHeightNetPlateThicknessInM
							, Service
						);
					}
					//T:Prescriptive Calculations/^019 Rule Interfaces
					Initialize_Rule_Interfaces86066bad_5a1f_4ab0_80b6_6eb9189b7a17(
						ref Ship
						, ref crossSection
						, ref ErrorList
						, ref prCrossSection
						, ref HSRScenario
						, ref HSRDesLoad
						, ref CSRH_loadScenario
						, ref loadCond
						, ref combined_max_sag
						, ref combined_max_hog
						, ref lastCaseExceedingDesignWindowLimits
						, ref runErrors
						, Service
					);
					//T:Prescriptive Calculations/^021 Initialize Load Cases
					Initialize_Load_Cases003f06da_5b30_474a_9ab6_69a68eea57ff(
						ref IsIgcBuckling_NormalCase
						, ref IsIgcBuckling_InertGasPressureIsIncluded
						, ref CSRH_loadScenario
						, ref CSRH_loadCaseFC
						, Service
					);
					// One pass per load case of the current condition. Everything inside runs once
					// per load case, so the wave loads, pressure list and section modulus list are
					// recomputed for each one.
					for(int i_loadCaseF = 0, _to_i_loadCaseF = CSRH_loadCaseFC.Count; i_loadCaseF < _to_i_loadCaseF; i_loadCaseF++)
					{
						// The F_EMMM_COMB_I_0 starting value is replaced by the list entry on the
						// next line before use.
						GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum CSRH_loadCaseF = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.F_EMMM_COMB_I_0;
						CSRH_loadCaseF = CSRH_loadCaseFC[i_loadCaseF];
						// Calculate_Wave_Hull_Girder_Loadsb7015b03_baa4_4d6a_88e8_4ed4073b071b
						// receives these in the order gross_WV_hog, gross_WV_sag, gross_WH_hog,
						// gross_WH_sag, which differs from the declaration order here; all are
						// double, so that argument order must match the parameter list or values
						// mix without a compile error.
						double gross_WH_hog = 0.0;
						double gross_WV_sag = 0.0;
						double gross_WV_hog = 0.0;
						double gross_WH_sag = 0.0;
						double Latr = 0.0;
						double Latf = 0.0;
						double total_hogging_bendingmomentatmidship = 0.0;
						double total_hogging_bendingmomentatcargohold = 0.0;
						double total_sagging_bendingmomentatmidship = 0.0;
						double total_sagging_bendingmomentatcargohold = 0.0;
						double waveBendingMoment_Horizontal = 0.0;
						GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sag_hog_enum = default(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum);
						double deck_bottom_sectionModulus_ratio_sag = 0.0;
						double deck_bottom_sectionModulus_ratio_hog = 0.0;
						// Both lists stay null until the wave and hull girder load step returns,
						// and the pressure and section modulus loops dereference them, so that
						// step must set both for every load case.
						ListDouble list_bhd_press = null;
						ListDouble list_sectionModuluses = null;
						// sagHogEnumArray is rebuilt by Initialize_Sag_Hog_array for every load
						// case rather than once per run.
						GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum sagHogEnumArray = null;
						//T:Prescriptive Calculations/^022 Initialize_Rule_Interfaces
						Initialize_Rule_Interfaces01a72c11_1895_44e0_a5cb_f872a0dd2967(
							ref HSRScenario
							, ref loadCond
							, ref CSRH_loadCaseF
							, Service
						);
						//T:Prescriptive Calculations/^023 Calculate Wave and Hull Girder Loads
						Calculate_Wave_Hull_Girder_Loadsb7015b03_baa4_4d6a_88e8_4ed4073b071b(
							ref Ship
							, ref XPositionInmm
							, ref scalingFactorSagMwv
							, ref scalingFactorHogMwv
							, ref ErrorList
							, ref allPlatesRunWithoutProblems
							, ref HSRCommon
							, ref HSRScenario
							, ref HSRDesLoad
							, ref z_strength_hull_girder
							, ref z_Neutral_Axis_full_lon_mem
							, ref ExposureHistoryCSVFile
							, ref ExposureHistoryText
							, ref CSRH_loadScenario
							, ref loadCond
							, ref CSRH_loadCaseF
							, ref gross_WV_hog
							, ref gross_WV_sag
							, ref gross_WH_hog
							, ref gross_WH_sag
							, ref Latr
							, ref Latf
							, ref total_hogging_bendingmomentatmidship
							, ref total_hogging_bendingmomentatcargohold
							, ref total_sagging_bendingmomentatmidship
							, ref total_sagging_bendingmomentatcargohold
							, ref waveBendingMoment_Horizontal
							, ref sag_hog_enum
							, ref deck_bottom_sectionModulus_ratio_sag
							, ref deck_bottom_sectionModulus_ratio_hog
							, ref list_bhd_press
							, ref list_sectionModuluses
							, Service
						);
						//T:Prescriptive Calculations/^024 Initialize Sag Hog Array
						Initialize_Sag_Hog_array(
							ref sagHogEnumArray
							, Service
						);
						// Work per load case multiplies out: with 2 sag/hog entries, 3 bulkhead
						// pressures and 2 section moduli, the bilge plate step runs 2 times and
						// each of the three member calculations runs 2 × 3 × 2 = 12 times.
						for(int i_Sag_Hog = 0, _to_i_Sag_Hog = sagHogEnumArray.Count; i_Sag_Hog < _to_i_Sag_Hog; i_Sag_Hog++)
						{
							// The SAG starting value is replaced on the next line, so each
							// iteration uses only the list entry.
							GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum CSRH_Sag_Hog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.SAG;
							CSRH_Sag_Hog = sagHogEnumArray[i_Sag_Hog];
							// total_vertical_bmbf is derived from the still water sag and hog
							// moments, gross_WH_hog and the current sag/hog entry, and it is the
							// only one of these two results that the member calculations below
							// receive.
							double total_vertical_bmbf = 0.0;
							double total_hor_org_bm = 0.0;
							//T:Prescriptive Calculations/^025 Calculate total vertical BM
							Calculate_total_vertical_BMbf820b34_767d_47f5_ac2c_ec9ac5475794(
								ref Sag_BendingMoment_SW
								, ref Hog_BendingMoment_SW
								, ref gross_WH_hog
								, ref CSRH_Sag_Hog
								, ref total_vertical_bmbf
								, ref total_hor_org_bm
								, Service
							);
							//T:Prescriptive Calculations/^026 Local Requirements Bilge Plate taskmodel
							Call_CCalneFen_LocalRequirementsBilgePlateTaskModel_190001(
								ref Ship
								, ref XPositionInmm
								, ref prCrossSection
								, ref HSRCommon
								, ref HSRScenario
								, ref HSRDesLoad
								, ref CSRH_loadScenario
								, ref loadCond
								, ref CSRH_loadCaseF
								, ref CSRH_Sag_Hog
								, Service
							);
							// One pass per bulkhead pressure from the wave and hull girder load
							// step; an empty list means no member calculation runs for this
							// sag/hog entry.
							for(int i_bhdpress = 0, _to_i_bhdpress = list_bhd_press.Count; i_bhdpress < _to_i_bhdpress; i_bhdpress++)
							{
								double bhd_press = 0.0;
								bhd_press = list_bhd_press[i_bhdpress];
								// symmetry is reset to false and Yielding_applicable runs only
								// once per pressure, while Yielding_not_applicable runs after
								// every section modulus. With two section moduli, the first
								// iteration sees the value Yielding_applicable set, and the second
								// sees whatever Yielding_not_applicable left.
								bool symmetry = false;
								//T:Prescriptive Calculations/^046 Yielding applicable
								Yielding_applicable(
									ref symmetry
									, Service
								);
								// Innermost loop: the plate, stiffener and transverse stiffener
								// calculations run in that fixed order for each section modulus,
								// and each reads the rule interface holders as the previous
								// calculation left them.
								for(int i_secmod_pr_stiff = 0, _to_i_secmod_pr_stiff = list_sectionModuluses.Count; i_secmod_pr_stiff < _to_i_secmod_pr_stiff; i_secmod_pr_stiff++)
								{
									double SectionModulus = 0.0;
									SectionModulus = list_sectionModuluses[i_secmod_pr_stiff];
									// The plate calculation gets copies of HSRScenario, HSRDesLoad
									// and whichAcceptanceCriteria in these temps, and the lines
									// after the call copy them back, so whatever it assigns
									// becomes the run-wide value used by the stiffener calculation
									// and all later iterations.
									RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO tempHSRScenario = null;
									RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType tempHSRDesLoad = null;
									// The PreProduction starting value is overwritten from
									// whichAcceptanceCriteria two lines down, so it never reaches
									// the call.
									GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum tempWhichAcceptanceCriteria = GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum.PreProduction;
									tempHSRScenario = HSRScenario;
									tempHSRDesLoad = HSRDesLoad;
									tempWhichAcceptanceCriteria = whichAcceptanceCriteria;
									//T:Prescriptive Calculations/^033 Calculate plates
									Call_CCalneFen_PrescriptiveCalculationsPlatesTaskModel_190001(
										ref Ship
										, ref XPositionInmm
										, ref ShellPlateDividedByMFTB
										, ref stressComb2FactorSig
										, ref stressComb1FactorTau
										, ref ErrorList
										, ref prCrossSection
										, ref HSRCommon
										, ref z_N
										, ref Ishell
										, ref hor_z_shell
										, ref z_strength_hull_girder
										, ref z_Neutral_Axis_full_lon_mem
										, ref crossSectionDimensions
										, ref IsIgcBuckling_NormalCase
										, ref IsIgcBuckling_InertGasPressureIsIncluded
										, ref CSRH_loadScenario
										, ref loadCond
										, ref Max_BendingMoment_Combined_Max_Sag
										, ref Max_BendingMoment_Combined_Max_Hog
										, ref shearForce_SW
										, ref Max_BendingMoment_SW_Sag_OrHog
										, ref hull_girder_shearstresses_dummy_value
										, ref shearForceCorrection
										, ref CSRH_loadCaseF
										, ref gross_WV_sag
										, ref gross_WH_hog
										, ref gross_WH_sag
										, ref total_sagging_bendingmomentatmidship
										, ref total_sagging_bendingmomentatcargohold
										, ref CSRH_Sag_Hog
										, ref total_vertical_bmbf
										, ref bhd_press
										, ref symmetry
										, ref SectionModulus
										, ref tempHSRScenario
										, ref tempHSRDesLoad
										, ref tempWhichAcceptanceCriteria
										, Service
									);
									// Write-back that makes the plate calculation's rule interface
									// holders and acceptance criteria visible to the stiffener
									// calculation that follows.
									HSRScenario = tempHSRScenario;
									HSRDesLoad = tempHSRDesLoad;
									whichAcceptanceCriteria = tempWhichAcceptanceCriteria;
									// Same copy-in pattern for the stiffener calculation. That
									// call takes the three in reverse order, criteria, design
									// loads, then scenario; because their types differ, a swapped
									// argument would not compile.
									RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO tempHSRScenario2 = null;
									RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType tempHSRDesLoad2 = null;
									GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum tempWhichAcceptanceCriteria2 = GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum.PreProduction;
									tempHSRScenario2 = HSRScenario;
									tempHSRDesLoad2 = HSRDesLoad;
									tempWhichAcceptanceCriteria2 = whichAcceptanceCriteria;
									//T:Prescriptive Calculations/^034 Calculate stiffeners
									Call_CCalneFen_PrescriptiveCalculationsStiffenersTaskModel_190001(
										ref Ship
										, ref XPositionInmm
										, ref stressComb2FactorSig
										, ref stressComb1FactorTau
										, ref ErrorList
										, ref prCrossSection
										, ref HSRCommon
										, ref running_index
										, ref AllowCreateModelWithoutStrakes
										, ref z_N
										, ref Ishell
										, ref hor_z_shell
										, ref z_strength_hull_girder
										, ref z_Neutral_Axis_full_lon_mem
										, ref crossSectionDimensions
										, ref IsIgcBuckling_NormalCase
										, ref IsIgcBuckling_InertGasPressureIsIncluded
										, ref CSRH_loadScenario
										, ref loadCond
										, ref Max_BendingMoment_Combined_Max_Sag
										, ref Max_BendingMoment_Combined_Max_Hog
										, ref shearForce_SW
										, ref Max_BendingMoment_SW_Sag_OrHog
										, ref hull_girder_shearstresses_dummy_value
										, ref shearForceCorrection
										, ref CSRH_loadCaseF
										, ref gross_WV_sag
										, ref gross_WH_hog
										, ref gross_WH_sag
										, ref total_sagging_bendingmomentatmidship
										, ref total_sagging_bendingmomentatcargohold
										, ref CSRH_Sag_Hog
										, ref total_vertical_bmbf
										, ref bhd_press
										, ref symmetry
										, ref SectionModulus
										, ref tempWhichAcceptanceCriteria2
										, ref tempHSRDesLoad2
										, ref tempHSRScenario2
										, Service
									);
									// Write-back after the stiffener calculation, so the
									// transverse stiffener calculation and the next iteration
									// start from its results.
									HSRScenario = tempHSRScenario2;
									HSRDesLoad = tempHSRDesLoad2;
									whichAcceptanceCriteria = tempWhichAcceptanceCriteria2;
									// The transverse stiffener calculation receives HSRScenario
									// and HSRDesLoad directly by ref, so only the acceptance
									// criteria goes through a temp here.
									GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum tempWhichAcceptanceCriteria3 = GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum.PreProduction;
									tempWhichAcceptanceCriteria3 = whichAcceptanceCriteria;
									//T:Prescriptive Calculations/^035 Calculate Trv stiffeners
									Call_CCalneFen_PrescriptiveCalculationsTrvStiffenersTaskModel_190001(
										ref Ship
										, ref XPositionInmm
										, ref stressComb2FactorSig
										, ref stressComb1FactorTau
										, ref ErrorList
										, ref prCrossSection
										, ref HSRCommon
										, ref HSRScenario
										, ref HSRDesLoad
										, ref running_index
										, ref z_N
										, ref Ishell
										, ref hor_z_shell
										, ref z_strength_hull_girder
										, ref z_Neutral_Axis_full_lon_mem
										, ref crossSectionDimensions
										, ref IsIgcBuckling_NormalCase
										, ref IsIgcBuckling_InertGasPressureIsIncluded
										, ref CSRH_loadScenario
										, ref loadCond
										, ref Max_BendingMoment_Combined_Max_Sag
										, ref Max_BendingMoment_Combined_Max_Hog
										, ref shearForce_SW
										, ref Max_BendingMoment_SW_Sag_OrHog
										, ref hull_girder_shearstresses_dummy_value
										, ref shearForceCorrection
										, ref CSRH_loadCaseF
										, ref gross_WV_sag
										, ref gross_WH_hog
										, ref gross_WH_sag
										, ref total_sagging_bendingmomentatmidship
										, ref total_sagging_bendingmomentatcargohold
										, ref CSRH_Sag_Hog
										, ref total_vertical_bmbf
										, ref bhd_press
										, ref symmetry
										, ref SectionModulus
										, ref tempWhichAcceptanceCriteria3
										, Service
									);
									// Write-back of the acceptance criteria after the transverse
									// stiffener calculation; the next section modulus iteration
									// and the IGC tank steps read this value.
									whichAcceptanceCriteria = tempWhichAcceptanceCriteria3;
									// Runs after all three member calculations for the current
									// section modulus; the next section modulus of the same
									// pressure starts from whatever this call leaves in symmetry.
									Yielding_not_applicable(
										ref symmetry
										, Service
									);
								}
							}
						}
					}
				}
				// The IGC pass runs only after all normal loading conditions of the scenario are
				// done, and only when the ship's rules include IGC loads.
				if( Ship.ApplicableRules.IsIgcLoadsToBeIncluded )
				{
					// Only IGC_NORMAL_CASE and IGC_NORMAL_CASE_SAG reach the IGC tank checks;
					// every other scenario goes straight to the next one.
					if( CSRH_loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.IGC_NORMAL_CASE || CSRH_loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.IGC_NORMAL_CASE_SAG )
					{
						//T:Prescriptive Calculations/^020 Get Loading Conditions for IGC check (e.g. in heel)
						Get_Loading_Conditions_for_IGC_check(
							ref Ship
							, ref CSRH_loadScenario
							, ref loadconditions
							, Service
						);
						// loadconditions was replaced by the IGC call just above, so this loop
						// walks the IGC loading conditions, not the ones used earlier for this
						// scenario; the next scenario fetches a fresh list.
						for(int i_loadCond = 0, _to_i_loadCond = loadconditions.Count; i_loadCond < _to_i_loadCond; i_loadCond++)
						{
							GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadCond = null;
							loadCond = loadconditions[i_loadCond];
							// These moments are new variables scoped to one IGC loading condition
							// and start at zero each time; they do not share storage with the
							// same-named values of the normal loop.
							double gross_WV_hog = 0.0;
							double gross_WV_sag = 0.0;
							double waveBendingMoment_Horizontal = 0.0;
							double Hog_BendingMoment_SW = 0.0;
							double Sag_BendingMoment_SW = 0.0;
							//T:Prescriptive Calculations/^041 Rule Interfaces
							Initialize_Rule_Interfacesce477138_f69f_43bc_afbc_9c44dcbd1bdb(
								ref Ship
								, ref crossSection
								, ref HSRScenario
								, ref CSRH_loadScenario
								, ref loadCond
								, Service
							);
							//T:Prescriptive Calculations/^042 Calculate_Vertical_Wave_Bending_Moments
							Calculate_Vertical_Wave_Bending_Moments(
								ref Ship
								, ref XPositionInmm
								, ref scalingFactorSagMwv
								, ref scalingFactorHogMwv
								, ref HSRCommon
								, ref HSRScenario
								, ref HSRDesLoad
								, ref gross_WV_sag
								, ref gross_WV_hog
								, Service
							);
							//T:Prescriptive Calculations/^043 Get_Horizontal_Wave_Bending_Moments
							Get_Horizontal_Wave_Bending_Moments(
								ref Ship
								, ref XPositionInmm
								, ref HSRCommon
								, ref HSRScenario
								, ref HSRDesLoad
								, ref waveBendingMoment_Horizontal
								, Service
							);
							//T:Prescriptive Calculations/^044 Get_still_water_bending_moments
							Get_still_water_bending_moments(
								ref XPositionInmm
								, ref CSRH_loadScenario
								, ref loadCond
								, ref Sag_BendingMoment_SW
								, ref Hog_BendingMoment_SW
								, Service
							);
							//T:Prescriptive Calculations/^045 Local Requirements of inner Hull of the Supporting Membrane Tanks Task
							Call_CCalneFen_LocalRequirementsOfInnerHullSupportingMembraneTanks_190001(
								ref prCrossSection
								, ref HSRScenario
								, ref CSRH_loadScenario
								, ref loadCond
								, ref whichAcceptanceCriteria
								, ref XPositionInmm
								, ref Ship
								, ref Sag_BendingMoment_SW
								, ref Hog_BendingMoment_SW
								, ref waveBendingMoment_Horizontal
								, ref gross_WV_sag
								, ref gross_WV_hog
								, Service
							);
							//T:Prescriptive Calculations/^047 InterfaceCalculatorLocalRequirementsofIndependentLiquefiedGasTanks
							Call_CCalneFen_LocalRequirementsOfIndependentLiquefiedGasTanks_190001(
								ref prCrossSection
								, ref HSRScenario
								, ref CSRH_loadScenario
								, ref loadCond
								, ref Ship
								, ref XPositionInmm
								, ref whichAcceptanceCriteria
								, Service
							);
						}
					}
				}
			}
			// Corrugated bulkhead and bilge requirement pass, run once after all load scenarios
			// over AllPrPlates, skipping plates whose CalculateThisPlate is false.
			for(int i_Pr_Plate = 0, _to_i_Pr_Plate = prCrossSection.AllPrPlates.Count; i_Pr_Plate < _to_i_Pr_Plate; i_Pr_Plate++)
			{
				GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
				prPlate = prCrossSection.AllPrPlates[i_Pr_Plate];
				if( prPlate.CalculateThisPlate )
				{
					bool bilge_req__symmetry_applied = false;
					double bilge_req__symmetry_factor = 0.0;
					double fore_coord = 0.0;
					// These two thicknesses span every EPP of the plate: they are set by the
					// per-plate initialisation, passed by ref to Get_required_thickness_bilge_req_
					// for each calculated EPP, and only after the last EPP handed to
					// Set_plate_required_thickness.
					double required_net_plate_thickness_bilge_req = 0.0;
					double required_net_plate_thickness_bilge_req_at_end = 0.0;
					RuleInterfaces.MELVENIX_RV5.PlateYieldingResults PlateYieldingResults_for_design_pressure_head = null;
					bool IsFullHeightStiffeningPresentAlongThisPlate = false;
					// fore_coord, the symmetry values, IsFullHeightStiffeningPresentAlongThisPlate
					// and tempCoord are declared per plate but passed to Init_EPP_vars___bilge_req
					// at the start of each EPP, so each EPP can begin from reset values.
					double tempCoord = 0.0;
					ListString compartment_strings = null;
					//T:Prescriptive Calculations/^097 Initialize Plate Required Thickness - Bilge Req.
					Initialize_plate_required_thickness___bilge_req(
						ref compartment_strings
						, ref required_net_plate_thickness_bilge_req
						, ref required_net_plate_thickness_bilge_req_at_end
						, ref PlateYieldingResults_for_design_pressure_head
						, Service
					);
					// EPPs with CalculateThisEPP false are skipped entirely and contribute nothing
					// to the plate's bilge requirement thickness.
					for(int i_EPP = 0, _to_i_EPP = prPlate.EPPs.Count; i_EPP < _to_i_EPP; i_EPP++)
					{
						GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = null;
						prEPP = prPlate.EPPs[i_EPP];
						if( prEPP.CalculateThisEPP )
						{
							// These port and starboard indices and yielding results are fresh for
							// each EPP and exist only to carry values through
							// Get_required_thickness_bilge_req_.
							int i_pres_stb = 0;
							int i_pres_port = 0;
							RuleInterfaces.MELVENIX_RV5.PlateYieldingResults PlateYieldingResults_for_design_pressure_head_port = null;
							RuleInterfaces.MELVENIX_RV5.PlateYieldingResults PlateYieldingResults_for_design_pressure_head_stb = null;
							int i_comp_stb = 0;
							int i_comp_port = 0;
							RuleInterfaces.MELVENIX_RV5.PlateYieldingResults tempPlateYieldingResults = null;
							// tempIsBilgeCorrRequirementsApplicable and BHD come from
							// Init_EPP_vars___corr__BHD and together decide whether the corrugated
							// bulkhead branch runs; CB and the three corr_ values from the same
							// call feed the corrugation dimensions step.
							bool tempIsBilgeCorrRequirementsApplicable = false;
							bool CB = false;
							double corr_pitch10 = 0.0;
							double corr_clear_sp_mm = 0.0;
							double corr_depth_eff_crz = 0.0;
							bool BHD = false;
							//T:Prescriptive Calculations/^100 Init EPP Variables - Bilge Req.
							Init_EPP_vars___bilge_req(
								ref fore_coord
								, ref bilge_req__symmetry_applied
								, ref bilge_req__symmetry_factor
								, ref IsFullHeightStiffeningPresentAlongThisPlate
								, ref tempCoord
								, Service
							);
							// The bilge requirement runs for each calculated EPP whether or not
							// the corrugated bulkhead branch below applies, and it updates the
							// plate-wide required thicknesses through ref.
							Get_required_thickness_bilge_req_(
								ref prPlate
								, ref fore_coord
								, ref bilge_req__symmetry_applied
								, ref bilge_req__symmetry_factor
								, ref tempPlateYieldingResults
								, ref i_comp_port
								, ref i_comp_stb
								, ref PlateYieldingResults_for_design_pressure_head_stb
								, ref PlateYieldingResults_for_design_pressure_head_port
								, ref i_pres_port
								, ref i_pres_stb
								, ref prEPP
								, ref compartment_strings
								, ref required_net_plate_thickness_bilge_req
								, ref required_net_plate_thickness_bilge_req_at_end
								, ref IsFullHeightStiffeningPresentAlongThisPlate
								, ref tempCoord
								, Service
							);
							//T:Prescriptive Calculations/^101 Init EPP Variables - Cor BHD
							Init_EPP_vars___corr__BHD(
								ref Ship
								, ref ErrorList
								, ref prPlate
								, ref BHD
								, ref corr_depth_eff_crz
								, ref corr_clear_sp_mm
								, ref corr_pitch10
								, ref CB
								, ref tempIsBilgeCorrRequirementsApplicable
								, ref prEPP
								, Service
							);
							//T:Prescriptive Calculations/^102 Corrosion Requirements - Cor BHD - reqs
							if( tempIsBilgeCorrRequirementsApplicable && !BHD )
							{
								// The branch runs only when the requirement is applicable and BHD
								// is false, for example applicable with BHD false runs it, BHD
								// true skips it. Every local below is scoped to one EPP, so each
								// EPP starts from zero, empty or null values.
								double saved_z_N = 0.0;
								double corr_pitch = 0.0;
								double corr_depth = 0.0;
								double IAofUpperPos = 0.0;
								double fullAwOfUpperPos = 0.0;
								double corr_thk = 0.0;
								double corr_breadth = 0.0;
								double corr_length = 0.0;
								string where_from_pl_thk = "";
								double Lpp = 0.0;
								double Xa_mid = 0.0;
								double designPressure_from_tank_bhd = 0.0;
								double corr_h_red_at_low_st = 0.0;
								double litH = 0.0;
								double litB = 0.0;
								bool convert_nom_thk_fr_nom_to_tot = false;
								bool tpb_not_needed = false;
								GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType);
								double litK = 0.0;
								double Val__on_corr_h = 0.0;
								double Val__on_pl_thk = 0.0;
								double tpb = 0.0;
								double pl_coord_from_ref_fr = 0.0;
								double stowageFactor_cargoapp = 0.0;
								double req_sect_mod_lower = 0.0;
								double req_sect_mod_mid = 0.0;
								double req_sect_mod_upper = 0.0;
								double required_net_plate_thickness_cbhd = 0.0;
								string min_rules_str = "";
								string where_from_loac_app_plate = "";
								string where_from_design_head = "";
								double board_stbd_diff = 0.0;
								double z_N_cbhd = 0.0;
								double lower_stool_height = 0.0;
								double upper_stool_height = 0.0;
								double cargoDensity = 0.0;
								bool out_of_tank_to_cont_comp_low_st = false;
								bool SF_port_has_changed_due_to_low_st = false;
								bool out_of_tank_to_cont_comp_high_st = false;
								bool low_stb_design_head_zero_due_to_up_st = false;
								bool is_beardmore = false;
								bool isVerticalCorrugation = false;
								GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment cb_comp_port = null;
								GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment cb_comp_stb = null;
								GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData cb_comp_data_port = null;
								GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData cb_comp_data_stb = null;
								GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType_lowerStool = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType);
								GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType_upperStool = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType);
								bool lowerStoolExists = false;
								double lowerStool_breadth_top = 0.0;
								double lowerStool_breadth_bottom = 0.0;
								bool upperStoolExists = false;
								double upperStool_depth = 0.0;
								double upperStool_breadth_top = 0.0;
								double upperStool_breadth_bottom = 0.0;
								double h_low = 0.0;
								double h_up = 0.0;
								double leastelevation = 0.0;
								double elevation_max_off_tank_ref_pos = 0.0;
								double high_st_to_press = 0.0;
								GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ListPrPlate basedOnItsNetPlate = null;
								GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ListPrPlate basedOnLinerFromBilge = null;
								double lev_weir = 0.0;
								double SF_port = 0.0;
								double SF_stb = 0.0;
								bool SF_stb_in_out_HS = false;
								double design_head_lower = 0.0;
								double eff_dens_lower = 0.0;
								double press_lower = 0.0;
								double contents_comp_low = 0.0;
								double design_head_mid = 0.0;
								double eff_dens_mid = 0.0;
								double press_mid = 0.0;
								double contents_comp_mid = 0.0;
								double design_head_upper = 0.0;
								double eff_dens_upper = 0.0;
								double press_upper = 0.0;
								double contents_comp_upper = 0.0;
								double design_head_upH_position = 0.0;
								double low_stb_design_head = 0.0;
								double up_stb_design_head = 0.0;
								double low_port_design_head = 0.0;
								bool low_port_design_head_zero_due_to_up_st = false;
								double stowageFactor_cargoapp_stf = 0.0;
								double stowageFactor_cargoapp_spanc = 0.0;
								double max_covered_area = 0.0;
								double Xa_mid__I_wept = 0.0;
								double Xa_mid__Stf__I_wept = 0.0;
								double tempNomThk = 0.0;
								double tot_thk_extragain = 0.0;
								double MWYieldingResult = 0.0;
								double MWYieldingResult_total_thk = 0.0;
								string where_from_sect_mod = "";
								string placement_string = "";
								RuleInterfaces.MELVENIX_RV5.ResultsCBHD results_lower = null;
								RuleInterfaces.MELVENIX_RV5.ResultsCBHD results_mid = null;
								RuleInterfaces.MELVENIX_RV5.ResultsCBHD results_upper = null;
								RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlates results_corr_bhd = null;
								RuleInterfaces.MELVENIX_RV5.ResultsCSACorrBhdPlatesSectMod sect_mod_yield_res = null;
								// Rescue_z_N gets z_N and saved_z_N by ref before anything in this
								// branch changes z_N, and reset_z_N gets the same pair after the
								// last position call; between them z_N is overwritten from
								// z_N_cbhd for each position.
								Rescue_z_N(
									ref z_N
									, ref saved_z_N
									, Service
								);
								// Input__to_Corrugated_Bulkhead_ reads the current z_N and
								// produces z_N_cbhd, which then seeds z_N for every position call
								// below.
								Input__to_Corrugated_Bulkhead_(
									ref XPositionInmm
									, ref z_N
									, ref prEPP
									, ref z_N_cbhd
									, ref is_beardmore
									, ref isVerticalCorrugation
									, Service
								);
								//T:Prescriptive Calculations/^106 Clear yield results - skipping for MELVENIX
								Clear_yield_results___skipping_for_MELVENIX(
									Service
								);
								//T:Prescriptive Calculations/^094 Get dimensions of corrugation
								Get_dimensions_of_corrugation(
									ref corr_length
									, ref corr_breadth
									, ref corr_thk
									, ref corr_depth
									, ref corr_pitch
									, ref corr_depth_eff_crz
									, ref corr_clear_sp_mm
									, ref corr_pitch10
									, Service
								);
								//T:Prescriptive Calculations/^007 Initialize compartments
								Initialize_compartmentscc654f71_bfde_4ec3_a83b_b16117474634(
									ref Ship
									, ref prEPP
									, ref where_from_loac_app_plate
									, ref where_from_design_head
									, ref cb_comp_port
									, ref cb_comp_stb
									, ref cb_comp_data_port
									, ref cb_comp_data_stb
									, Service
								);
								//T:Prescriptive Calculations/^009 Load In Misc Data
								Get_misc_data(
									ref XPositionInmm
									, ref prCrossSection
									, ref prPlate
									, ref Lpp
									, ref Xa_mid
									, ref where_from_pl_thk
									, ref prEPP
									, ref designPressure_from_tank_bhd
									, ref required_net_plate_thickness_cbhd
									, ref stowageFactor_cargoapp
									, ref pl_coord_from_ref_fr
									, ref tpb
									, ref steelType
									, ref board_stbd_diff
									, ref lower_stool_height
									, ref upper_stool_height
									, ref cargoDensity
									, ref out_of_tank_to_cont_comp_low_st
									, ref out_of_tank_to_cont_comp_high_st
									, ref steelType_lowerStool
									, ref steelType_upperStool
									, Service
								);
								// Must follow Get_misc_data, which supplies pl_coord_from_ref_fr
								// and lower_stool_height; the stool breadths and existence flag it
								// produces feed the corrugation height step.
								Initialize_lower_stool_data(
									ref crossSection
									, ref prCrossSection
									, ref pl_coord_from_ref_fr
									, ref litB
									, ref lower_stool_height
									, ref lowerStoolExists
									, ref lowerStool_breadth_top
									, ref lowerStool_breadth_bottom
									, Service
								);
								// Same dependency on Get_misc_data for the upper stool;
								// upperStool_breadth_top is filled here but not forwarded to any
								// later step.
								Initialize_upper_stool_data(
									ref crossSection
									, ref prCrossSection
									, ref pl_coord_from_ref_fr
									, ref upper_stool_height
									, ref upperStoolExists
									, ref upperStool_depth
									, ref upperStool_breadth_top
									, ref upperStool_breadth_bottom
									, Service
								);
								//T:Prescriptive Calculations/^014 For Plates - Get corrgation height and plate thk.
								For_Plates__Get_corrgation_height_and_plate_thk(
									ref prPlate
									, ref CB
									, ref tempIsBilgeCorrRequirementsApplicable
									, ref prEPP
									, ref Val__on_corr_h
									, ref tpb_not_needed
									, ref convert_nom_thk_fr_nom_to_tot
									, ref litB
									, ref litH
									, ref corr_h_red_at_low_st
									, ref lower_stool_height
									, ref upper_stool_height
									, ref SF_port_has_changed_due_to_low_st
									, ref low_stb_design_head_zero_due_to_up_st
									, ref lowerStoolExists
									, ref lowerStool_breadth_bottom
									, ref upperStool_depth
									, ref upperStool_breadth_bottom
									, ref h_low
									, ref h_up
									, ref leastelevation
									, ref elevation_max_off_tank_ref_pos
									, ref high_st_to_press
									, ref basedOnItsNetPlate
									, ref basedOnLinerFromBilge
									, ref lev_weir
									, ref SF_port
									, ref SF_stb
									, ref SF_stb_in_out_HS
									, ref design_head_lower
									, ref eff_dens_lower
									, ref press_lower
									, ref contents_comp_low
									, ref design_head_mid
									, ref eff_dens_mid
									, ref press_mid
									, ref contents_comp_mid
									, ref design_head_upper
									, ref eff_dens_upper
									, ref press_upper
									, ref contents_comp_upper
									, ref design_head_upH_position
									, ref low_stb_design_head
									, ref up_stb_design_head
									, ref low_port_design_head
									, ref low_port_design_head_zero_due_to_up_st
									, ref stowageFactor_cargoapp_stf
									, ref stowageFactor_cargoapp_spanc
									, ref max_covered_area
									, ref Xa_mid__I_wept
									, ref Xa_mid__Stf__I_wept
									, ref tempNomThk
									, ref tot_thk_extragain
									, ref MWYieldingResult
									, ref MWYieldingResult_total_thk
									, ref where_from_sect_mod
									, ref placement_string
									, Service
								);
								//T:Prescriptive Calculations/^039 Set Zero__ Get breadth, length of cargo hold
								Set_Zero__Get_breadth_length_of_cargo_hold(
									Service
								);
								//T:Prescriptive Calculations/^040 Declare result variables
								declare_result_variables(
									ref results_lower
									, ref results_mid
									, ref results_upper
									, Service
								);
								// Each position is evaluated only when its contents value from the
								// corrugation height step is above zero. With contents_comp_low =
								// 0, the lower position is skipped and results_lower and
								// req_sect_mod_lower keep the values they had before this check.
								if( contents_comp_low > 0 )
								{
									//T:Prescriptive Calculations/^064 Initialize_misc_variables_for_lower_position
									Set_all__missing_input_parameter_for_lower_position(
										ref prPlate
										, ref fullAwOfUpperPos
										, ref IAofUpperPos
										, ref min_rules_str
										, ref stowageFactor_cargoapp
										, ref Val__on_pl_thk
										, ref Val__on_corr_h
										, ref litK
										, ref design_head_lower
										, ref eff_dens_lower
										, ref press_lower
										, ref contents_comp_low
										, ref results_lower
										, Service
									);
									// z_N is loaded from z_N_cbhd before the call and copied back
									// afterwards, so a change the lower position makes to z_N
									// carries into the mid and upper positions through z_N_cbhd.
									double req_sect_mod2 = 0.0;
									RuleInterfaces.MELVENIX_RV5.ResultsCBHD ruleResultCBHD = null;
									string where_from_pl_thk2 = "";
									double required_net_plate_thickness_cbhd2 = 0.0;
									z_N = z_N_cbhd;
									req_sect_mod2 = req_sect_mod_lower;
									ruleResultCBHD = results_lower;
									where_from_pl_thk2 = where_from_pl_thk;
									// required_net_plate_thickness_cbhd and where_from_pl_thk are
									// shared by all three positions, so each position starts from
									// what the previous one left; if the lower position ends with
									// 12.0, the mid position receives 12.0 as its starting value.
									required_net_plate_thickness_cbhd2 = required_net_plate_thickness_cbhd;
									Call_CCalneFen_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator_190001(
										ref Ship
										, ref z_N
										, ref Ishell
										, ref hor_z_shell
										, ref loadScenarioForStructure
										, ref Lpp
										, ref Xa_mid
										, ref corr_length
										, ref corr_breadth
										, ref corr_thk
										, ref fullAwOfUpperPos
										, ref IAofUpperPos
										, ref corr_depth
										, ref corr_pitch
										, ref BHD
										, ref tempIsBilgeCorrRequirementsApplicable
										, ref designPressure_from_tank_bhd
										, ref min_rules_str
										, ref stowageFactor_cargoapp
										, ref pl_coord_from_ref_fr
										, ref tpb
										, ref Val__on_pl_thk
										, ref Val__on_corr_h
										, ref litK
										, ref steelType
										, ref tpb_not_needed
										, ref convert_nom_thk_fr_nom_to_tot
										, ref litB
										, ref litH
										, ref corr_h_red_at_low_st
										, ref where_from_loac_app_plate
										, ref board_stbd_diff
										, ref where_from_design_head
										, ref lower_stool_height
										, ref cargoDensity
										, ref out_of_tank_to_cont_comp_low_st
										, ref SF_port_has_changed_due_to_low_st
										, ref out_of_tank_to_cont_comp_high_st
										, ref low_stb_design_head_zero_due_to_up_st
										, ref is_beardmore
										, ref isVerticalCorrugation
										, ref req_sect_mod2
										, ref ruleResultCBHD
										, ref where_from_pl_thk2
										, ref required_net_plate_thickness_cbhd2
										, Service
									);
									// Write-back of the lower position's results into the values
									// shared with the mid and upper positions and the result
									// update steps.
									z_N_cbhd = z_N;
									req_sect_mod_lower = req_sect_mod2;
									results_lower = ruleResultCBHD;
									where_from_pl_thk = where_from_pl_thk2;
									required_net_plate_thickness_cbhd = required_net_plate_thickness_cbhd2;
								}
								// Mid position, same pattern as the lower one, fed by the mid
								// design head, density, pressure and contents values.
								if( contents_comp_mid > 0 )
								{
									//T:Prescriptive Calculations/^065 Initialize_misc_variables_for_mid_position
									Set_all__missing_input_parameter_for_mid_position(
										ref prPlate
										, ref fullAwOfUpperPos
										, ref IAofUpperPos
										, ref min_rules_str
										, ref stowageFactor_cargoapp
										, ref Val__on_pl_thk
										, ref Val__on_corr_h
										, ref litK
										, ref design_head_mid
										, ref eff_dens_mid
										, ref press_mid
										, ref contents_comp_mid
										, ref results_mid
										, Service
									);
									// Temps that let the mid position read and update the shared
									// values, copied back after the call.
									double req_sect_mod3 = 0.0;
									RuleInterfaces.MELVENIX_RV5.ResultsCBHD ruleResultCBHD2 = null;
									string where_from_pl_thk3 = "";
									double required_net_plate_thickness_cbhd3 = 0.0;
									z_N = z_N_cbhd;
									req_sect_mod3 = req_sect_mod_mid;
									ruleResultCBHD2 = results_mid;
									where_from_pl_thk3 = where_from_pl_thk;
									required_net_plate_thickness_cbhd3 = required_net_plate_thickness_cbhd;
									// This call takes required_net_plate_thickness_cbhd3,
									// where_from_pl_thk3, ruleResultCBHD2 and req_sect_mod3 in the
									// reverse of the lower call's order. Both ends of that run are
									// double, so the order must match this call's own parameters
									// exactly or the two values swap without a compile error.
									Call_CCalneFen_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator_190001cc2aa5c2_e09a_4405_a479_e519f3b9c4c5(
										ref Ship
										, ref z_N
										, ref Ishell
										, ref hor_z_shell
										, ref loadScenarioForStructure
										, ref Lpp
										, ref Xa_mid
										, ref corr_length
										, ref corr_breadth
										, ref corr_thk
										, ref fullAwOfUpperPos
										, ref IAofUpperPos
										, ref corr_depth
										, ref corr_pitch
										, ref BHD
										, ref tempIsBilgeCorrRequirementsApplicable
										, ref designPressure_from_tank_bhd
										, ref min_rules_str
										, ref stowageFactor_cargoapp
										, ref pl_coord_from_ref_fr
										, ref tpb
										, ref Val__on_pl_thk
										, ref Val__on_corr_h
										, ref litK
										, ref steelType
										, ref tpb_not_needed
										, ref convert_nom_thk_fr_nom_to_tot
										, ref litB
										, ref litH
										, ref corr_h_red_at_low_st
										, ref where_from_loac_app_plate
										, ref board_stbd_diff
										, ref where_from_design_head
										, ref lower_stool_height
										, ref cargoDensity
										, ref out_of_tank_to_cont_comp_low_st
										, ref SF_port_has_changed_due_to_low_st
										, ref out_of_tank_to_cont_comp_high_st
										, ref low_stb_design_head_zero_due_to_up_st
										, ref is_beardmore
										, ref isVerticalCorrugation
										, ref required_net_plate_thickness_cbhd3
										, ref where_from_pl_thk3
										, ref ruleResultCBHD2
										, ref req_sect_mod3
										, Service
									);
									// Write-back from the mid position; the upper position and the
									// result update steps start from these values.
									z_N_cbhd = z_N;
									req_sect_mod_mid = req_sect_mod3;
									results_mid = ruleResultCBHD2;
									where_from_pl_thk = where_from_pl_thk3;
									required_net_plate_thickness_cbhd = required_net_plate_thickness_cbhd3;
								}
								// Upper position, same pattern, fed by the upper design head,
								// density, pressure and contents values.
								if( contents_comp_upper > 0 )
								{
									//T:Prescriptive Calculations/^062 Initialize_misc_variables_for_upper_position
									Set_all__missing_input_parameter_for_upper_position(
										ref prPlate
										, ref fullAwOfUpperPos
										, ref IAofUpperPos
										, ref min_rules_str
										, ref stowageFactor_cargoapp
										, ref Val__on_pl_thk
										, ref Val__on_corr_h
										, ref litK
										, ref design_head_upper
										, ref eff_dens_upper
										, ref press_upper
										, ref contents_comp_upper
										, ref results_upper
										, Service
									);
									double req_sect_mod4 = 0.0;
									RuleInterfaces.MELVENIX_RV5.ResultsCBHD ruleResultCBHD3 = null;
									string where_from_pl_thk4 = "";
									double required_net_plate_thickness_cbhd4 = 0.0;
									// z_N is again seeded from z_N_cbhd, which by now may hold a
									// value changed by the lower or mid position.
									z_N = z_N_cbhd;
									req_sect_mod4 = req_sect_mod_upper;
									ruleResultCBHD3 = results_upper;
									where_from_pl_thk4 = where_from_pl_thk;
									required_net_plate_thickness_cbhd4 = required_net_plate_thickness_cbhd;
									Call_CCalneFen_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator_190001eb351fa0_9f68_45b3_aac4_72f205e0109b(
										ref Ship
										, ref z_N
										, ref Ishell
										, ref hor_z_shell
										, ref loadScenarioForStructure
										, ref Lpp
										, ref Xa_mid
										, ref corr_length
										, ref corr_breadth
										, ref corr_thk
										, ref fullAwOfUpperPos
										, ref IAofUpperPos
										, ref corr_depth
										, ref corr_pitch
										, ref BHD
										, ref tempIsBilgeCorrRequirementsApplicable
										, ref designPressure_from_tank_bhd
										, ref min_rules_str
										, ref stowageFactor_cargoapp
										, ref pl_coord_from_ref_fr
										, ref tpb
										, ref Val__on_pl_thk
										, ref Val__on_corr_h
										, ref litK
										, ref steelType
										, ref tpb_not_needed
										, ref convert_nom_thk_fr_nom_to_tot
										, ref litB
										, ref litH
										, ref corr_h_red_at_low_st
										, ref where_from_loac_app_plate
										, ref board_stbd_diff
										, ref where_from_design_head
										, ref lower_stool_height
										, ref cargoDensity
										, ref out_of_tank_to_cont_comp_low_st
										, ref SF_port_has_changed_due_to_low_st
										, ref out_of_tank_to_cont_comp_high_st
										, ref low_stb_design_head_zero_due_to_up_st
										, ref is_beardmore
										, ref isVerticalCorrugation
										, ref req_sect_mod4
										, ref ruleResultCBHD3
										, ref where_from_pl_thk4
										, ref required_net_plate_thickness_cbhd4
										, Service
									);
									// Write-back from the upper position; after this the three
									// results and section moduli are final for this EPP.
									z_N_cbhd = z_N;
									req_sect_mod_upper = req_sect_mod4;
									results_upper = ruleResultCBHD3;
									where_from_pl_thk = where_from_pl_thk4;
									required_net_plate_thickness_cbhd = required_net_plate_thickness_cbhd4;
								}
								//T:Prescriptive Calculations/^093 Reset z_N after possible change in requirements (e.g. cat d sections)
								reset_z_N(
									ref z_N
									, ref saved_z_N
									, Service
								);
								//T:Prescriptive Calculations/^078 Update results
								Update_thickness_results_object_EPP(
									ref prPlate
									, ref corr_depth
									, ref corr_pitch
									, ref CB
									, ref tempIsBilgeCorrRequirementsApplicable
									, ref prEPP
									, ref tpb
									, ref convert_nom_thk_fr_nom_to_tot
									, ref results_lower
									, ref results_mid
									, ref results_upper
									, ref results_corr_bhd
									, Service
								);
								//T:Prescriptive Calculations/^095 Update section modulus results
								Update_section_modulus_results_object_EPP(
									ref prPlate
									, ref Lpp
									, ref Xa_mid
									, ref corr_thk
									, ref prEPP
									, ref designPressure_from_tank_bhd
									, ref req_sect_mod_upper
									, ref req_sect_mod_mid
									, ref req_sect_mod_lower
									, ref tpb
									, ref corr_h_red_at_low_st
									, ref where_from_sect_mod
									, ref results_lower
									, ref results_mid
									, ref results_upper
									, ref sect_mod_yield_res
									, Service
								);
								// Must follow Update_section_modulus_results_object_EPP, which is
								// the only step that receives sect_mod_yield_res before this call.
								Add_yield_results_EPP__only_section_modulus_(
									ref prEPP
									, ref sect_mod_yield_res
									, Service
								);
							}
						}
					}
					//T:Prescriptive Calculations/^115 Set Plate Required Thickness
					Set_plate_required_thickness(
						ref prPlate
						, ref required_net_plate_thickness_bilge_req
						, ref required_net_plate_thickness_bilge_req_at_end
						, Service
					);
				}
			}
			//T:Prescriptive Calculations/^083 Write S11A Buckling
			if( (Ship.ApplicableRules.IsContainerWithS11A) && (prCrossSection != null && !prCrossSection.IsRunningFromRuleCalculator) )
			{
				// Runs only for ships with the S11A container rule when not running from the rule
				// calculator, and before the plate and stiffener S11A calls so those follow it.
				Write_S11A_Buckling(
					Service
				);
				//T:Prescriptive Calculations/^084 Call S11A Buckling Plate and Stiff
				Call_CCalneFen_S11ABucklingPlateTaskModel_190001(
					ref Ship
					, ref crossSection
					, ref XPositionInmm
					, ref stressComb2FactorSig
					, ref stressComb1FactorTau
					, ref HDF5Path
					, ref prCrossSection
					, Service
				);
				//T:Prescriptive Calculations/^085 Call_CCalneFen_S11ABucklingStiffenerTaskModel_190001
				Call_CCalneFen_S11ABucklingStiffenerTaskModel_190001(
					ref Ship
					, ref crossSection
					, ref XPositionInmm
					, ref stressComb2FactorSig
					, ref stressComb1FactorTau
					, ref HDF5Path
					, ref prCrossSection
					, Service
				);
			}
			// Post-load pass over calculated plates: fixed local requirement steps, then
			// worst-case buckling follow-up for each EPP.
			for(int i_Pr_Plate = 0, _to_i_Pr_Plate = prCrossSection.AllPrPlates.Count; i_Pr_Plate < _to_i_Pr_Plate; i_Pr_Plate++)
			{
				GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
				prPlate = prCrossSection.AllPrPlates[i_Pr_Plate];
				if( prPlate.CalculateThisPlate )
				{
					// Both start null and are filled by the casting step, then shared by the hatch
					// coaming, minimum thickness, slenderness, grab and sea chest steps; the
					// berthing and tug contact steps take prPlate instead.
					OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart tempStructurePart = null;
					OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate inputIPcPlate = null;
					//T:Prescriptive Calculations/^088 Casting to PanelCalcComponent classes
					Casting_to_PanelCalcComponent_classes5b21c69c_519f_4650_8ec2_e1ba66ea9b3b(
						ref prCrossSection
						, ref prPlate
						, ref tempStructurePart
						, ref inputIPcPlate
						, Service
					);
					//T:Prescriptive Calculations/^086 Call_CCalneFen_HatchCoamingPlate_190001
					Call_CCalneFen_HatchCoamingPlate_190001(
						ref XPositionInmm
						, ref HSRCommon
						, ref inputIPcPlate
						, ref Ship
						, Service
					);
					//T:Prescriptive Calculations/^087 Call_CCalneFen_MinimumThicknessPlateTaskModel_190001
					Call_CCalneFen_MinimumThicknessPlateTaskModel_190001(
						ref Ship
						, ref XPositionInmm
						, ref HSRCommon
						, ref inputIPcPlate
						, ref tempStructurePart
						, Service
					);
					//T:Prescriptive Calculations/^089 Call_CCalneFen_SlendernessRequirementsPlateTaskModel_190001
					Call_CCalneFen_SlendernessRequirementsPlateTaskModel_190001(
						ref XPositionInmm
						, ref aft_coord
						, ref tempStructurePart
						, ref Ship
						, ref inputIPcPlate
						, Service
					);
					//T:Prescriptive Calculations/^114 Call_CCalneFen_GrabPlateTaskModel_190001
					Call_CCalneFen_GrabPlateTaskModel_190001(
						ref Ship
						, ref XPositionInmm
						, ref inputIPcPlate
						, ref tempStructurePart
						, Service
					);
					//T:Prescriptive Calculations/^115 Call_CCalneFen_BerthingImpactPlateTaskModel_190001
					Call_CCalneFen_BerthingImpactPlateTaskModel_190001(
						ref XPositionInmm
						, ref prCrossSection
						, ref prPlate
						, ref Ship
						, Service
					);
					//T:Prescriptive Calculations/^118 Call_CCalneFen_TugContactPlateTaskModel_190001
					Call_CCalneFen_TugContactPlateTaskModel_190001(
						ref XPositionInmm
						, ref prPlate
						, ref Ship
						, Service
					);
					//T:Prescriptive Calculations/^119 Call_CCalneFen_SeaChestPlateTaskModel_190001
					Call_CCalneFen_SeaChestPlateTaskModel_190001(
						ref XPositionInmm
						, ref inputIPcPlate
						, ref Ship
						, Service
					);
					//T:Prescriptive Calculations/^123 Pr_Plates Loop for Reporting
					for(int i_EPP = 0, _to_i_EPP = prPlate.EPPs.Count; i_EPP < _to_i_EPP; i_EPP++)
					{
						// Only EPPs flagged CalculateThisEPP are considered for the worst-case
						// buckling follow-up.
						GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = null;
						prEPP = prPlate.EPPs[i_EPP];
						if( prEPP.CalculateThisEPP )
						{
							// Runs only when a positive utilisation was recorded and both stored
							// objects exist; an EPP with zero utilisation or a null object is
							// skipped, so the buckling work in the load phase must have stored all
							// three.
							if( prEPP.MaxBucklingUtilisation > 0 && prEPP.MaxBucklingUtilisationRuleInterfaceObject != null && prEPP.MaxBucklingUtilisationResultsObject != null )
							{
								// MaxBucklingUtilisationCurvedPanel selects between the curved and
								// the plane plate interface; both branches fetch the worst-case
								// interface, run the minimum thickness buckling step and update
								// the results.
								if( prEPP.MaxBucklingUtilisationCurvedPanel )
								{
									// Both start null; the worst-case interface comes from
									// Get_IBCP_for_worst_case before the buckling step uses it.
									RuleInterfaces.MELVENIX_RV5.IBucklingCurvedPlate ibcp_forWorstCase = null;
									RuleInterfaces.MELVENIX_RV5.PlateBucklingResults plateBucklingResultsForWorstCase_Curved = null;
									//T:Prescriptive Calculations/^124 Get IBCP for worst case
									Get_IBCP_for_worst_case(
										ref prEPP
										, ref ibcp_forWorstCase
										, Service
									);
									//T:Prescriptive Calculations/^125 Call Plate Buckling Task Curved
									Call_CCalneFen_MinThicknessBucklingCurvedPlateTaksModel_190001(
										ref ibcp_forWorstCase
										, Service
									);
									//T:Prescriptive Calculations/^126 Update Results Object
									Update_Results_Objectf17ad5ad_6c1e_4d4a_99a9_670c3badedc1(
										ref prEPP
										, ref ibcp_forWorstCase
										, ref plateBucklingResultsForWorstCase_Curved
										, Service
									);
								} else
								{
									// Plane counterpart of the curved branch; note that
									// Update_Results_object takes the results before the
									// interface, the reverse of the curved update's order.
									RuleInterfaces.MELVENIX_RV5.IBucklingPlanePlate ibpp_forWorstCase = null;
									RuleInterfaces.MELVENIX_RV5.PlateBucklingResults plateBucklingResultsForWorstCase = null;
									//T:Prescriptive Calculations/^127 Get IBPP for worst case
									Get_IBPP_for_worst_case(
										ref prEPP
										, ref ibpp_forWorstCase
										, Service
									);
									//T:Prescriptive Calculations/^130 Call Plate Buckling Task Plane
									Call_CCalneFen_MinThicknessBucklingPlanePlateTaksModel_190001(
										ref ibpp_forWorstCase
										, Service
									);
									//T:Prescriptive Calculations/^131 Update Results Object
									Update_Results_object(
										ref prEPP
										, ref plateBucklingResultsForWorstCase
										, ref ibpp_forWorstCase
										, Service
									);
								}
							}
						}
					}
				}
			}
			// Result pass for longitudinal stiffeners flagged CalculateThisStiffener: minimum
			// thickness, slenderness, flange adjustment, result object, local requirements, then
			// worst-case buckling.
			for(int i_Pr_Stiff = 0, _to_i_Pr_Stiff = prCrossSection.AllPrStiffeners.Count; i_Pr_Stiff < _to_i_Pr_Stiff; i_Pr_Stiff++)
			{
				GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStif = null;
				prStif = prCrossSection.AllPrStiffeners[i_Pr_Stiff];
				if( prStif.CalculateThisStiffener )
				{
					// minRequiredLRatioResultsObject, Aw, awExceptionFlatStrip and EimaxF_edgeSup
					// are not passed to any step before
					// Add_Results_Object259fc2e1_8f92_4f71_8df2_65cf105ffce7, so they reach it
					// with these starting values; sigEd, the attached plate and the ratios come
					// from the interface step.
					RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ruleInterfaceSlendStiff_edgeSup = null;
					double sigEd = 0.0;
					GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate attachedPlate_edgeSup = null;
					double plateAreaRatio = 0.0;
					double plateLengthRatio = 0.0;
					double EimaxF_edgeSup = 0.0;
					RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults minRequiredLRatioResultsObject = null;
					double Aw = 0.0;
					double awExceptionFlatStrip = 0.0;
					//T:Prescriptive Calculations/^149 Call Stiffener Min Thickness Task
					Call_CCalneFen_MinimumThicknessStiffenerTaskModel_190001(
						ref Ship
						, ref XPositionInmm
						, ref prStif
						, Service
					);
					//T:Prescriptive Calculations/^148 Init Interface - Object
					Initialize_Interface_Object9bf45804_3fac_49b0_9e56_70c8dae413d6(
						ref prStif
						, ref sigEd
						, ref attachedPlate_edgeSup
						, ref plateAreaRatio
						, ref plateLengthRatio
						, ref ruleInterfaceSlendStiff_edgeSup
						, Service
					);
					//T:Prescriptive Calculations/^153 Call Stiffener Slenderness Task
					Call_CCalneFen_SlendernessRequirementsStiffenerTaskModel_190001a669ecc6_7220_4f14_a3a6_60756a42acce(
						ref ruleInterfaceSlendStiff_edgeSup
						, Service
					);
					//T:Prescriptive Calculations/^154 Call Z Width & Adjust to Bf_Out
					Call_CCalneFen_AdjustBfOutStiffenerTaskModel_190001(
						ref prStif
						, ref ruleInterfaceSlendStiff_edgeSup
						, Service
					);
					//T:Prescriptive Calculations/^163 Add Results Object
					Add_Results_Object259fc2e1_8f92_4f71_8df2_65cf105ffce7(
						ref XPositionInmm
						, ref prStif
						, ref minRequiredLRatioResultsObject
						, ref awExceptionFlatStrip
						, ref Aw
						, ref sigEd
						, ref EimaxF_edgeSup
						, ref plateAreaRatio
						, ref ruleInterfaceSlendStiff_edgeSup
						, Service
					);
					//T:Prescriptive Calculations/^198 Call_CCalneFen_BerthingImpactStiffenerTaskModel_190001
					Call_CCalneFen_BerthingImpactStiffenerTaskModel_190001(
						ref XPositionInmm
						, ref prCrossSection
						, ref prStif
						, ref Ship
						, Service
					);
					//T:Prescriptive Calculations/^200 Call_CCalneFen_TugContactStiffenerTaskModel_190001
					Call_CCalneFen_TugContactStiffenerTaskModel_190001(
						ref XPositionInmm
						, ref prStif
						, ref Ship
						, Service
					);
					//T:Prescriptive Calculations/^201 Call_CCalneFen_SeaChestStiffenerTaskModel_190001
					Call_CCalneFen_SeaChestStiffenerTaskModel_190001(
						ref XPositionInmm
						, ref prStif
						, ref Ship
						, Service
					);
					//T:Prescriptive Calculations/^202 Call_CCalneFen_HatchCoamingPrStiffener_190001
					Call_CCalneFen_HatchCoamingPrStiffener_190001(
						ref XPositionInmm
						, ref HSRCommon
						, ref prStif
						, ref Ship
						, Service
					);
					// Same three-part guard as for plates: a positive utilisation and both stored
					// objects must exist before the worst-case interface is fetched.
					if( prStif.MaxBucklingUtilisation > 0 && prStif.MaxBucklingUtilisationRuleInterfaceObject != null && prStif.MaxBucklingUtilisationBucklingResultsObject != null )
					{
						// Both start null; buckStif_forWcase is filled by the fetch step and then
						// used by the minimum section modulus step and the result update.
						RuleInterfaces.MELVENIX_RV5.IBucklingStiffener buckStif_forWcase = null;
						RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults bucklingResults_forCriterionCase = null;
						//T:Prescriptive Calculations/^203 Get Buckling Interface Object for Worscase
						Get_buckling_interface_object_for_worscase(
							ref prStif
							, ref buckStif_forWcase
							, Service
						);
						//T:Prescriptive Calculations/^204 Call Min SecMod Task
						Call_CCalneFen_MinimumSectionModulusBucklingStiffenerTaskModel_190001(
							ref prStif
							, ref buckStif_forWcase
							, Service
						);
						//T:Prescriptive Calculations/^212 Update Result Object Worst Case
						Update_worstcase_result_object(
							ref prStif
							, ref bucklingResults_forCriterionCase
							, ref buckStif_forWcase
							, Service
						);
					}
				}
			}
			// Result pass for transverse stiffeners flagged CalculateThisStiffener; each stiffener
			// is processed span by span and its span results are then aggregated.
			for(int i_Pr_TrvStiff = 0, _to_i_Pr_TrvStiff = prCrossSection.AllPrTransverseStiffeners.Count; i_Pr_TrvStiff < _to_i_Pr_TrvStiff; i_Pr_TrvStiff++)
			{
				GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStif = null;
				prTrvStif = prCrossSection.AllPrTransverseStiffeners[i_Pr_TrvStiff];
				if( prTrvStif.CalculateThisStiffener )
				{
					// These aggregate objects and flags belong to the whole transverse stiffener:
					// they are set up after the first span loop and folded together in the second.
					RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults minThicknessResultsObject = null;
					bool thCalculateThisTrv = false;
					bool thCalculated = false;
					RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults minRequiredLRatioResultsObject = null;
					bool slenCalculateThisTrv = false;
					bool slenCalculated = false;
					// First span loop: per-span checks, with local requirements for main frame
					// brackets run for every span whether or not the buckling block applies.
					for(int i_stifspan = 0, _to_i_stifspan = prTrvStif.StiffenerSpans.Count; i_stifspan < _to_i_stifspan; i_stifspan++)
					{
						OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan stifspan = null;
						stifspan = prTrvStif.StiffenerSpans[i_stifspan];
						// These values are scoped to one span;
						// minRequiredLRatioResultsObjectForStifspan_edgeSup,
						// plateLengthRatio_edgeSup and EimaxF_edgeSup are not passed to any
						// earlier step, so they reach the result object call with their starting
						// values.
						RuleInterfaces.MELVENIX_RV5.ISlendernessStiffener ruleInterfaceSlendTrv_edgeSup = null;
						double imaxF_edgeSup = 0.0;
						OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate attachedPlate_edgeSup = null;
						double plateAreaRatio_edgeSup = 0.0;
						double sigEd_edgeSup = 0.0;
						RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults minRequiredLRatioResultsObjectForStifspan_edgeSup = null;
						double plateLengthRatio_edgeSup = 0.0;
						double EimaxF_edgeSup = 0.0;
						// tempStructurePart_me is filled by
						// Variablesa379a08a_6f26_41a2_8e45_458d86366647 and read only by the sea
						// chest step for this span.
						OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart tempStructurePart_me = null;
						//T:Prescriptive Calculations/^069 Call Stiffener Min Thickness Task
						Call_CCalneFen_MinimumThicknessTrvStiffenerTaskModel_190001(
							ref Ship
							, ref XPositionInmm
							, ref stifspan
							, Service
						);
						//T:Prescriptive Calculations/^070 Init Interface - Object
						Initialize_Interface_Object05b90af0_4934_473e_be1e_b6f52a0c24cc(
							ref attachedPlate_edgeSup
							, ref sigEd_edgeSup
							, ref plateAreaRatio_edgeSup
							, ref ruleInterfaceSlendTrv_edgeSup
							, ref stifspan
							, ref imaxF_edgeSup
							, Service
						);
						//T:Prescriptive Calculations/^073 Call Stiffener Slenderness Task
						Call_CCalneFen_SlendernessRequirementsStiffenerTaskModel_190001ae41f5dc_23da_4f4f_a946_dcab4e117494(
							ref ruleInterfaceSlendTrv_edgeSup
							, Service
						);
						//T:Prescriptive Calculations/^074 Call Z Width & Adjust to Bf_Out
						Call_CCalneFen_AdjustBfOutTrvStiffenerTaskModel_190001(
							ref ruleInterfaceSlendTrv_edgeSup
							, ref stifspan
							, Service
						);
						//T:Prescriptive Calculations/^082 Add Results Object
						Add_Results_Objecte9fd0aae_d4b2_4298_b059_865f34dab9ce(
							ref XPositionInmm
							, ref minRequiredLRatioResultsObjectForStifspan_edgeSup
							, ref plateLengthRatio_edgeSup
							, ref EimaxF_edgeSup
							, ref plateAreaRatio_edgeSup
							, ref ruleInterfaceSlendTrv_edgeSup
							, ref stifspan
							, ref imaxF_edgeSup
							, Service
						);
						//T:Prescriptive Calculations/^075 Get Network and Foundations
						Variablesa379a08a_6f26_41a2_8e45_458d86366647(
							ref prCrossSection
							, ref tempStructurePart_me
							, Service
						);
						//T:Prescriptive Calculations/^076 Call_CCalneFen_SeaChestTrvStiffenerTaskModel_190001
						Call_CCalneFen_SeaChestTrvStiffenerTaskModel_190001(
							ref XPositionInmm
							, ref Ship
							, ref tempStructurePart_me
							, ref stifspan
							, Service
						);
						//T:Prescriptive Calculations/^077 Call_CCalneFen_HatchCoamingStiffener_190001
						Call_CCalneFen_HatchCoamingStiffener_190001(
							ref XPositionInmm
							, ref HSRCommon
							, ref Ship
							, ref stifspan
							, Service
						);
						// Span-level version of the buckling guard: positive utilisation and both
						// stored objects are required before the worst-case steps run.
						if( stifspan.MaxBucklingUtilisation > 0 && stifspan.MaxBucklingUtilisationRuleInterfaceObject != null && stifspan.MaxBucklingUtilisationBucklingResultsObject != null )
						{
							// The section property outputs here are produced for the worst-case
							// interface and span, and only bucklingStif_tempMe and stifspan are
							// passed on to the minimum section modulus step.
							RuleInterfaces.MELVENIX_RV5.IBucklingStiffener bucklingStif_tempMe = null;
							double SectionModulus_me = 0.0;
							double yNa_TrvStifA_me = 0.0;
							double boundsLength_me = 0.0;
							double attachedPassingPlateThickness_me = 0.0;
							double SectionModulus_me_including_attached_bottom_enchanced = 0.0;
							OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties readYMatrix_me = null;
							double Ind_Area_me = 0.0;
							RuleInterfaces.MELVENIX_RV5.StiffenerBucklingResults bucklingResults_forCriterionCase = null;
							RuleInterfaces.MELVENIX_RV5.MainFrameBucklingResults mfBucklingResults_forCriterionCase = null;
							//T:Prescriptive Calculations/^035 Get Buckling Interface Object for Worscase
							Get_buckling_interface_object_for_worscase00438d43_6baa_452b_981b_c65f84d26fe9(
								ref bucklingStif_tempMe
								, ref stifspan
								, Service
							);
							//T:Prescriptive Calculations/^079 Stiffener Section Properties - Me
							Stiffener_sectional_propertiesc91e8cbf_8559_4c29_b41d_ee054ee52c95(
								ref SectionModulus_me
								, ref bucklingStif_tempMe
								, ref yNa_TrvStifA_me
								, ref boundsLength_me
								, ref attachedPassingPlateThickness_me
								, ref SectionModulus_me_including_attached_bottom_enchanced
								, ref readYMatrix_me
								, ref stifspan
								, ref Ind_Area_me
								, Service
							);
							//T:Prescriptive Calculations/^080 Call Min SecMod Task
							Call_CCalneFen_MinimumSectionModulusBucklingTrvStiffenerTaskModel_190001(
								ref bucklingStif_tempMe
								, ref stifspan
								, Service
							);
							//T:Prescriptive Calculations/^081 Update Result Object Worst Case
							Update_worstcase_result_object31d401c1_0e21_45ca_b371_006ef044b4b3(
								ref bucklingStif_tempMe
								, ref stifspan
								, ref mfBucklingResults_forCriterionCase
								, ref bucklingResults_forCriterionCase
								, Service
							);
						}
						//T:Prescriptive Calculations/^281 Call_CCalneFen_LocalRequirementsMainFrameBracketsTaskModel_190001
						Call_CCalneFen_LocalRequirementsMainFrameBracketsTaskModel_190001(
							ref Ship
							, ref XPositionInmm
							, ref stifspan
							, Service
						);
					}
					//T:Prescriptive Calculations/^213 result object
					Initialize_result_object_minimum_thickness_for_stiffener(
						ref XPositionInmm
						, ref prTrvStif
						, ref thCalculated
						, ref minThicknessResultsObject
						, ref thCalculateThisTrv
						, Service
					);
					//T:Prescriptive Calculations/^214 result object
					Initialize_result_object_slenderness_for_stiffeners(
						ref XPositionInmm
						, ref prTrvStif
						, ref minRequiredLRatioResultsObject
						, ref slenCalculated
						, ref slenCalculateThisTrv
						, Service
					);
					// Aggregation needs its own loop after the result objects are set up, so every
					// span's results from the first loop can be folded into the stiffener-level
					// objects.
					for(int i_stifspan = 0, _to_i_stifspan = prTrvStif.StiffenerSpans.Count; i_stifspan < _to_i_stifspan; i_stifspan++)
					{
						OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan stifspan = null;
						stifspan = prTrvStif.StiffenerSpans[i_stifspan];
						// Per-span temps that carry each span's results into the aggregate objects
						// and are then discarded.
						RuleInterfaces.MELVENIX_RV5.StiffenerMinThicknessResults tempMinThicknessResultsObjectForStifspan = null;
						RuleInterfaces.MELVENIX_RV5.StiffenerSlendernessResults tempMinLength0RatioResultsObjectForStifspan = null;
						//T:Prescriptive Calculations/^068 Aggregate minimum_thickness
						Aggregate_min_thickness(
							ref thCalculated
							, ref minThicknessResultsObject
							, ref thCalculateThisTrv
							, ref tempMinThicknessResultsObjectForStifspan
							, ref stifspan
							, Service
						);
						//T:Prescriptive Calculations/^137 Aggregate slenderness
						Aggregate_slenderness(
							ref tempMinLength0RatioResultsObjectForStifspan
							, ref minRequiredLRatioResultsObject
							, ref stifspan
							, ref slenCalculated
							, ref slenCalculateThisTrv
							, Service
						);
					}
					//T:Prescriptive Calculations/^223 Add result object
					Add_result_object6b37b60a_9919_4b81_9edf_1b52f0ac4c7f(
						ref prTrvStif
						, ref thCalculated
						, ref minThicknessResultsObject
						, ref minRequiredLRatioResultsObject
						, ref slenCalculated
						, Service
					);
				}
			}
			// Ice class runs for IsRunningFromNEO, or for the rule calculator when its settings
			// exist and ask for it; a rule calculator run with null settings skips it.
			if( prCrossSection.IsRunningFromNEO || (prCrossSection.IsRunningFromRuleCalculator && prCrossSection.RuleCalculatorSettings != null && prCrossSection.RuleCalculatorSettings.CalculateIceClass) )
			{
				//T:Prescriptive Calculations/^231 Call Ice Class Check
				Call_CCalneFen_IceClassCheckAllTaskModel_190001(
					ref XPositionInmm
					, ref prCrossSection
					, ref Ship
					, Service
				);
				// Welding runs only for IsRunningFromNEO, never for a rule calculator run, even
				// one with ice class enabled.
				if( prCrossSection.IsRunningFromNEO )
				{
					//T:Prescriptive Calculations/^001 Call_CCalneFen_OBBEBEX_Welding_190001
					Call_CCalneFen_OBBEBEX_Welding_190001(
						ref Ship
						, ref XPositionInmm
						, ref prCrossSection
						, Service
					);
				}
			}
			//T:Prescriptive Calculations/^183 Add warnings to ErrorList
			Add_warnings_to_ErrorList(
				ref Ship
				, ref ErrorList
				, ref prCrossSection
				, ref celemsAndValues
				, ref stpCntr
				, Service
			);
			// Any run that reaches here returns true, so the return value does not reflect
			// results; outcomes are reported through ErrorList and prCrossSection.
			return true;
		}
	}
}
