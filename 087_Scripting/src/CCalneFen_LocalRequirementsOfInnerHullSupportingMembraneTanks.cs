using GALDALOR.ShipRules.Common;
using System;
using System.Collections.Generic;
using System.Data;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Units;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Allegro.TaskExecution;
namespace Scripting
{
	/// <summary>
	/// Task diagram that runs the local membrane-tank checks for one cross-section. Every block
	/// returns true, so the result never signals whether a check passed.
	/// </summary>
	public class CCalneFen_LocalRequirementsOfInnerHullSupportingMembraneTanks : TaskDiagramBase
	{
		#region Declarations - DO NOT CHANGE !!!!!
		//      Rule set
		public static AllRuleBases Rules
		{
			get { return (AllRuleBases)AllRuleBases.Instance; }
		}
		#endregion
		
//Start of Task block 'Diagram': Has no name, is a diagram, starts with block [2134/-]
// Rule inputs: no rule inputs
// Rule outputs: no rule outputs
// Rule references: no rule references

//Start of Task block 'isMembraneTank_function': Function 'isMembraneTank' [2159/2135]
// Rule inputs:
// isMembraneTank: no description
// Rule outputs:
// isMembraneTank: no description
// Rule references: no rule references
public static Boolean isMembraneTank_function(
                                              ref Func<DNVRV5CompartmentData,bool> isMembraneTank,
                                              IRuleService Service = null)
{
	// The predicate is true for any compartment whose Type equals Tank. No other property of the
	// compartment is looked at, so every tank counts as a membrane tank here.
	isMembraneTank = (DNVRV5CompartmentData compartmentData)=>(compartmentData.Type==CSRCompartmentTypeEnum.Tank);
	return true;
}//End of Task block 'isMembraneTank_function'

//Start of Task block 'Named_Intersection_d7ab': Named Intersection 'Get_CompartmentData' [2921/2922]
// Rule inputs:
// theShip: Value 'theShip'
// prEPP: Value 'prEPP'
// Rule outputs:
// currentCompartment: Value 'currentCompartment'
// currentCompartmentData: Value 'currentCompartmentData'
// adjacentCompartment: Value 'adjacentCompartment'
// adjacentCompartmentData: Value 'adjacentCompartmentData'
// compartmentDataList: Value 'compartmentDataList'
// Rule references: no rule references
public static Boolean Get_CompartmentData( ref Ship theShip,
                                          ref PrEPP prEPP,
                                          ref CCompartment currentCompartment,
                                          ref DNVRV5CompartmentData currentCompartmentData,
                                          ref CCompartment adjacentCompartment,
                                          ref DNVRV5CompartmentData adjacentCompartmentData,
                                          ref List<DNVRV5CompartmentData> compartmentDataList,
                                          IRuleService Service = null)
{
	
	// Both sides of the plate panel are looked up. The current side always goes into the list
	// before the adjacent side.
	currentCompartment = prEPP.GetCurrentCsisCompartment();
	currentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(currentCompartment);
	adjacentCompartment = prEPP.GetAdjacentCsisCompartment();
	adjacentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjacentCompartment);
	
	// A new list with exactly two entries is built on every call, even when both entries are the
	// same compartment. The caller then checks each entry, so a panel with a tank on both sides is
	// checked twice, once per side.
	compartmentDataList = new List<DNVRV5CompartmentData>();
	
	compartmentDataList.Add(currentCompartmentData);
	compartmentDataList.Add(adjacentCompartmentData);
	
	return true;
}//End of Task block 'Named_Intersection_d7ab'

//Start of Task block 'Class_Casting_99b4': Class Casting 'Casting to PanelCalcComponent classes' [332/333]
// Rule inputs:
// prCrossSection: Value 'prCrossSection'
// prPlate: Value 'prPlate'
// prEPP: Value 'prEPP'
// Rule outputs:
// structPart: Value 'structPart'
// pcPlate: Value 'pcPlate'
// pcEpp: Value 'pcEpp'
// Rule references: no rule references
public static Boolean Casting_to_PanelCalcComponent_classes(
                                                            ref PrCrossSection prCrossSection,
                                                            ref PrPlate prPlate,
                                                            ref PrEPP prEPP,
                                                            ref IPcStructurePart structPart,
                                                            ref IPcPlate pcPlate,
                                                            ref IPcRectPanel pcEpp,
                                                            IRuleService Service = null)
{
	// These are plain implicit conversions to the interfaces the rule task expects. No new objects
	// are created.
	structPart = prCrossSection;
	pcPlate = prPlate;
	pcEpp = prEPP;
	
	return true;
}//End of Task block 'Class_Casting_99b4'

//Start of Task block 'Call_2119': Task Call 'Run task CCalneFen_LocalRequirementOfPlateSupportingMembraneTank_190001' [335/-]
// Rule inputs:
// theShip: Value 'theShip' [Optional]
// loadScenario: Value 'loadScenario' [Optional]
// loadingCondition: Value 'loadingCondition' [Optional]
// xPos: Value 'xPos' [Optional]
// M_sw_h: Value 'M_sw_h' [Optional]
// M_sw_s: Value 'M_sw_s' [Optional]
// M_wv_h: Value 'M_wv_h' [Optional]
// M_wv_s: Value 'M_wv_s' [Optional]
// M_wh: Value 'M_wh' [Optional]
// iWhichAcceptanceCriteria: Value 'iWhichAcceptanceCriteria' [Optional]
// rlsdef: Value 'rlsdef' [Optional]
// pcPlate: Value 'pcPlate' [Optional]
// compartmentData: Value 'compartmentData' [Optional]
// pcEPP: Value 'pcEpp' [Optional]
// pcStructPart: Value 'structPart' [Optional]
// Rule outputs: no rule outputs
// Rule references: no rule references
public static Boolean Call_CCalneFen_LocalRequirementOfPlateSupportingMembraneTank_190001(
                                                                                                      ref Ship theShip,
                                                                                                      ref CSRHLoadScenarioEnum loadScenario,
                                                                                                      ref DNVRV5LoadingCondition loadingCondition,
                                                                                                      ref Double xPos,
                                                                                                      ref Double M_sw_h,
                                                                                                      ref Double M_sw_s,
                                                                                                      ref Double M_wv_h,
                                                                                                      ref Double M_wv_s,
                                                                                                      ref Double M_wh,
                                                                                                      ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria,
                                                                                                      ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
                                                                                                      ref IPcPlate pcPlate,
                                                                                                      ref DNVRV5CompartmentData compartmentData,
                                                                                                      ref IPcRectPanel pcEPP,
                                                                                                      ref IPcStructurePart pcStructPart,
                                                                                                      IRuleService Service = null)
{
	// The argument order here differs from this block's parameter order. The called task's
	// signature decides the order, so it must be kept when editing.
	CCalneFen_LocalRequirementOfPlateSupportingMembraneTank.RunLinkCompiled(ref theShip, ref pcPlate, ref pcEPP, ref compartmentData, ref loadScenario, ref loadingCondition, ref xPos, ref pcStructPart, ref M_sw_h, ref M_sw_s, ref M_wv_h, ref M_wv_s, ref M_wh, ref iWhichAcceptanceCriteria, ref rlsdef, Service);
	return true;
}//End of Task block 'Call_2119'

//Start of Task block 'Named_Intersection_8e0f': Named Intersection 'Get_CompartmentData' [419/-]
// Rule inputs:
// theShip: Value 'theShip'
// prStiffener: Value 'prStiffener'
// Rule outputs:
// currentCompartment: Value 'currentCompartment'
// currentCompartmentData: Value 'currentCompartmentData'
// adjacentCompartment: Value 'adjacentCompartment'
// adjacentCompartmentData: Value 'adjacentCompartmentData'
// compartmentDataList: Value 'compartmentDataList'
// Rule references: no rule references
public static Boolean Get_CompartmentData5071f1ee_af66_4c56_ac01_4baf4737900e( ref Ship theShip,
                                                                              ref PrStiffener prStiffener,
                                                                              ref CCompartment currentCompartment,
                                                                              ref List<DNVRV5CompartmentData> compartmentDataList,
                                                                              ref DNVRV5CompartmentData adjacentCompartmentData,
                                                                              ref CCompartment adjacentCompartment,
                                                                              ref DNVRV5CompartmentData currentCompartmentData,
                                                                              IRuleService Service = null)
{
	
	// The lookup is the same as for plate panels, but it is taken from the stiffener itself. The
	// list again holds current first, then adjacent.
	currentCompartment = prStiffener.GetCurrentCsisCompartment();
	currentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(currentCompartment);
	adjacentCompartment = prStiffener.GetAdjacentCsisCompartment();
	adjacentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjacentCompartment);
	
	compartmentDataList = new List<DNVRV5CompartmentData>();
	
	compartmentDataList.Add(currentCompartmentData);
	compartmentDataList.Add(adjacentCompartmentData);
	
	return true;
}//End of Task block 'Named_Intersection_8e0f'

//Start of Task block 'Call_3543': Task Call 'Run task CCalneFen_LocalRequirementOfStiffenerSupportingMembraneTank_190001' [420/-]
// Rule inputs:
// theShip: Value 'theShip' [Optional]
// prCrossSection: Value 'prCrossSection' [Optional]
// loadScenario: Value 'loadScenario' [Optional]
// loadingCondition: Value 'loadingCondition' [Optional]
// xPos: Value 'xPos' [Optional]
// M_sw_h: Value 'M_sw_h' [Optional]
// M_sw_s: Value 'M_sw_s' [Optional]
// M_wv_h: Value 'M_wv_h' [Optional]
// M_wv_s: Value 'M_wv_s' [Optional]
// M_wh: Value 'M_wh' [Optional]
// rlsdef: Value 'rlsdef' [Optional]
// prStiffener: Value 'prStiffener' [Optional]
// compartmentData: Value 'compartmentData' [Optional]
// Rule outputs: no rule outputs
// Rule references: no rule references
public static Boolean Call_CCalneFen_LocalRequirementOfStiffenerSupportingMembraneTank_190001(
                                                                                                           ref Ship theShip,
                                                                                                           ref PrCrossSection prCrossSection,
                                                                                                           ref CSRHLoadScenarioEnum loadScenario,
                                                                                                           ref DNVRV5LoadingCondition loadingCondition,
                                                                                                           ref Double xPos,
                                                                                                           ref Double M_sw_h,
                                                                                                           ref Double M_sw_s,
                                                                                                           ref Double M_wv_h,
                                                                                                           ref Double M_wv_s,
                                                                                                           ref Double M_wh,
                                                                                                           ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
                                                                                                           ref PrStiffener prStiffener,
                                                                                                           ref DNVRV5CompartmentData compartmentData,
                                                                                                           IRuleService Service = null)
{
	// The stiffener check gets the cross-section directly and gets no acceptance-criteria value,
	// unlike the plate check.
	CCalneFen_LocalRequirementOfStiffenerSupportingMembraneTank.RunLinkCompiled(ref theShip, ref prStiffener, ref compartmentData, ref loadScenario, ref loadingCondition, ref xPos, ref prCrossSection, ref M_sw_h, ref M_sw_s, ref M_wv_h, ref M_wv_s, ref M_wh, ref rlsdef, Service);
	return true;
}//End of Task block 'Call_3543'

//Start of Task block 'Class_Casting_9f0a': Class Casting 'Casting to PanelCalcComponent classes' [427/428]
// Rule inputs:
// prCrossSection: Value 'prCrossSection'
// Rule outputs:
// structPart: Value 'structPart'
// Rule references: no rule references
public static Boolean Casting_to_PanelCalcComponent_classes26a6f737_8869_48e5_a0a9_f71761fd99b2(
                                                                                               ref PrCrossSection prCrossSection,
                                                                                               ref IPcStructurePart structPart,
                                                                                               IRuleService Service = null)
{
	structPart = prCrossSection;
	
	return true;
}//End of Task block 'Class_Casting_9f0a'

//Start of Task block 'Named_Intersection_436f': Named Intersection 'Get_CompartmentData' [482/483]
// Rule inputs:
// theShip: Value 'theShip'
// adjacentCompartment: Value 'adjacentCompartment'
// compartmentDataList: Value 'compartmentDataList'
// adjacentCompartmentData: Value 'adjacentCompartmentData'
// pcStiffenerSpan: Value 'pcStiffenerSpan'
// Rule outputs:
// currentCompartment: Value 'currentCompartment'
// currentCompartmentData: Value 'currentCompartmentData'
// Rule references: no rule references
public static Boolean Get_CompartmentData339f303a_e94b_4c0a_8842_0bf4240a11ea( ref Ship theShip,
                                                                              ref CCompartment adjacentCompartment,
                                                                              ref List<DNVRV5CompartmentData> compartmentDataList,
                                                                              ref DNVRV5CompartmentData adjacentCompartmentData,
                                                                              ref IPcStiffenerSpan pcStiffenerSpan,
                                                                              ref CCompartment currentCompartment,
                                                                              ref DNVRV5CompartmentData currentCompartmentData,
                                                                              IRuleService Service = null)
{
	
	// The compartments are taken per span, not per transverse stiffener, so spans of one stiffener
	// can face different compartments.
	currentCompartment = pcStiffenerSpan.GetCurrentCsisCompartment();
	currentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(currentCompartment);
	adjacentCompartment = pcStiffenerSpan.GetAdjacentCsisCompartment();
	adjacentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjacentCompartment);
	
	compartmentDataList = new List<DNVRV5CompartmentData>();
	
	compartmentDataList.Add(currentCompartmentData);
	compartmentDataList.Add(adjacentCompartmentData);
	
	return true;
}//End of Task block 'Named_Intersection_436f'

//Start of Task block 'Call_ecfa': Task Call 'Run task CCalneFen_LocalRequirementOfTransverseStiffenerSupportingMembraneTank_190001' [484/-]
// Rule inputs:
// theShip: Value 'theShip' [Optional]
// loadScenario: Value 'loadScenario' [Optional]
// loadingCondition: Value 'loadingCondition' [Optional]
// xPos: Value 'xPos' [Optional]
// rlsdef: Value 'rlsdef' [Optional]
// pcStructurePart: Value 'pcStructurePart' [Optional]
// compartmentData: Value 'compartmentData' [Optional]
// pcStiffenerSpan: Value 'pcStiffenerSpan' [Optional]
// Rule outputs: no rule outputs
// Rule references: no rule references
public static Boolean Call_CCalneFen_LocalRequirementOfTransverseStiffenerSupportingMembraneTank_190001(
                                                                                                                   ref Ship theShip,
                                                                                                                   ref CSRHLoadScenarioEnum loadScenario,
                                                                                                                   ref DNVRV5LoadingCondition loadingCondition,
                                                                                                                   ref Double xPos,
                                                                                                                   ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
                                                                                                                   ref IPcStructurePart pcStructurePart,
                                                                                                                   ref DNVRV5CompartmentData compartmentData,
                                                                                                                   ref IPcStiffenerSpan pcStiffenerSpan,
                                                                                                                   IRuleService Service = null)
{
	// The transverse check gets no hull girder moments. Only position, load scenario and loading
	// condition carry the load context.
	CCalneFen_LocalRequirementOfTransverseStiffenerSupportingMembraneTank.RunLinkCompiled(ref theShip, ref pcStiffenerSpan, ref compartmentData, ref loadScenario, ref loadingCondition, ref xPos, ref pcStructurePart, ref rlsdef, Service);
	return true;
}//End of Task block 'Call_ecfa'

//Start of Task block 'Link_10dd': Link
// Rule inputs:
// theShip: Value 'theShip'
// prCrossSection: Value 'prCrossSection'
// loadScenario: Value 'loadScenario'
// loadingCondition: Value 'loadingCondition'
// xPos: Value 'xPos'
// M_sw_h: Value 'M_sw_h'
// M_sw_s: Value 'M_sw_s'
// M_wv_h: Value 'M_wv_h'
// M_wv_s: Value 'M_wv_s'
// M_wh: Value 'M_wh'
// iWhichAcceptanceCriteria: Value 'iWhichAcceptanceCriteria'
// rlsdef: Value 'rlsdef'
// Rule outputs: no rule outputs
// Rule references: no rule references
public static Boolean RunLinkCompiled(
                                      ref Ship theShip,
                                      ref PrCrossSection prCrossSection,
                                      ref CSRHLoadScenarioEnum loadScenario,
                                      ref DNVRV5LoadingCondition loadingCondition,
                                      ref Double xPos,
                                      ref Double M_sw_h,
                                      ref Double M_sw_s,
                                      ref Double M_wv_h,
                                      ref Double M_wv_s,
                                      ref Double M_wh,
                                      ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria,
                                      ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
                                      IRuleService Service = null)
{
	// When no service is passed in, the global one is used. All nested blocks then receive this
	// same instance.
	if (Service == null)Service = GlobalService;
	
	var isMembraneTank_br0 = default(Func<DNVRV5CompartmentData, Boolean>);
	// The predicate is built once and reused by all three loops below.
	isMembraneTank_function(ref isMembraneTank_br0, Service);
	
	// The count is read once before the loop starts. Plates added to the list during the loop are
	// not visited.
	for (int i = 0, count_i = prCrossSection.prPlates.Count; i < count_i; i++)
	{
		var prPlate_br2 = default(PrPlate);
		prPlate_br2 = prCrossSection.prPlates[i];
		
		// A panel is checked only when both the plate flag and its own panel flag are set.
		if (prPlate_br2.CalculateThisPlate)
		
		{
			for (int j = 0, count_j = prPlate_br2.EPPs.Count; j < count_j; j++)
			{
				var prPlate_br1 = default(PrEPP);
				prPlate_br1 = prPlate_br2.EPPs[j];
				
				if (prPlate_br1.CalculateThisEPP)
				
				{
					var currentCompartment_br0 = default(CCompartment);
					var currentCompartmentData_br0 = default(DNVRV5CompartmentData);
					var adjacentCompartment_br0 = default(CCompartment);
					var adjacentCompartmentData_br0 = default(DNVRV5CompartmentData);
					var compartmentDataList_br0 = default(List<DNVRV5CompartmentData>);
					var structPart_br0 = default(IPcStructurePart);
					var pcPlate_br0 = default(IPcPlate);
					var pcEpp_br0 = default(IPcRectPanel);
					// Each compartment's Type is read by the predicate. If a lookup returns null,
					// that read throws and the rest of the cross-section is not checked.
					Get_CompartmentData(ref theShip, ref prPlate_br1, ref currentCompartment_br0, ref currentCompartmentData_br0, ref adjacentCompartment_br0, ref adjacentCompartmentData_br0, ref compartmentDataList_br0, Service);
					// The cast runs once per panel and before the tank loop. Both compartment
					// sides therefore reuse the same interface references.
					Casting_to_PanelCalcComponent_classes(ref prCrossSection, ref prPlate_br2, ref prPlate_br1, ref structPart_br0, ref pcPlate_br0, ref pcEpp_br0, Service);
					
					// There are always two iterations: the current side, then the adjacent side.
					// The check runs for each side that is a tank.
					for (int k = 0, count_k = compartmentDataList_br0.Count; k < count_k; k++)
					{
						var currCompData_br0 = default(DNVRV5CompartmentData);
						currCompData_br0 = compartmentDataList_br0[k];
						
						if (isMembraneTank_br0(currCompData_br0))
						{
							// Copies are passed by ref and written back afterwards. If the rule
							// task reassigns them, the next side sees the reassigned values rather
							// than the original cast.
							var pcEPP_br0 = default(IPcRectPanel);
							pcEPP_br0 = pcEpp_br0;
							var structPart_br1 = default(IPcStructurePart);
							structPart_br1 = structPart_br0;
							Call_CCalneFen_LocalRequirementOfPlateSupportingMembraneTank_190001(ref theShip, ref loadScenario, ref loadingCondition, ref xPos, ref M_sw_h, ref M_sw_s, ref M_wv_h, ref M_wv_s, ref M_wh, ref iWhichAcceptanceCriteria, ref rlsdef, ref pcPlate_br0, ref currCompData_br0, ref pcEPP_br0, ref structPart_br1, Service);
							pcEpp_br0 = pcEPP_br0;
							structPart_br0 = structPart_br1;
						}
					}
				}
			}
		}
	}
	
	// Longitudinal stiffeners are checked as a whole, with no per-panel or per-span loop.
	for (int i = 0, count_i = prCrossSection.prStiffeners.Count; i < count_i; i++)
	{
		var prStiffener_br0 = default(PrStiffener);
		prStiffener_br0 = prCrossSection.prStiffeners[i];
		
		// This flag alone decides whether a stiffener is checked. No plate flag is involved.
		if (prStiffener_br0.CalculateThisStiffener)
		
		{
			var currentCompartment_br0 = default(CCompartment);
			var currentCompartmentData_br0 = default(DNVRV5CompartmentData);
			var adjacentCompartment_br0 = default(CCompartment);
			var adjacentCompartmentData_br0 = default(DNVRV5CompartmentData);
			var compartmentDataList_br0 = default(List<DNVRV5CompartmentData>);
			Get_CompartmentData5071f1ee_af66_4c56_ac01_4baf4737900e(ref theShip, ref prStiffener_br0, ref currentCompartment_br0, ref compartmentDataList_br0, ref adjacentCompartmentData_br0, ref adjacentCompartment_br0, ref currentCompartmentData_br0, Service);
			
			// The same two-entry rule applies here: current side first, then adjacent, with one
			// check per tank side.
			for (int j = 0, count_j = compartmentDataList_br0.Count; j < count_j; j++)
			{
				var currCompData_br0 = default(DNVRV5CompartmentData);
				currCompData_br0 = compartmentDataList_br0[j];
				
				if (isMembraneTank_br0(currCompData_br0))
				{
					Call_CCalneFen_LocalRequirementOfStiffenerSupportingMembraneTank_190001(ref theShip, ref prCrossSection, ref loadScenario, ref loadingCondition, ref xPos, ref M_sw_h, ref M_sw_s, ref M_wv_h, ref M_wv_s, ref M_wh, ref rlsdef, ref prStiffener_br0, ref currCompData_br0, Service);
				}
			}
		}
	}
	
	// Transverse stiffeners are filtered on the same CalculateThisStiffener flag as longitudinal
	// ones, but they are checked span by span.
	for (int i = 0, count_i = prCrossSection.prTransverseStiffeners.Count; i < count_i; i++)
	{
		var prTransverseStiffener_br0 = default(PrTransverseStiffener);
		prTransverseStiffener_br0 = prCrossSection.prTransverseStiffeners[i];
		
		if (prTransverseStiffener_br0.CalculateThisStiffener)
		
		{
			// Every span of a flagged stiffener is checked. There is no per-span flag.
			for (int j = 0, count_j = prTransverseStiffener_br0.StiffenerSpans.Count; j < count_j; j++)
			{
				var pcStiffenerSpan_br0 = default(IPcStiffenerSpan);
				pcStiffenerSpan_br0 = prTransverseStiffener_br0.StiffenerSpans[j];
				
													var pcStructurePart_br0 = default(IPcStructurePart);
													var currentCompartment_br0 = default(CCompartment);
													var currentCompartmentData_br0 = default(DNVRV5CompartmentData);
													var adjacentCompartment_br0 = default(CCompartment);
													var adjacentCompartmentData_br0 = default(DNVRV5CompartmentData);
													var compartmentDataList_br0 = default(List<DNVRV5CompartmentData>);
													// The cross-section cast is repeated for each span,
													// so each span starts from a fresh reference to the
													// cross-section.
													Casting_to_PanelCalcComponent_classes26a6f737_8869_48e5_a0a9_f71761fd99b2(ref prCrossSection, ref pcStructurePart_br0, Service);
													Get_CompartmentData339f303a_e94b_4c0a_8842_0bf4240a11ea(ref theShip, ref adjacentCompartment_br0, ref compartmentDataList_br0, ref adjacentCompartmentData_br0, ref pcStiffenerSpan_br0, ref currentCompartment_br0, ref currentCompartmentData_br0, Service);
													
													for (int k = 0, count_k = compartmentDataList_br0.Count; k < count_k; k++)
													{
														var currCompData_br0 = default(DNVRV5CompartmentData);
														currCompData_br0 = compartmentDataList_br0[k];
														
														if (isMembraneTank_br0(currCompData_br0))
														{
															// The copy-in and write-back mean a reassignment by
															// the rule task carries over to the next side of the
															// same span. A new span always starts over from a
															// fresh cast.
															var pcStructurePart_br1 = default(IPcStructurePart);
															pcStructurePart_br1 = pcStructurePart_br0;
															Call_CCalneFen_LocalRequirementOfTransverseStiffenerSupportingMembraneTank_190001(ref theShip, ref loadScenario, ref loadingCondition, ref xPos, ref rlsdef, ref pcStructurePart_br1, ref currCompData_br0, ref pcStiffenerSpan_br0, Service);
															pcStructurePart_br0 = pcStructurePart_br1;
														}
													}
			}
		}
	}
	// True is returned no matter how many checks ran, including none when all lists are empty or
	// no compartment is a tank.
	return true;
}//End of Task block 'Link_10dd'

//End of Task block 'Diagram'
//End of Task diagram
		#region Constructors
		public CCalneFen_LocalRequirementsOfInnerHullSupportingMembraneTanks()
		{
		
		}
		#endregion
}
}
