/*
 * Runs the prescriptive transverse-stiffener checks for one cross-section, loading condition, load
 * case and load scenario. RunLinkCompiled walks every flagged transverse stiffener and each of its
 * spans, and the other static methods are the steps it calls in a fixed order. For each span it
 * first resets the working variables and resolves the spans, the end support and the compartments
 * on both sides. It then dispatches the sloshing, bow impact, bottom slamming and stern slamming
 * task models. For the other scenarios it builds design load sets at every load calculation point,
 * merges them into span pressures, and runs buckling and local yielding checks for each set, then
 * again with deck and OSV weather-deck pressures. Steps share data only through ref arguments,
 * such as HSRDesignLoads, prCSDimensions and the span objects, which persist from one span to the
 * next.
 */
using Allegro.Core;
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Shared;
using RuleInterfaces.MELVENIX_RV5;
using System;
using System.Threading.Tasks;

namespace Scripting;

/// <summary>
/// The class holds no fields; every member is static, so per-span data lives in locals of
/// RunLinkCompiled and is passed by ref to each step, which lets a step both read and overwrite the
/// caller's values.
/// </summary>
public class CCalneFen_PrescriptiveCalculationsTrvStiffenersTaskModel : TaskDiagramBase
{
    /// <summary>
    /// The rule library every step calls. Each access returns AllRuleBases.Instance, so all rule
    /// calls in this class go to that same object.
    /// </summary>
    public static AllRuleBases Rules
    {
        get
        {
            return AllRuleBases.Instance;
        }
    }
    
    
    /// <summary>
    /// Resets the per-span working variables and derives the views of the span that later steps
    /// use. Most outputs are zeroed, nulled or emptied, but a few get real values: draught starts
    /// at the loading condition's TlcMid, XPositionInm is XPositionInmm divided by 1000, the two
    /// pressure-side enums get opposite values, and a fresh empty design load set list is created.
    /// The explicit casts to PrLocalScantling, PrStiffenerSpan and PrPanel throw
    /// InvalidCastException when the span or its panel is not of those concrete types.
    /// </summary>
    public static bool Variablesbf4cf0b6_8994_4f92_ad76_21a771fcf1d5(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, 
            ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, 
            ref bool isTrvBhd, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, ref double a_x, ref double a_y, ref double a_z, 
            ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, 
            ref double p_s_adj, ref double p_ls_cur, ref double p_ls_adj, ref double p_ST_cur, 
            ref double p_ST_adj, ref double p_d_cur, ref double p_d_adj, ref double p_s_red_cur, 
            ref double p_s_red_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_tot, 
            ref double p_ls, ref double p_ST, ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData, ref string p_displayString, 
            ref string designLoadSet, ref bool pressureFromOneSideOnly, ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnStiffenerSide, ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnPlateSide, 
            ref double draught, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, 
            ref double l_stf, ref double l_eff, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint origLCP, 
            ref int tmp, ref double p_position, ref double p_position_cur, 
            ref double p_position_adj, ref double XPositionInm, ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets, ref int numDesignLoadSets, 
            ref bool first, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantlings, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, 
            ref double p_s_tot_OSV, ref double p_d_tot_OSV, ref double p_tot_OSV, ref int tierNo, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        // The bulkhead flag always starts false here; it is then passed by ref to every
        // local-requirements call of this span.
        isTrvBhd = false;
        
        curCompData = null;
        
        adjCompData = null;
        
        curCompLoad = null;
        
        adjCompLoad = null;
        
        a_x = 0;
        
        a_y = 0;
        
        a_z = 0;
        
        x_0 = 0;
        
        y_0 = 0;
        
        z_0 = 0;
        
        p_s_cur = 0;
        
        p_s_adj = 0;
        
        p_ls_cur = 0;
        
        p_ls_adj = 0;
        
        p_ST_cur = 0;
        
        p_ST_adj = 0;
        
        p_d_cur = 0;
        
        p_d_adj = 0;
        
        p_s_red_cur = 0;
        
        p_s_red_adj = 0;
        
        p_tot_cur = 0;
        
        p_tot_adj = 0;
        
        p_tot = 0;
        
        p_ls = 0;
        
        p_ST = 0;
        
        // A new PressureData replaces the null the caller declared, so pressureData is not null
        // after this step.
        pressureData = new RuleInterfaces.MELVENIX_RV5.PressureData();
        
        p_displayString = "";
        
        designLoadSet = "";
        
        pressureFromOneSideOnly = false;
        
        // The two directions are set opposite to each other: current-side sloshing later uses
        // pressureActingOnStiffenerSide, and adjacent-side sloshing uses
        // pressureActingOnPlateSide, which holds the not-on-stiffener-side value.
        pressureActingOnStiffenerSide = RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn.PRESSURE_ACTING_ON_STIFFENER_SIDE;
        
        pressureActingOnPlateSide = RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn.PRESSURE_ACTING_NOT_ON_STIFFENER_SIDE;
        
        // This is only a starting value. Set_variables replaces draught with the draught of each
        // design load set, and the local-requirements calls receive whichever value is current.
        draught = loadingCondition.TlcMid;
        
        vesselArea = GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.HULL;
        
        endConstraint = RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport.FIXED;
        
        l_stf = 0;
        
        l_eff = 0;
        
        origLCP = null;
        
        tmp = 0;
        
        p_position = 0;
        
        p_position_cur = 0;
        
        p_position_adj = 0;
        
        // Example: 45250 becomes 45.25. The sloshing task models receive this scaled value, while
        // every other task model call receives XPositionInmm unchanged.
        XPositionInm = XPositionInmm / 1000d;
        
        // A new list for each span keeps design load sets of one span from mixing with the
        // previous span. First_ reads its Count as the block length, so the list must start empty
        // together with first = true.
        designLoadSets = new RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet();
        
        numDesignLoadSets = 0;
        
        // Lets First_ record the design load set count after the first load calculation point
        // only.
        first = true;
        
        // The panel is read from the span before the casts below, so pcPanel and prPanel come from
        // the same PcPanel property.
        pcPanel = pcStiffenerSpan.PcPanel;
        
        // The stiffener span itself serves as the local-scantlings input, and the sloshing calls
        // and the deck pressure call receive it in that role.
        pcLocalScantlings = pcStiffenerSpan;
        
        prLocalScantlings = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)(pcLocalScantlings));
        
        prStiffenerSpan = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan)(pcStiffenerSpan));
        
        prPanel = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel)(pcStiffenerSpan.PcPanel));
        
        // HSRDesignLoads is shared by every span of the run, so this flag is refreshed from each
        // span before any load calculation reads the structure.
        HSRDesignLoads.IsProtectedFrontBulkhead = pcStiffenerSpan.IsProtectedFrontBulkhead;
        
        p_s_tot_OSV = 0;
        
        p_d_tot_OSV = 0;
        
        p_tot_OSV = 0;
        
        // tierNo is reset to 0 here and filled later by Get_superstructure_data; spans that stop
        // before that step pass 0 to their sloshing-related local-requirements calls.
        tierNo = 0;
        return true;
    }
    
    /// <summary>
    /// Stores Y at the side shell at the height of the span's load calculation point, but only for
    /// spans whose Level1Position is POSITION_1. For any other position, prCSDimensions keeps the
    /// YAtSideShellAtLCPZ value left by an earlier span or by the caller, because the structure is
    /// shared across the run.
    /// </summary>
    public static bool Initialize_CS_Dimensions7ccce2b9_1e56_4e14_916a_5b49c4a2a12c(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, 
            ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, 
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        if ((pcStiffenerSpan.Level1Position == MEnumLevel1.POSITION_1))
        {
            
            // The Z coordinate is divided by 1000 before the lookup, the same scaling this class
            // applies to XPositionInmm and to the stored spans.
            prCSDimensions.YAtSideShellAtLCPZ = prCrossSection.GetYAtSideShell(pcStiffenerSpan.PcLCP.pcPosition.Z / 1000);
        }
        return true;
    }
    
    /// <summary>
    /// For exposed-deck spans, asks the panel for the point of largest Y at this span's level
    /// positions. That point is copied into y_dc and z_dc of HSRDesignLoads only when its Z differs
    /// from the stored z_dc by more than 500. Example: with z_dc = 12000, zSide = 12300 leaves both
    /// fields unchanged, while zSide = 12600 replaces them. ySide and zSide are written by
    /// GetZatMaxY even when nothing is copied.
    /// </summary>
    public static bool Update_co_ordinates_at_side_of_exposed_deckbf160947_5169_413d_b862_4526929a268a(ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double ySide, 
            ref double zSide, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        if (pcStiffenerSpan.IsExposedDeck)
        {
            
            pcStiffenerSpan.PcPanel.GetZatMaxY(pcStiffenerSpan.Level1Position, pcStiffenerSpan.Level2Position, ref ySide, ref zSide);
            
            // Math.Abs makes the test symmetric, so a deck 600 below the stored z_dc triggers the
            // update just like one 600 above.
            if ((Math.Abs(zSide - HSRDesignLoads.z_dc) > 500))
            {
                
                HSRDesignLoads.y_dc = ySide;
                
                HSRDesignLoads.z_dc = zSide;
            }
        }
        return true;
    }
    
    /// <summary>
    /// Produces the bending span l_bdg and the shear span l_shr. These two values then go unchanged
    /// to every local-requirements, impact and wheel-loading task model call for the span.
    /// </summary>
    public static bool Get_spansf74e0288_de52_444e_a735_dc46b727647f(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, 
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, 
            ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        // When the cross-section runs from NEO or from the rule calculator, the effective spans
        // already stored on the span object are used and divided by 1000 (3200 becomes 3.2).
        // Otherwise the rule library computes both spans from the PrStiffenerSpan.
        if ((prCrossSection.IsRunningFromNEO || prCrossSection.IsRunningFromRuleCalculator))
        {
            
            l_bdg = (pcStiffenerSpan.EffectiveBendingSpan / 1000d);
            
            l_shr = (pcStiffenerSpan.EffectiveShearSpan / 1000d);
        }
        else
        {
            
            Rules.EffectiveBendingSpan(prStiffenerSpan, out l_bdg);
            
            Rules.EffectiveShearSpan(prStiffenerSpan, out l_shr);
        }
        return true;
    }
    
    /// <summary>
    /// Picks the end support for buckling: a span flagged as a buckling stiffener is taken as
    /// FIXED, any other as SIMPLY_SUPPORTED. Both branches take l_stf from the span's Span, so only
    /// the support type differs. l_eff is then derived by the rule library from that length and
    /// that support. endConstraint, l_stf and l_eff are passed only to the buckling task model
    /// calls.
    /// </summary>
    public static bool End_constraint_and_span7fef76c5_9161_4ad8_94e3_d321e0ef1a02(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, 
            ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, 
            GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        if (prStiffenerSpan.IsBucklingStiffener)
        {
            
            endConstraint = RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport.FIXED;
            
            l_stf = pcStiffenerSpan.Span;
        }
        else
        {
            
            endConstraint = RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport.SIMPLY_SUPPORTED;
            
            l_stf = pcStiffenerSpan.Span;
        }
        
        // Must follow the branch, because the effective length depends on the end support chosen
        // above.
        Rules.l_eff_OK(l_stf, endConstraint, out l_eff);
        return true;
    }
    
    /// <summary>
    /// Finds the compartment on each side of the span, looks up its DNVRV5 data from the ship, and
    /// then decides whether pressure acts from one side only. The current side is resolved first so
    /// the symmetric-case test can compare the two compartments.
    /// </summary>
    public static bool Get_Compartmentsf6a29eb4_2c1c_41bc_a820_8535db21fd5c(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref bool pressureFromOneSideOnly, 
            ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        curCompartment = pcStiffenerSpan.GetCurrentCsisCompartment();
        
        curCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curCompartment);
        
        // An unmapped compartment gets type ANY. Get_Compartment_Loads then treats an ANY
        // compartment as tank-like when its load type is one of its listed tank or unit types.
        if (pcStiffenerSpan.IsCurrentCompartmentUnMapped())
        {
            
            curCompData.Type = GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ANY;
        }
        
        adjCompartment = pcStiffenerSpan.GetAdjacentCsisCompartment();
        
        adjCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjCompartment);
        
        // In a symmetric cross-section run from NEO, a centreline structure can report the same
        // compartment on both sides. The adjacent side then takes the mirrored data of that
        // compartment, so the two sides are not the same data. Example: a centreline stiffener
        // whose current and adjacent compartments are identical gets the mirror image of that
        // compartment as adjCompData.
        if (((prCrossSection.IsRunningFromNEO && prCrossSection.CrossSection.IsSymmetric) 
                    && (pcStiffenerSpan.IsOnCentreLineStrucure && (curCompartment == adjCompartment))))
        {
            
            adjCompData = Ship.Compartments.GetDNVRV5MirroredCompartmentDataFromCsisComp(adjCompartment);
        }
        
        // This test runs after the mirroring, so a mirrored adjacent compartment can still be
        // reset to type ANY.
        if (pcStiffenerSpan.IsAdjacentCompartmentUnMapped())
        {
            
            adjCompData.Type = GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ANY;
        }
        
        // Evaluated last, from the final pair of compartment data, including any mirrored or
        // ANY-typed entry.
        Rules.PressureFromOneSideOnly_OK(curCompData, adjCompData, out pressureFromOneSideOnly);
        return true;
    }
    
    /// <summary>
    /// Looks up each side's load in the loading condition. It also flags a side whose data type is
    /// ANY and whose load is one of eight tank or unit load types. A null load, or any other load
    /// type, leaves the flag false. RunLinkCompiled uses the flags so a flagged compartment gets a
    /// sloshing check even when IsTankForLiquid is false.
    /// </summary>
    public static bool Get_Compartment_Loadse298da11_7f9b_4107_881e_1efb724af6f7(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, ref bool isCurCompTankForLiquidInOtherTank, ref bool isAdjCompTankForLiquidInOtherTank, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
        
        adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
        
        // Example: an unmapped compartment, forced to ANY, loaded as WING_TANK gives true. The
        // same compartment with no load in this condition gives false, because the null test comes
        // before any LoadType access.
        isCurCompTankForLiquidInOtherTank = (((curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ANY) 
                    && ((curCompLoad != null) 
                    && ((curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.DEEP_TANK) 
                    || ((curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.DRY_UNIT) 
                    || ((curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.WET_UNIT) 
                    || ((curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.WING_TANK) 
                    || ((curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.OTHER_OIL_TANK) 
                    || ((curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.SLOPING_BOTTOM_TANK) 
                    || ((curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.DEEP_TANK_NORMAL_DENSITY) 
                    || (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.UPPER_DECK_TANK)))))))))));
        
        // Same rule for the adjacent side. Its load is compared later with the current load, so
        // one compartment load is not assessed twice for sloshing.
        isAdjCompTankForLiquidInOtherTank = (((adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.ANY) 
                    && ((adjCompLoad != null) 
                    && ((adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.DEEP_TANK) 
                    || ((adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.DRY_UNIT) 
                    || ((adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.WET_UNIT) 
                    || ((adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.WING_TANK) 
                    || ((adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.OTHER_OIL_TANK) 
                    || ((adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.SLOPING_BOTTOM_TANK) 
                    || ((adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.DEEP_TANK_NORMAL_DENSITY) 
                    || (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.UPPER_DECK_TANK)))))))))));
        return true;
    }
    
    /// <summary>
    /// Forwards one compartment's data and load to the sloshing pressure task model, rearranged
    /// into that model's parameter order. The caller uses it for the current side with the
    /// stiffener-side direction. Accelerations, reference point, pressure components, display
    /// string, design load set name and acceptance criteria come back through the shared refs and
    /// are then handed to the local-requirements call that follows.
    /// </summary>
    public static bool Call_CCalneFen_SloshingPressureTaskModel_190001d175696e_e6c3_4e08_abd2_0fdc1b7c6773(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, 
            ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, 
            ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, 
            ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, 
            ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, 
            ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, 
                ref loadScenario, ref loadCase, ref compartmentData, 
                ref compartmentLoad, ref pcScantling, ref x_0, 
                ref y_0, ref z_0, ref a_x, 
                ref a_y, ref a_z, ref p_displayString, 
                ref p_tot, ref p_s_tot, ref p_d_tot, 
                ref pressureFromOneSideOnly, ref p_ls, ref p_ST, 
                ref designLoadSet, ref AC, ref pressureActingOn, 
                Service);
        return true;
    }
    
    /// <summary>
    /// Forwards the current pressure state, the hull-girder moments and section properties, the
    /// spans and tierNo to the local-requirements task model. There are four such wrappers with
    /// identical parameters, one for each call site in RunLinkCompiled: after current-side
    /// sloshing, after adjacent-side sloshing, per design load set, and with the deck pressures. A
    /// change to the forwarded arguments has to be repeated in each of them.
    /// </summary>
    public static bool Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, 
            ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double I_t, 
            ref double I_omega, ref double M_sig_st, ref double M_sig_wt_LC, ref double factor_sig_st, 
            ref bool yieldingCalcApplicable, ref double M_st, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, 
            ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, 
            ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, 
            ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, 
            ref double p_position, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref int tierNo, ref double l_bdg, 
            ref double l_shr, ref bool IsTrvBhd, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // The argument order here differs from this wrapper's own parameter order; the callee's
        // order is what counts, since several arguments share the type double and a swap would
        // still compile.
        CCalneFen_LocalRequirementsPanelStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, 
                ref loadingCondition, ref XPositionInmm, ref loadCase, 
                ref loadScenario, ref sagHog, ref designLoadSet, 
                ref p_displayString, ref draught, ref a_x, 
                ref a_y, ref a_z, ref x_0, 
                ref y_0, ref z_0, ref p_tot, 
                ref pcStiffenerSpan, ref z_N, ref I_y, 
                ref I_z, ref Ship, ref curCompData, 
                ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, 
                ref p_ls, ref p_ST, ref I_t, 
                ref I_omega, ref M_sig_st, ref M_sig_wt_LC, 
                ref factor_sig_st, ref yieldingCalcApplicable, ref M_st, 
                ref AC, ref p_position, ref l_bdg, 
                ref l_shr, ref iWhichAcceptanceCriteria, ref IsTrvBhd, 
                ref tierNo, Service);
        return true;
    }
    
    /// <summary>
    /// Same forwarding as the current-side sloshing wrapper, but its parameters arrive in a
    /// different order. The caller passes the adjacent compartment's data and load with
    /// pressureActingOnPlateSide, so the pressure is taken as acting on the side away from the
    /// stiffener.
    /// </summary>
    public static bool Call_CCalneFen_SloshingPressureTaskModel_190001c760d9eb_827e_46e6_8a32_194be037fb24(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, 
            ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, 
            ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, 
            ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, 
            ref double XPositionInm, ref  RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, 
                ref loadScenario, ref loadCase, ref compartmentData, 
                ref compartmentLoad, ref pcScantling, ref x_0, 
                ref y_0, ref z_0, ref a_x, 
                ref a_y, ref a_z, ref p_displayString, 
                ref p_tot, ref p_s_tot, ref p_d_tot, 
                ref pressureFromOneSideOnly, ref p_ls, ref p_ST, 
                ref designLoadSet, ref AC, ref pressureActingOn, 
                Service);
        return true;
    }
    
    /// <summary>
    /// Used right after adjacent-side sloshing, so p_tot, p_s_tot, p_d_tot and the other pressure
    /// refs hold the adjacent compartment's sloshing result when they are forwarded.
    /// </summary>
    public static bool Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_1900015ff05f8c_c086_419a_9887_f6b971ec634b(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, 
            ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double I_t, 
            ref double I_omega, ref double M_sig_st, ref double M_sig_wt_LC, ref double factor_sig_st, 
            ref bool yieldingCalcApplicable, ref double M_st, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, 
            ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, 
            ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, 
            ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, 
            ref double p_position, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref int tierNo, ref double l_bdg, 
            ref double l_shr, ref bool IsTrvBhd, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_LocalRequirementsPanelStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, 
                ref loadingCondition, ref XPositionInmm, ref loadCase, 
                ref loadScenario, ref sagHog, ref designLoadSet, 
                ref p_displayString, ref draught, ref a_x, 
                ref a_y, ref a_z, ref x_0, 
                ref y_0, ref z_0, ref p_tot, 
                ref pcStiffenerSpan, ref z_N, ref I_y, 
                ref I_z, ref Ship, ref curCompData, 
                ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, 
                ref p_ls, ref p_ST, ref I_t, 
                ref I_omega, ref M_sig_st, ref M_sig_wt_LC, 
                ref factor_sig_st, ref yieldingCalcApplicable, ref M_st, 
                ref AC, ref p_position, ref l_bdg, 
                ref l_shr, ref iWhichAcceptanceCriteria, ref IsTrvBhd, 
                ref tierNo, Service);
        return true;
    }
    
    /// <summary>
    /// Forwards to the bow impact task model with both compartments' data and the two spans. Among
    /// the calls in this class, only this one receives ErrorList, and it also receives both
    /// HSRCommon and HSRDesignLoads.
    /// </summary>
    public static bool Call_CCalneFen_PrescriptiveCalculationsTrvStiffenersBowImpactTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, 
            ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref Allegro.TaskExecution.RuleErrorList ErrorList, 
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, 
            ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_PrescriptiveCalculationsTrvStiffenersBowImpactTaskModel.RunLinkCompiled(ref Ship, ref pcStiffenerSpan, ref loadingCondition, 
                ref XPositionInmm, ref loadCase, ref sagHog, 
                ref curCompData, ref adjCompData, ref HSRCommon, 
                ref rlsdef, ref HSRDesignLoads, ref l_bdg, 
                ref l_shr, ref ErrorList, Service);
        return true;
    }
    
    /// <summary>
    /// Forwards to the bottom slamming task model, which gets neither HSRCommon nor HSRDesignLoads,
    /// only the loading data, compartments, spans and rlsdef.
    /// </summary>
    public static bool Call_CCalneFen_PrescriptiveCalculationsTrvStiffenersBottomSlammingTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, 
            ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_PrescriptiveCalculationsTrvStiffenersBottomSlammingTaskModel.RunLinkCompiled(ref Ship, ref pcStiffenerSpan, ref loadingCondition, 
                ref XPositionInmm, ref loadCase, ref sagHog, 
                ref curCompData, ref adjCompData, ref l_bdg, 
                ref l_shr, ref rlsdef, Service);
        return true;
    }
    
    /// <summary>
    /// Forwards to the stern slamming task model, which gets HSRCommon but not HSRDesignLoads.
    /// </summary>
    public static bool Call_CCalneFen_PrescriptiveCalculationsTrvStiffenersSternSlammingTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, 
            ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_PrescriptiveCalculationsTrvStiffenersSternSlammingTaskModel.RunLinkCompiled(ref Ship, ref pcStiffenerSpan, ref loadingCondition, 
                ref XPositionInmm, ref loadCase, ref sagHog, 
                ref curCompData, ref adjCompData, ref HSRCommon, 
                ref l_bdg, ref l_shr, ref rlsdef, 
                Service);
        return true;
    }
    
    /// <summary>
    /// Resets the buckling flag before the design-load-set stage. The flag is passed by ref to each
    /// buckling call and later combined with BucklingResults in Update_isBucklingCheckDone. A false
    /// value at the end of the span triggers the fallback buckling call.
    /// </summary>
    public static bool Initialize_buckling_check8aad016e_f0e1_48c0_a5ed_8688d8fe1586(ref bool isBucklingCheckDone, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        isBucklingCheckDone = false;
        return true;
    }
    
    /// <summary>
    /// Saves the span's load calculation point before the per-point loop and clears the pressures
    /// stored on the span's points with ResetLCPPressures. It also copies the span's level
    /// positions for the design load set and deck pressure calls. Deck_Loads later takes the Y and
    /// Z of the saved point.
    /// </summary>
    public static bool Initializeb316c22d_4db8_480f_b3e9_159c64b41492(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint origLCP,
            ref OBBEBEX.ShipRules.PanelCalcComponent.ListIPcLoadCalculationPoint p_ls_LCPList, ref OBBEBEX.ShipRules.PanelCalcComponent.ListIPcLoadCalculationPoint p_ST_LCPList, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        origLCP = pcStiffenerSpan.PcLCP;
        
        p_ls_LCPList = new OBBEBEX.ShipRules.PanelCalcComponent.ListIPcLoadCalculationPoint();
        
        p_ST_LCPList = new OBBEBEX.ShipRules.PanelCalcComponent.ListIPcLoadCalculationPoint();
        
        // Clears the pressures before the design load sets are built, so values left on the points
        // by an earlier scenario or load case do not reach this run.
        pcStiffenerSpan.ResetLCPPressures();
        
        level1Pos = pcStiffenerSpan.Level1Position;
        
        level2Pos = pcStiffenerSpan.Level2Position;
        return true;
    }
    
    /// <summary>
    /// Finds the superstructure tier at the span's mid-length height and the related breadth, and
    /// writes them into HSRDesignLoads and tierNo. It then sets the machinery-casing flag, lets the
    /// rule library fill the superstructure and deckhouse code, and stores zw.
    /// </summary>
    public static bool Get_superstructure_dataf271b951_78f7_4a43_ae18_d912027b5b24(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, 
            ref int tierNo, ref double level, ref int increasedTier, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        // level is the Z of the span midpoint. It is used unscaled for the tier lookup and divided
        // by 1000 for the breadth lookups.
        level = prStiffenerSpan.GetPointAtMiddleLength().Z;
        HSRDesignLoads.TierNo = pcStiffenerSpan.PcPanel.PcStructurePart.SuperstructureTier(level);
        // A tier of 0 or below skips both the tier increase and b1, so b1 keeps the value left by
        // the caller or an earlier span.
        if ((HSRDesignLoads.TierNo > 0))
        {
            
            // A manually overridden tier number is kept as is. Otherwise the rule may raise it,
            // and increasedTier is used only when the rule returns true. Example: tier 2 with a
            // true result and increasedTier 3 gives TierNo 3, while a false result keeps 2.
            if ((pcStiffenerSpan.PcPanel.PcStructurePart.IsTierNumberOverridden == false))
            {
                
                increasedTier = 0;
                if (Rules.Coefficient_n_IncreaseTier_OfCh4Sc5_OK(Ship, pcStiffenerSpan.Level1Position, HSRDesignLoads.TierNo, out increasedTier))
                {
                    
                    HSRDesignLoads.TierNo = increasedTier;
                }
            }
            
            // b1 takes the larger of the deckhouse and superstructure breadths at this height.
            // Example: 8.0 and 12.0 give 12.0.
            HSRDesignLoads.b1 = Math.Max(pcStiffenerSpan.PcPanel.PcStructurePart.GetDeckhouseBreadthAt((level / 1000d)), pcStiffenerSpan.PcPanel.PcStructurePart.GetSuperstructureBreadthAt((level / 1000d)));
        }
        
        // Copied after any increase, so the local-requirements calls receive the same tier as
        // HSRDesignLoads.
        tierNo = HSRDesignLoads.TierNo;
        
        // Only a true result writes the flag; a false result leaves whatever value the shared
        // HSRDesignLoads already holds.
        if (prTrvStiffener.Stiffener.getSegment().IsExposedPartOfMachineryCasing)
        {
            
            HSRDesignLoads.IsExposedPartOfMachineryCasing = 1;
        }
        
        Rules.SetSuperstructureAndDeckHouseCode(pcStiffenerSpan, HSRDesignLoads);
        
        HSRDesignLoads.zw = pcStiffenerSpan.DistanceFromBLToBulkheadMidHeight;
        return true;
    }
    
    /// <summary>
    /// Prepares the inputs for one load calculation point: its Y and Z position, the span's level
    /// positions, the watertight and collision-bulkhead flags, the inner-bottom height at
    /// centreline from prCSDimensions, and the slope. isStiffener is always set to true, so the
    /// design load set model gets the stiffener case for every point of this span.
    /// </summary>
    public static bool Initialize_design_load_set_variablesd96f62d3_1d83_4a92_82b1_427a2ddee2c8(ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions,
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double y_l, 
            ref double z_l, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint curLCP, ref bool isWaterTight, ref bool isCollisionBulkhead, ref bool isStiffener, 
            ref double hIB, ref double slope, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        // Y and Z are taken from the current point rather than the saved original, so each point's
        // design load sets use its own position.
        y_l = curLCP.pcPosition.Y;
        
        z_l = curLCP.pcPosition.Z;
        
        level1Pos = pcStiffenerSpan.Level1Position;
        
        level2Pos = pcStiffenerSpan.Level2Position;
        
        isWaterTight = pcStiffenerSpan.IsWatertight;
        
        isCollisionBulkhead = pcStiffenerSpan.IsCollisionBulkhead;
        
        isStiffener = true;
        
        hIB = prCSDimensions.InnerBottomHeightCL;
        
        slope = pcStiffenerSpan.Slope;
        
        // Recess variables are set only when the level position counts as exposed deck; otherwise
        // HSRDesignLoads keeps any recess values from an earlier span.
        if (Rules.IsExposedDeck_OK(level1Pos))
        {
            
            Rules.SetTrvStiffenerRecessVariables_OK(pcStiffenerSpan, HSRDesignLoads);
        }
        return true;
    }
    
    /// <summary>
    /// Forwards one load calculation point to the design load set task model, together with both
    /// compartments and their loads and the span's design load set list by ref.
    /// Calculate_design_pressures later reads that list as consecutive blocks, one per point, each
    /// numDesignLoadSets entries long.
    /// </summary>
    public static bool Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_190001a7f0122d_6e8d_4e9f_a3a4_b93473d39d6b(
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
            ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double y_l, 
            ref double z_l, ref bool isWaterTight, ref bool isCollisionBulkhead, ref bool isStiffener, 
            ref double hIB, ref double slope, ref GALDALOR.Nauticus.Hull.Model.Ship ship, ref double xAPmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref ship, ref loadScenario, ref loadingCondition, 
                ref loadCase, ref curCompData, ref adjCompData, 
                ref xAPmm, ref y_l, ref z_l, 
                ref level1Pos, ref level2Pos, ref isWaterTight, 
                ref HSRCommon, ref rlsdef, ref HSRDesignLoads, 
                ref isCollisionBulkhead, ref isStiffener, ref hIB, 
                ref slope, ref designLoadSets, ref curCompLoad, 
                ref adjCompLoad, ref prCSDimensions, Service);
        return true;
    }
    
    /// <summary>
    /// Records how many design load sets the first load calculation point produced. After the first
    /// call, first is false, so later points leave numDesignLoadSets unchanged. Example: if the
    /// first point leaves 5 entries in the list, numDesignLoadSets stays 5 even when the list holds
    /// 15 after three points.
    /// </summary>
    public static bool First_(ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets,  ref int numDesignLoadSets, ref bool first, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        if (first)
        {
            
            numDesignLoadSets = designLoadSets.Count;
            
            first = false;
        }
        return true;
    }
    
    /// <summary>
    /// Collapses the per-point design load sets into one set of span pressures per design load set.
    /// The list holds numDesignLoadSets entries for each load calculation point, stored point by
    /// point, so entry j + i * numDesignLoadSets is set j at point i. For each set j, the three
    /// pressures of every point are copied onto the span's points. The rule library then combines
    /// them on the shell side into p_s_cur, p_d_cur and p_tot_cur, and the result overwrites entry
    /// j. Finally every entry after the first numDesignLoadSets is removed.
    /// </summary>
    public static bool Calculate_design_pressures(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double p_s_cur, 
            ref double p_d_cur, ref double p_tot_cur, ref double p_tot, 
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets,  ref int numDesignLoadSets, ref int i, ref int startIdx, 
            ref int j, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        i = 0;
        
        j = 0;
        
        startIdx = 0;
        
        j = 0;
        
        // The outer loop runs over design load sets and the inner loop over points, so one
        // combination uses all points of the same set.
        for (
        ; (j < numDesignLoadSets); 
        j++)
        {
            
            i = 0;
            
            for (
            ; (i < pcStiffenerSpan.PcLCPList.Count); 
            i++)
            {
                
                // Example: with 3 points and 4 sets, the list has 12 entries, and for j = 2 the
                // points read entries 2, 6 and 10. Writing the result into entry 2 afterwards does
                // not disturb later sets, because j = 3 reads only entries 3, 7 and 11.
                pcStiffenerSpan.PcLCPList[i].PCurrentS = designLoadSets[(j + (i * numDesignLoadSets))].p_s;
                
                pcStiffenerSpan.PcLCPList[i].PCurrentD = designLoadSets[(j + (i * numDesignLoadSets))].p_d;
                
                pcStiffenerSpan.PcLCPList[i].PCurrentTot = designLoadSets[(j + (i * numDesignLoadSets))].p_tot;
            }
            
            // The rule reads the PCurrent values just copied onto PcLCPList, so the copy loop must
            // finish first. After the last set, the span's points keep the pressures of that last
            // set.
            Rules.p_trvStiffener_OK(pcStiffenerSpan.PcLCPList, GALDALOR.Nauticus.Hull.Model.PressureSideEnum.SHELL_SIDE, out p_s_cur, 
                    out p_d_cur, out p_tot_cur);
            
            // Entry j lies in the first point's block, which is the block RemoveRange keeps. Its
            // other fields, such as name, load type and reference point, remain those of the first
            // point.
            designLoadSets[j].p_s = p_s_cur;
            
            designLoadSets[j].p_d = p_d_cur;
            
            designLoadSets[j].p_tot = p_tot_cur;
        }
        
        // Removes Count - numDesignLoadSets entries starting at index numDesignLoadSets. With 12
        // entries and 4 sets, this drops 8 and keeps entries 0 to 3.
        designLoadSets.RemoveRange(numDesignLoadSets, (designLoadSets.Count - numDesignLoadSets));
        return true;
    }
    
    /// <summary>
    /// Loads one combined design load set into the scalar pressure state that the buckling and
    /// local-requirements calls read. p_ls and p_ST are zeroed, because the set supplies no values
    /// for them. The display string is taken from the set's LoadType, and the caller passes it to
    /// buckling as LoadType.
    /// </summary>
    public static bool Set_variablesc2700465_4e31_4e70_8f27_d9f1eef7fe50(ref double a_x, ref double a_y, ref double a_z, 
            ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, 
            ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, 
            ref string p_displayString, ref string designLoadSet, ref double draught, ref double p_position, 
            ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet curDesignLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        p_position = curDesignLoadSet.p_position;
        
        p_s_tot = curDesignLoadSet.p_s;
        
        p_d_tot = curDesignLoadSet.p_d;
        
        p_tot = curDesignLoadSet.p_tot;
        
        p_ls = 0;
        
        p_ST = 0;
        
        p_displayString = curDesignLoadSet.LoadType;
        
        // draught, designLoadSet and AC set here are not cleared by Deck_Loads, so the deck stage
        // starts with the values of the last set unless the deck task model replaces them; it
        // receives designLoadSet and AC but not draught.
        draught = curDesignLoadSet.Draught;
        
        designLoadSet = curDesignLoadSet.Name;
        
        AC = curDesignLoadSet.AC;
        
        x_0 = curDesignLoadSet.x_0;
        
        y_0 = curDesignLoadSet.y_0;
        
        z_0 = curDesignLoadSet.z_0;
        
        a_x = curDesignLoadSet.a_x;
        
        a_y = curDesignLoadSet.a_y;
        
        a_z = curDesignLoadSet.a_z;
        return true;
    }
    
    /// <summary>
    /// Forwards the span, the hull-girder moments and shear forces, the section properties, the
    /// spans and end support, and the current p_tot and designLoadSet to the buckling task model.
    /// There are four such wrappers with identical parameters, one for each call site: per design
    /// load set, with no design load set, with deck pressure, and the final fallback.
    /// </summary>
    public static bool Call_CCalneFen_BucklingTrvStiffenerTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, 
            ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, 
            ref double I_z, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, 
            ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, 
            ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, 
            ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_tau_st,
            ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double stressComb2FactorSig, ref double stressComb1FactorTau, 
            ref double factor_sig_st, ref double factor_tau_st, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double p_tot,
            ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel,
            ref bool isBucklingCheckDone, ref string LoadType, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // isBucklingCheckDone goes in by ref, so any value the task model writes is seen by
        // Update_isBucklingCheckDone later in the span.
        CCalneFen_BucklingTrvStiffenerTaskModel.RunLinkCompiled(ref pcStiffenerSpan, ref M_sw, ref z_N, 
                ref I_y, ref I_z, ref Q_sw_pos, 
                ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, 
                ref M_wv_LC, ref M_wh_LC, ref sagHog, 
                ref l_stf, ref l_eff, ref XPositionInmm, 
                ref loadingCondition, ref loadCase, ref loadScenario, 
                ref StiffenerRowId, ref endConstraint, ref prCrossSection, 
                ref prPanel, ref designLoadSet, ref Ship, 
                ref p_tot, ref isBucklingCheckDone, ref I_t, 
                ref I_omega, ref M_sig_st, ref M_tau_st, 
                ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, 
                ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref LoadType,
                Service);
        return true;
    }
    
    /// <summary>
    /// Called once per design load set when yielding applies, right after the buckling call for
    /// that set, so both checks receive identical pressure values.
    /// </summary>
    public static bool Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_1900014d738262_cb90_406d_9b2e_224e83b44240(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, 
            ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double I_t, 
            ref double I_omega, ref double M_sig_st, ref double M_sig_wt_LC, ref double factor_sig_st, 
            ref bool yieldingCalcApplicable, ref double M_st, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, 
            ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, 
            ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, 
            ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, 
            ref double p_position, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref int tierNo, ref double l_bdg, 
            ref double l_shr, ref bool IsTrvBhd, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_LocalRequirementsPanelStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, 
                ref loadingCondition, ref XPositionInmm, ref loadCase, 
                ref loadScenario, ref sagHog, ref designLoadSet, 
                ref p_displayString, ref draught, ref a_x, 
                ref a_y, ref a_z, ref x_0, 
                ref y_0, ref z_0, ref p_tot, 
                ref pcStiffenerSpan, ref z_N, ref I_y, 
                ref I_z, ref Ship, ref curCompData, 
                ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, 
                ref p_ls, ref p_ST, ref I_t, 
                ref I_omega, ref M_sig_st, ref M_sig_wt_LC, 
                ref factor_sig_st, ref yieldingCalcApplicable, ref M_st, 
                ref AC, ref p_position, ref l_bdg, 
                ref l_shr, ref iWhichAcceptanceCriteria, ref IsTrvBhd, 
                ref tierNo, Service);
        return true;
    }
    
    /// <summary>
    /// Used when no design load set exists. It zeroes the pressures, reference point and
    /// accelerations and empties the display string, so the buckling call that follows runs with
    /// zero pressure. draught, designLoadSet and AC are left untouched.
    /// </summary>
    public static bool Set_variablesc9e6e43c_393c_4d6a_9713_093e60932fd4(ref double a_x, ref double a_y, ref double a_z, 
            ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, 
            ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, 
            ref string p_displayString, ref double p_position, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        p_position = 0;
        
        p_s_tot = 0;
        
        p_d_tot = 0;
        
        p_tot = 0;
        
        p_ls = 0;
        
        p_ST = 0;
        
        p_displayString = "";
        
        x_0 = 0;
        
        y_0 = 0;
        
        z_0 = 0;
        
        a_x = 0;
        
        a_y = 0;
        
        a_z = 0;
        return true;
    }
    
    /// <summary>
    /// Called only when the span has no design load sets, after Set_variables has zeroed the
    /// pressures.
    /// </summary>
    public static bool Call_CCalneFen_BucklingTrvStiffenerTaskModel_190001d7274016_1709_4a5d_a137_1fced71bda06(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, 
            ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, 
            ref double I_z, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm,
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
            ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, 
            ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, 
            ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_tau_st, 
            ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double stressComb2FactorSig, ref double stressComb1FactorTau, 
            ref double factor_sig_st, ref double factor_tau_st, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double p_tot, 
            ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, 
            ref bool isBucklingCheckDone, ref string LoadType, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_BucklingTrvStiffenerTaskModel.RunLinkCompiled(ref pcStiffenerSpan, ref M_sw, ref z_N, 
                ref I_y, ref I_z, ref Q_sw_pos, 
                ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, 
                ref M_wv_LC, ref M_wh_LC, ref sagHog, 
                ref l_stf, ref l_eff, ref XPositionInmm, 
                ref loadingCondition, ref loadCase, ref loadScenario, 
                ref StiffenerRowId, ref endConstraint, ref prCrossSection, 
                ref prPanel, ref designLoadSet, ref Ship, 
                ref p_tot, ref isBucklingCheckDone, ref I_t, 
                ref I_omega, ref M_sig_st, ref M_tau_st, 
                ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, 
                ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref LoadType,
                Service);
        return true;
    }
    
    /// <summary>
    /// Starts the deck pressure stage. It clears the pressure results left by the design load set
    /// loop and computes z as the midpoint height divided by 1000. It takes Y and Z from the load
    /// calculation point saved before the loop, and marks the location external when either
    /// neighbouring compartment is external.
    /// </summary>
    public static bool Deck_Loadsb9880824_a9e5_431e_bc14_4ac2c07ac0b7(ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref double p_s_tot, 
            ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, 
            ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint origLCP, ref double p_position, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, 
            ref double z, ref double YPosInmm, ref double ZPosInmm, ref bool isExternal,
            ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType locHSRDesignLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        p_ls = 0;
        
        p_ST = 0;
        
        p_s_tot = 0;
        
        p_d_tot = 0;
        
        p_tot = 0;
        
        p_position = 0;
        
        // z is scaled, while YPosInmm and ZPosInmm stay unscaled; the deck task model receives
        // both forms.
        z = (prStiffenerSpan.GetPointAtMiddleLength().Z / 1000d);
        
        YPosInmm = origLCP.pcPosition.Y;
        
        ZPosInmm = origLCP.pcPosition.Z;
        
        isExternal = (curCompData.IsExternal || adjCompData.IsExternal);
        
        // A fresh HSRDesignLoadsType is made for each span's deck calculation, and the deck task
        // model receives this local object rather than the shared HSRDesignLoads.
        locHSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
        return true;
    }
    
    /// <summary>
    /// Sets WeatherDeckCargo to true only for ships with the OSVNone or OSVPlus flag, and only on a
    /// strength deck; in every other case it is false. The same condition later decides whether
    /// Weather_deck_load_for_OSV adds its extra pressure.
    /// </summary>
    public static bool OSV_and_Weather_deck_for_cargo3ab181b8_4cac_4008_b5b7_e5e831ae8d86(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, 
            ref bool WeatherDeckCargo, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        WeatherDeckCargo = false;
        
        if (((Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus) 
                    && pcStiffenerSpan.IsStrengthDeck))
        {
            
            WeatherDeckCargo = true;
        }
        return true;
    }
    
    /// <summary>
    /// Forwards to the pressure-for-deck task model with the local HSRDesignLoads object and the
    /// cleared pressures. The caller binds its p_tot_loc, p_s_tot_loc, p_d_tot_loc and
    /// p_position_loc to p_tot, p_s_tot, p_d_tot and p_position, so whatever the model writes there
    /// becomes the span's deck pressures.
    /// </summary>
    public static bool Call_CCalneFen_PressureForDeckTaskModel_1900012001992e_40e7_44e8_904b_adf5a8e00bcf(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref double a_z, ref double x_0, 
            ref double y_0, ref string p_displayString, ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, 
            ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double z, 
            ref double YPosInmm, ref double ZPosInmm, ref bool isExternal, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType locHSRDesignLoads, 
            ref bool WeatherDeckCargo, ref double p_tot_loc, ref double xAPmm, ref double p_position_loc, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, 
            ref double p_s_tot_loc, ref double p_d_tot_loc, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_PressureForDeckTaskModel.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, 
                ref locHSRDesignLoads, ref loadScenario, ref loadingCondition, 
                ref level1Pos, ref level2Pos, ref p_s_tot_loc, 
                ref p_d_tot_loc, ref p_tot_loc, ref p_displayString, 
                ref designLoadSet, ref prLocalScantling, ref isExternal, 
                ref p_position_loc, ref z, ref AC, 
                ref a_z, ref x_0, ref y_0, 
                ref xAPmm, ref YPosInmm, ref ZPosInmm, 
                ref WeatherDeckCargo, Service);
        return true;
    }
    
    /// <summary>
    /// On OSV strength decks, adds a scaled external pressure to the deck pressures. The cargo load
    /// is the static distributed exposed-deck load of the local HSRDesignLoads divided by g,
    /// clamped to the range 1.5 to 4.0. The factor falls linearly from 0.8 at 1.5 to 0 at 4.0.
    /// Ships and decks outside that condition leave all refs unchanged.
    /// </summary>
    public static bool Weather_deck_load_for_OSVfccb9202_a88d_416c_972c_824be06e5f15(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, 
            ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_tot_OSV, 
            ref double p_d_tot_OSV, ref double p_tot_OSV, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, 
            ref double YPosInmm, ref double ZPosInmm, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType locHSRDesignLoads, ref double factor, 
            ref double CargoLoad, ref double P_position, ref double y_l, ref double z_l, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        if (((Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus) 
                    && pcStiffenerSpan.IsStrengthDeck))
        {
            
            factor = 0d;
            
            // Values below 1.5 are raised to 1.5 and values above 4.0 are capped by the next line,
            // so the factor below stays between 0 and 0.8.
            CargoLoad = Math.Max((locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck / HSRCommon.g), 1.5d);
            
            CargoLoad = Math.Min(CargoLoad, 4.0d);
            
            // Example: CargoLoad 2.75 gives 0.8 - 0.8 * 1.25 / 2.5 = 0.4, so 40 percent of the
            // external pressure is added. CargoLoad 1.5 gives 0.8, and 4.0 gives 0, which adds
            // nothing.
            factor = (0.8d - ((0.8d * (CargoLoad - 1.5d)) / 2.5d));
            
            // y_l and z_l are overwritten with the saved point's position, replacing the values
            // left by the last load calculation point of the loop.
            y_l = YPosInmm;
            
            z_l = ZPosInmm;
            
            // The external pressure is computed at the saved point's position with the shared
            // HSRDesignLoads as a LOCAL assessment. Results go to the separate _OSV variables, so
            // only the factored part enters the totals. P_position from this call does not replace
            // p_position.
            Rules.pExternalPressure_OK(Ship, HSRCommon, (XPositionInmm / 1000d), y_l, z_l, 
                    level1Pos, level2Pos, rlsdef, HSRDesignLoads, AssessmentType.LOCAL, 
                    false, out p_tot_OSV, out p_s_tot_OSV, out p_d_tot_OSV, out P_position);
            
            // Each component is raised by its own OSV component times the same factor. Example:
            // p_tot 20 with p_tot_OSV 30 and factor 0.4 becomes 32.
            p_s_tot = (p_s_tot + (p_s_tot_OSV * factor));
            
            p_d_tot = (p_d_tot + (p_d_tot_OSV * factor));
            
            p_tot = (p_tot + (p_tot_OSV * factor));
        }
        return true;
    }
    
    public static bool Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_19000111cdd024_f64e_4ce7_9a1b_0c5323bed952(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, 
            ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double I_t, 
            ref double I_omega, ref double M_sig_st, ref double M_sig_wt_LC, ref double factor_sig_st, 
            ref bool yieldingCalcApplicable, ref double M_st, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, 
            ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, 
            ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, 
            ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, 
            ref double p_position, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref int tierNo, ref double l_bdg, 
            ref double l_shr, ref bool IsTrvBhd, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_LocalRequirementsPanelStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, 
                ref loadingCondition, ref XPositionInmm, ref loadCase, 
                ref loadScenario, ref sagHog, ref designLoadSet, 
                ref p_displayString, ref draught, ref a_x, 
                ref a_y, ref a_z, ref x_0, 
                ref y_0, ref z_0, ref p_tot, 
                ref pcStiffenerSpan, ref z_N, ref I_y, 
                ref I_z, ref Ship, ref curCompData, 
                ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, 
                ref p_ls, ref p_ST, ref I_t, 
                ref I_omega, ref M_sig_st, ref M_sig_wt_LC, 
                ref factor_sig_st, ref yieldingCalcApplicable, ref M_st, 
                ref AC, ref p_position, ref l_bdg, 
                ref l_shr, ref iWhichAcceptanceCriteria, ref IsTrvBhd, 
                ref tierNo, Service);
        return true;
    }
    
    public static bool Call_CCalneFen_BucklingTrvStiffenerTaskModel_190001fa89abfd_8afc_4fa7_bcee_11a260f870cf(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, 
            ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, 
            ref double I_z, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, 
            ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, 
            ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, 
            ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_tau_st, 
            ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double stressComb2FactorSig, ref double stressComb1FactorTau, 
            ref double factor_sig_st, ref double factor_tau_st, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double p_tot, 
            ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, 
            ref bool isBucklingCheckDone, ref string LoadType, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_BucklingTrvStiffenerTaskModel.RunLinkCompiled(ref pcStiffenerSpan, ref M_sw, ref z_N, 
                ref I_y, ref I_z, ref Q_sw_pos, 
                ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, 
                ref M_wv_LC, ref M_wh_LC, ref sagHog, 
                ref l_stf, ref l_eff, ref XPositionInmm, 
                ref loadingCondition, ref loadCase, ref loadScenario, 
                ref StiffenerRowId, ref endConstraint, ref prCrossSection, 
                ref prPanel, ref designLoadSet, ref Ship, 
                ref p_tot, ref isBucklingCheckDone, ref I_t, 
                ref I_omega, ref M_sig_st, ref M_tau_st, 
                ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, 
                ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref LoadType,
                Service);
        return true;
    }
    
    public static bool Call_CCalneFen_PrescriptiveCalculationsTrvStiffenersWheelLoadingTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, 
            ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, 
            ref double I_z, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, 
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, 
            ref double I_omega, ref double M_sig_st, ref double M_sig_wt_LC, ref double factor_sig_st, 
            ref double M_st, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_PrescriptiveCalculationsTrvStiffenersWheelLoadingTaskModel.RunLinkCompiled(ref Ship, ref XPositionInmm, ref loadingCondition, 
                ref loadScenario, ref loadCase, ref HSRCommon, 
                ref rlsdef, ref HSRDesignLoads, ref pcStiffenerSpan,
                ref sagHog, ref M_sw, ref M_wv_LC, 
                ref M_wh_LC, ref M_st, ref M_sig_st, 
                ref M_sig_wt_LC, ref factor_sig_st, ref I_y, 
                ref z_N, ref I_z, ref I_omega, 
                ref l_bdg, ref l_shr, Service);
        return true;
    }
    
    /// <summary>
    /// Once true, the flag stays true. Otherwise it becomes true when the span holds any buckling
    /// result. Example: a span whose earlier buckling calls left two results gives true, and
    /// RunLinkCompiled then skips the fallback call.
    /// </summary>
    public static bool Update_isBucklingCheckDone7626d3d7_2cf1_401d_b659_4f9cd7ddf602(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref bool isBucklingCheckDone, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        if (isBucklingCheckDone == false)
        {
            
            isBucklingCheckDone = (pcStiffenerSpan.BucklingResults.Count > 0);
        }
        return true;
    }
    
    /// <summary>
    /// Clears p_tot so the fallback buckling call runs with zero pressure.
    /// </summary>
    public static bool P___0a7cdc4fc_034d_4eb8_acb7_701dfb75f883(ref double p_tot, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        p_tot = 0;
        return true;
    }
    
    /// <summary>
    /// Marks the fallback buckling call with a single-space design load set name instead of a real
    /// set name.
    /// </summary>
    public static bool No_valid_Design_Load_Set95adc06d_38ab_47f6_beae_46976e5e4fa7(ref string designLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        
        designLoadSet = " ";
        return true;
    }
    
    public static bool Call_CCalneFen_BucklingTrvStiffenerTaskModel_1900018eb68616_8a35_43b4_bab3_d8e5d846b174(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, 
            ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, 
            ref double I_z, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, 
            ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, 
            ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, 
            ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_tau_st, 
            ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double stressComb2FactorSig, ref double stressComb1FactorTau, 
            ref double factor_sig_st, ref double factor_tau_st, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double p_tot, 
            ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, 
            ref bool isBucklingCheckDone, ref string LoadType, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCalneFen_BucklingTrvStiffenerTaskModel.RunLinkCompiled(ref pcStiffenerSpan, ref M_sw, ref z_N, 
                ref I_y, ref I_z, ref Q_sw_pos, 
                ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, 
                ref M_wv_LC, ref M_wh_LC, ref sagHog, 
                ref l_stf, ref l_eff, ref XPositionInmm, 
                ref loadingCondition, ref loadCase, ref loadScenario, 
                ref StiffenerRowId, ref endConstraint, ref prCrossSection, 
                ref prPanel, ref designLoadSet, ref Ship, 
                ref p_tot, ref isBucklingCheckDone, ref I_t, 
                ref I_omega, ref M_sig_st, ref M_tau_st, 
                ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, 
                ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref LoadType,
                Service);
        return true;
    }
    
    /// <summary>
    /// Entry point for one cross-section, loading condition, load case and scenario. The
    /// hull-girder values, the shared load structures and the applicability flags come from the
    /// caller and are used by all spans. Each span gets a fresh set of locals, so only the ref
    /// parameters and the span objects carry data from one span to the next.
    /// </summary>
    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, 
            ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, 
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, 
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, 
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref double Q_sw_pos, 
            ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, 
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double I_t, ref double I_omega, ref double M_sig_st, 
            ref double M_tau_st, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double stressComb2FactorSig, 
            ref double stressComb1FactorTau, ref double factor_sig_st, ref double factor_tau_st, ref bool yieldingCalcApplicable, 
            ref double M_st, ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, ref bool bowImpactApplicable, ref bool sternSlammingApplicable, 
            ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // With no service given, the global service of TaskDiagramBase is used and passed on to
        // every step and task model.
        if (Service == null)
        {
            Service = TaskDiagramBase.GlobalService;
        }
        // A flooded loading condition ends the run at once: no stiffener is assessed, and the
        // result is still true.
        if (loadingCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.FLOODED)
        {
            return true;
        }
        
        // The stiffener count is read once before the loop, and each stiffener is taken from
        // AllPrTransverseStiffeners by index.
        int stiffenerCount = prCrossSection.AllPrTransverseStiffeners.Count;
        for (int stiffenerIndex = 0; stiffenerIndex < stiffenerCount; stiffenerIndex++)
        {
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener = prCrossSection.AllPrTransverseStiffeners[stiffenerIndex];
            // A stiffener not flagged for calculation is skipped together with all its spans.
            if (!prTrvStiffener.CalculateThisStiffener)
            {
                continue;
            }
            
            int spanCount = prTrvStiffener.StiffenerSpans.Count;
            for (int spanIndex = 0; spanIndex < spanCount; spanIndex++)
            {
                OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan = prTrvStiffener.StiffenerSpans[spanIndex];
                
                // Every working variable is declared inside the span loop, so nothing computed for
                // one span reaches the next through these locals.
                bool isTrvBhd = false;
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData = null;
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData = null;
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad = null;
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad = null;
                double a_x = 0, a_y = 0, a_z = 0;
                double x_0 = 0, y_0 = 0, z_0 = 0;
                double p_s_cur = 0, p_s_adj = 0, p_ls_cur = 0, p_ls_adj = 0;
                double p_ST_cur = 0, p_ST_adj = 0, p_d_cur = 0, p_d_adj = 0;
                double p_s_red_cur = 0, p_s_red_adj = 0, p_tot_cur = 0, p_tot_adj = 0;
                double p_s_tot = 0, p_d_tot = 0, p_tot = 0, p_ls = 0, p_ST = 0;
                RuleInterfaces.MELVENIX_RV5.PressureData pressureData = null;
                string p_displayString = "";
                string designLoadSet = "";
                bool pressureFromOneSideOnly = false;
                RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnStiffenerSide = default(RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn);
                RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnPlateSide = default(RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn);
                double draught = 0;
                GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum);
                RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint = default(RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport);
                double l_stf = 0, l_eff = 0;
                OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint origLCP = null;
                int tmp = 0;
                double p_position = 0, p_position_cur = 0, p_position_adj = 0;
                RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC = default(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet);
                double XPositionInm = 0;
                RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets = null;
                int numDesignLoadSets = 0;
                bool first = false;
                OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel = null;
                OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantlings = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel = null;
                double p_s_tot_OSV = 0, p_d_tot_OSV = 0, p_tot_OSV = 0;
                int tierNo = 0;
                double ySide = 0, zSide = 0;
                double l_bdg = 0, l_shr = 0;
                
                // Must run first, because it fills pcPanel, prStiffenerSpan, prPanel,
                // pcLocalScantlings and the other values used by every later step.
                Variablesbf4cf0b6_8994_4f92_ad76_21a771fcf1d5(ref loadingCondition, ref XPositionInmm, ref HSRDesignLoads, 
                        ref pcStiffenerSpan, ref isTrvBhd, ref curCompData, ref adjCompData, ref curCompLoad, 
                        ref adjCompLoad, ref a_x, ref a_y, ref a_z, 
                        ref x_0, ref y_0, ref z_0, ref p_s_cur, 
                        ref p_s_adj, ref p_ls_cur, ref p_ls_adj, ref p_ST_cur, 
                        ref p_ST_adj, ref p_d_cur, ref p_d_adj, ref p_s_red_cur, 
                        ref p_s_red_adj, ref p_tot_cur, ref p_tot_adj, ref p_tot, 
                        ref p_ls, ref p_ST, ref pressureData, ref p_displayString, 
                        ref designLoadSet, ref pressureFromOneSideOnly, ref pressureActingOnStiffenerSide, ref pressureActingOnPlateSide, 
                        ref draught, ref vesselArea, ref endConstraint, 
                        ref l_stf, ref l_eff, ref origLCP, 
                        ref tmp, ref p_position, ref p_position_cur, 
                        ref p_position_adj, ref XPositionInm, ref designLoadSets, ref numDesignLoadSets, 
                        ref first, ref pcPanel, ref pcLocalScantlings, ref prLocalScantlings, ref prStiffenerSpan, ref prPanel, 
                        ref p_s_tot_OSV, ref p_d_tot_OSV, ref p_tot_OSV, ref tierNo, 
                        Service);
                Initialize_CS_Dimensions7ccce2b9_1e56_4e14_916a_5b49c4a2a12c(ref prCrossSection, ref prCSDimensions, ref pcStiffenerSpan, Service);
                // These three steps run before the height check below, so HSRDesignLoads and
                // prCSDimensions can be updated even for a span that is then skipped.
                Update_co_ordinates_at_side_of_exposed_deckbf160947_5169_413d_b862_4526929a268a(ref HSRDesignLoads, ref pcStiffenerSpan, ref ySide, ref zSide, Service);
                Get_spansf74e0288_de52_444e_a735_dc46b727647f(ref prCrossSection, ref pcStiffenerSpan, ref prStiffenerSpan, ref l_bdg, ref l_shr, Service);
                
                // Spans with a height below 0.1 are skipped before any compartment or pressure
                // work.
                if (pcStiffenerSpan.Height < 0.1)
                {
                    continue;
                }
                
                GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
                GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = null;
                bool isCurCompTankForLiquidInOtherTank = false;
                bool isAdjCompTankForLiquidInOtherTank = false;
                // The end support and effective length must be known before the buckling calls
                // further down, and the compartment data before any sloshing or design load set
                // call.
                End_constraint_and_span7fef76c5_9161_4ad8_94e3_d321e0ef1a02(ref pcStiffenerSpan, ref endConstraint, ref l_stf, ref l_eff, ref prStiffenerSpan, Service);
                Get_Compartmentsf6a29eb4_2c1c_41bc_a820_8535db21fd5c(ref Ship, ref prCrossSection, ref pcStiffenerSpan, ref curCompData, ref adjCompData, 
                        ref pressureFromOneSideOnly, ref curCompartment, ref adjCompartment, Service);
                Get_Compartment_Loadse298da11_7f9b_4107_881e_1efb724af6f7(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, 
                        ref adjCompLoad, ref isCurCompTankForLiquidInOtherTank, ref isAdjCompTankForLiquidInOtherTank, Service);
                
                // Barge notation skips the whole sloshing and impact dispatch, but the design load
                // set, deck and buckling stages still run for the other scenarios.
                if (Ship.ApplicableRules.DryCargoEnum != GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.BARGE)
                {
                    // In the sloshing scenario, each side is assessed on its own. A side counts
                    // only if it has a load in this condition and is a liquid tank or a tank-like
                    // ANY compartment.
                    if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SLOSHING)
                    {
                        // The null test runs first; with no load, the current side gets no
                        // sloshing check.
                        if (curCompLoad != null && (curCompData.IsTankForLiquid || isCurCompTankForLiquidInOtherTank))
                        {
                            Call_CCalneFen_SloshingPressureTaskModel_190001d175696e_e6c3_4e08_abd2_0fdc1b7c6773(ref Ship, 
                                    ref loadingCondition, ref loadCase, 
                                    ref loadScenario, ref a_x, ref a_y, ref a_z, 
                                    ref x_0, ref y_0, ref z_0, ref p_s_tot, 
                                    ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, 
                                    ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref AC, 
                                    ref XPositionInm, ref curCompData, ref curCompLoad, ref pcLocalScantlings, 
                                    ref pressureActingOnStiffenerSide, Service);
                            // Runs right after the sloshing call, so it receives that call's
                            // pressures, accelerations and set name.
                            Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_190001(ref Ship, ref M_sw, ref M_wv_LC, 
                                    ref M_wh_LC, ref z_N, ref I_y, ref I_z, 
                                    ref loadingCondition, ref XPositionInmm, ref loadCase, 
                                    ref loadScenario, ref sagHog, ref I_t, 
                                    ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, 
                                    ref yieldingCalcApplicable, ref M_st, ref iWhichAcceptanceCriteria, ref pcStiffenerSpan, 
                                    ref curCompData, ref a_x, ref a_y, ref a_z, 
                                    ref x_0, ref y_0, ref z_0, ref p_s_tot, 
                                    ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, 
                                    ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref draught, 
                                    ref p_position, ref AC, ref tierNo, ref l_bdg, 
                                    ref l_shr, ref isTrvBhd, Service);
                        }
                        // The adjacent side is skipped when its load is the same compartment load
                        // as the current one, so a compartment seen on both sides is not assessed
                        // twice.
                        if (adjCompLoad != null && !adjCompLoad.IsSameCompartmentLoad(curCompLoad) 
                                && (adjCompData.IsTankForLiquid || isAdjCompTankForLiquidInOtherTank))
                        {
                            Call_CCalneFen_SloshingPressureTaskModel_190001c760d9eb_827e_46e6_8a32_194be037fb24(ref Ship, 
                                    ref loadingCondition, ref loadCase, 
                                    ref loadScenario, ref a_x, ref a_y, ref a_z, 
                                    ref x_0, ref y_0, ref z_0, ref p_s_tot, 
                                    ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, 
                                    ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref AC, 
                                    ref XPositionInm, ref pressureActingOnPlateSide, ref pcLocalScantlings, 
                                    ref adjCompLoad, ref adjCompData, Service);
                            Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_1900015ff05f8c_c086_419a_9887_f6b971ec634b(ref Ship, ref M_sw, ref M_wv_LC, 
                                    ref M_wh_LC, ref z_N, ref I_y, ref I_z, 
                                    ref loadingCondition, ref XPositionInmm, ref loadCase, 
                                    ref loadScenario, ref sagHog, ref I_t, 
                                    ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, 
                                    ref yieldingCalcApplicable, ref M_st, ref iWhichAcceptanceCriteria, ref pcStiffenerSpan, 
                                    ref curCompData, ref a_x, ref a_y, ref a_z, 
                                    ref x_0, ref y_0, ref z_0, ref p_s_tot, 
                                    ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, 
                                    ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref draught, 
                                    ref p_position, ref AC, ref tierNo, ref l_bdg, 
                                    ref l_shr, ref isTrvBhd, Service);
                        }
                    }
                    // Bow impact runs in its own scenario. It also runs in a sea-going or
                    // restricted sea-going scenario with the IMPACT load case when the caller sets
                    // bowImpactApplicable.
                    if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BOW_IMPACT 
                            || (bowImpactApplicable 
                                && (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SEA_GOING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SEA_GOING_RESTRICTED) 
                                && loadCase == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.IMPACT))
                    {
                        Call_CCalneFen_PrescriptiveCalculationsTrvStiffenersBowImpactTaskModel_190001(ref Ship, ref loadingCondition, 
                                ref XPositionInmm, ref loadCase, ref sagHog, ref HSRCommon, 
                                ref rlsdef, ref HSRDesignLoads, ref ErrorList, 
                                ref pcStiffenerSpan, ref curCompData, ref adjCompData, 
                                ref l_bdg, ref l_shr, Service);
                    }
                    // Bottom slamming runs only in its own scenario; unlike bow impact and stern
                    // slamming, it has no sea-going IMPACT route.
                    if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BOTTOM_SLAMMING)
                    {
                        Call_CCalneFen_PrescriptiveCalculationsTrvStiffenersBottomSlammingTaskModel_190001(ref Ship, ref loadingCondition, 
                                ref XPositionInmm, ref loadCase, ref sagHog, 
                                ref rlsdef, ref pcStiffenerSpan, ref curCompData, 
                                ref adjCompData, ref l_bdg, ref l_shr, Service);
                    }
                    // Stern slamming follows the same two routes as bow impact, gated by
                    // sternSlammingApplicable instead.
                    if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.STERN_SLAMMING 
                            || (sternSlammingApplicable 
                                && (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SEA_GOING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SEA_GOING_RESTRICTED) 
                                && loadCase == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.IMPACT))
                    {
                        Call_CCalneFen_PrescriptiveCalculationsTrvStiffenersSternSlammingTaskModel_190001(ref Ship, ref loadingCondition, 
                                ref XPositionInmm, ref loadCase, ref sagHog, ref HSRCommon, 
                                ref rlsdef, ref pcStiffenerSpan, ref curCompData, 
                                ref adjCompData, ref l_bdg, ref l_shr, Service);
                    }
                }
                
                // Independent tank scantling stiffeners end here when the ship's rule edition
                // number is below 202207.
                if (prTrvStiffener.IsIndependentTankScantling && Ship.ApplicableRules.RuleEdition < 202207)
                {
                    continue;
                }
                // The four special scenarios end the span here; for them only the dispatch above
                // applies.
                if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SLOSHING 
                        || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BOTTOM_SLAMMING 
                        || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BOW_IMPACT 
                        || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.STERN_SLAMMING)
                {
                    continue;
                }
                // The sea-going IMPACT load case also ends here, after any bow or stern dispatch
                // above, so the design load set stage never runs for it.
                if ((loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SEA_GOING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SEA_GOING_RESTRICTED) 
                        && loadCase == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.IMPACT)
                {
                    continue;
                }
                
                bool isBucklingCheckDone = false;
                OBBEBEX.ShipRules.PanelCalcComponent.ListIPcLoadCalculationPoint p_ls_LCPList = null;
                OBBEBEX.ShipRules.PanelCalcComponent.ListIPcLoadCalculationPoint p_ST_LCPList = null;
                GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1);
                GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2);
                double level = 0;
                int increasedTier = 0;
                double z = 0, YPosInmm = 0, ZPosInmm = 0;
                bool isExternal = false;
                RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType locHSRDesignLoads = null;
                bool WeatherDeckCargo = false;
                double factor = 0, CargoLoad = 0, P_position = 0;
                double y_l = 0, z_l = 0;
                
                // The buckling flag, the stored point pressures and the tier data are reset or
                // recomputed for this span before any design load set is built.
                Initialize_buckling_check8aad016e_f0e1_48c0_a5ed_8688d8fe1586(ref isBucklingCheckDone, Service);
                Initializeb316c22d_4db8_480f_b3e9_159c64b41492(ref pcStiffenerSpan, ref origLCP, ref p_ls_LCPList, ref p_ST_LCPList, ref level1Pos, ref level2Pos, Service);
                Get_superstructure_dataf271b951_78f7_4a43_ae18_d912027b5b24(ref Ship, ref HSRDesignLoads, ref prTrvStiffener, ref pcStiffenerSpan, ref prStiffenerSpan, 
                        ref tierNo, ref level, ref increasedTier, Service);
                
                // One design load set call per load calculation point. Calculate_design_pressures
                // treats the list these calls fill as one block per point, and First_ fixes the
                // block length from the first point.
                int lcpCount = pcStiffenerSpan.PcLCPList.Count;
                for (int lcpIndex = 0; lcpIndex < lcpCount; lcpIndex++)
                {
                    OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint curLCP = pcStiffenerSpan.PcLCPList[lcpIndex];
                    bool isWaterTight = false;
                    bool isCollisionBulkhead = false;
                    bool isStiffener = false;
                    double hIB = 0;
                    double slope = 0;
                    Initialize_design_load_set_variablesd96f62d3_1d83_4a92_82b1_427a2ddee2c8(ref HSRDesignLoads, ref prCSDimensions, 
                            ref pcStiffenerSpan, ref level1Pos, ref level2Pos, ref y_l, 
                            ref z_l, ref curLCP, ref isWaterTight, ref isCollisionBulkhead, ref isStiffener, 
                            ref hIB, ref slope, Service);
                    Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_190001a7f0122d_6e8d_4e9f_a3a4_b93473d39d6b(
                            ref loadingCondition, ref loadCase, ref loadScenario, 
                            ref HSRCommon, ref rlsdef, ref HSRDesignLoads, 
                            ref prCSDimensions, ref curCompData, ref adjCompData, 
                            ref curCompLoad, ref adjCompLoad, ref designLoadSets, 
                            ref level1Pos, ref level2Pos, ref y_l, 
                            ref z_l, ref isWaterTight, ref isCollisionBulkhead, ref isStiffener, 
                            ref hIB, ref slope, ref Ship, ref XPositionInmm, Service);
                    // Runs after each point, but records the count only after the first one.
                    First_(ref designLoadSets, ref numDesignLoadSets, ref first, Service);
                }
                
                // An empty list, for example when no point produced a design load set, takes the
                // zero-pressure branch below.
                if (designLoadSets.Count > 0)
                {
                    int lcpIdx = 0;
                    int loadSetIdx = 0;
                    int startIdx = 0;
                    // Merges the per-point blocks into numDesignLoadSets span-level sets and trims
                    // the list, so the loop below visits each combined set once.
                    Calculate_design_pressures(ref pcStiffenerSpan, ref p_s_cur, 
                            ref p_d_cur, ref p_tot_cur, ref p_tot, 
                            ref designLoadSets, ref numDesignLoadSets, ref lcpIdx, ref startIdx, 
                            ref loadSetIdx, Service);
                    
                    // Read after trimming, so the count equals numDesignLoadSets.
                    int designLoadSetCount = designLoadSets.Count;
                    for (int designLoadSetIndex = 0; designLoadSetIndex < designLoadSetCount; designLoadSetIndex++)
                    {
                        RuleInterfaces.MELVENIX_RV5.DesignLoadSet curDesignLoadSet = designLoadSets[designLoadSetIndex];
                        Set_variablesc2700465_4e31_4e70_8f27_d9f1eef7fe50(ref a_x, ref a_y, ref a_z, 
                                ref x_0, ref y_0, ref z_0, ref p_s_tot, 
                                ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, 
                                ref p_displayString, ref designLoadSet, ref draught, ref p_position, 
                                ref AC, ref curDesignLoadSet, Service);
                        // p_displayString is passed as the buckling LoadType, so each set's load
                        // type reaches the buckling model.
                        Call_CCalneFen_BucklingTrvStiffenerTaskModel_190001(ref Ship, ref M_sw, 
                                ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, 
                                ref I_z, ref loadingCondition, ref XPositionInmm, 
                                ref loadCase, ref loadScenario, ref sagHog, 
                                ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, 
                                ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, 
                                ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st,
                                ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, 
                                ref factor_sig_st, ref factor_tau_st, ref pcStiffenerSpan, ref p_tot,
                                ref designLoadSet, ref endConstraint, ref l_stf, ref l_eff, ref prPanel,
                                ref isBucklingCheckDone, ref p_displayString, Service);
                        // yieldingCalcApplicable is passed by ref to the local-requirements task
                        // models, so any value one of them writes is seen by the later yielding
                        // tests of this span and of later spans.
                        if (yieldingCalcApplicable)
                        {
                            Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_1900014d738262_cb90_406d_9b2e_224e83b44240(ref Ship, ref M_sw, ref M_wv_LC, 
                                    ref M_wh_LC, ref z_N, ref I_y, ref I_z, 
                                    ref loadingCondition, ref XPositionInmm, ref loadCase, 
                                    ref loadScenario, ref sagHog, ref I_t, 
                                    ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, 
                                    ref yieldingCalcApplicable, ref M_st, ref iWhichAcceptanceCriteria, ref pcStiffenerSpan, 
                                    ref curCompData, ref a_x, ref a_y, ref a_z, 
                                    ref x_0, ref y_0, ref z_0, ref p_s_tot, 
                                    ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, 
                                    ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref draught, 
                                    ref p_position, ref AC, ref tierNo, ref l_bdg, 
                                    ref l_shr, ref isTrvBhd, Service);
                        }
                    }
                }
                else
                {
                    // Without design load sets, one buckling call runs with all pressures zeroed.
                    Set_variablesc9e6e43c_393c_4d6a_9713_093e60932fd4(ref a_x, ref a_y, ref a_z, 
                            ref x_0, ref y_0, ref z_0, ref p_s_tot, 
                            ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, 
                            ref p_displayString, ref p_position, Service);
                    Call_CCalneFen_BucklingTrvStiffenerTaskModel_190001d7274016_1709_4a5d_a137_1fced71bda06(ref Ship, 
                            ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, 
                            ref I_z, ref loadingCondition, ref XPositionInmm,
                            ref loadCase, ref loadScenario, ref sagHog,
                            ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, 
                            ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, 
                            ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st, 
                            ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, 
                            ref factor_sig_st, ref factor_tau_st, ref pcStiffenerSpan, ref p_tot, 
                            ref designLoadSet, ref endConstraint, ref l_stf, ref l_eff, ref prPanel, 
                            ref isBucklingCheckDone, ref p_displayString, Service);
                }
                
                // The deck stage runs for every span that gets past the scenario checks, whether
                // or not design load sets existed, and begins by clearing the pressures.
                Deck_Loadsb9880824_a9e5_431e_bc14_4ac2c07ac0b7(ref curCompData, ref adjCompData, ref p_s_tot, 
                        ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, 
                        ref origLCP, ref p_position, ref prStiffenerSpan, 
                        ref z, ref YPosInmm, ref ZPosInmm, ref isExternal,
                        ref locHSRDesignLoads, Service);
                OSV_and_Weather_deck_for_cargo3ab181b8_4cac_4008_b5b7_e5e831ae8d86(ref Ship, ref pcStiffenerSpan, ref WeatherDeckCargo, Service);
                // The deck pressure must be computed before the OSV addition, because that step
                // adds to p_s_tot, p_d_tot and p_tot as returned here.
                Call_CCalneFen_PressureForDeckTaskModel_1900012001992e_40e7_44e8_904b_adf5a8e00bcf(ref Ship, 
                        ref loadingCondition, ref loadScenario, ref HSRCommon, 
                        ref rlsdef, ref a_z, ref x_0, 
                        ref y_0, ref p_displayString, ref designLoadSet, ref AC, 
                        ref level1Pos, ref level2Pos, ref z, 
                        ref YPosInmm, ref ZPosInmm, ref isExternal, ref locHSRDesignLoads, 
                        ref WeatherDeckCargo, ref p_tot, ref XPositionInmm, ref p_position, ref prLocalScantlings, 
                        ref p_s_tot, ref p_d_tot, Service);
                Weather_deck_load_for_OSVfccb9202_a88d_416c_972c_824be06e5f15(ref Ship, ref XPositionInmm, ref HSRCommon, 
                        ref rlsdef, ref HSRDesignLoads, ref pcStiffenerSpan, 
                        ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_tot_OSV, 
                        ref p_d_tot_OSV, ref p_tot_OSV, ref level1Pos, ref level2Pos, 
                        ref YPosInmm, ref ZPosInmm, ref locHSRDesignLoads, ref factor, 
                        ref CargoLoad, ref P_position, ref y_l, ref z_l, Service);
                // Local requirements and buckling are repeated with the deck pressures, including
                // any OSV share.
                if (yieldingCalcApplicable)
                {
                    Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_19000111cdd024_f64e_4ce7_9a1b_0c5323bed952(ref Ship, ref M_sw, ref M_wv_LC, 
                            ref M_wh_LC, ref z_N, ref I_y, ref I_z, 
                            ref loadingCondition, ref XPositionInmm, ref loadCase, 
                            ref loadScenario, ref sagHog, ref I_t, 
                            ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, 
                            ref yieldingCalcApplicable, ref M_st, ref iWhichAcceptanceCriteria, ref pcStiffenerSpan, 
                            ref curCompData, ref a_x, ref a_y, ref a_z, 
                            ref x_0, ref y_0, ref z_0, ref p_s_tot, 
                            ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, 
                            ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref draught, 
                            ref p_position, ref AC, ref tierNo, ref l_bdg, 
                            ref l_shr, ref isTrvBhd, Service);
                }
                Call_CCalneFen_BucklingTrvStiffenerTaskModel_190001fa89abfd_8afc_4fa7_bcee_11a260f870cf(ref Ship, 
                        ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, 
                        ref I_z, ref loadingCondition, ref XPositionInmm, 
                        ref loadCase, ref loadScenario, ref sagHog, 
                        ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, 
                        ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, 
                        ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st, 
                        ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, 
                        ref factor_sig_st, ref factor_tau_st, ref pcStiffenerSpan, ref p_tot, 
                        ref designLoadSet, ref endConstraint, ref l_stf, ref l_eff, ref prPanel, 
                        ref isBucklingCheckDone, ref p_displayString, Service);
                // Wheel loading runs only when yielding applies, after the deck buckling call.
                if (yieldingCalcApplicable)
                {
                    Call_CCalneFen_PrescriptiveCalculationsTrvStiffenersWheelLoadingTaskModel_190001(ref Ship, ref M_sw, 
                            ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, 
                            ref I_z, ref loadingCondition, ref XPositionInmm, 
                            ref loadCase, ref loadScenario, ref sagHog, 
                            ref HSRCommon, ref rlsdef, ref HSRDesignLoads, 
                            ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, 
                            ref M_st, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
                }
                // If the span still has no buckling result, one more buckling call is made with
                // zero pressure and a single-space set name.
                Update_isBucklingCheckDone7626d3d7_2cf1_401d_b659_4f9cd7ddf602(ref pcStiffenerSpan, ref isBucklingCheckDone, Service);
                if (!isBucklingCheckDone)
                {
                    P___0a7cdc4fc_034d_4eb8_acb7_701dfb75f883(ref p_tot, Service);
                    No_valid_Design_Load_Set95adc06d_38ab_47f6_beae_46976e5e4fa7(ref designLoadSet, Service);
                    Call_CCalneFen_BucklingTrvStiffenerTaskModel_1900018eb68616_8a35_43b4_bab3_d8e5d846b174(ref Ship, 
                            ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, 
                            ref I_z, ref loadingCondition, ref XPositionInmm, 
                            ref loadCase, ref loadScenario, ref sagHog, 
                            ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, 
                            ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, 
                            ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st, 
                            ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, 
                            ref factor_sig_st, ref factor_tau_st, ref pcStiffenerSpan, ref p_tot, 
                            ref designLoadSet, ref endConstraint, ref l_stf, ref l_eff, ref prPanel, 
                            ref isBucklingCheckDone, ref p_displayString, Service);
                }
            }
        }
        // Always true; a flooded condition or skipped spans return the same value as a completed
        // run.
        return true;
    }
}
