/*
 * Runs local strength checks on one structure part's plates and stiffener spans, but only when the
 * load scenario is IGC, repeating them for each IGC loading condition stored on the ship. For each
 * condition it builds an RLOAD_SCENARIO record. It then resolves the current and adjacent
 * compartments of every rectangular panel on a valid plate and of every stiffener span. Each
 * compartment that is an independent tank or a membrane tank is passed to the matching requirement
 * task. A connection strength task then runs per stiffener with load case E. Helpers return their
 * results through ref parameters, and each bool helper returns true.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.CommonDS;
using GALDALOR.Nauticus.Hull.CsisModel.DCS;
using GALDALOR.Nauticus.Hull.CsisModel.LoadsAndMassesDS;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Common.MessageHandler;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
    /// <summary>
    /// Holds no fields: every member is static, so all working state moves between the helpers only
    /// through the ref arguments of RunLinkCompiled.
    /// </summary>
    public class CCalneFen_OBBEBEX_PanelCalc_LocalRequirementsOfLiquefiedGasTanksAndIGC
        : TaskDiagramBase // Task model of super class 
    {
        
        #region Support Methods
        
        //-------------------------------------------------------------------
        // Support Methods
        // These Support Methods are added for convenience. You may combine them into 
        // single support method with minor adjustments. 
        // You should however check all the guard conditions.  
        //-------------------------------------------------------------------

        public static AllRuleBases Rules
        {  
            get
            {
                // Hands out the shared AllRuleBases.Instance object instead of creating a new one
                // on each access.
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Resets all five bending moments to 0 through their refs. RunLinkCompiled assigns them
        /// nowhere else, so these zeros are exactly what the membrane tank plate check receives.
        /// </summary>
        public static bool Temporarily_set_bending_moments_to_0_until_we_calculate_for_cross_sections_(ref double M_sw_h, ref double M_sw_s, ref double M_wh, 
            ref double M_wv_h, ref double M_wv_s, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            M_sw_h = 0;
            M_sw_s = 0;
            M_wh   = 0;
            M_wv_h = 0;
            M_wv_s = 0;

            return true;
        }

        /// <summary>
        /// Takes the IGC loading condition list straight from the ship's loads without copying or
        /// filtering it. RunLinkCompiled therefore follows that list's order and count, and an
        /// empty list means no plate or stiffener is checked.
        /// </summary>
        public static bool Get_Loading_Conditions_for_IGC_check725cdbb9_3152_4136_b3c3_9b2cd670da13(ref Ship theShip, ref ListDNVRV5LoadingCondition loadingConditionsArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Get Loading Conditions from the Ship Model 
            loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsIGC;
            return true;
        }

        public static bool Initialize_Rule_Interfaces723795ee_7cc8_4cf2_85bc_a6b49d800e83(ref IPcStructurePart structPart, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref RLOAD_SCENARIO rlsdef, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Traces progress to the console as the scenario name, " - " and the condition name,
            // e.g. "IGC - " followed by the condition's Name.
            Console.WriteLine(loadScenario.ToString() + " - " + loadingCondition.Name);

            // A fresh record for each loading condition, so no field from the previous condition's
            // record carries over into this one.
            rlsdef               = new RLOAD_SCENARIO();
            rlsdef.probLevel     = 0;
            rlsdef.loadScenario  = (short)loadScenario;
            // Both draught fields take the condition's midship draught TlcMid.
            rlsdef.Tlc           = loadingCondition.TlcMid;
            rlsdef.TlcMid        = loadingCondition.TlcMid;
            // The draught is multiplied by 1000 before the breadth lookup, so a TlcMid of 12.5 is
            // looked up at height 12500; the lookup takes heights on that larger scale.
            rlsdef.wlBreadth_Tlc = structPart.FindBreadthAtHeight(loadingCondition.TlcMid * 1000);
            rlsdef.GM            = loadingCondition.GM;
            // The roll gyration field is filled from the condition's Kr value, and GM is copied
            // unchanged.
            rlsdef.r_rollGyr     = loadingCondition.Kr;

            return true;
        }
		/// <summary>
		/// Hands back a predicate that is true only when the compartment's Type equals
		/// IDLGTANK_MEMBRANE. RunLinkCompiled uses it to choose the membrane tank checks for plates
		/// and spans.
		/// </summary>
		public static bool isMembraneTank_function889e2130_89cb_4a80_82fa_c8623f4c2708(ref Func<DNVRV5CompartmentData , bool> isMembraneTank, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			isMembraneTank = (DNVRV5CompartmentData compartmentData) => {
			return compartmentData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IDLGTANK_MEMBRANE;};
			return true;
		}
		/// <summary>
		/// Same pattern for IDLGTANK. The two enum values are compared by equality, so a
		/// compartment can satisfy at most one of the two predicates.
		/// </summary>
		public static bool isIndependentTank_function37f0503d_a0bd_4205_b66b_f2f62b226069(ref Func<DNVRV5CompartmentData , bool> isIndependentTank, GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			isIndependentTank = (DNVRV5CompartmentData compartmentData) => {
			return compartmentData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.IDLGTANK;};
			return true;
		}

        /// <summary>
        /// Resolves the panel's current and adjacent compartments to their rule data and builds two
        /// candidate lists. The membrane list always holds both, current first. The independent
        /// tank list holds them only when the panel is watertight and is empty otherwise. If both
        /// sides resolve to the same data, it appears twice and is checked twice.
        /// </summary>
        public static bool Get_compartment_data6c8fe2be_9bc7_44f3_a0e6_e61e417a0f31(ref Ship theShip, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEpp, ref CCompartment currentCompartment, ref DNVRV5CompartmentData currentCompartmentData, ref CCompartment adjacentCompartment, ref DNVRV5CompartmentData adjacentCompartmentData, ref List<DNVRV5CompartmentData> compartmentDataList_Ind, ref List<DNVRV5CompartmentData> compartmentDataList_Membrane, ref bool isLongitudinalBulkhead, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            currentCompartment = pcEpp.GetCurrentCsisCompartment();
            currentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(currentCompartment);
            adjacentCompartment = pcEpp.GetAdjacentCsisCompartment();
            adjacentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjacentCompartment);
            compartmentDataList_Ind = new List<DNVRV5CompartmentData>();
            if (pcEpp.IsWatertight ){
                compartmentDataList_Ind.Add(currentCompartmentData);
                compartmentDataList_Ind.Add(adjacentCompartmentData);
            }
            compartmentDataList_Membrane = new List<DNVRV5CompartmentData>();
            compartmentDataList_Membrane.Add(currentCompartmentData);
            compartmentDataList_Membrane.Add(adjacentCompartmentData);
            // The flag comes from the panel's IsIndependentTankBulkhead property; of the plate
            // checks, only the independent tank plate check receives it.
            isLongitudinalBulkhead = pcEpp.IsIndependentTankBulkhead;
            return true;
        }
        public static bool Call_CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankPlate_190001203321fe_b218_41bd_84a2_c8c77177c482(ref Ship theShip, ref IPcStructurePart structPart, ref CSRHLoadScenarioEnum loadScenario, ref double xPos, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref DNVRV5LoadingCondition loadingCondition, ref RLOAD_SCENARIO rlsdef, ref IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEpp, ref bool isLongitudinalBulkhead, ref DNVRV5CompartmentData compartmentData, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Arguments go to the plate requirement task in its own order, not this wrapper's
            // parameter order, so match them by name when editing.
            CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankPlate.RunLinkCompiled(ref theShip,ref pcPlate,ref pcEpp, ref compartmentData,ref loadScenario,ref loadingCondition, ref xPos, ref structPart, ref isLongitudinalBulkhead,ref iWhichAcceptanceCriteria, ref rlsdef, Service);
            
            return true;
        }
        public static bool Call_CCalneFen_LocalRequirementOfPlateSupportingMembraneTank_1900018fcac8c6_d039_4576_8c22_2294890cc0c3(ref Ship theShip, ref CSRHLoadScenarioEnum loadScenario, ref double xPos, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref double M_sw_h, ref double M_sw_s, ref double M_wh, ref double M_wv_h, ref double M_wv_s, ref DNVRV5LoadingCondition loadingCondition, ref RLOAD_SCENARIO rlsdef, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref DNVRV5CompartmentData compartmentData, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Forwards the five bending moments together with the panel and structure part. The
            // caller writes pcEPP and pcStructPart back afterwards, so any reassignment made by
            // the task survives.
            CCalneFen_LocalRequirementOfPlateSupportingMembraneTank.RunLinkCompiled(ref theShip, ref pcPlate, ref pcEPP, ref compartmentData, ref loadScenario, ref loadingCondition, ref xPos, ref pcStructPart, ref M_sw_h, ref M_sw_s, ref M_wv_h, ref M_wv_s, ref M_wh, ref iWhichAcceptanceCriteria, ref rlsdef, Service);
            
            return true;
        }
        public static bool Clear_connection_strength_results163b59e7_1373_486b_b1ad_5a6361239ebf(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Only an existing list is emptied; a null list stays null and is not created here.
            if (pcStiffenerSpan.ConnectionStrengthDataList != null)
            {
                pcStiffenerSpan.ConnectionStrengthDataList.Clear();
            }
            return true;
        }
        /// <summary>
        /// Span counterpart of the panel helper, with its parameters in a different order. The
        /// membrane list always holds current then adjacent data, and the independent list holds
        /// both only for a watertight span.
        /// </summary>
        public static bool Get_compartment_data4bb3f6fa_dd74_4ad7_8ffd_0c69f4dabad3(ref Ship theShip, ref List<DNVRV5CompartmentData> compartmentDataList_Membrane, ref List<DNVRV5CompartmentData> compartmentDataList_Ind, ref DNVRV5CompartmentData adjacentCompartmentData, ref CCompartment adjacentCompartment, ref DNVRV5CompartmentData currentCompartmentData, ref CCompartment currentCompartment, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref bool isLongitudinalBulkhead, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            currentCompartment = pcStiffenerSpan.GetCurrentCsisCompartment();
            currentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(currentCompartment);
            adjacentCompartment = pcStiffenerSpan.GetAdjacentCsisCompartment();
            adjacentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjacentCompartment);
            compartmentDataList_Ind = new List<DNVRV5CompartmentData>();
            if (pcStiffenerSpan.IsWatertight) {
                compartmentDataList_Ind.Add(currentCompartmentData);
                compartmentDataList_Ind.Add(adjacentCompartmentData);
            }
            compartmentDataList_Membrane = new List<DNVRV5CompartmentData>();
            compartmentDataList_Membrane.Add(currentCompartmentData);
            compartmentDataList_Membrane.Add(adjacentCompartmentData);
            isLongitudinalBulkhead = pcStiffenerSpan.IsIndependentTankBulkhead;

            return true;
        }
        public static bool Set_current_compartment4f737406_3564_4cda_83d3_eb64cf9a6c3e(ref bool isCurrentComp, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Marks the next independent tank check as being for the current compartment, which is
            // the first entry in the independent list.
            isCurrentComp = true;
            return true;
        }
        public static bool Call_CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankTransverseStiffener_190001e41f515a_0b69_4766_93a0_86ab69cbce38(ref Ship theShip, ref CSRHLoadScenarioEnum loadScenario, ref double xPos, ref DNVRV5LoadingCondition loadingCondition, ref RLOAD_SCENARIO rlsdef, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref bool isLongitudinalBulkhead, ref DNVRV5CompartmentData compartmentData, ref IPcStructurePart pcStructurePart, ref bool isCurrentCompartment, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Passes the current-or-adjacent flag so the transverse stiffener check knows which
            // side of the span the tank lies on.
            CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankTransverseStiffener.RunLinkCompiled(ref theShip,ref pcStiffenerSpan, ref compartmentData,ref loadScenario,ref loadingCondition, ref xPos, ref pcStructurePart, ref isLongitudinalBulkhead,ref isCurrentCompartment, ref rlsdef, Service);
            
            return true;
        }
        public static bool Set_adjacent_comp(ref bool isCurrentComp, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Switches the flag to the adjacent compartment for the next independent list entry.
            isCurrentComp = false;
            return true;
        }
        public static bool Call_CCalneFen_LocalRequirementOfTransverseStiffenerSupportingMembraneTank_190001362ff2d1_09b6_4042_83bf_bdb3178275f2(ref Ship theShip, ref CSRHLoadScenarioEnum loadScenario, ref double xPos, ref DNVRV5LoadingCondition loadingCondition, ref RLOAD_SCENARIO rlsdef, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref DNVRV5CompartmentData compartmentData, ref IPcStructurePart pcStructurePart, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Unlike the independent tank stiffener call, this one receives no bulkhead or
            // current-compartment flag.
            CCalneFen_LocalRequirementOfTransverseStiffenerSupportingMembraneTank.RunLinkCompiled(ref theShip, ref pcStiffenerSpan, ref compartmentData, ref loadScenario, ref loadingCondition, ref xPos, ref pcStructurePart, ref rlsdef, Service);

            return true;
        }
        public static bool Input_to_connection_strength(ref CSRHLoadCaseEnum loadCase, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Fixes the connection strength load case to E for every stiffener and every loading
            // condition.
            loadCase = CSRHLoadCaseEnum.E;
            return true;
        }
        public static bool Call_CCalneFen_PanelCalc_ConnectionStrengthTaskModel_190001dee52254_e205_47b8_bff9_3e4a4db5b5bb(ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, ref CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Runs once per stiffener, not per span, with the position passed on as XPositionInmm.
            CCalneFen_PanelCalc_ConnectionStrengthTaskModel.RunLinkCompiled(ref pcStiffener,ref Ship,ref XPositionInmm,ref loadScenario,ref loadingCondition,ref loadCase, Service);
            
            return true;
        }
        #endregion
        
        //-------------------------------------------------------------------
        // Static entry point for the link
        //-------------------------------------------------------------------
        public static bool RunLinkCompiled
        (
         ref Ship theShip,
         ref IPcStructurePart structPart,
         ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
         ref double xPos,
         ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria,
         ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
         ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,


         GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Into local variables - any connection formula -------------------

            // Task description: Local requirements of liquefied gas tanks and IGC - OBBEBEX PanelCalc
            if (Service == null)
            {
                // A null service falls back to TaskDiagramBase.GlobalService, which is then passed
                // to every helper and task below.
                Service = TaskDiagramBase.GlobalService;
            }

#pragma warning disable 0219 // unreferenced variable is valid in some cases
            double M_sw_h = 0;
            double M_sw_s = 0;
            double M_wh = 0;
            double M_wv_h = 0;
            double M_wv_s = 0;

            // From here on all five moments are 0 for every loading condition.
            Temporarily_set_bending_moments_to_0_until_we_calculate_for_cross_sections_(ref M_sw_h, ref M_sw_s, ref M_wh, ref M_wv_h, ref M_wv_s, Service);
            // Any other scenario skips all work, and the method still returns true.
            if (loadScenario == CSRHLoadScenarioEnum.IGC){
                ListDNVRV5LoadingCondition loadingConditionsArray = null;
                Get_Loading_Conditions_for_IGC_check725cdbb9_3152_4136_b3c3_9b2cd670da13(ref theShip, ref loadingConditionsArray, Service);
                // One full pass over plates and then stiffeners for each loading condition; the
                // count is read once when the loop starts.
                for (int i = 0, _quit = loadingConditionsArray.Count; i < _quit; i++ ) {
                    DNVRV5LoadingCondition loadingCondition = null;
                    loadingCondition = loadingConditionsArray[i];
                    RLOAD_SCENARIO rlsdef = null;
                    // rlsdef is rebuilt for each condition, and the same record is shared by every
                    // plate and stiffener check under that condition.
                    Initialize_Rule_Interfaces723795ee_7cc8_4cf2_85bc_a6b49d800e83(ref structPart, ref loadScenario, ref loadingCondition, ref rlsdef, Service);
                    Func<DNVRV5CompartmentData , bool> isMembraneTank = null;
                    // Both predicates are rebuilt on each condition; they depend only on
                    // compartment type, so they behave the same every time.
                    isMembraneTank_function889e2130_89cb_4a80_82fa_c8623f4c2708(ref isMembraneTank, Service);
                    Func<DNVRV5CompartmentData , bool> isIndependentTank = null;
                    isIndependentTank_function37f0503d_a0bd_4205_b66b_f2f62b226069(ref isIndependentTank, Service);
                    int plateIndex, plateCount, stiffenerCount, stiffenerIndex;
                    for (plateCount = structPart.PcPlates.Count, plateIndex = 0; plateIndex < plateCount; plateIndex++) {
                        IPcPlate pcPlate = null;
                        pcPlate = structPart.PcPlates[plateIndex];
                        // Plates whose ValidPositionCode is false are skipped together with all
                        // their panels; stiffeners are not affected by this test.
                        if ((pcPlate.ValidPositionCode == true)) {
                            for (int panelIndex = 0, panelCount = pcPlate.RectPanels.Count; panelIndex < panelCount; panelIndex++) {
                            IPcRectPanel pcEpp = null;
                            pcEpp = pcPlate.RectPanels[panelIndex];
                            CCompartment currentCompartment = null;
                            DNVRV5CompartmentData currentCompartmentData = null;
                            CCompartment adjacentCompartment = null;
                            DNVRV5CompartmentData adjacentCompartmentData = null;
                            List<DNVRV5CompartmentData> compartmentDataList_Ind = null;
                            List<DNVRV5CompartmentData> compartmentDataList_Membrane = null;
                            bool isLongitudinalBulkhead = false;
                            Get_compartment_data6c8fe2be_9bc7_44f3_a0e6_e61e417a0f31(ref theShip, ref pcEpp, ref currentCompartment, ref currentCompartmentData, ref adjacentCompartment, ref adjacentCompartmentData, ref compartmentDataList_Ind, ref compartmentDataList_Membrane, ref isLongitudinalBulkhead, Service);
                            int indIndex, indCount, membraneCount, membraneIndex;
                            // For a panel that is not watertight this list is empty, so the panel
                            // gets no independent tank plate check, only membrane checks.
                            for (indCount = compartmentDataList_Ind.Count, indIndex = 0; indIndex < indCount; indIndex++) {
                                DNVRV5CompartmentData compartmentData = null;
                                compartmentData = compartmentDataList_Ind[indIndex];
                                if (isIndependentTank(compartmentData)) {
                                    Call_CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankPlate_190001203321fe_b218_41bd_84a2_c8c77177c482(ref theShip, ref structPart, ref loadScenario, ref xPos, ref iWhichAcceptanceCriteria, ref loadingCondition, ref rlsdef, ref pcPlate, ref pcEpp, ref isLongitudinalBulkhead, ref compartmentData, Service);
                                }
                            }
                            // Both compartments are tested, so a panel between two membrane tanks
                            // is checked twice, once for each tank's data.
                            for (membraneCount = compartmentDataList_Membrane.Count, membraneIndex = 0; membraneIndex < membraneCount; membraneIndex++) {
                                DNVRV5CompartmentData membraneCompartmentData = null;
                                membraneCompartmentData = compartmentDataList_Membrane[membraneIndex];
                                if (isMembraneTank(membraneCompartmentData)) {
                                    IPcRectPanel pcEPP = null;
                                    IPcStructurePart pcStructPart = null;
                                    // Copies are passed by ref, and whatever the task assigns to
                                    // them is written back to pcEpp and structPart. Later
                                    // iterations then use the returned panel and structure part.
                                    pcEPP = pcEpp;
                                    pcStructPart = structPart;
                                    Call_CCalneFen_LocalRequirementOfPlateSupportingMembraneTank_1900018fcac8c6_d039_4576_8c22_2294890cc0c3(ref theShip, ref loadScenario, ref xPos, ref iWhichAcceptanceCriteria, ref M_sw_h, ref M_sw_s, ref M_wh, ref M_wv_h, ref M_wv_s, ref loadingCondition, ref rlsdef, ref pcPlate, ref membraneCompartmentData, ref pcEPP, ref pcStructPart, Service);
                                    pcEpp = pcEPP;
                                    structPart = pcStructPart;
                                }
                            }
                        }
                    }
                    }
                    // Stiffeners are handled after all plates but still inside the loading
                    // condition loop, so each stiffener is checked once per condition.
                    for (stiffenerCount = structPart.PcStiffeners.Count, stiffenerIndex = 0; stiffenerIndex < stiffenerCount; stiffenerIndex++) {
                        IPcStiffener pcStiffener = null;
                        pcStiffener = structPart.PcStiffeners[stiffenerIndex];
                        // Stays at its default through the span loop and is set to E just before
                        // the connection strength call.
                        CSRHLoadCaseEnum loadCase = default(CSRHLoadCaseEnum);
                        int spanIndex, spanCount;
                        for (spanCount = pcStiffener.StiffenerSpans.Count, spanIndex = 0; spanIndex < spanCount; spanIndex++) {
                            IPcStiffenerSpan pcStiffenerSpan = null;
                            pcStiffenerSpan = pcStiffener.StiffenerSpans[spanIndex];
                            CCompartment currentCompartment = null;
                            DNVRV5CompartmentData currentCompartmentData = null;
                            CCompartment adjacentCompartment = null;
                            DNVRV5CompartmentData adjacentCompartmentData = null;
                            List<DNVRV5CompartmentData> compartmentDataList_Ind = null;
                            List<DNVRV5CompartmentData> compartmentDataList_Membrane = null;
                            bool isLongitudinalBulkhead = false;
                            bool isCurrentCompartment = false;
                            // Runs before the span's checks, so connection strength entries left
                            // from an earlier loading condition or call are dropped.
                            Clear_connection_strength_results163b59e7_1373_486b_b1ad_5a6361239ebf(ref pcStiffenerSpan, Service);
                            Get_compartment_data4bb3f6fa_dd74_4ad7_8ffd_0c69f4dabad3(ref theShip, ref compartmentDataList_Membrane, ref compartmentDataList_Ind, ref adjacentCompartmentData, ref adjacentCompartment, ref currentCompartmentData, ref currentCompartment, ref pcStiffenerSpan, ref isLongitudinalBulkhead, Service);
                            // Starts at true so that the first independent list entry, the current
                            // compartment, is checked as the current side.
                            Set_current_compartment4f737406_3564_4cda_83d3_eb64cf9a6c3e(ref isCurrentCompartment, Service);
                            int indIndex, membraneCount, indCount, membraneIndex;
                            for (indCount = compartmentDataList_Ind.Count, indIndex = 0; indIndex < indCount; indIndex++) {
                                DNVRV5CompartmentData independentCompartmentData = null;
                                independentCompartmentData = compartmentDataList_Ind[indIndex];
                                // Entries that are not independent tanks are skipped, but the flag
                                // still advances after them.
                                if (isIndependentTank(independentCompartmentData)) {
                                    IPcStructurePart pcStructurePart = null;
                                    bool isCurrentCompartmentArg = false;
                                    pcStructurePart = structPart;
                                    // The flag is copied into a local, passed by ref, and written
                                    // back, so whatever value the task leaves in it is taken over.
                                    isCurrentCompartmentArg = isCurrentCompartment;
                                    Call_CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankTransverseStiffener_190001e41f515a_0b69_4766_93a0_86ab69cbce38(ref theShip, ref loadScenario, ref xPos, ref loadingCondition, ref rlsdef, ref pcStiffenerSpan, ref isLongitudinalBulkhead, ref independentCompartmentData, ref pcStructurePart, ref isCurrentCompartmentArg, Service);
                                    // A structure part returned by the task replaces structPart
                                    // for the rest of this stiffener and for the stiffeners after
                                    // it.
                                    structPart = pcStructurePart;
                                    isCurrentCompartment = isCurrentCompartmentArg;
                                }
                                // Runs after every entry, tank or not, and overrides any flag
                                // value the task wrote back. With current and adjacent entries,
                                // the first check sees true and the second sees false.
                                Set_adjacent_comp(ref isCurrentCompartment, Service);
                            }
                            // The membrane list is walked even when the span is not watertight,
                            // since it always holds both compartments.
                            for (membraneCount = compartmentDataList_Membrane.Count, membraneIndex = 0; membraneIndex < membraneCount; membraneIndex++) {
                                DNVRV5CompartmentData membraneCompartmentData = null;
                                membraneCompartmentData = compartmentDataList_Membrane[membraneIndex];
                                if (isMembraneTank(membraneCompartmentData)) {
                                    IPcStructurePart membraneStructurePart = null;
                                    membraneStructurePart = structPart;
                                    Call_CCalneFen_LocalRequirementOfTransverseStiffenerSupportingMembraneTank_190001362ff2d1_09b6_4042_83bf_bdb3178275f2(ref theShip, ref loadScenario, ref xPos, ref loadingCondition, ref rlsdef, ref pcStiffenerSpan, ref membraneCompartmentData, ref membraneStructurePart, Service);
                                    // As with the independent check, a structure part reassigned
                                    // by the task is written back to structPart.
                                    structPart = membraneStructurePart;
                                }
                            }
                        }
                        // Placed after all spans of the stiffener, so the connection strength task
                        // sees the results of those span checks.
                        Input_to_connection_strength(ref loadCase, Service);
                        Ship Ship = null;
                        double XPositionInmm = 0;
                        Ship = theShip;
                        XPositionInmm = xPos;
                        // The ship and position travel through locals passed by ref, so the task
                        // can replace them.
                        Call_CCalneFen_PanelCalc_ConnectionStrengthTaskModel_190001dee52254_e205_47b8_bff9_3e4a4db5b5bb(ref loadScenario, ref loadingCondition, ref pcStiffener, ref loadCase, ref Ship, ref XPositionInmm, Service);
                        // Values the connection task writes back replace theShip and xPos for
                        // every later stiffener and loading condition.
                        theShip = Ship;
                        xPos = XPositionInmm;
                    }
                }
            }
#pragma warning restore 0219
            // Always returns true; the bool results of the helpers are ignored.
            return true;
        }
    }
}
