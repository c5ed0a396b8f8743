/*
 * Runs the prescriptive rule calculations for one hull cross-section at one longitudinal position,
 * and reports its findings through the ship, cross-section and error-list objects it is handed. It
 * first clears old results, reads section properties and load scenarios, and prepares compartment,
 * stiffener and panel data. It then runs a nested loop over load scenario, loading condition, load
 * case and sag/hog state, and each innermost pass feeds plates, longitudinal stiffeners and
 * transverse stiffeners to their sub-task models. A second pass over plates, stiffeners and
 * transverse stiffeners then runs minimum thickness, slenderness, hatch coaming, corrugated
 * bulkhead and worst-case buckling checks, and an ice class check can follow. Shared state lives
 * in the ref locals declared at the top, which each helper reads and rewrites in place, so the
 * order of calls carries data from one step to the next.
 */
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Nauticus.Hull.CrossSection;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;
using System.Collections.Generic;

namespace Scripting
{
	public partial class CCSRHPrescriptive_PrescriptiveCalculationsTaskModel : TaskDiagramBase
	{
		/// <summary>
		/// Drives the whole calculation for one cross-section and returns true, the only value it
		/// ever returns. Parameters are passed by ref so helpers can replace them, and Ship itself
		/// is reassigned from helper outputs in several places. ErrorList collects warnings and
		/// errors from the deck-load, still-water, panel and rule-edition steps.
		/// ShellPlateDividedByMFTB reaches only the plate sub-task, and AllowStiffenerGrouping
		/// reaches only the section-property step.
		/// </summary>
		public static bool RunLinkCompiled(ref Ship Ship, ref MCrossSection crossSection, ref double XPositionInmm, ref bool ShellPlateDividedByMFTB, ref bool AllowStiffenerGrouping, ref RuleErrorList ErrorList, IRuleService Service = null)
		{
			// A null Service falls back to GlobalService, so callers may omit it; every helper
			// call below then receives the same resolved instance.
			Service = Service ?? GlobalService;
			// Starts null. The first loop dereferences its prPlates, so one of the setup steps
			// before that loop must have assigned it.
			PrCrossSection a_PrCrossSection = null;
			bool a_isDouble = false;
			CrossSectionDimensions Environment_CrossSectionDimensions = null;
			// These values live at method scope, so whatever Get_still_water_forces and
			// Calculate_total_vertical_BM write into them carries over between loading conditions
			// and sag/hog passes instead of being reset.
			double a_MinusInfinity = 0d;
			double a_OldAirDraftAmidship = 0d;
			double a_AirDraft = 0d;
			double a_Infinity = 0d;
			double a_Sum2 = 0d;
			bool a_IsFoundConditionDefined = false;
			double a_AirDraftAmidship = 0d;
			double a_SM = 0d;
			double a_FrameSpacing = 0d;
			double a_Si = 0d;
			double a_SMT = 0d;
			double a_Draught = 0d;
			double a_DraughtAmidship = 0d;
			double a_Displacement = 0d;
			double a_Volume = 0d;
			double a_LonCoor_aft_terminal = 0d;
			double a_Vertical_distance_between_terminals_X = 0d;
			double a_Fore_vertical_terminal_temp = 0d;
			double a_Aft_vertical_terminal_temp = 0d;
			double a_Fore_Perpendicular_in_m = 0d;
			// Filled by Initialize_Load_Scenarios and used to drive the outermost load loop. The
			// whole list is also passed to both corrugated bulkhead calculators.
			ListCSRHLoadScenarioEnum Environment_CSRHLoadScenarioEnum_ListCsrhLoadScenarioEnum = null;
			CSRHLoadScenarioEnum Environment_CSRHLoadScenarioEnum = default(CSRHLoadScenarioEnum);
			ListCSRHLoadingCondition Environment_CSRHLoadingCondition_ListCsrhLoadingCondition = null;
			CSRHLoadingCondition Environment_CSRHLoadingCondition = null;
			ListCSRHLoadCaseEnum Environment_CSRHLoadCaseEnum_ListCsrhLoadCaseEnum = null;
			CSRHLoadCaseEnum Environment_CSRHLoadCaseEnum = default(CSRHLoadCaseEnum);
			ListCSRHSagHogEnum ListCsrhSagHogEnum = null;
			CSRHSagHogEnum SagHogEnum = default(CSRHSagHogEnum);
			double LoadingDraught = 0d;
			HSRCommonType HSRCommonType = null;
			// The rule scenario object and design loads object are shared by all load cases of one
			// loading condition. Initialize_Rule_Interfaces sets them up, and the plate and
			// stiffener sub-tasks may hand back replacements.
			RLOAD_SCENARIO Object_RLOAD_SCENARIO = null;
			HSRDesignLoadsType HSRDesignLoadsType = null;
			ISlendernessPlate ISlendernessPlate = null;
			// A single status value shared by the longitudinal and transverse stiffener sub-tasks
			// across every load iteration; it is never reset inside the loops.
			int a_Status = 0;
			int a_TotalStatus = 0;
			// Carried across loading conditions. The effective net plate thickness sub-task
			// receives it through a local copy and returns it, so a value set on one condition is
			// what the next condition starts with.
			bool a_IsEffectiveNetPlateThicknessCalculated = false;
			// Kept separate from the XPositionInmm parameter. The setup helper receives it, and
			// only the plate slenderness decision in the second plate pass reads it; every other
			// step uses the parameter.
			double a_XPositionInmm = 0d;
			string a_Name = "";
			string a_Malerial = "";
			double Environment_Double = 0d;
			// Corrugated bulkhead values used only in the tanker corrugated-plate branch. They are
			// declared at method scope, so they are shared across every plate and EPP rather than
			// starting at zero for each one.
			double a_CorrugatedBhdValue = 0d;
			double a_CorrugationHeight = 0d;
			double a_CorrugationPlateThickness = 0d;
			double a_CorrugatedBhdHeightLowerStool = 0d;
			double a_CorrugatedBhdHeightLowerStool_paint = 0d;
			double a_CorrugatedBhdHeightMiddleEnd = 0d;
			double a_CorrugatedBhdHeightMiddleEnd_paint = 0d;
			double a_CorrugatedBhdHeightUpperStool = 0d;
			double a_CorrugatedBhdHeightUpperStool_paint = 0d;
			double a_LoweThomsonRadius = 0d;
			double a_LoweThomsonRadius_paint = 0d;
			double a_LowerStoolOrientation = 0d;
			double a_UpperlThomsonRadius = 0d;
			double a_UpperThomsonRadius_paint = 0d;
			double a_UpperStoolOrientation = 0d;
			// These loading-condition carrier values start as defaults or empty strings. Each
			// hatch coaming call copies them into working variables first and copies the results
			// back afterwards, so a value one hatch coaming task writes becomes the input of the
			// next one, whether that next task is for a plate, a stiffener or a transverse
			// stiffener span.
			CSRHLoadCaseEnum _LoadingCondition_CSRHLoadCaseEnum = default(CSRHLoadCaseEnum);
			CSRHLoadScenarioEnum _LoadingCondition_CSRHLoadScenarioEnum = default(CSRHLoadScenarioEnum);
			CSRHSagHogEnum _LoadingCondition_CSRHSagHogEnum_2 = default(CSRHSagHogEnum);
			string _LoadingCondition_string = "";
			bool _LoadingCondition_isDouble = false;
			double _LoadingCondition_Double = 0d;
			string _Results_Material = "";
			// Section properties written by Get_cross_section_properties. Nothing else in this
			// method reads them afterwards.
			double a_NeutralAxisZ = 0d;
			double a_NeutralAxisY = 0d;
			double a_InertiaY = 0d;
			double a_InertiaZ = 0d;
			double a_SectionModulusDeck = 0d;
			double a_SectionModulusBottom = 0d;
			double a_CrossSectionArea = 0d;
			double a_ShearCentre = 0d;
			// Passed to Initialize_Load_Scenarios. The ice class decision at the end tests the
			// cross-section flags, not this value.
			bool a_CalcIceclass = false;

			// Passes the ship, the position and most of the shared locals by reference to one
			// setup helper before any calculation runs. Whatever it writes is the starting state
			// that the later steps read.
			Variables2b839d33_26d4_41ac_b69c_d902a58b8e6b(ref Ship, ref XPositionInmm, ref a_PrCrossSection, ref a_isDouble, ref Environment_CrossSectionDimensions, ref a_MinusInfinity, ref a_OldAirDraftAmidship, ref a_AirDraft, 
				ref a_Infinity, ref a_Sum2, ref a_IsFoundConditionDefined, ref a_AirDraftAmidship, ref a_SM, ref a_FrameSpacing, ref a_Si, ref a_SMT, 
				ref a_Draught, ref a_DraughtAmidship, ref a_Displacement, ref a_Volume, ref a_LonCoor_aft_terminal, ref a_Vertical_distance_between_terminals_X, ref a_Fore_vertical_terminal_temp, ref a_Aft_vertical_terminal_temp, 
				ref a_Fore_Perpendicular_in_m, ref Environment_CSRHLoadScenarioEnum_ListCsrhLoadScenarioEnum, ref Environment_CSRHLoadScenarioEnum, ref Environment_CSRHLoadingCondition_ListCsrhLoadingCondition, ref Environment_CSRHLoadingCondition, ref Environment_CSRHLoadCaseEnum_ListCsrhLoadCaseEnum, ref Environment_CSRHLoadCaseEnum, 
				ref ListCsrhSagHogEnum, ref SagHogEnum, ref LoadingDraught, ref HSRCommonType, ref Object_RLOAD_SCENARIO, ref HSRDesignLoadsType, 
				ref ISlendernessPlate, ref a_Status, ref a_TotalStatus, ref a_IsEffectiveNetPlateThicknessCalculated, ref a_XPositionInmm, ref a_Name, 
				ref a_Malerial, ref Environment_Double, ref a_CorrugatedBhdValue, ref a_CorrugationHeight, ref a_CorrugationPlateThickness, 
				ref _LoadingCondition_string, ref _LoadingCondition_isDouble, ref _LoadingCondition_Double, ref _Results_Material, Service);

			
			// Runs before any step of this pass writes results to the cross-section, so results
			// computed here are not mixed with those from an earlier run.
			Clear_old_results(ref crossSection, ref a_PrCrossSection, Service);
			
			// Supplies the section dimensions and the fore and aft terminal and fore perpendicular
			// values. The plate, stiffener and corrugated bulkhead calculators all read these
			// later. It also supplies the neutral axis, inertia, section modulus, area and shear
			// centre values.
			Get_cross_section_properties(ref Ship, ref AllowStiffenerGrouping, ref a_PrCrossSection, ref a_isDouble, ref Environment_CrossSectionDimensions, ref a_Fore_vertical_terminal_temp, ref a_Aft_vertical_terminal_temp, ref a_Fore_Perpendicular_in_m, ref a_NeutralAxisZ, ref a_NeutralAxisY, ref a_InertiaY, ref a_InertiaZ, ref a_SectionModulusDeck, ref a_SectionModulusBottom, ref a_CrossSectionArea, ref a_ShearCentre, Service);
			
			// Builds the scenario list that the main load loop walks. An empty list skips every
			// load-dependent plate and stiffener calculation, but the second pass still runs.
			Initialize_Load_Scenarios(ref Ship, ref XPositionInmm, ref a_PrCrossSection, ref Environment_CSRHLoadScenarioEnum_ListCsrhLoadScenarioEnum, ref a_CalcIceclass, Service);
			
			// First plate pass, run before any loads exist: it prepares compartment data for each
			// EPP of each plate.
			for (int plateIndex = 0, plateCount = a_PrCrossSection.prPlates.Count; plateIndex < plateCount; plateIndex++)
			{
				PrPlate CurrentObject = null;
				CurrentObject = a_PrCrossSection.prPlates[plateIndex];
				{
					var prPlate_EPPs_Count = CurrentObject.EPPs.Count;
					for (var prPlate_EPPs__Index = 0; prPlate_EPPs__Index < prPlate_EPPs_Count; prPlate_EPPs__Index++)
					{
						PrEPP CurrentEPP = null;
						CurrentEPP = CurrentObject.EPPs[prPlate_EPPs__Index];
																			
						// These compartment locals are fresh and null for every EPP, and they are
						// discarded after the call. Anything that must last has to be stored on
						// the EPP or the ship by the helper.
						CCompartment Env_Front_back_compartment = null;
						CCompartment Env_Top_bottom_compartment = null;
						CSRHCompartmentData Env_data_FB_compartment = null;
						CSRHCompartmentData Env_data_TB_compartment = null;
						Initialize_compartments(ref Ship, ref CurrentEPP, ref Env_Front_back_compartment, ref Env_Top_bottom_compartment, ref Env_data_FB_compartment, ref Env_data_TB_compartment, Service);
					}
				}
			}
			
			// Prepares every longitudinal stiffener by finding its attached and opposite plating
			// and span points, then its shear area, plastic section modulus and section area. The
			// locals are discarded after each iteration, so results last only through the
			// stiffener object.
			for (int stiffenerIndex = 0, stiffenerCount = a_PrCrossSection.prStiffeners.Count; stiffenerIndex < stiffenerCount; stiffenerIndex++)
			{
				PrStiffener prStiff = null;
				prStiff = a_PrCrossSection.prStiffeners[stiffenerIndex];
				PrEPP a_AttachedSide = null;
				PrEPP a_OppositeSide = null;
				List<double> a_SpanPoints2 = null;
				double a_ShearArea = 0d;
				double a_PlasticSectionMod = 0d;
				double a_SectionArea = 0d;
				Get_attached_platingf14fbfc4_9acf_49d9_b4d8_a6415e1b90e4(ref prStiff, ref a_AttachedSide, ref a_SpanPoints2, ref a_OppositeSide, Service);
				Initialize_stiffener_section_properites(ref prStiff, ref a_PlasticSectionMod, ref a_ShearArea, ref a_SectionArea, Service);
			}
			// Checks each panel for superstructure or deckhouse conditions and appends any
			// warnings to ErrorList. The panel interface local is fresh and null each time.
			for (int panelIndex = 0, panelCount = a_PrCrossSection.prPanels.Count; panelIndex < panelCount; panelIndex++)
			{
				PrPanel CurrentPrPanel = null;
				CurrentPrPanel = a_PrCrossSection.prPanels[panelIndex];
				IPcPanel pcPanel_Environment = null;

				Warning_about_superstructure_and_deckhouse(ref ErrorList, ref CurrentPrPanel, ref pcPanel_Environment, Service);
			}
			// Main load loop nesting is scenario, then loading condition, then load case, then
			// sag/hog. For example, 2 scenarios with 3 conditions each, 4 load cases and 2 sag/hog
			// states give 2×3×4×2 = 48 passes through the plate, stiffener and transverse
			// stiffener sub-tasks.
			for (int scenarioIndex = 0, scenarioCount = Environment_CSRHLoadScenarioEnum_ListCsrhLoadScenarioEnum.Count; scenarioIndex < scenarioCount; scenarioIndex++)
			{
				// The current scenario is kept in a method-scope variable. After the loop it holds
				// the last scenario until the hatch coaming carrier overwrites it in the second
				// plate pass.
				Environment_CSRHLoadScenarioEnum = Environment_CSRHLoadScenarioEnum_ListCsrhLoadScenarioEnum[scenarioIndex];
				
				// Replaces the loading condition list for this scenario. The inner loop reads the
				// list's count once, when the loop starts.
				Get_Loading_Conditions(ref Ship, ref Environment_CSRHLoadScenarioEnum, ref Environment_CSRHLoadingCondition_ListCsrhLoadingCondition, Service);
				for (int conditionIndex = 0, conditionCount = Environment_CSRHLoadingCondition_ListCsrhLoadingCondition.Count; conditionIndex < conditionCount; conditionIndex++)
				{
					Environment_CSRHLoadingCondition = Environment_CSRHLoadingCondition_ListCsrhLoadingCondition[conditionIndex];

					// Per-condition values start from zero, null or false for every loading
					// condition, so nothing computed for an earlier condition leaks into these.
					RuleErrorList Env_error_list = null;
					double Env_corrected_BM_correction = 0d;
					double Env_AirDraft = 0d;
					double Env_AirDraftAmidship = 0d;
					double Env_SF_max_opening = 0d;
					double Env_SF_max_closing = 0d;
					bool Env_IsSofterBottomHull = false;
					bool Env_ModifiedAlgorithm = false;
					double Env_BM_max_hogging = 0d;
					double Env_BM_max_sagging = 0d;
					
					// Writes this condition's draught into LoadingDraught, a value shared with the
					// setup helper.
					Get_draught(ref Environment_CSRHLoadingCondition, ref LoadingDraught, Service);
					
					// Updates deck loads for the condition and checks the steel coil tier number,
					// reporting through ErrorList and a per-condition error list.
					Update_deck_loads_and_check_steel_coil_tier_no(ref Ship, ref XPositionInmm, ref ErrorList, ref a_PrCrossSection, ref Environment_CSRHLoadingCondition, ref Env_error_list, Service);
					
					// Still-water forces for this scenario and condition go into the method-scope
					// infinity, air draft and section modulus values, which the sag/hog bending
					// moment step later reads.
					Get_still_water_forces(ref Ship, ref XPositionInmm, ref ErrorList, ref a_MinusInfinity, ref a_OldAirDraftAmidship, ref a_Infinity, ref a_Sum2, ref a_IsFoundConditionDefined, ref a_AirDraftAmidship, ref a_SM, ref Environment_CSRHLoadScenarioEnum, ref Environment_CSRHLoadingCondition, ref a_Name, ref a_Malerial, Service);
					
					// The shear force correction writes the air draft, maximum opening and closing
					// shear forces and the corrected bending moment into per-condition locals.
					// a_Si and a_Draught are shared with the later sub-tasks.
					Calculate_SF_correction(ref Ship, ref XPositionInmm, ref a_Si, ref a_SMT, ref a_Draught, ref Environment_CSRHLoadingCondition, ref Env_IsSofterBottomHull, ref Env_AirDraft, ref Env_AirDraftAmidship, ref Env_SF_max_opening, ref Env_SF_max_closing, ref Env_corrected_BM_correction, ref Env_ModifiedAlgorithm, Service);
					
					// The flag is copied into a local, passed by ref and copied back. Any change
					// the sub-task makes therefore survives into the next loading condition.
					bool isCalculateEffectiveNetPlateThicknessAlreadyCalculated = false;
					isCalculateEffectiveNetPlateThicknessAlreadyCalculated = a_IsEffectiveNetPlateThicknessCalculated;
					Call_CCSRHPrescriptive_CalculateEffectiveNetPlateThickness_190001(ref Ship, ref crossSection, ref XPositionInmm, ref Environment_CSRHLoadScenarioEnum, ref Environment_CSRHLoadingCondition, ref isCalculateEffectiveNetPlateThicknessAlreadyCalculated, Service);
					a_IsEffectiveNetPlateThicknessCalculated = isCalculateEffectiveNetPlateThicknessAlreadyCalculated;
					
					// Builds the rule scenario and design loads objects for this condition. They
					// must exist before the load case loop, which reuses and updates them.
					Initialize_Rule_Interfaces(ref Ship, ref crossSection, ref a_PrCrossSection, ref Environment_CSRHLoadScenarioEnum, ref Environment_CSRHLoadingCondition, ref Object_RLOAD_SCENARIO, ref HSRDesignLoadsType, ref Env_BM_max_hogging, ref Env_BM_max_sagging, Service);
					// Rebuilds the load case list for every condition, although it depends only on
					// the current scenario.
					Initialize_Load_Cases(ref Environment_CSRHLoadScenarioEnum, ref Environment_CSRHLoadCaseEnum_ListCsrhLoadCaseEnum, Service);
					for (int loadCaseIndex = 0, loadCaseCount = Environment_CSRHLoadCaseEnum_ListCsrhLoadCaseEnum.Count; loadCaseIndex < loadCaseCount; loadCaseIndex++)
					{
						Environment_CSRHLoadCaseEnum = Environment_CSRHLoadCaseEnum_ListCsrhLoadCaseEnum[loadCaseIndex];
						double Env_WaveBendingMoment = 0d;
						
						// Points the shared rule scenario object at the current condition and load
						// case before the wave loads are computed from it.
						Initialize_Rule_Interfacesce339fde_6678_4e1f_abbe_71a26ae61c29(ref Environment_CSRHLoadingCondition, ref Environment_CSRHLoadCaseEnum, ref Object_RLOAD_SCENARIO, Service);

						// Computes the wave hull girder loads for this load case. The wave bending
						// moment local is discarded afterwards, so only the shared draught,
						// displacement, volume, terminal and rule objects carry the results
						// forward.
						Calculate_Wave_Hull_Girder_Loads(ref Ship, ref XPositionInmm, ref a_DraughtAmidship, ref a_Displacement, ref a_Volume, ref a_LonCoor_aft_terminal, ref Environment_CSRHLoadingCondition, ref Environment_CSRHLoadCaseEnum, ref HSRCommonType, ref Object_RLOAD_SCENARIO, ref HSRDesignLoadsType, ref Env_WaveBendingMoment, Service);
						
						// Rebuilds the sag/hog list for every load case.
						Initialize_Sag_Hog_array(ref ListCsrhSagHogEnum, Service);
						for (int sagHogIndex = 0, sagHogCount = ListCsrhSagHogEnum.Count; sagHogIndex < sagHogCount; sagHogIndex++)
						{
							SagHogEnum = ListCsrhSagHogEnum[sagHogIndex];

							// Total vertical bending moment for the current sag/hog state. It
							// updates the shared air draft, draught amidship and vertical distance
							// values that the sub-tasks below read.
							Calculate_total_vertical_BM(ref a_MinusInfinity, ref a_OldAirDraftAmidship, ref a_AirDraft, ref a_DraughtAmidship, ref a_Vertical_distance_between_terminals_X, ref SagHogEnum, Service);
							
							// The shared objects are copied into separate locals, passed to the
							// plate sub-task and copied back. A replacement object returned by the
							// plate sub-task is therefore what the stiffener sub-task receives
							// next.
							RLOAD_SCENARIO rLoadScenario_Plates = null;
							HSRDesignLoadsType designLoads_Plates = null;
							rLoadScenario_Plates = Object_RLOAD_SCENARIO;
							designLoads_Plates = HSRDesignLoadsType;
							Call_CCSRHPrescriptive_PrescriptiveCalculationsPlatesTaskModel_190001(ref Ship, ref XPositionInmm, ref ShellPlateDividedByMFTB, ref a_PrCrossSection, ref Environment_CrossSectionDimensions, ref a_AirDraft, ref a_AirDraftAmidship, ref a_SM, ref a_Si, ref a_DraughtAmidship, ref a_Displacement, ref a_LonCoor_aft_terminal, ref a_Fore_vertical_terminal_temp, ref a_Aft_vertical_terminal_temp, ref a_Fore_Perpendicular_in_m, ref Environment_CSRHLoadScenarioEnum, ref Environment_CSRHLoadingCondition, ref Environment_CSRHLoadCaseEnum, ref SagHogEnum, ref HSRCommonType, ref rLoadScenario_Plates, ref designLoads_Plates, Service);
							Object_RLOAD_SCENARIO = rLoadScenario_Plates;
							HSRDesignLoadsType = designLoads_Plates;
							
							// The same copy-in and copy-out is used for the stiffener sub-task,
							// which takes the design loads before the scenario, the reverse of the
							// plate call's argument order.
							RLOAD_SCENARIO rLoadScenario_Stiffeners = null;
							HSRDesignLoadsType designLoads_Stiffeners = null;
							rLoadScenario_Stiffeners = Object_RLOAD_SCENARIO;
							designLoads_Stiffeners = HSRDesignLoadsType;
							Call_CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel_190001(ref Ship, ref XPositionInmm, ref a_PrCrossSection, ref Environment_CrossSectionDimensions, ref a_AirDraft, ref a_AirDraftAmidship, ref a_SM, ref a_Si, ref a_DraughtAmidship, ref a_Displacement, ref a_LonCoor_aft_terminal, ref a_Fore_vertical_terminal_temp, ref a_Aft_vertical_terminal_temp, ref a_Fore_Perpendicular_in_m, ref Environment_CSRHLoadScenarioEnum, ref Environment_CSRHLoadingCondition, ref Environment_CSRHLoadCaseEnum, ref SagHogEnum, ref HSRCommonType, ref a_Status, ref designLoads_Stiffeners, ref rLoadScenario_Stiffeners, Service);
							Object_RLOAD_SCENARIO = rLoadScenario_Stiffeners;
							HSRDesignLoadsType = designLoads_Stiffeners;
							
							// The transverse stiffener sub-task gets the shared objects directly
							// by ref, so any replacement it makes flows into the next sag/hog
							// pass.
							Call_CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersTaskModel_190001(ref Ship, ref XPositionInmm, ref a_PrCrossSection, ref Environment_CrossSectionDimensions, ref a_AirDraft, ref a_AirDraftAmidship, ref a_SM, ref a_Si, ref a_DraughtAmidship, ref a_Displacement, ref a_LonCoor_aft_terminal, ref a_Fore_vertical_terminal_temp, ref a_Aft_vertical_terminal_temp, ref a_Fore_Perpendicular_in_m, ref Environment_CSRHLoadScenarioEnum, ref Environment_CSRHLoadingCondition, ref Environment_CSRHLoadCaseEnum, ref SagHogEnum, ref HSRCommonType, ref Object_RLOAD_SCENARIO, ref HSRDesignLoadsType, ref a_Status, Service);
						}
					}
				}
			}
			// Second plate pass, run after all load iterations: minimum thickness, slenderness,
			// grab, hatch coaming, corrugated bulkhead and buckling checks for each plate and its
			// EPPs.
			for (int plateIndex = 0, plateCount = a_PrCrossSection.prPlates.Count; plateIndex < plateCount; plateIndex++)
			{
				PrPlate prPlate = null;
				prPlate = a_PrCrossSection.prPlates[plateIndex];

				IPcStructurePart structurePart_Environment = null;
				IPcPlate pcPlate_Environment = null;
				bool canCalculateSlenderness_Environment = false;

				// Produces the panel-calculation plate and structure-part views of this plate,
				// which the thickness, slenderness and grab tasks below use.
				Casting_to_PanelCalcComponent_classes9e0b716e_8603_49ca_8308_d1b9c7945982(ref a_PrCrossSection, ref pcPlate_Environment, ref structurePart_Environment, ref prPlate, Service);

				Call_CCSRHPrescriptive_MinimumThicknessPlateTaskModel_190001(ref Ship, ref XPositionInmm, ref pcPlate_Environment, Service);
				
				// Decides whether slenderness can be calculated for this plate. It uses
				// a_XPositionInmm, not the XPositionInmm parameter.
				Calculate_slenderness_4e3ba3ab_5d41_4d78_8224_51d1b45f9a43(ref Ship, ref a_PrCrossSection, ref a_XPositionInmm, ref canCalculateSlenderness_Environment, ref prPlate, Service);
				if (canCalculateSlenderness_Environment)
				{
					// The structure part goes through a local copy so the slenderness task may
					// replace it, and the replacement is written back.
					IPcStructurePart structurePart_Slenderness = null;
					structurePart_Slenderness = structurePart_Environment;
					Call_CCSRHPrescriptive_SlendernessRequirementsPlateTaskModel_190001(ref Ship, ref XPositionInmm, ref structurePart_Slenderness, ref pcPlate_Environment, Service);
					structurePart_Environment = structurePart_Slenderness;
				}
				else
				{
					// When slenderness cannot be calculated, a results entry is still added; the
					// helper gets a fresh null results local to fill.
					PlateSlendernessResults a_PlateSlendernessResults = null;
					Add_Results_Objectb3e115c5_de0b_44ea_8a4d_135175c453b9(ref XPositionInmm, ref a_PlateSlendernessResults, ref prPlate, Service);
				}
				
				Call_CCSRHPrescriptive_GrabPlateTaskModel_190001(ref Ship, ref XPositionInmm, ref pcPlate_Environment, Service);
				// Per-EPP checks that follow the grab check: hatch coaming, corrugated bulkhead
				// for tankers, and worst-case buckling.
				for (int eppIndex = 0, eppCount = prPlate.EPPs.Count; eppIndex < eppCount; eppIndex++)
				{
					PrEPP CurrentEPP = null;
					CurrentEPP = prPlate.EPPs[eppIndex];
					IPcRectPanel pCRectPanel_Environment = null;
					double a_LwlLessThan100 = 0d;
					double a_PrCorrugationOrientation = 0d;
					double a_PrCorrugationHeight = 0d;
					bool a_IsCorrugatedPlate = false;
					bool isBhdFromEarlierRuleEdition_Environment = false;
					double Env_BendingMoment = 0d;
					double Env_Pressure = 0d;
					double Env_height = 0d;
					double Env_thickness = 0d;
					bool a_IsHerringbonePlate = false;

					Cast_to_IPcRectPanel(ref pCRectPanel_Environment, ref CurrentEPP, Service);
					string hatchCoaming_StructuralMembers = "";
					double hatchCoaming_Value = 0d;
					string hatchCoaming_Material = "";
					string hatchCoaming_Name = "";
					Ship hatchCoaming_Ship = null;
					string hatchCoaming_EmptyMaterial = "";

					// Loads the carrier values into the working variables before the hatch coaming
					// task. The material input is always the empty hatchCoaming_EmptyMaterial, and
					// the returned material is not copied back.
					Environment_CSRHLoadCaseEnum = _LoadingCondition_CSRHLoadCaseEnum;
					Environment_CSRHLoadScenarioEnum = _LoadingCondition_CSRHLoadScenarioEnum;
					SagHogEnum = _LoadingCondition_CSRHSagHogEnum_2;
					hatchCoaming_StructuralMembers = _LoadingCondition_string;
					hatchCoaming_Value = _LoadingCondition_Double;
					hatchCoaming_Material = hatchCoaming_EmptyMaterial;
					hatchCoaming_Name = _Results_Material;
					hatchCoaming_Ship = Ship;
					Call_CCSRHPrescriptive_HatchCoamingPlateTaskModel_1900019ad41881_fa4c_4098_aa4b_74f1c729586f(ref XPositionInmm, ref Environment_CSRHLoadScenarioEnum, ref Environment_CSRHLoadCaseEnum, ref SagHogEnum, ref _LoadingCondition_isDouble, ref pCRectPanel_Environment, ref hatchCoaming_StructuralMembers, ref hatchCoaming_Value, ref hatchCoaming_Material, ref hatchCoaming_Name, ref hatchCoaming_Ship, Service);
					// Copies the hatch coaming outputs back into the carriers, including the Ship
					// reference, so the next plate, stiffener or span starts from these values.
					_LoadingCondition_CSRHLoadCaseEnum = Environment_CSRHLoadCaseEnum;
					_LoadingCondition_CSRHLoadScenarioEnum = Environment_CSRHLoadScenarioEnum;
					_LoadingCondition_CSRHSagHogEnum_2 = SagHogEnum;
					_LoadingCondition_string = hatchCoaming_StructuralMembers;
					_LoadingCondition_Double = hatchCoaming_Value;
					_Results_Material = hatchCoaming_Name;
					Ship = hatchCoaming_Ship;

					// Reports whether the EPP is corrugated, herringbone or a bulkhead from an
					// earlier rule edition. It also supplies the bending moment, pressure, height
					// and thickness that the bulkhead calculators receive.
					Get_dimensions_of_corrugation(ref a_IsCorrugatedPlate, ref a_PrCorrugationOrientation, ref a_LwlLessThan100, ref CurrentEPP, ref a_PrCorrugationHeight, ref isBhdFromEarlierRuleEdition_Environment, ref Env_BendingMoment, ref Env_Pressure, ref Env_height, ref Env_thickness, ref a_IsHerringbonePlate, Service);

					// Runs only for tankers, only when the plate is corrugated or is an
					// earlier-edition bulkhead, and never for herringbone plates. For example, a
					// tanker EPP that is not corrugated, is from an earlier edition and is not
					// herringbone enters; a corrugated herringbone plate does not.
					if (Ship.ApplicableRules.IsTanker && (a_IsCorrugatedPlate || isBhdFromEarlierRuleEdition_Environment) && ! a_IsHerringbonePlate)
					{
						// Every value in this block is fresh for each EPP, so stool, corrugation
						// and compartment data cannot carry over from another EPP. The a_
						// corrugation values used further down are the exception.
						CCompartment Env_Front_back_compartment = null;
						CCompartment Env_Top_bottom_compartment = null;
						CSRHCompartmentData Env_data_FB_compartment = null;
						CSRHCompartmentData Env_data_TB_compartment = null;
						string Env_stackup_def = "";
						string Env_stackup_side = "";
						double Env_Starboard_side_shell_thk = 0d;
						double Env_Starboard_Void_Breadth = 0d;
						double Env_Starboard_Void_Height = 0d;
						double Env_Port_side_shell_thk = 0d;
						double Env_Port_Void_Breadth = 0d;
						double Env_Port_Void_Height = 0d;
						MEnumSteelType eAdjacentSteelType = default(MEnumSteelType);
						MEnumSteelType eAdjacentSteelType_Cargo_Part = default(MEnumSteelType);
						MEnumSteelType eAdjacentSteelType_Ballast_Part = default(MEnumSteelType);
						bool isLowerStool = false;
						bool isBhd = false;
						bool isAdjToBhdLowerStool = false;
						double Env_Stackup_template_breadth = 0d;
						double Env_Stackup_template_height = 0d;
						double Env_Stackup_breadth = 0d;
						bool isDisplayOfflineError_Environment = false;
						double Env_Plate_orientation_angle = 0d;
						bool hasLowerStool = false;
						double LowerStoolShortSideLength = 0d;
						double LowerStoolThomsonRadius = 0d;
						double LowerStoolOrientation = 0d;
						double LowerStoolHeight = 0d;
						double LowerStoolDepth = 0d;
						double LowerStoolSecondShortSideLength = 0d;
						bool hasUpperStool = false;
						double UpperStoolShortSideLength = 0d;
						double UpperStoolThomsonRadius = 0d;
						double UpperStoolOrientation = 0d;
						double Env_CorrugationHeight = 0d;
						double Env_FlangeBreadth = 0d;
						double Env_WebBreadth = 0d;
						double Env_CorrugationAngle = 0d;
						double Env_FlangeThickness = 0d;
						double Env_WebThickness = 0d;
						bool isCorrugationFound = false;
						double Env_LowerEndThickness = 0d;
						double Env_MiddleThickness = 0d;
						double Env_UpperEndThickness = 0d;
						ListPrPlate Env_FlangePlates = null;
						ListPrPlate Env_WebPlates = null;
						double Env_LowerEndHeight = 0d;
						double Env_MiddleHeight = 0d;
						double Env_UpperEndHeight = 0d;
						bool isUniformThickness = false;
						double plate_CorrugatedBhdHeightLowerStool = 0d;
						double plate_CorrugatedBhdHeightLowerStool_paint = 0d;
						double plate_CorrugatedBhdHeightMiddleEnd = 0d;
						double plate_CorrugatedBhdHeightMiddleEnd_paint = 0d;
						double plate_CorrugatedBhdHeightUpperStool = 0d;
						double plate_CorrugatedBhdHeightUpperStool_paint = 0d;
						double plate_LowerThomsonRadius = 0d;
						double plate_LowerThomsonRadius_paint = 0d;
						double plate_LowerStoolOrientation = 0d;
						double plate_UpperThomsonRadius = 0d;
						double plate_UpperThomsonRadius_paint = 0d;
						double plate_UpperStoolOrientation = 0d;
						bool isPaintIncluded = false;
						string Env_CorrugationName = "";
						double Env_Cargo_compartment_breadth = 0d;
						double Env_Cargo_compartment_length = 0d;
						double Env_Ballast_compartment_breadth = 0d;
						double Env_Ballast_compartment_length = 0d;
						ResultsCBHDLowerMiddleUpper ResultsCBHDLowerMiddleUpper = null;
						ResultsCSACorrBhdPlates Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlates = null;
						
						// Clears the EPP's yield results first, so the results added below replace
						// any earlier ones.
						Clear_yield_results(ref CurrentEPP, Service);
						
						// Reads the top/bottom and front/back compartments for this EPP, plus the
						// stack-up side and definition strings that the calculator uses.
						Initialize_compartments9ee52277_24a6_4715_9f0f_5e732afea84a(ref Ship, ref CurrentEPP, ref Env_stackup_side, ref Env_stackup_def, ref Env_data_TB_compartment, ref Env_data_FB_compartment, ref Env_Top_bottom_compartment, ref Env_Front_back_compartment, Service);

						// Gathers shell thicknesses, void sizes, adjacent steel types, stool and
						// bulkhead flags, stack-up sizes and the plate orientation angle for the
						// calculator.
						Get_misc_data(ref XPositionInmm, ref a_PrCrossSection, ref CurrentEPP, ref prPlate, ref Env_Starboard_side_shell_thk, ref Env_Starboard_Void_Breadth, ref Env_Starboard_Void_Height, ref Env_Port_side_shell_thk, ref Env_Port_Void_Breadth, ref Env_Port_Void_Height, ref eAdjacentSteelType, ref eAdjacentSteelType_Cargo_Part, ref eAdjacentSteelType_Ballast_Part, ref isLowerStool, ref isBhd, ref isAdjToBhdLowerStool, ref Env_Stackup_template_breadth, ref Env_Stackup_template_height, ref Env_Stackup_breadth, ref isDisplayOfflineError_Environment, ref Env_Plate_orientation_angle, Service);
						// Gives the stool values their starting state for the first calculator
						// call. The corrugated branch later replaces them with geometry from the
						// cross-section.
						Initialize_lower_stool_data(ref hasLowerStool, ref LowerStoolShortSideLength, ref LowerStoolThomsonRadius, ref LowerStoolOrientation, ref LowerStoolHeight, ref LowerStoolDepth, ref LowerStoolSecondShortSideLength, Service);
						Initialize_upper_stool_data(ref hasUpperStool, ref UpperStoolShortSideLength, ref UpperStoolThomsonRadius, ref UpperStoolOrientation, Service);
						// Fills the flange and web sizes, the end and middle thicknesses and
						// heights, and the plate_ height, radius and orientation values that seed
						// the first calculator call.
						For_Plates__Get_corrgation_height_and_plate_thk(ref a_IsCorrugatedPlate, ref CurrentEPP, ref prPlate, ref isBhdFromEarlierRuleEdition_Environment, ref Env_Port_Void_Breadth, ref hasLowerStool, ref Env_CorrugationHeight, ref Env_FlangeBreadth, ref Env_WebBreadth, ref Env_CorrugationAngle, ref Env_FlangeThickness, ref Env_WebThickness, ref isCorrugationFound, ref Env_LowerEndThickness, ref Env_MiddleThickness, ref Env_UpperEndThickness, ref Env_FlangePlates, ref Env_WebPlates, ref Env_LowerEndHeight, ref Env_MiddleHeight, ref Env_UpperEndHeight, ref isUniformThickness, ref plate_CorrugatedBhdHeightLowerStool, ref plate_CorrugatedBhdHeightLowerStool_paint, ref plate_CorrugatedBhdHeightMiddleEnd, ref plate_CorrugatedBhdHeightMiddleEnd_paint, ref plate_CorrugatedBhdHeightUpperStool, ref plate_CorrugatedBhdHeightUpperStool_paint, ref plate_LowerThomsonRadius, ref plate_LowerThomsonRadius_paint, ref plate_LowerStoolOrientation, ref plate_UpperThomsonRadius, ref plate_UpperThomsonRadius_paint, ref plate_UpperStoolOrientation, ref isPaintIncluded, ref Env_CorrugationName, Service);

						// Its cargo and ballast breadth and length are what the first calculator
						// call sees. The corrugated branch fills these again before the second
						// call.
						Set_Zero__Get_breadth_length_of_cargo_hold(ref Env_Cargo_compartment_breadth, ref Env_Cargo_compartment_length, ref Env_Ballast_compartment_breadth, ref Env_Ballast_compartment_length, Service);

						Initialize_results_object_Plates(ref Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlates, Service);

						// The calculator receives calcPlate_ copies of the heights, radii,
						// orientations and stool flags. Its outputs are copied back into the
						// plate_ values and the stool flags, so the results update below uses the
						// calculated values.
						double calcPlate_CorrugatedBhdHeightLowerStool = 0d;
						double calcPlate_CorrugatedBhdHeightLowerStool_paint = 0d;
						double calcPlate_CorrugatedBhdHeightMiddleEnd = 0d;
						double calcPlate_CorrugatedBhdHeightMiddleEnd_paint = 0d;
						double calcPlate_CorrugatedBhdHeightUpperStool = 0d;
						double calcPlate_CorrugatedBhdHeightUpperStool_paint = 0d;
						double calcPlate_LowerThomsonRadius = 0d;
						double calcPlate_LowerThomsonRadius_paint = 0d;
						double calcPlate_LowerStoolOrientation = 0d;
						double calcPlate_UpperThomsonRadius = 0d;
						double calcPlate_UpperThomsonRadius_paint = 0d;
						double calcPlate_UpperStoolOrientation = 0d;
						bool calcPlate_hasLowerStool = false;
						bool calcPlate_hasUpperStool = false;
						calcPlate_CorrugatedBhdHeightLowerStool = plate_CorrugatedBhdHeightLowerStool;
						calcPlate_CorrugatedBhdHeightLowerStool_paint = plate_CorrugatedBhdHeightLowerStool_paint;
						calcPlate_CorrugatedBhdHeightMiddleEnd = plate_CorrugatedBhdHeightMiddleEnd;
						calcPlate_CorrugatedBhdHeightMiddleEnd_paint = plate_CorrugatedBhdHeightMiddleEnd_paint;
						calcPlate_CorrugatedBhdHeightUpperStool = plate_CorrugatedBhdHeightUpperStool;
						calcPlate_CorrugatedBhdHeightUpperStool_paint = plate_CorrugatedBhdHeightUpperStool_paint;
						calcPlate_LowerThomsonRadius = plate_LowerThomsonRadius;
						calcPlate_LowerThomsonRadius_paint = plate_LowerThomsonRadius_paint;
						calcPlate_LowerStoolOrientation = plate_LowerStoolOrientation;
						calcPlate_UpperThomsonRadius = plate_UpperThomsonRadius;
						calcPlate_UpperThomsonRadius_paint = plate_UpperThomsonRadius_paint;
						calcPlate_UpperStoolOrientation = plate_UpperStoolOrientation;
						calcPlate_hasLowerStool = hasLowerStool;
						calcPlate_hasUpperStool = hasUpperStool;
						Call_CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator_190001(ref Ship, ref a_isDouble, ref a_Fore_vertical_terminal_temp, ref a_Aft_vertical_terminal_temp, ref a_Fore_Perpendicular_in_m, ref Environment_CSRHLoadScenarioEnum_ListCsrhLoadScenarioEnum, ref Env_BendingMoment, ref Env_Pressure, ref Env_height, ref Env_thickness, ref a_IsHerringbonePlate, ref Env_stackup_side, ref Env_stackup_def, ref Env_Starboard_side_shell_thk, ref Env_Starboard_Void_Breadth, ref Env_Starboard_Void_Height, ref Env_Port_side_shell_thk, ref Env_Port_Void_Breadth, ref eAdjacentSteelType, ref isLowerStool, ref isBhd, ref isAdjToBhdLowerStool, ref Env_Stackup_template_breadth, ref Env_Stackup_template_height, ref Env_Stackup_breadth, ref isDisplayOfflineError_Environment, ref Env_Plate_orientation_angle, ref LowerStoolShortSideLength, ref LowerStoolOrientation, ref LowerStoolHeight, ref LowerStoolDepth, ref LowerStoolSecondShortSideLength, ref UpperStoolShortSideLength, ref UpperStoolOrientation, ref Env_FlangeBreadth, ref Env_WebBreadth, ref Env_CorrugationAngle, ref Env_FlangeThickness, ref Env_WebThickness, ref isCorrugationFound, ref Env_CorrugationName, ref Env_Cargo_compartment_breadth, ref Env_Cargo_compartment_length, ref Env_Ballast_compartment_breadth, ref Env_Ballast_compartment_length, ref ResultsCBHDLowerMiddleUpper, ref calcPlate_CorrugatedBhdHeightLowerStool, ref calcPlate_CorrugatedBhdHeightLowerStool_paint, ref calcPlate_CorrugatedBhdHeightMiddleEnd, ref calcPlate_CorrugatedBhdHeightMiddleEnd_paint, ref calcPlate_CorrugatedBhdHeightUpperStool, ref calcPlate_CorrugatedBhdHeightUpperStool_paint, ref calcPlate_LowerThomsonRadius, ref calcPlate_LowerThomsonRadius_paint, ref calcPlate_LowerStoolOrientation, ref calcPlate_UpperThomsonRadius, ref calcPlate_UpperThomsonRadius_paint, ref calcPlate_UpperStoolOrientation, ref calcPlate_hasLowerStool, ref calcPlate_hasUpperStool, Service);
						plate_CorrugatedBhdHeightLowerStool = calcPlate_CorrugatedBhdHeightLowerStool;
						plate_CorrugatedBhdHeightLowerStool_paint = calcPlate_CorrugatedBhdHeightLowerStool_paint;
						plate_CorrugatedBhdHeightMiddleEnd = calcPlate_CorrugatedBhdHeightMiddleEnd;
						plate_CorrugatedBhdHeightMiddleEnd_paint = calcPlate_CorrugatedBhdHeightMiddleEnd_paint;
						plate_CorrugatedBhdHeightUpperStool = calcPlate_CorrugatedBhdHeightUpperStool;
						plate_CorrugatedBhdHeightUpperStool_paint = calcPlate_CorrugatedBhdHeightUpperStool_paint;
						plate_LowerThomsonRadius = calcPlate_LowerThomsonRadius;
						plate_LowerThomsonRadius_paint = calcPlate_LowerThomsonRadius_paint;
						plate_LowerStoolOrientation = calcPlate_LowerStoolOrientation;
						plate_UpperThomsonRadius = calcPlate_UpperThomsonRadius;
						plate_UpperThomsonRadius_paint = calcPlate_UpperThomsonRadius_paint;
						plate_UpperStoolOrientation = calcPlate_UpperStoolOrientation;
						hasLowerStool = calcPlate_hasLowerStool;
						hasUpperStool = calcPlate_hasUpperStool;

						// Fills the plates results object from the calculated lower stool heights,
						// the paint option and the ResultsCBHDLowerMiddleUpper object the
						// calculator returned.
						Update_results_object_Plates(ref a_IsCorrugatedPlate, ref CurrentEPP, ref prPlate, ref isBhdFromEarlierRuleEdition_Environment, ref Env_BendingMoment, ref Env_Pressure, ref Env_Starboard_side_shell_thk, ref isCorrugationFound, ref plate_CorrugatedBhdHeightLowerStool, ref plate_CorrugatedBhdHeightLowerStool_paint, ref isPaintIncluded, ref ResultsCBHDLowerMiddleUpper, ref Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlates, Service);

						// Stores the filled results object on the EPP as a yield result.
						Add_yield_results_Plates(ref CurrentEPP, ref Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlates, Service);

						// Corrugated plates get separate web, flange and section modulus checks;
						// earlier-edition flat bulkheads stop after the plates result.
						if (a_IsCorrugatedPlate)
						{
							double a_Angle = 0d;
							double a_LongModExponent = 0d;
							double Env_FlangeMaximum_ST = 0d;
							double a_FlangeMinimum = 0d;
							double a_LongModMultiplier = 0d;
							double Env_WebMaximum_ST = 0d;
							Vector a_PortStoolDirection_UnitVector = null;
							Vector a_Origo = null;
							Vector a_PortToStarboardVector = null;
							Vector Env_Top_hold_matrix = null;
							Vector Env_Lower_stool_matrix = null;
							Vector a_PortXDirectionMatrix = null;
							Vector a_midMatrix = null;
							Vector a_UpperStoolRoot = null;
							Vector a_MidHoldOrigo = null;
							Vector a_Upper_stool_matrix = null;
							Vector a_UpperStoolDirection_UnitVector = null;
							Vector a_Upper_stool_tangent_matrix = null;
							ResultsCSACorrBhdPlatesWeb Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlatesWeb = null;
							ResultsCSACorrBhdPlatesFlange Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlatesFlange = null;
							ResultsCSACorrBhdPlatesSectMod Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlatesSectMod = null;

							// May add a rule-edition warning to ErrorList. This runs once for each
							// corrugated EPP, so the same warning can appear more than once.
							Write_warning_for_Rule_edition____202201(ref Ship, ref ErrorList, Service);
							// Replaces the starting stool values with lower and upper stool
							// geometry taken from the cross-section, using the void sizes found
							// above.
							Get_lower_stool_data(ref crossSection, ref a_PrCrossSection, ref Env_Starboard_Void_Breadth, ref Env_Port_Void_Breadth, ref hasLowerStool, ref LowerStoolShortSideLength, ref LowerStoolThomsonRadius, ref LowerStoolOrientation, ref LowerStoolHeight, ref LowerStoolDepth, ref LowerStoolSecondShortSideLength, Service);
							Get_upper_stool_data(ref crossSection, ref a_PrCrossSection, ref Env_Starboard_Void_Breadth, ref Env_Port_Void_Height, ref hasUpperStool, ref UpperStoolShortSideLength, ref UpperStoolThomsonRadius, ref UpperStoolOrientation, Service);
							// Writes the corrugation height, plate thickness and stool heights
							// into the method-scope a_ values. It also computes the long-mod
							// multiplier and exponent, the flange limits and the angle that the
							// flange and section modulus results use.
							Get_corrgation_height_and_plate_thk(ref Environment_Double, ref a_CorrugationHeight, ref a_CorrugationPlateThickness, ref a_CorrugatedBhdHeightLowerStool, ref a_CorrugatedBhdHeightLowerStool_paint, ref a_CorrugatedBhdHeightMiddleEnd, ref a_CorrugatedBhdHeightMiddleEnd_paint, ref a_CorrugatedBhdHeightUpperStool, ref a_CorrugatedBhdHeightUpperStool_paint, ref a_LoweThomsonRadius, ref a_LoweThomsonRadius_paint, ref a_LowerStoolOrientation, ref a_UpperlThomsonRadius, ref a_UpperThomsonRadius_paint, ref a_UpperStoolOrientation, ref prPlate, ref Env_Port_Void_Breadth, ref Env_Port_Void_Height, ref isAdjToBhdLowerStool, ref hasLowerStool, ref LowerStoolShortSideLength, ref UpperStoolShortSideLength, ref Env_CorrugationHeight, ref Env_FlangeBreadth, ref Env_WebBreadth, ref Env_CorrugationAngle, ref Env_FlangeThickness, ref Env_WebThickness, ref isCorrugationFound, ref isPaintIncluded, ref Env_CorrugationName, ref a_LongModMultiplier, ref a_FlangeMinimum, ref Env_FlangeMaximum_ST, ref a_LongModExponent, ref a_Angle, Service);
							// Recomputes the cargo and ballast breadth and length from the
							// compartments and builds the stool and hold geometry vectors. It also
							// supplies the web maximum.
							Get_breadth_length_of_cargo_hold(ref Env_data_TB_compartment, ref Env_data_FB_compartment, ref Env_Cargo_compartment_breadth, ref Env_Cargo_compartment_length, ref Env_Ballast_compartment_breadth, ref Env_Ballast_compartment_length, ref a_UpperStoolRoot, ref a_midMatrix, ref a_PortXDirectionMatrix, ref Env_Lower_stool_matrix, ref Env_Top_hold_matrix, ref a_PortToStarboardVector, ref a_Origo, ref a_PortStoolDirection_UnitVector, ref Env_WebMaximum_ST, ref a_MidHoldOrigo, ref a_Upper_stool_matrix, ref a_UpperStoolDirection_UnitVector, ref a_Upper_stool_tangent_matrix, Service);

							Initialize_results_object_for_Tanker(ref Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlatesWeb, ref Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlatesFlange, ref Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlatesSectMod, Service);

							// Same copy pattern as the first calculator call, but it is seeded
							// from the method-scope a_ values and writes its results back into
							// them.
							double calcTanker_CorrugatedBhdHeightLowerStool = 0d;
							double calcTanker_CorrugatedBhdHeightLowerStool_paint = 0d;
							double calcTanker_CorrugatedBhdHeightMiddleEnd = 0d;
							double calcTanker_CorrugatedBhdHeightMiddleEnd_paint = 0d;
							double calcTanker_CorrugatedBhdHeightUpperStool = 0d;
							double calcTanker_CorrugatedBhdHeightUpperStool_paint = 0d;
							double calcTanker_LowerThomsonRadius = 0d;
							double calcTanker_LowerThomsonRadius_paint = 0d;
							double calcTanker_LowerStoolOrientation = 0d;
							double calcTanker_UpperThomsonRadius = 0d;
							double calcTanker_UpperThomsonRadius_paint = 0d;
							double calcTanker_UpperStoolOrientation = 0d;
							bool calcTanker_hasLowerStool = false;
							bool calcTanker_hasUpperStool = false;
							calcTanker_CorrugatedBhdHeightLowerStool = a_CorrugatedBhdHeightLowerStool;
							calcTanker_CorrugatedBhdHeightLowerStool_paint = a_CorrugatedBhdHeightLowerStool_paint;
							calcTanker_CorrugatedBhdHeightMiddleEnd = a_CorrugatedBhdHeightMiddleEnd;
							calcTanker_CorrugatedBhdHeightMiddleEnd_paint = a_CorrugatedBhdHeightMiddleEnd_paint;
							calcTanker_CorrugatedBhdHeightUpperStool = a_CorrugatedBhdHeightUpperStool;
							calcTanker_CorrugatedBhdHeightUpperStool_paint = a_CorrugatedBhdHeightUpperStool_paint;
							calcTanker_LowerThomsonRadius = a_LoweThomsonRadius;
							calcTanker_LowerThomsonRadius_paint = a_LoweThomsonRadius_paint;
							calcTanker_LowerStoolOrientation = a_LowerStoolOrientation;
							calcTanker_UpperThomsonRadius = a_UpperlThomsonRadius;
							calcTanker_UpperThomsonRadius_paint = a_UpperThomsonRadius_paint;
							calcTanker_UpperStoolOrientation = a_UpperStoolOrientation;
							calcTanker_hasLowerStool = hasLowerStool;
							calcTanker_hasUpperStool = hasUpperStool;
							Call_CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator_1900019c7cd381_61bb_496a_9d65_e4eccde3e432(ref Ship, ref a_isDouble, ref a_Fore_vertical_terminal_temp, ref a_Aft_vertical_terminal_temp, ref a_Fore_Perpendicular_in_m, ref Environment_CSRHLoadScenarioEnum_ListCsrhLoadScenarioEnum, ref Env_BendingMoment, ref Env_Pressure, ref Env_height, ref Env_thickness, ref a_IsHerringbonePlate, ref Env_stackup_side, ref Env_stackup_def, ref Env_Starboard_side_shell_thk, ref Env_Starboard_Void_Breadth, ref Env_Starboard_Void_Height, ref Env_Port_side_shell_thk, ref Env_Port_Void_Breadth, ref eAdjacentSteelType, ref isLowerStool, ref isBhd, ref isAdjToBhdLowerStool, ref Env_Stackup_template_breadth, ref Env_Stackup_template_height, ref Env_Stackup_breadth, ref isDisplayOfflineError_Environment, ref Env_Plate_orientation_angle, ref LowerStoolShortSideLength, ref LowerStoolOrientation, ref LowerStoolHeight, ref LowerStoolDepth, ref LowerStoolSecondShortSideLength, ref UpperStoolShortSideLength, ref UpperStoolOrientation, ref Env_FlangeBreadth, ref Env_WebBreadth, ref Env_CorrugationAngle, ref Env_FlangeThickness, ref Env_WebThickness, ref isCorrugationFound, ref Env_CorrugationName, ref Env_Cargo_compartment_breadth, ref Env_Cargo_compartment_length, ref Env_Ballast_compartment_breadth, ref Env_Ballast_compartment_length, ref ResultsCBHDLowerMiddleUpper, ref calcTanker_CorrugatedBhdHeightLowerStool, ref calcTanker_CorrugatedBhdHeightLowerStool_paint, ref calcTanker_CorrugatedBhdHeightMiddleEnd, ref calcTanker_CorrugatedBhdHeightMiddleEnd_paint, ref calcTanker_CorrugatedBhdHeightUpperStool, ref calcTanker_CorrugatedBhdHeightUpperStool_paint, ref calcTanker_LowerThomsonRadius, ref calcTanker_LowerThomsonRadius_paint, ref calcTanker_LowerStoolOrientation, ref calcTanker_UpperThomsonRadius, ref calcTanker_UpperThomsonRadius_paint, ref calcTanker_UpperStoolOrientation, ref calcTanker_hasLowerStool, ref calcTanker_hasUpperStool, Service);
							a_CorrugatedBhdHeightLowerStool = calcTanker_CorrugatedBhdHeightLowerStool;
							a_CorrugatedBhdHeightLowerStool_paint = calcTanker_CorrugatedBhdHeightLowerStool_paint;
							a_CorrugatedBhdHeightMiddleEnd = calcTanker_CorrugatedBhdHeightMiddleEnd;
							a_CorrugatedBhdHeightMiddleEnd_paint = calcTanker_CorrugatedBhdHeightMiddleEnd_paint;
							a_CorrugatedBhdHeightUpperStool = calcTanker_CorrugatedBhdHeightUpperStool;
							a_CorrugatedBhdHeightUpperStool_paint = calcTanker_CorrugatedBhdHeightUpperStool_paint;
							a_LoweThomsonRadius = calcTanker_LowerThomsonRadius;
							a_LoweThomsonRadius_paint = calcTanker_LowerThomsonRadius_paint;
							a_LowerStoolOrientation = calcTanker_LowerStoolOrientation;
							a_UpperlThomsonRadius = calcTanker_UpperThomsonRadius;
							a_UpperThomsonRadius_paint = calcTanker_UpperThomsonRadius_paint;
							a_UpperStoolOrientation = calcTanker_UpperStoolOrientation;
							hasLowerStool = calcTanker_hasLowerStool;
							hasUpperStool = calcTanker_hasUpperStool;

							// Each of the three updates fills one results object from the second
							// calculator's ResultsCBHDLowerMiddleUpper and its own inputs; then
							// Add_yield_results_for_Tanker stores all three on the EPP.
							Update_results_object_Plates_Web(ref CurrentEPP, ref prPlate, ref Env_height, ref Env_thickness, ref Env_Starboard_side_shell_thk, ref Env_CorrugationHeight, ref ResultsCBHDLowerMiddleUpper, ref Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlatesWeb, Service);
							Update_results_object_Plates_Flange(ref a_CorrugatedBhdHeightLowerStool, ref a_CorrugatedBhdHeightUpperStool, ref a_LowerStoolOrientation, ref CurrentEPP, ref prPlate, ref Env_BendingMoment, ref Env_Pressure, ref Env_Starboard_side_shell_thk, ref ResultsCBHDLowerMiddleUpper, ref a_LongModMultiplier, ref a_FlangeMinimum, ref Env_FlangeMaximum_ST, ref a_LongModExponent, ref Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlatesFlange, Service);
							Update_results_object_Plates_Sect_Mod(ref CurrentEPP, ref prPlate, ref Env_height, ref Env_Starboard_side_shell_thk, ref LowerStoolOrientation, ref LowerStoolHeight, ref LowerStoolDepth, ref UpperStoolOrientation, ref Env_Cargo_compartment_breadth, ref Env_Ballast_compartment_breadth, ref Env_Ballast_compartment_length, ref ResultsCBHDLowerMiddleUpper, ref a_LongModMultiplier, ref a_FlangeMinimum, ref Env_FlangeMaximum_ST, ref a_LongModExponent, ref a_Angle, ref Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlatesSectMod, Service);
							Add_yield_results_for_Tanker(ref CurrentEPP, ref hasLowerStool, ref Env_FlangeThickness, ref a_LongModExponent, ref Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlatesWeb, ref Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlatesFlange, ref Object_RuleInterfaces_CSRH_ResultsCsaCorrBhdPlatesSectMod, Service);
						}
					}
					// Buckling minimum thickness runs only if a positive maximum utilisation was
					// recorded and both the worst-case rule interface object and the results
					// object exist. A utilisation of 0 skips it.
					if (CurrentEPP.MaxBucklingUtilisation > 0 && CurrentEPP.MaxBucklingUtilisationRuleInterfaceObject != null && CurrentEPP.MaxBucklingUtilisationResultsObject != null)
					{
						// The curved and plane panel paths differ only in which worst-case
						// buckling interface is fetched and which sub-task checks it.
						if (CurrentEPP.MaxBucklingUtilisationCurvedPanel)
						{
							IBucklingCurvedPlate bucklingCurvedPlate_Environment = null;
							PlateBucklingResults a_BucklingResults = null;

							Get_IBCP_for_worst_case(ref CurrentEPP, ref bucklingCurvedPlate_Environment, Service);
							Call_CCSRHPrescriptive_MinThicknessBucklingCurvedPlateTaksModel_190001(ref bucklingCurvedPlate_Environment, Service);
							Update_results_object76035cbd_9705_4fd5_af9b_0c28f808e7ab(ref CurrentEPP, ref bucklingCurvedPlate_Environment, ref a_BucklingResults, Service);
						}
						else
						{
							IBucklingPlanePlate bucklingPlanePlate_Environment = null;
							PlateBucklingResults a_BucklingResults = null;

							Get_IBPP_for_worst_case(ref CurrentEPP, ref bucklingPlanePlate_Environment, Service);
							Call_CCSRHPrescriptive_MinThicknessBucklingPlanePlateTaksModel_190001(ref bucklingPlanePlate_Environment, Service);
							Update_results_objecte235da74_010a_4f86_b666_9540442af0e5(ref CurrentEPP, ref a_BucklingResults, ref bucklingPlanePlate_Environment, Service);
						}
					}
				}
			}
			
			// Runs once for the whole section after every plate has been processed, not once per
			// plate.
			Call_CCSRHPrescriptive_MinimumThicknessAttachedPlatingToBilge2024TaskModel_190001(ref Ship, ref XPositionInmm, ref a_PrCrossSection, Service);
			// Second stiffener pass: minimum thickness, slenderness, hatch coaming and worst-case
			// buckling for each longitudinal stiffener.
			for (int stiffenerIndex = 0, stiffenerCount = a_PrCrossSection.prStiffeners.Count; stiffenerIndex < stiffenerCount; stiffenerIndex++)
			{
				PrStiffener prStiffener = null;
				prStiffener = a_PrCrossSection.prStiffeners[stiffenerIndex];
				// Starts null. Initialize_slenderness_result fills it and the calculation group
				// from prStiffener before the slenderness task uses them.
				PrGeneralStiffener prStiff = null;
				StiffenerSlendernessResults Results_Object = null;
				int Env_prStiffCalculationGroup = 0;

				Call_CCSRHPrescriptive_MinimumThicknessStiffenerTaskModel_190001(ref Ship, ref XPositionInmm, ref prStiffener, Service);
				Initialize_slenderness_result(ref Ship, ref prStiff, ref Env_prStiffCalculationGroup, ref prStiffener, Service);

				Call_CCSRHPrescriptive_SlendernessRequirementsStiffenerTaskModel_190001e47df3db_fe24_4ce7_92aa_5c5512df6c4e(ref XPositionInmm, ref prStiff, ref Results_Object, ref Env_prStiffCalculationGroup, Service);
				Add_slendernes_result(ref prStiff, ref Results_Object, Service);
				
				string hatchCoaming_StructuralMembers = "";
				double hatchCoaming_Value = 0d;
				string hatchCoaming_Material = "";
				string hatchCoaming_Name = "";
				Ship hatchCoaming_Ship = null;
				string hatchCoaming_EmptyMaterial = "";

				// Same carrier round trip as for plates, so values written by a plate's hatch
				// coaming task are the inputs for the first stiffener.
				Environment_CSRHLoadCaseEnum = _LoadingCondition_CSRHLoadCaseEnum;
				Environment_CSRHLoadScenarioEnum = _LoadingCondition_CSRHLoadScenarioEnum;
				SagHogEnum = _LoadingCondition_CSRHSagHogEnum_2;
				hatchCoaming_StructuralMembers = _LoadingCondition_string;
				hatchCoaming_Value = _LoadingCondition_Double;
				hatchCoaming_Material = hatchCoaming_EmptyMaterial;
				hatchCoaming_Name = _Results_Material;
				hatchCoaming_Ship = Ship;
				Call_CCSRHPrescriptive_HatchCoamingPrStiffenerTaskModel_190001570cd8cf_807a_4891_9b78_58ec1e6f017d(ref XPositionInmm, ref Environment_CSRHLoadScenarioEnum, ref Environment_CSRHLoadCaseEnum, ref SagHogEnum, ref _LoadingCondition_isDouble, ref hatchCoaming_StructuralMembers, ref prStiffener, ref hatchCoaming_Ship, ref hatchCoaming_Name, ref hatchCoaming_Material, ref hatchCoaming_Value, Service);
				_LoadingCondition_CSRHLoadCaseEnum = Environment_CSRHLoadCaseEnum;
				_LoadingCondition_CSRHLoadScenarioEnum = Environment_CSRHLoadScenarioEnum;
				_LoadingCondition_CSRHSagHogEnum_2 = SagHogEnum;
				_LoadingCondition_string = hatchCoaming_StructuralMembers;
				_LoadingCondition_Double = hatchCoaming_Value;
				_Results_Material = hatchCoaming_Name;
				Ship = hatchCoaming_Ship;
				// The same gate as for plates: positive utilisation and both worst-case objects
				// present.
				if (prStiffener.MaxBucklingUtilisation > 0 && prStiffener.MaxBucklingUtilisationRuleInterfaceObject != null && prStiffener.MaxBucklingUtilisationBucklingResultsObject != null)
				{
					IBucklingStiffener Object_RuleInterfaces_CSRH_IBucklingStiffener = null;
					StiffenerBucklingResults Env_bucklingResults = null;

					Get_buckling_interface_object_for_worscase(ref prStiffener, ref Object_RuleInterfaces_CSRH_IBucklingStiffener, Service);
					Call_CCSRHPrescriptive_MinimumSectionModulusBucklingStiffenerTaskModel_190001(ref XPositionInmm, ref prStiffener, ref Object_RuleInterfaces_CSRH_IBucklingStiffener, Service);
					Update_worstcase_result_object(ref prStiffener, ref Object_RuleInterfaces_CSRH_IBucklingStiffener, ref Env_bucklingResults, Service);
				}
			}
			
			// Per transverse stiffener, each span is checked, bracket requirements follow, and the
			// span results are then merged into one minimum thickness result and one slenderness
			// result.
			for (int transverseIndex = 0, transverseCount = a_PrCrossSection.prTransverseStiffeners.Count; transverseIndex < transverseCount; transverseIndex++)
			{
				PrTransverseStiffener PrTransverseStiffener = null;
				PrTransverseStiffener = a_PrCrossSection.prTransverseStiffeners[transverseIndex];
				StiffenerMinThicknessResults TolerantMinThicknessResults = null;
				bool Min_Objects_Created = false;
				StiffenerSlendernessResults StiffenerSlendernessResults = null;
				bool isBulkHead_Y = false;
				bool isPrimaryMember_Y = false;
				// First span loop runs the minimum thickness, slenderness, hatch coaming and
				// buckling checks for each span.
				for (int spanIndex = 0, spanCount = PrTransverseStiffener.StiffenerSpans.Count; spanIndex < spanCount; spanIndex++)
				{
					IPcStiffenerSpan CurrentStiffenerSpan = null;
					CurrentStiffenerSpan = PrTransverseStiffener.StiffenerSpans[spanIndex];
					Call_CCSRHPrescriptive_MinimumThicknessTrvStiffenerTaskModel_190001(ref Ship, ref XPositionInmm, ref CurrentStiffenerSpan, Service);

					// The slenderness task receives Ship through a local copy, and any replacement
					// it returns becomes the Ship for later steps.
					Ship slendernessShip = null;
					slendernessShip = Ship;
					Call_CCSRHPrescriptive_SlendernessRequirementsTrvStiffenerTaskModel_190001(ref XPositionInmm, ref CurrentStiffenerSpan, ref slendernessShip, Service);
					Ship = slendernessShip;
					string hatchCoaming_StructuralMembers = "";
					double hatchCoaming_Value = 0d;
					string hatchCoaming_Material = "";
					string hatchCoaming_Name = "";
					Ship hatchCoaming_Ship = null;
					string hatchCoaming_EmptyMaterial = "";

					// Same carrier round trip as for plates and stiffeners, continuing the chain
					// of values from the last stiffener.
					Environment_CSRHLoadCaseEnum = _LoadingCondition_CSRHLoadCaseEnum;
					Environment_CSRHLoadScenarioEnum = _LoadingCondition_CSRHLoadScenarioEnum;
					SagHogEnum = _LoadingCondition_CSRHSagHogEnum_2;
					hatchCoaming_StructuralMembers = _LoadingCondition_string;
					hatchCoaming_Value = _LoadingCondition_Double;
					hatchCoaming_Material = hatchCoaming_EmptyMaterial;
					hatchCoaming_Name = _Results_Material;
					hatchCoaming_Ship = Ship;
					Call_CCSRHPrescriptive_HatchCoamingStiffenerTaskModel_190001f5b46b03_61ed_43de_ad7b_db498282a975(ref XPositionInmm, ref Environment_CSRHLoadScenarioEnum, ref Environment_CSRHLoadCaseEnum, ref SagHogEnum, ref _LoadingCondition_isDouble, ref hatchCoaming_Ship, ref hatchCoaming_Material, ref hatchCoaming_Name, ref CurrentStiffenerSpan, ref hatchCoaming_StructuralMembers, ref hatchCoaming_Value, Service);
					_LoadingCondition_CSRHLoadCaseEnum = Environment_CSRHLoadCaseEnum;
					_LoadingCondition_CSRHLoadScenarioEnum = Environment_CSRHLoadScenarioEnum;
					_LoadingCondition_CSRHSagHogEnum_2 = SagHogEnum;
					_LoadingCondition_string = hatchCoaming_StructuralMembers;
					_LoadingCondition_Double = hatchCoaming_Value;
					_Results_Material = hatchCoaming_Name;
					Ship = hatchCoaming_Ship;
					// The same buckling gate as before, applied to each span.
					if (CurrentStiffenerSpan.MaxBucklingUtilisation > 0 && CurrentStiffenerSpan.MaxBucklingUtilisationRuleInterfaceObject != null && CurrentStiffenerSpan.MaxBucklingUtilisationBucklingResultsObject != null)
					{
						IBucklingStiffener Object_RuleInterfaces_CSRH_ibucklingstiffener = null;
						double a_Deck_x = 0d;
						double a_Deck_y = 0d;
						double Env_height = 0d;
						double Env_Center_corr_angle = 0d;
						double Env_Corr_height = 0d;
						SectionVariableProperties Env_Corr_section = null;
						double Env_fB = 0d;
						StiffenerBucklingResults Env_bucklingResults = null;
						MainFrameBucklingResults MainFrameBuckingResults = null;

						Get_buckling_interface_object_for_worscase4e4d098f_2f79_4d1a_bbeb_e2311e531c15(ref Object_RuleInterfaces_CSRH_ibucklingstiffener, ref CurrentStiffenerSpan, Service);
						// Computes section data for the buckling interface object before the
						// minimum section modulus task, which depends on it.
						Stiffener_sectional_propertiese55c093a_3c33_4ece_863d_eedca4c81d31(ref a_Deck_y, ref Env_Corr_section, ref Env_fB, ref Env_height, ref Object_RuleInterfaces_CSRH_ibucklingstiffener, ref a_Deck_x, ref CurrentStiffenerSpan, ref Env_Corr_height, ref Env_Center_corr_angle, Service);
						Call_CCSRHPrescriptive_MinimumSectionModulusBucklingTrvStiffenerTaskModel_190001(ref XPositionInmm, ref Object_RuleInterfaces_CSRH_ibucklingstiffener, ref CurrentStiffenerSpan, Service);
						Update_worstcase_result_objectf9095873_1fe7_41a0_9497_3ed312a4d805(ref Env_bucklingResults, ref Object_RuleInterfaces_CSRH_ibucklingstiffener, ref CurrentStiffenerSpan, ref MainFrameBuckingResults, Service);
					}
				}
				// Bracket requirements are checked once per transverse stiffener, after all its
				// spans.
				Call_CCSRHPrescriptive_LocalRequirementsMainFrameBracketsTaskModel_190001(ref Ship, ref XPositionInmm, ref PrTransverseStiffener, Service);
				// Sets up the shared result objects before aggregation. Min_Objects_Created
				// records whether the minimum thickness result was created, and both aggregation
				// steps read that flag.
				Initialize_result_object_minimum_thickness_for_stiffener(ref XPositionInmm, ref Min_Objects_Created, ref TolerantMinThicknessResults, ref PrTransverseStiffener, Service);
				Initialize_result_object_slenderness_for_stiffeners(ref XPositionInmm, ref StiffenerSlendernessResults, ref PrTransverseStiffener, ref isPrimaryMember_Y, ref isBulkHead_Y, Service);
				// Second span loop merges each span's minimum thickness and slenderness results
				// into the shared objects.
				for (int spanIndex = 0, spanCount = PrTransverseStiffener.StiffenerSpans.Count; spanIndex < spanCount; spanIndex++)
				{
					IPcStiffenerSpan CurrentStiffenerSpan = null;
					CurrentStiffenerSpan = PrTransverseStiffener.StiffenerSpans[spanIndex];
					StiffenerMinThicknessResults tolerantMinThicknessResults_Environment = null;
					StiffenerSlendernessResults stiffenerSlendernessResults_Environment = null;

					Aggregate_min_thickness(ref Min_Objects_Created, ref TolerantMinThicknessResults, ref CurrentStiffenerSpan, ref tolerantMinThicknessResults_Environment, Service);
					Aggregate_slenderness(ref StiffenerSlendernessResults, ref stiffenerSlendernessResults_Environment, ref isPrimaryMember_Y, ref isBulkHead_Y, ref CurrentStiffenerSpan, Service);
				}
				
				// Stores the merged results on the transverse stiffener; the primary-member flag
				// from slenderness setup is passed along.
				Add_results_object76f01490_5042_4ddf_9d3b_00594b4fa810(ref StiffenerSlendernessResults, ref Min_Objects_Created, ref TolerantMinThicknessResults, ref PrTransverseStiffener, ref isPrimaryMember_Y, Service);
			}
			// Ice class runs when the code is running from NEO, or when it is running from the
			// rule calculator with non-null settings whose CalculateIceClass is true. For example,
			// running from the rule calculator with null settings skips it, and the null test
			// prevents reading CalculateIceClass on null.
			if (a_PrCrossSection.IsRunningFromNEO || (a_PrCrossSection.IsRunningFromRuleCalculator && a_PrCrossSection.RuleCalculatorSettings != null && a_PrCrossSection.RuleCalculatorSettings.CalculateIceClass))
			{
				// Ship passes through a local copy so the ice class task may replace it.
				Ship iceClassShip = null;
				iceClassShip = Ship;
				Call_CCSRHPrescriptive_IceClassCheckAllTaskModel_190001(ref XPositionInmm, ref a_PrCrossSection, ref iceClassShip, Service);
				Ship = iceClassShip;
			}
			
			return true;
		}
	}
}
