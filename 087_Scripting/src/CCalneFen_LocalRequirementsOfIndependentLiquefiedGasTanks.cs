/*
 * Applies the local requirements for independent liquefied gas tanks to one cross-section, in
 * three passes over its independent-tank elements. The passes cover plates (one call per EPP),
 * longitudinal stiffeners, and the spans of transverse stiffeners. For each element it looks up
 * the data of the current and the adjacent compartment. Only a watertight element puts both into
 * the list, current first. Each listed compartment whose type is an independent liquefied gas tank
 * causes one call to the matching calculator class. For both stiffener passes, a flag tells that
 * calculator whether the entry is the current (first) or the adjacent (second) compartment.
 */
namespace Scripting {
using System;
using System.Collections.Generic;
using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Model.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Enums;
using GALDALOR.Brix.Units;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.Services;
using CCompartment = GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment;
public  class CCalneFen_LocalRequirementsOfIndependentLiquefiedGasTanks : TaskDiagramBase
{
    public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
    /// <summary>
    /// Returns the test as a delegate so RunLinkCompiled can build it once and reuse it in all
    /// three passes. The lambda is true only for
    /// CSRCompartmentTypeEnum.LiquefiedGasTankIndependentType.
    /// </summary>
    public static bool isIndependentTank_function(  ref Func<DNVRV5CompartmentData, Boolean> isIndependentTank  , IRuleService Service = null)
    {
        isIndependentTank =  (DNVRV5CompartmentData compartmentData) => {
        	return compartmentData.Type == CSRCompartmentTypeEnum.LiquefiedGasTankIndependentType;
        };
        return true;
    }

    /// <summary>
    /// Looks up both compartments even when the panel is not watertight, but only fills the list
    /// when it is, so a non-watertight EPP yields an empty list. The order matters: current first,
    /// then adjacent. No duplicates are removed, so if both lookups return the same data, it is
    /// added twice and handled twice.
    /// </summary>
    public static bool Get_CompartmentDataa32f8439_1a9a_4ca5_9ca5_43dae84f8052(  ref Ship theShip  , ref PrEPP prEPP  , ref CCompartment currentCompartment  , ref DNVRV5CompartmentData currentCompartmentData  , ref CCompartment adjacentCompartment  , ref DNVRV5CompartmentData adjacentCompartmentData  , ref List<DNVRV5CompartmentData> compartmentDataList  , ref Boolean isLongitudinalBulkhead  , IRuleService Service = null)
    {
        currentCompartment = prEPP.GetCurrentCsisCompartment();
        currentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(currentCompartment);
        adjacentCompartment = prEPP.GetAdjacentCsisCompartment();
        adjacentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjacentCompartment);
        compartmentDataList = new List<DNVRV5CompartmentData>();
        if (prEPP.IsWatertight)
        {
            compartmentDataList.Add(currentCompartmentData);
            compartmentDataList.Add(adjacentCompartmentData);
        }
        // The longitudinal bulkhead flag is taken straight from IsIndependentTankBulkhead, not
        // derived from the compartments.
        isLongitudinalBulkhead = prEPP.IsIndependentTankBulkhead;
        return true;
    }

    /// <summary>
    /// These are plain reference assignments to interface types. They compile only because the Pr
    /// classes implement those interfaces, so there is no runtime check here. structPart is the
    /// whole cross-section, not the plate.
    /// </summary>
    public static bool Casting_to_PanelCalcComponent_classes139ebb38_fae3_44b6_948d_b2718aa27e59(  ref PrCrossSection prCrossSection  , ref PrPlate prPlate  , ref PrEPP prEPP  , ref IPcStructurePart structPart  , ref IPcPlate pcPlate  , ref IPcRectPanel pcEpp  , IRuleService Service = null)
    {
        structPart = prCrossSection;
        pcPlate = prPlate;
        pcEpp = prEPP;
        return true;
    }

    /// <summary>
    /// Forwards every argument to the plate calculator in that calculator's own parameter order,
    /// which differs from this method's. Its return value is dropped, and this method always
    /// returns true.
    /// </summary>
    public static bool Call_CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankPlate_190001(  ref Ship theShip  , ref CSRHLoadScenarioEnum loadScenario  , ref DNVRV5LoadingCondition loadingCondition  , ref Double xPos  , ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria  , ref RLOAD_SCENARIO rlsdef  , ref Boolean isLongitudinalBulkhead  , ref IPcStructurePart structPart  , ref IPcPlate pcPlate  , ref IPcRectPanel pcEpp  , ref DNVRV5CompartmentData compartmentData  , IRuleService Service = null)
    {
        CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankPlate.RunLinkCompiled(ref theShip, ref pcPlate, ref pcEpp, ref compartmentData, ref loadScenario, ref loadingCondition, ref xPos, ref structPart, ref isLongitudinalBulkhead, ref iWhichAcceptanceCriteria, ref rlsdef, Service);
        return true;
    }

    /// <summary>
    /// Same steps as the EPP lookup, with the stiffener as the source. A non-watertight stiffener
    /// again gives an empty list, and the current compartment again comes first, which the
    /// current/adjacent flag in RunLinkCompiled depends on.
    /// </summary>
    public static bool Get_CompartmentDatabd5bc708_4578_4389_8b44_9c6491f93f18(  ref Ship theShip  , ref PrStiffener prStiffener  , ref CCompartment currentCompartment  , ref Boolean isLongitudinalBulkhead  , ref List<DNVRV5CompartmentData> compartmentDataList  , ref DNVRV5CompartmentData adjacentCompartmentData  , ref CCompartment adjacentCompartment  , ref DNVRV5CompartmentData currentCompartmentData  , IRuleService Service = null)
    {
        currentCompartment = prStiffener.GetCurrentCsisCompartment();
        currentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(currentCompartment);
        adjacentCompartment = prStiffener.GetAdjacentCsisCompartment();
        adjacentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjacentCompartment);
        compartmentDataList = new List<DNVRV5CompartmentData>();
        if (prStiffener.IsWatertight)
        {
            compartmentDataList.Add(currentCompartmentData);
            compartmentDataList.Add(adjacentCompartmentData);
        }
        isLongitudinalBulkhead = prStiffener.IsIndependentTankBulkhead;
        return true;
    }

    /// <summary>
    /// Marks the next list entry as the current compartment.
    /// </summary>
    public static bool Set_current_compartment(  ref Boolean isCurrentComp  , IRuleService Service = null)
    {
        isCurrentComp = true;
        return true;
    }

    /// <summary>
    /// isCurrentCompartment is passed by ref, so the stiffener calculator may change it. The caller
    /// copies the value back afterwards.
    /// </summary>
    public static bool Call_CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankStiffener_190001(  ref Ship theShip  , ref PrCrossSection prCrossSection  , ref CSRHLoadScenarioEnum loadScenario  , ref DNVRV5LoadingCondition loadingCondition  , ref Double xPos  , ref RLOAD_SCENARIO rlsdef  , ref PrStiffener prStiffener  , ref Boolean isCurrentCompartment  , ref DNVRV5CompartmentData compartmentData  , ref Boolean isLongitudinalBulkhead  , IRuleService Service = null)
    {
        CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankStiffener.RunLinkCompiled(ref theShip, ref prStiffener, ref compartmentData, ref loadScenario, ref loadingCondition, ref xPos, ref prCrossSection, ref isLongitudinalBulkhead, ref isCurrentCompartment, ref rlsdef, Service);
        return true;
    }

    /// <summary>
    /// Marks the following entries as adjacent. It runs after each list entry whether or not that
    /// entry triggered a call.
    /// </summary>
    public static bool Set_adjacent_compartment(  ref Boolean isCurrentComp  , IRuleService Service = null)
    {
        isCurrentComp = false;
        return true;
    }

    /// <summary>
    /// Only the cross-section is exposed as the structure part for transverse spans. The span
    /// itself goes to the calculator separately.
    /// </summary>
    public static bool Casting_to_PanelCalcComponent_classes4811e358_198f_404f_8227_213f9ee4f67e(  ref PrCrossSection prCrossSection  , ref IPcStructurePart structPart  , IRuleService Service = null)
    {
        structPart = prCrossSection;
        return true;
    }

    /// <summary>
    /// Same steps again, with the stiffener span as the source of the compartments, the watertight
    /// check and the bulkhead flag, rather than its parent transverse stiffener.
    /// </summary>
    public static bool Get_CompartmentData2da84810_7eb9_4278_abef_f91019e520c2(  ref Ship theShip  , ref List<DNVRV5CompartmentData> compartmentDataList  , ref Boolean isLongitudinalBulkhead  , ref IPcStiffenerSpan pcStiffenerSpan  , ref CCompartment currentCompartment  , ref DNVRV5CompartmentData currentCompartmentData  , ref CCompartment adjacentCompartment  , ref DNVRV5CompartmentData adjacentCompartmentData  , IRuleService Service = null)
    {
        currentCompartment = pcStiffenerSpan.GetCurrentCsisCompartment();
        currentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(currentCompartment);
        adjacentCompartment = pcStiffenerSpan.GetAdjacentCsisCompartment();
        adjacentCompartmentData = theShip.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjacentCompartment);
        compartmentDataList = new List<DNVRV5CompartmentData>();
        if (pcStiffenerSpan.IsWatertight)
        {
            compartmentDataList.Add(currentCompartmentData);
            compartmentDataList.Add(adjacentCompartmentData);
        }
        isLongitudinalBulkhead = pcStiffenerSpan.IsIndependentTankBulkhead;
        return true;
    }

    /// <summary>
    /// Marks the next list entry of the current span as the current compartment.
    /// </summary>
    public static bool Set_current_compartment629ab8b1_16f1_4a2b_9c71_e652b79e2534(  ref Boolean isCurrentComp  , IRuleService Service = null)
    {
        isCurrentComp = true;
        return true;
    }

    /// <summary>
    /// Forwards to the transverse stiffener calculator. Both pcStructurePart and
    /// isCurrentCompartment go by ref, so the caller copies them back afterwards.
    /// </summary>
    public static bool Call_CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankTransverseStiffener_190001(  ref Ship theShip  , ref CSRHLoadScenarioEnum loadScenario  , ref DNVRV5LoadingCondition loadingCondition  , ref Double xPos  , ref RLOAD_SCENARIO rlsdef  , ref DNVRV5CompartmentData compartmentData  , ref Boolean isLongitudinalBulkhead  , ref IPcStiffenerSpan pcStiffenerSpan  , ref IPcStructurePart pcStructurePart  , ref Boolean isCurrentCompartment  , IRuleService Service = null)
    {
        CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankTransverseStiffener.RunLinkCompiled(ref theShip, ref pcStiffenerSpan, ref compartmentData, ref loadScenario, ref loadingCondition, ref xPos, ref pcStructurePart, ref isLongitudinalBulkhead, ref isCurrentCompartment, ref rlsdef, Service);
        return true;
    }

    /// <summary>
    /// Marks the following entries of the transverse span's list as adjacent.
    /// </summary>
    public static bool Set_adjacent_compartment5d60c6e4_4c18_4d4c_87af_27326eec2052(  ref Boolean isCurrentComp  , IRuleService Service = null)
    {
        isCurrentComp = false;
        return true;
    }

    /// <summary>
    /// The three passes run in sequence: plates, then stiffeners, then transverse stiffeners. They
    /// share only the ship, the load inputs and the tank predicate. Each element gets fresh locals,
    /// so no compartment data or flag carries over from one element to the next.
    /// </summary>
    public static bool RunLinkCompiled(   ref Ship theShip  , ref PrCrossSection prCrossSection  , ref CSRHLoadScenarioEnum loadScenario  , ref DNVRV5LoadingCondition loadingCondition  , ref Double xPos  , ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria  , ref RLOAD_SCENARIO rlsdef  , IRuleService Service = null)
    {
        // Uses the inherited GlobalService when the caller passes no service.
        Service ??= GlobalService;
Func<DNVRV5CompartmentData, Boolean> isIndependentTank = default;
        // Builds the predicate once and uses it in all three passes.
        isIndependentTank_function(ref isIndependentTank, Service);
        #region Compute link: for (prPlate in prCrossSection.IndependentTankPrPlates)

        {
            // The count is read once before the loop, so items added to the list during the pass
            // are not visited.
            var runFrom = prCrossSection.IndependentTankPrPlates.Count;
            for (int i = 0; i < runFrom; i++)
            {
                PrPlate prPlate = null;
                prPlate = prCrossSection.IndependentTankPrPlates[i];
                #region Compute link: for (prEPP in prPlate.EPPs)
                {
                    var runFrom1 = prPlate.EPPs.Count;
                    for (int j = 0; j < runFrom1; j++)
                    {
                        PrEPP prEPP = null;
                        prEPP = prPlate.EPPs[j];
// Declared inside the EPP loop, so each panel starts from default values.
CCompartment currentCompartment = default;
DNVRV5CompartmentData currentCompartmentData = default;
CCompartment adjacentCompartment = default;
DNVRV5CompartmentData adjacentCompartmentData = default;
List<DNVRV5CompartmentData> compartmentDataList = default;
Boolean isLongitudinalBulkhead = default;
IPcStructurePart structPart = default;
IPcPlate pcPlate = default;
IPcRectPanel pcEpp = default;
                        Get_CompartmentDataa32f8439_1a9a_4ca5_9ca5_43dae84f8052(ref theShip, ref prEPP, ref currentCompartment, ref currentCompartmentData, ref adjacentCompartment, ref adjacentCompartmentData, ref compartmentDataList, ref isLongitudinalBulkhead, Service);
                        // Re-run for every EPP. pcPlate stays the same across panels of one plate,
                        // while pcEpp changes for each panel.
                        Casting_to_PanelCalcComponent_classes139ebb38_fae3_44b6_948d_b2718aa27e59(ref prCrossSection, ref prPlate, ref prEPP, ref structPart, ref pcPlate, ref pcEpp, Service);
                        #region Compute link: for (compartmentData in compartmentDataList)
                        {
                            // An empty list, from a non-watertight panel, means this panel gets no
                            // calculation. For example, a watertight panel between an independent
                            // tank and a void gives two entries, but only the tank entry causes a
                            // call. If both sides are independent tanks, the panel is checked
                            // twice, once per compartment.
                            var runFrom2 = compartmentDataList.Count;
                            for (int k = 0; k < runFrom2; k++)
                            {
                                DNVRV5CompartmentData compartmentData = null;
                                compartmentData = compartmentDataList[k];
                                #region Compute link: if (isIndependentTank(compartmentData))
                                if (isIndependentTank(compartmentData))
                                {
                                    Call_CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankPlate_190001(ref theShip, ref loadScenario, ref loadingCondition, ref xPos, ref iWhichAcceptanceCriteria, ref rlsdef, ref isLongitudinalBulkhead, ref structPart, ref pcPlate, ref pcEpp, ref compartmentData, Service);
                                }
                                #endregion

                            }
                        }

                        #endregion

                    }
                }

                #endregion

            }
        }

        #endregion

        #region Compute link: for (prStiffener in prCrossSection.IndependentTankPrStiffeners)

        {
            var runFrom3 = prCrossSection.IndependentTankPrStiffeners.Count;
            for (int i = 0; i < runFrom3; i++)
            {
                PrStiffener prStiffener = null;
                prStiffener = prCrossSection.IndependentTankPrStiffeners[i];
                #region Compute link: if (prStiffener.CalculateThisStiffener)
                // Stiffeners with CalculateThisStiffener false are skipped completely, including
                // the compartment lookup.
                if (prStiffener.CalculateThisStiffener)
                {
CCompartment currentCompartment = default;
Boolean isLongitudinalBulkhead = default;
List<DNVRV5CompartmentData> compartmentDataList = default;
DNVRV5CompartmentData adjacentCompartmentData = default;
CCompartment adjacentCompartment = default;
DNVRV5CompartmentData currentCompartmentData = default;
                    Get_CompartmentDatabd5bc708_4578_4389_8b44_9c6491f93f18(ref theShip, ref prStiffener, ref currentCompartment, ref isLongitudinalBulkhead, ref compartmentDataList, ref adjacentCompartmentData, ref adjacentCompartment, ref currentCompartmentData, Service);
Boolean isCurrentCompartment = default;
                    // Set to true before the loop, so the first entry, which is the current
                    // compartment, is flagged as current.
                    Set_current_compartment(ref isCurrentCompartment, Service);
                    #region Compute link: for (compartmentData in compartmentDataList)
                    {
                        var runFrom4 = compartmentDataList.Count;
                        for (int j = 0; j < runFrom4; j++)
                        {
                            DNVRV5CompartmentData compartmentData = null;
                            compartmentData = compartmentDataList[j];
                            #region Compute link: if (isIndependentTank(compartmentData))
                            if (isIndependentTank(compartmentData))
                            {
Boolean current = default;
                                current = isCurrentCompartment;
                                Call_CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankStiffener_190001(ref theShip, ref prCrossSection, ref loadScenario, ref loadingCondition, ref xPos, ref rlsdef, ref prStiffener, ref current, ref compartmentData, ref isLongitudinalBulkhead, Service);
                                isCurrentCompartment = current;
                            }
                            #endregion

                            // Runs after every entry, tank or not. With the list [current,
                            // adjacent], j=0 runs with the flag true and j=1 with the flag false.
                            // The flag comes from the position in the list, not from the
                            // compartment type.
                            Set_adjacent_compartment(ref isCurrentCompartment, Service);
                        }
                    }

                    #endregion

                }
                #endregion

            }
        }

        #endregion

        #region Compute link: for (prTransverseStiffener in prCrossSection.IndependentTankPrTransverseStiffeners)

        {
            var runFrom5 = prCrossSection.IndependentTankPrTransverseStiffeners.Count;
            for (int i = 0; i < runFrom5; i++)
            {
                PrTransverseStiffener prTransverseStiffener = null;
                prTransverseStiffener = prCrossSection.IndependentTankPrTransverseStiffeners[i];
                #region Compute link: if (prTransverseStiffener.CalculateThisStiffener)
                // Transverse stiffeners with CalculateThisStiffener false are skipped, together
                // with all of their spans.
                if (prTransverseStiffener.CalculateThisStiffener)
                {
                    #region Compute link: for (stiffenerSpan in prTransverseStiffener.StiffenerSpans)
                    {
                        var runFrom6 = prTransverseStiffener.StiffenerSpans.Count;
                        for (int j = 0; j < runFrom6; j++)
                        {
                            IPcStiffenerSpan stiffenerSpan = null;
                            stiffenerSpan = prTransverseStiffener.StiffenerSpans[j];
                            // Reset and set again to the cross-section for each span, so a part
                            // written back by one span's calculator does not carry over to the
                            // next span.
                            IPcStructurePart structurePart = null;
                            Casting_to_PanelCalcComponent_classes4811e358_198f_404f_8227_213f9ee4f67e(ref prCrossSection, ref structurePart, Service);
CCompartment currentCompartment = default;
List<DNVRV5CompartmentData> compartmentDataList = default;
Boolean isLongitudinalBulkhead = default;
DNVRV5CompartmentData adjacentCompartmentData = default;
CCompartment adjacentCompartment = default;
DNVRV5CompartmentData currentCompartmentData = default;
                            // Compartments and the watertight check come from each span on its
                            // own, so spans of one transverse stiffener can differ in how many
                            // calls they make.
                            Get_CompartmentData2da84810_7eb9_4278_abef_f91019e520c2(ref theShip, ref compartmentDataList, ref isLongitudinalBulkhead, ref stiffenerSpan, ref currentCompartment, ref currentCompartmentData, ref adjacentCompartment, ref adjacentCompartmentData, Service);
Boolean isCurrentCompartment = default;
                            // Set to true so the first entry of this span's list is treated as the
                            // current compartment.
                            Set_current_compartment629ab8b1_16f1_4a2b_9c71_e652b79e2534(ref isCurrentCompartment, Service);
                            #region Compute link: for (compartmentData in compartmentDataList)
                            {
                                var runFrom7 = compartmentDataList.Count;
                                for (int k = 0; k < runFrom7; k++)
                                {
                                    DNVRV5CompartmentData compartmentData = null;
                                    compartmentData = compartmentDataList[k];
                                    #region Compute link: if (isIndependentTank(compartmentData))
                                    if (isIndependentTank(compartmentData))
                                    {
// The structure part and the flag are copied into locals for the by-ref call, then copied back. A
// replaced structure part stays in use for the remaining entries of the same span.
IPcStructurePart pcStructurePart = default;
Boolean isCurrentCompartment_pcStructurePart = default;
                                        pcStructurePart = structurePart;
                                        isCurrentCompartment_pcStructurePart = isCurrentCompartment;
                                        Call_CCalneFen_LocalRequirementOfIndependentLiquefiedGasTankTransverseStiffener_190001(ref theShip, ref loadScenario, ref loadingCondition, ref xPos, ref rlsdef, ref compartmentData, ref isLongitudinalBulkhead, ref stiffenerSpan, ref pcStructurePart, ref isCurrentCompartment_pcStructurePart, Service);
                                        structurePart = pcStructurePart;
                                        isCurrentCompartment = isCurrentCompartment_pcStructurePart;
                                    }
                                    #endregion

                                    // As in the stiffener pass, this makes every entry after the
                                    // first adjacent and overwrites any flag value the calculator
                                    // wrote back.
                                    Set_adjacent_compartment5d60c6e4_4c18_4d4c_87af_27326eec2052(ref isCurrentCompartment, Service);
                                }
                            }

                            #endregion

                        }
                    }

                    #endregion

                }
                #endregion

            }
        }

        #endregion

        // Returns true whatever the calculators did, so the result says nothing about whether any
        // requirement was met.
        return true;
    }

}
}
