/*
 * Runs the prescriptive transverse-stiffener checks for one cross section under one loading
 * condition, load case and load scenario. RunLinkCompiled loops over every transverse stiffener
 * and each of its spans, and skips a span when its yielding check is off or its height is below
 * 0.1. For the remaining spans it sets up the span objects, spans, end constraint, compartments
 * and loads, then chooses a path by load scenario: sloshing, bottom slam, bow impact, or a general
 * pressure path. The general path computes current- and adjacent-side pressures at each load
 * calculation point, reduces them to span design pressures, and feeds several pressure cases into
 * the buckling and local-requirement task models. All step methods are static and share state only
 * through ref locals held in RunLinkCompiled, so the order of calls decides which values each step
 * sees.
 */
using System;

using Allegro;
using GALDALOR.ShipRules;
using OBBEBEX.ShipRules;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;

using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;

namespace Scripting { 
/// <summary>
/// Holds only static steps plus an empty constructor. Every step returns true unconditionally, and
/// RunLinkCompiled never checks those return values. Each step reads and writes its inputs through
/// ref parameters, so a step's output becomes visible to later steps only when the same local is
/// passed on.
/// </summary>
public class CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersTaskModel : TaskDiagramBase
{
    /// <summary>
    /// Each access returns AllRuleBases.Instance. Every Rules.* call in the class therefore goes
    /// through that one shared rule object, whose methods return their results through out
    /// parameters.
    /// </summary>
    public static AllRuleBases Rules
    {
        get
        {
            return AllRuleBases.Instance;
        }
    }
    /// <summary>
    /// Puts the per-run working values into their starting state; RunLinkCompiled calls it once,
    /// before the stiffener loop. Nothing resets these values per span, so pressures, coordinates
    /// and compartment references left by one span are still present when the next span starts,
    /// until a later step overwrites them.
    /// </summary>
    public static bool Variables9e13091b_26b3_4f74_8d5d_ad100eea952a (ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prScantling, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_s_red_cur, ref double p_s_red_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref string p_displayString, ref string designLoadSet, ref double draught, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogSL, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOnStiffenerSide, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOnPlateSide, ref bool pressureFromOneSideOnly, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref double aftBhdPos, ref double fwdBhdPos, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP origLCP, IRuleService Service = null)
    {
        prPanel = null;
        prScantling = null;
        // Converts the longitudinal position from millimetres to metres for the sloshing task,
        // which takes the metre value; for example 45000 mm gives 45.0 m.
        XPositionInm = XPositionInmm/1000.0;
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
        p_d_cur = 0;
        p_d_adj = 0;
        p_s_red_cur = 0;
        p_s_red_adj = 0;
        p_tot_cur = 0;
        p_tot_adj = 0;
        p_tot = 0;
        pressureData = new RuleInterfaces.CSRH.PressureData();
        p_displayString = "";
        designLoadSet = "";
        // The working draught starts at the loading condition's TlcMid. Later steps may override
        // it (a quarter of the scantling draught, or zero for deck pressure) and then set it back
        // to this same value.
        draught = loadingCondition.TlcMid;
        // Default sag/hog, pressure sides, one-sided flag, vessel area and end support. The
        // sloshing calls and End_constraint_and_span can overwrite these through ref.
        sagHogSL = CSRHSagHogEnum.HOG;
        pressureActingOnStiffenerSide = RuleInterfaces.CSRH.EnumPressureActingOn.AdjacentCompartment;
        pressureActingOnPlateSide = RuleInterfaces.CSRH.EnumPressureActingOn.CurrentCompartment;
        pressureFromOneSideOnly = true;
        vesselArea = VesselAreaEnum.NONE;
        endConstraint = RuleInterfaces.CSRH.EnumStiffenerEndSupport.FreeAndClamped;
        l_stf = 0;
        l_eff = 0;
        aftBhdPos = 0;
        fwdBhdPos = 0;
        origLCP = null;
        return true;
    }

    /// <summary>
    /// Copies the attached plating's PlateIsSuperstructurePartOfShell flag into superPartOfShell.
    /// That flag is later passed to both pressure calculations for every load point of the span.
    /// </summary>
    public static bool Is_attached_plating_superstructure_part_of_shell (ref bool superPartOfShell, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, IRuleService Service = null)
    {
        superPartOfShell = pcStiffenerSpan.AttachedPlating.PlateIsSuperstructurePartOfShell;
        return true;
    }

    /// <summary>
    /// Stores in yieldingApplicable the boolean returned by Rules.TrvStiffenerCh6_OK for this span.
    /// RunLinkCompiled skips every other step for the span when the result is false.
    /// </summary>
    public static bool Yielding_applicable1d72f1f4_d2db_4d96_a460_c9e67d3c5870 (ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref bool yieldingApplicable, IRuleService Service = null)
    {
            yieldingApplicable = Rules.TrvStiffenerCh6_OK(
                pcStiffenerSpan); 
        return true;
    }

    /// <summary>
    /// Binds the per-span working objects. The panel comes from the stiffener, the stiffener itself
    /// serves as the local scantling, the cross section serves as the structure part, and the
    /// generic span is cast to the prescriptive span type used by all later steps.
    /// </summary>
    public static bool Set_pr_pc_objects (ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prScantling, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
                prPanel = prTrvStiffener.prPanel;
                prScantling = prTrvStiffener;
                pcStructPart = prCrossSection;
                pcLocalScantlings = prScantling;
                // An explicit cast, so a span that is not a PrStiffenerSpan throws
                // InvalidCastException here and stops the whole run instead of skipping the span.
                prStiffenerSpan = (PrStiffenerSpan)pcStiffenerSpan;
        return true;
    }

    /// <summary>
    /// Finds the Y of the side shell at the height of the span's load calculation point, and only
    /// for stiffeners whose Level1Position is STERN. For any other position the value stays 0.0.
    /// The result is passed to both pressure calculations of each load point.
    /// </summary>
    public static bool YAtSideShellAtLCPZ_for_transom9885e014_4727_4daf_b4bb_a68d58ad89de (ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref double YAtSideShellAtLCPZ, IRuleService Service = null)
    {
                YAtSideShellAtLCPZ = 0.0;
            if (prTrvStiffener.Level1Position == MEnumLevel1.STERN)
            {
                // LCP.Position.Z is divided by 1000 before the lookup; for example an LCP at Z =
                // 8500 queries the side shell at 8.5.
                YAtSideShellAtLCPZ = prCrossSection.GetYAtSideShell(
                    prStiffenerSpan.LCP.Position.Z / 1000); // YAtSideShellAtLCPZ (is stored in m)
            }
        return true;
    }

    /// <summary>
    /// Used only for exposed-deck stiffeners. It finds the deck point at maximum Y for the span's
    /// level positions and may replace y_dc and z_dc in HSRDesignLoads. HSRDesignLoads is the
    /// caller's ref parameter, so a replaced value persists for every later span and pressure
    /// calculation in the run.
    /// </summary>
    public static bool Update_co_ordinates_at_side_of_exposed_decke2adf97c_35a1_4ea2_8fba_86eeb8361c84 (ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref double ySide, ref double zSide, IRuleService Service = null)
    {
                    if (prTrvStiffener.IsExposedDeck)
                    {
                        // ySide and zSide are written only on this path. For a non-exposed deck
                        // they keep whatever values the caller passed in, which RunLinkCompiled
                        // sets to 0.0 per span.
                        prStiffenerSpan.prPanel.GetZatMaxY_Deck(
                            prStiffenerSpan.Level1Position, prStiffenerSpan.Level2Position, out ySide, out zSide);
                        // The stored deck coordinates are replaced only when the new Z differs
                        // from z_dc by more than 500. For example, z_dc = 20000 and zSide = 20300
                        // differ by 300, so nothing changes; zSide = 21000 differs by 1000 and
                        // replaces both y_dc and z_dc.
                        if (Math.Abs(zSide - HSRDesignLoads.z_dc) > 500.0)
                        {
                            HSRDesignLoads.y_dc = ySide;
                            HSRDesignLoads.z_dc = zSide;
                        }
                    }
        return true;
    }

    /// <summary>
    /// Supplies the bending and shear spans that every local-requirement task for this span uses.
    /// The source depends on where the cross section is being run from.
    /// </summary>
    public static bool Get_spans (ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
                    // In these two run modes the spans already stored on the span object are taken
                    // and divided by 1000; for example an EffectiveBendingSpan of 3200 gives l_bdg
                    // = 3.2.
                    if (prCrossSection.IsRunningFromNEO || prCrossSection.IsRunningFromRuleCalculator)
                    {
                        l_bdg = prStiffenerSpan.EffectiveBendingSpan/1000; //stored in mm
                        l_shr = prStiffenerSpan.EffectiveShearSpan/1000;//stored in mm
                    }
                    else
                    {
                        // In every other run mode both spans are computed by the rule methods from
                        // the span object, and their out values are used directly with no unit
                        // conversion.
                        Rules.EffectiveBendingSpan(
                            prStiffenerSpan, out l_bdg);
                        Rules.EffectiveShearSpan(
                            prStiffenerSpan, out l_shr);
                    }
        return true;
    }

    /// <summary>
    /// Sets the end support and span length that the buckling task model receives, then derives the
    /// effective length from them through the rules.
    /// </summary>
    public static bool End_constraint_and_span18a09824_6208_4612_b2ca_b6ddf749c2c7 (ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
                 // A buckling stiffener is treated as free at one end and clamped at the other,
                 // and any other stiffener as clamped at both ends. l_stf is the raw Span in both
                 // cases, so only the end support differs.
                 if (prStiffenerSpan.PrTrvStiffener.Stiffener.IsBucklingStiffener)
                 {
                     endConstraint = RuleInterfaces.CSRH.EnumStiffenerEndSupport.FreeAndClamped;
                     l_stf = prStiffenerSpan.Span;
                 }
                 else
                 {
                     endConstraint = RuleInterfaces.CSRH.EnumStiffenerEndSupport.ClampedAndClamped;
                     l_stf = prStiffenerSpan.Span;
                 }
     
                 // l_eff depends on the chosen end constraint, so it must be computed after the
                 // if/else has set endConstraint.
                 Rules.l_eff_OK(
                     l_stf, endConstraint, out l_eff);
        return true;
    }

    /// <summary>
    /// Resolves the CSIS compartments on both sides of the span and their CSRH compartment data.
    /// Unmapped sides are marked EXTERNAL, which steers the sea-pressure and difference-pressure
    /// branches later on.
    /// </summary>
    public static bool Get_Compartments7a586c4d_d489_483d_912e_e7f942dfe347 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, IRuleService Service = null)
    {
                    // Current compartment
                    curCompartment = prStiffenerSpan.GetCurrentCsisCompartment();
                    // The data lookup is keyed on the CSIS compartment returned by the span. Later
                    // steps read curCompData.Type and IsExternal without a null check.
                    curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);
                    // Marking the data EXTERNAL makes IsExternal-based branches treat this side as
                    // sea-exposed.
                    if (prStiffenerSpan.IsCurrentCompartmentUnMapped())
                    {
                        // Make current compartment as external if it is unmapped
                        curCompData.Type = CSRCompartmentTypeEnum.EXTERNAL;
                    }
                    // Adjacent compartment
                    adjCompartment = prStiffenerSpan.GetAdjacentCsisCompartment();
                    // Looked up in the same way as the current side, before any mirroring is
                    // applied.
                    adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(adjCompartment);
                    // All four conditions must hold: run from NEO, a symmetric cross section, a
                    // centre-line structure, and the same CSIS compartment on both sides. Only
                    // then is the adjacent data replaced by its mirrored counterpart, so the two
                    // sides no longer resolve to the same compartment data.
                    if (prCrossSection.IsRunningFromNEO &&
                        prCrossSection.CrossSection.IsSymmetric &&
                        prStiffenerSpan.IsOnCentreLineStrucure && 
                        curCompartment == adjCompartment)
                    {
                        // Incase of symmetric structures curCompData and adjCompData might receive the compartment on starboard side
                        // This is incorrect. We will consider any one of the sides (port or stbd)
                        
                        adjCompData = Ship.Compartments.GetCSRHMirroredCompartmentDataFromCsisComp(adjCompartment);
                    }
                    // Checked after mirroring, so mirrored data is still forced to EXTERNAL when
                    // the adjacent side is unmapped.
                    if (prStiffenerSpan.IsAdjacentCompartmentUnMapped())
                    {
                        // Make adjacent compartment as external if it is unmapped
                        adjCompData.Type = CSRCompartmentTypeEnum.EXTERNAL;
                    }
        return true;
    }

    /// <summary>
    /// Gets the compartment loads for both sides from the loading condition. Later steps treat a
    /// null load as an empty compartment and guard every LoadType or LoadTypeString access with a
    /// null check.
    /// </summary>
    public static bool Get_Compartment_Loadsd03c33dd_d88e_40ad_9ad2_abbbc1efd828 (ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, IRuleService Service = null)
    {
                    curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
                    adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
        return true;
    }

    /// <summary>
    /// Forwards to the sloshing task model with its arguments reordered. RunLinkCompiled uses this
    /// overload for the current compartment and passes pressureActingOnStiffenerSide as the acting
    /// side.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_190001c6fbe7f4_52d4_4ed3_865f_d414d6914d11 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double XPositionInm, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartmentData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOn, IRuleService Service = null)
    {
        CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);
        return true;
    }

    /// <summary>
    /// Forwards unchanged values to the local-requirement task model in that model's argument
    /// order. Pressures, coordinates, display string, design load set, draught and spans all reach
    /// the model through ref.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
        CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
        return true;
    }

    /// <summary>
    /// Same target as the other sloshing wrapper, but with the compartment data and load at the end
    /// of its parameter list. RunLinkCompiled uses it for the adjacent compartment together with
    /// pressureActingOnPlateSide.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_19000158249447_bc92_43fd_ba74_ebb3f96120a8 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double XPositionInm, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOn, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartmentData, IRuleService Service = null)
    {
        CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);
        return true;
    }

    /// <summary>
    /// Pass-through to the local-requirement task model; it follows the adjacent-side sloshing
    /// call.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001910e7968_5fa1_4767_b4e8_5d7c0aadb02b (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
        CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
        return true;
    }

    /// <summary>
    /// Hands the span, both compartments' data and the spans to the bottom-slamming task model. For
    /// this scenario it is the only work done on the span.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersBottomSlammingTaskModel_190001 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
        CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersBottomSlammingTaskModel.RunLinkCompiled(ref Ship, ref prStiffenerSpan, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref curCompData, ref adjCompData, ref l_bdg, ref l_shr, Service);
        return true;
    }

    /// <summary>
    /// Hands the span and spans to the bow-impact task model, with no compartment data. For this
    /// scenario it is the only work done on the span.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersBowImpactTaskModel_190001 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
        CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersBowImpactTaskModel.RunLinkCompiled(ref Ship, ref prStiffenerSpan, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref l_bdg, ref l_shr, Service);
        return true;
    }

    /// <summary>
    /// Must run before the per-LCP loop. It saves the span's current LCP so that
    /// Calculate_design_pressure can put it back after the loop.
    /// </summary>
    public static bool Initializee4d6857d_1099_4b8c_b8d9_bbdbd88b5b78 (ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP origLCP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
                origLCP = prStiffenerSpan.LCP;
                // Resets the pressures held on the span's LCPs before the loop writes fresh values
                // into each point through Save_calculated_pressures.
                prStiffenerSpan.ResetLCPPressures();
        return true;
    }

    /// <summary>
    /// Has no body beyond returning true. The per-LCP loop calls it once per point before the
    /// current-side pressure setup.
    /// </summary>
    public static bool Set_current_LCP_on_stiffener (IRuleService Service = null)
    {
            
        return true;
    }

    /// <summary>
    /// Sets up the inputs for the current-side pressure calculation. The flag is set to true, and
    /// the level positions, watertightness and plate slope are taken from the span, not from the
    /// individual LCP, so every point of a span receives the same values.
    /// </summary>
    public static bool Pressure_current_compartment51d59230_65ff_4d15_9291_bc75e0a07308 (ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref bool isCurCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 lev1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 lev2Pos, ref bool isWatertight, ref double slope, IRuleService Service = null)
    {
                isCurCompartment = true;
                lev1Pos = pcStiffenerSpan.Level1Position;
                lev2Pos = pcStiffenerSpan.Level2Position;
                isWatertight = pcStiffenerSpan.IsWatertight;
                slope = pcStiffenerSpan.PlateSlopeAngleInwardsAndUpwards;
        return true;
    }

    /// <summary>
    /// Pass-through to the pressure calculation for one load point. It returns the static, dynamic,
    /// reduced static and total pressures through p_s, p_d, p_s_red and p_tot, and fills
    /// pressureData with the load origin and acceleration values that later pressure cases copy.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_CalculatePressure_19000112245449_7da7_4ec1_b890_3fc4fa5d3f0f (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref bool superPartOfShell, ref double YAtSideShellAtLCPZ, ref bool isWatertight, ref double slope, ref double XPosInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref bool isCurrentCompartment, ref double p_s, ref double p_d, ref double p_s_red, IRuleService Service = null)
    {
        CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);
        return true;
    }

    /// <summary>
    /// Mirrors Pressure_current_compartment but sets the flag to false, which marks the following
    /// pressure calculation as an adjacent-side calculation.
    /// </summary>
    public static bool Pressure_adjacent_compartment4ddbf88c_76cc_440d_a826_779135d099cd (ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref bool isCurCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 lev1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 lev2Pos, ref bool isWatertight, ref double slope, IRuleService Service = null)
    {
                isCurCompartment = false;
                lev1Pos = pcStiffenerSpan.Level1Position;
                lev2Pos = pcStiffenerSpan.Level2Position;
                isWatertight = pcStiffenerSpan.IsWatertight;
                slope = pcStiffenerSpan.PlateSlopeAngleInwardsAndUpwards;
        return true;
    }

    /// <summary>
    /// Same pressure calculation as the current-side wrapper; only the parameter order differs.
    /// RunLinkCompiled uses it with the adjacent compartment's data and load.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_CalculatePressure_1900013a45205f_4359_4e75_b39a_a71c523d3d48 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref bool superPartOfShell, ref double YAtSideShellAtLCPZ, ref bool isWatertight, ref double slope, ref double p_s_red, ref double p_d, ref double p_s, ref bool isCurrentCompartment, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref double XPosInmm, IRuleService Service = null)
    {
        CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);
        return true;
    }

    /// <summary>
    /// Stores both sides' pressures for one load point on that point's object.
    /// Calculate_design_pressure later reads all points back through the span's PcLCPList.
    /// </summary>
    public static bool Save_calculated_pressures (ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_s_red_cur, ref double p_s_red_adj, ref double p_tot_cur, ref double p_tot_adj, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint pcLCP, IRuleService Service = null)
    {
                // The current-side static, dynamic, reduced static and total values.
                pcLCP.PCurrentS = p_s_cur;
                pcLCP.PCurrentD = p_d_cur;
                pcLCP.PCurrentSred = p_s_red_cur;
                pcLCP.PCurrentTot = p_tot_cur;

                // The adjacent-side values, in the same order as the current-side ones.
                pcLCP.PAdjacentS = p_s_adj;
                pcLCP.PAdjacentD = p_d_adj;
                pcLCP.PAdjacentSred = p_s_red_adj;
                pcLCP.PAdjacentTot = p_tot_adj;
        return true;
    }

    /// <summary>
    /// Reduces the per-point pressures stored on the span's LCP list into one static, dynamic and
    /// total value per side, and overwrites the p_*_cur and p_*_adj locals that every pressure case
    /// after the loop reads.
    /// </summary>
    public static bool Calculate_design_pressure9d434551_b989_4104_a6b0_5be3d301c15d (ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP origLCP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
            // The rules are called once with CURRENT and once with ADJACENT, so the current and
            // adjacent results come from separate reductions over the same LCP list.
            Rules.p_trvStiffener_OK(
                prStiffenerSpan.PcLCPList,
                PressureSideEnum.CURRENT, out p_s_cur, out p_d_cur, out p_tot_cur);
            Rules.p_trvStiffener_OK(
                prStiffenerSpan.PcLCPList,
                PressureSideEnum.ADJACENT, out p_s_adj, out p_d_adj, out p_tot_adj);
                // Puts back the LCP saved by Initialize, which undoes any change made during the
                // loop. If Initialize did not run first, origLCP would still be null and would be
                // assigned here.
                prStiffenerSpan.LCP = origLCP;
        return true;
    }

    /// <summary>
    /// Builds the sea-pressure case. The outputs start at zero with display string "None" and
    /// all-zero coordinates. When the current side is external, the current values are taken
    /// negated; otherwise, when the adjacent side is external, the adjacent values are taken
    /// unchanged. For example p_s_cur = 20 gives p_s_tot = -20, while p_s_adj = 20 gives +20. If
    /// both sides are external, only the current branch runs.
    /// </summary>
    public static bool P___Sea_Pressureb20d976a_61a0_408d_b505_0ac93e5154ad (ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, IRuleService Service = null)
    {
            // Pressure
            p_s_tot = 0;
            p_d_tot = 0;
            p_tot = 0;
            p_displayString = "None";
            // Co-ordinates
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            a_x = 0;
            a_y = 0;
            a_z = 0;

            //Taking into account for Sea Pressure
            if (curCompData.IsExternal)
            {
                // Add sea pressure to adjacent compartment
                p_s_tot = -p_s_cur;
                p_d_tot = -p_d_cur;
                p_tot = -p_tot_cur;
                // Coordinates and accelerations stay zero in both sea branches, so the later task
                // models receive no load-origin data for this case.
                p_displayString = "Sea";
            }
            else if (adjCompData.IsExternal)
            {
                // Add sea pressure to current compartment
                p_s_tot = p_s_adj;
                p_d_tot = p_d_adj;
                p_tot = p_tot_adj;
                p_displayString = "Sea";
            }
        return true;
    }

    /// <summary>
    /// Chooses the design load set label for the sea-pressure case. It stays "-" unless one side is
    /// external and the loading condition is one of the four listed types.
    /// </summary>
    public static bool Design_Load_Set5c99cad7_7e6a_49da_9963_749649e7d868 (ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref string designLoadSet, IRuleService Service = null)
    {
            //Set Design Load Set
            designLoadSet = "-";
            if (curCompData.IsExternal || adjCompData.IsExternal)
            {
                // SCANTLING, HOMOGENOUS, FULL_LOAD and TEST are the only conditions that get a SEA
                // label; any other condition keeps "-".
                if (loadingCondition.Condition == LoadingTypeEnum.SCANTLING || loadingCondition.Condition == LoadingTypeEnum.HOMOGENOUS || loadingCondition.Condition == LoadingTypeEnum.FULL_LOAD || loadingCondition.Condition == LoadingTypeEnum.TEST)
                {
                    designLoadSet = "SEA-2";
                    // SEA-2 is set first and replaced by SEA-1 only for a dynamic load case. For
                    // example a FULL_LOAD condition with a static case keeps SEA-2.
                    if (loadingCondition.IsDynamicCondition(loadCase))
                    {
                        designLoadSet = "SEA-1";
                    }
                }
            }
        return true;
    }

    /// <summary>
    /// Pass-through to the buckling task model. It receives the shear forces, bending moments, row
    /// id, end constraint and both lengths together with the pressure case prepared just before it.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_190001 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
        CCSRHPrescriptive_BucklingTrvStiffenerTaskModel.RunLinkCompiled(ref prStiffenerSpan, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref l_stf, ref l_eff, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref p_tot, ref p_displayString, ref draught, Service);
        return true;
    }

    /// <summary>
    /// Pass-through to the local-requirement task model for the sea-pressure case.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_19000181d6b21a_c470_4032_b886_af09abe59812 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
        CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
        return true;
    }

    /// <summary>
    /// Builds the internal-pressure case for a span where one side is external. The loaded current
    /// side is used (negated) when the adjacent side is external; otherwise the loaded adjacent
    /// side is used (unchanged) when the current side is external. When neither pairing holds,
    /// everything stays zero and "None".
    /// </summary>
    public static bool P___Internal_Pressureb37ee077_5355_48c0_a187_f994c24a9560 (ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref string p_displayString, IRuleService Service = null)
    {
            // Pressure
            p_s_tot = 0;
            p_d_tot = 0;
            p_tot = 0;
            p_displayString = "None";
            // Co-ordinates
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            a_x = 0;
            a_y = 0;
            a_z = 0;
            if( curCompLoad != null && adjCompData.IsExternal )
            {
                // Add internal pressure to current compartment
                p_s_tot = -p_s_cur;
                p_d_tot = -p_d_cur;
                p_tot = -p_tot_cur;
                p_displayString = curCompLoad.LoadTypeString;
                // The load origin and accelerations are copied from pressureData, which the
                // current-side calls of the per-LCP loop filled in.
                x_0 = pressureData.x0_curr_1;
                y_0 = pressureData.y0_curr_1;
                z_0 = pressureData.z0_curr_1;
                a_x = pressureData.a_x_curr_1;
                a_y = pressureData.a_y_curr_1;
                a_z = pressureData.a_z_curr_1;
            }
            else if(adjCompLoad != null && curCompData.IsExternal)
            {
                // Add internal pressure to adjacent compartment
                p_s_tot = p_s_adj;
                p_d_tot = p_d_adj;
                p_tot = p_tot_adj;
                p_displayString = adjCompLoad.LoadTypeString;
                // The adjacent-side copies use the _adj_1 fields of the same pressureData.
                x_0 = pressureData.x0_adj_1;
                y_0 = pressureData.y0_adj_1;
                z_0 = pressureData.z0_adj_1;
                a_x = pressureData.a_x_adj_1;
                a_y = pressureData.a_y_adj_1;
                a_z = pressureData.a_z_adj_1;
            }
        
        return true;
    }

    /// <summary>
    /// Mirrors the side selection of the internal-pressure case. It passes the chosen load's type,
    /// that compartment's type and the condition's dynamic flag, condition, scenario and density
    /// type to the rules, with false as the seventh argument.
    /// </summary>
    public static bool Design_Load_Setf47083bb_b109_4cb5_b4f7_01251f70d5ed (ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
    {
            //Set Design Load Set
            designLoadSet = "-";
            if (curCompLoad != null && adjCompData.IsExternal)
            {
                // When the current load is present and the adjacent side is external, the current
                // compartment determines the label; the else-branch uses the adjacent compartment
                // for the opposite pairing.
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            } 
            else if(adjCompLoad != null && curCompData.IsExternal)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
        return true;
    }

    /// <summary>
    /// Pass-through to the buckling task model for the internal-pressure case.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_190001ceea358c_8eb9_4c1c_9c9b_91fa7b8fabfa (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
        CCSRHPrescriptive_BucklingTrvStiffenerTaskModel.RunLinkCompiled(ref prStiffenerSpan, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref l_stf, ref l_eff, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref p_tot, ref p_displayString, ref draught, Service);
        return true;
    }

    /// <summary>
    /// Pass-through to the local-requirement task model for the internal-pressure case.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001e6bcae0c_ef28_4b38_8b41_d7b161ab0736 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
        CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
        return true;
    }

    /// <summary>
    /// Builds the pressure-difference case for a span with one external side. The pressure is
    /// reduced again from the span's LCP list, over BOTH sides for dynamic load cases and over one
    /// side for static cases, which also set the draught to a quarter of the ship's T. For example
    /// T = 12 gives a draught of 3.0. The display string names the sea side and the loaded side.
    /// </summary>
    public static bool P___Pressure_Differenced3b3c7f6_2c98_4f6a_a6de_787213fee9ec (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref string p_displayString, ref double draught, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
            // pressuredata should not be reinitialized here since pressure data was previously exported to hsr

            p_s_tot  = 0;
            p_d_tot  = 0;
            p_tot    = 0;
            p_displayString = "None";

            //Taking into account for Sea Pressure
            if (curCompData.IsExternal)
            {
                // Only the current-external branch uses ADJACENT_TO_V_AXIS for the static
                // reduction; the adjacent-external branch uses NOT_ADJACENT_TO_V_AXIS.
                if(loadingCondition.IsDynamicCondition(loadCase)) {
                    // Take overall span pressure for dynamic conditions
                    Rules.p_trvStiffener_OK(
                        prStiffenerSpan.PcLCPList, PressureSideEnum.BOTH, out p_s_tot, out p_d_tot, out p_tot);
                } else {

                    // Take overall span pressure for non-dynamic conditions.
                    Rules.p_trvStiffener_OK(
                        prStiffenerSpan.PcLCPList, PressureSideEnum.ADJACENT_TO_V_AXIS, out p_s_tot, out p_d_tot, out p_tot);

                    // Override draught
                    draught = 0.25 * Ship.MainDimensions.T;
                }

                // The string becomes "Sea-" followed by the adjacent load type, or "Sea-None" when
                // the adjacent compartment has no load.
                p_displayString = "Sea";
                // With an adjacent load, the coordinates come from the adjacent fields of
                // pressureData; without one they are zeroed explicitly.
                if (adjCompLoad != null)
                {
                    p_displayString += "-" + adjCompLoad.LoadTypeString;
                    x_0 = pressureData.x0_adj_1;
                    y_0 = pressureData.y0_adj_1;
                    z_0 = pressureData.z0_adj_1;
                    a_x = pressureData.a_x_adj_1;
                    a_y = pressureData.a_y_adj_1;
                    a_z = pressureData.a_z_adj_1;
                }
                else
                {
                    p_displayString += "-None";
                    x_0 = 0;
                    y_0 = 0;
                    z_0 = 0;
                    a_x = 0;
                    a_y = 0;
                    a_z = 0;
                }
            }
            else if (adjCompData.IsExternal)
            {
                // With the sea on the adjacent side, the current load names the case and supplies
                // the coordinates. Without a current load the string is "None" and the coordinates
                // are zero.
                if (curCompLoad != null)
                {
                    p_displayString = curCompLoad.LoadTypeString;
                    x_0 = pressureData.x0_curr_1;
                    y_0 = pressureData.y0_curr_1;
                    z_0 = pressureData.z0_curr_1;
                    a_x = pressureData.a_x_curr_1;
                    a_y = pressureData.a_y_curr_1;
                    a_z = pressureData.a_z_curr_1;  
                }
                else
                {
                    p_displayString = "None";
                    x_0 = 0;
                    y_0 = 0;
                    z_0 = 0;
                    a_x = 0;
                    a_y = 0;
                    a_z = 0;
                }
                // The pressure is reduced after the display setup here, the reverse of the
                // current-external branch, but the inputs are the same kind: the whole span for
                // dynamic cases and one side for static cases.
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    // Take overall span pressure for dynamic conditions
                    Rules.p_trvStiffener_OK(
                        prStiffenerSpan.PcLCPList, PressureSideEnum.BOTH, out p_s_tot, out p_d_tot, out p_tot);
                }
                else
                {
                    // Take overall span pressure for non-dynamic conditions.
                    Rules.p_trvStiffener_OK(
                        prStiffenerSpan.PcLCPList, PressureSideEnum.NOT_ADJACENT_TO_V_AXIS, out p_s_tot, out p_d_tot, out p_tot);
                    // Override draught
                    draught = 0.25 * Ship.MainDimensions.T;
                }
                // The appended suffix gives strings such as "<load type>-Sea" or "None-Sea".
                p_displayString += "-Sea";
            }
        return true;
    }

    /// <summary>
    /// Chooses the design load set for the pressure-difference case, passing true as the seventh
    /// argument where the sibling methods pass false. designLoadSet is not set to "-" first, so
    /// when neither branch matches, the label from the earlier sea-pressure step stays.
    /// </summary>
    public static bool Design_Load_Set38f3fdbf_37a5_4176_b950_d045bf2e43fe (ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
    {
            // The loaded side opposite the external side determines the label: the adjacent load
            // when the current side is external, otherwise the current load.
            if (curCompData.IsExternal && adjCompLoad != null)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, true, out designLoadSet);
            }
            else if (adjCompData.IsExternal && curCompLoad != null)
            {
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, true, out designLoadSet);
            }
        return true;
    }

    /// <summary>
    /// Pass-through to the buckling task model for the pressure-difference case.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_1900017f478ba0_8d22_4c86_bae1_f05cc2553cf8 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
        CCSRHPrescriptive_BucklingTrvStiffenerTaskModel.RunLinkCompiled(ref prStiffenerSpan, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref l_stf, ref l_eff, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref p_tot, ref p_displayString, ref draught, Service);
        return true;
    }

    /// <summary>
    /// Pass-through to the local-requirement task model for the pressure-difference case.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001c81877df_b154_4f20_b725_dc88bc8321f8 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
        CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
        return true;
    }

    /// <summary>
    /// Sets the working draught back to TlcMid. RunLinkCompiled calls it after the
    /// pressure-difference case and after the deck case, each of which can change the draught, so
    /// later cases and spans start from the condition's draught.
    /// </summary>
    public static bool Reset_draughtaea42abe_6a8c_4a24_ae2f_82d264700277 (ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double draught, IRuleService Service = null)
    {
            // Reset draught to original values. Required for all cases.
            draught = loadingCondition.TlcMid;
        return true;
    }

    /// <summary>
    /// Builds the bulk-cargo case. A current bulk load takes priority and is used negated with the
    /// current coordinates from pressureData. Otherwise an adjacent bulk load is used unchanged
    /// with the adjacent coordinates. With no bulk load the outputs stay zero and "None".
    /// </summary>
    public static bool P___Bulk_Pressure55c2d7ee_1712_4687_8123_0c379d5c9212 (ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref string p_displayString, IRuleService Service = null)
    {
            // Pressure
            p_s_tot = 0;
            p_d_tot = 0;
            p_tot = 0;
            p_displayString = "None";
            // Co-ordinates
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            a_x = 0;
            a_y = 0;
            a_z = 0;
            // The null check comes before IsBulkCargoLoad, so an empty compartment never reaches
            // the property access.
            if (curCompLoad != null && curCompLoad.IsBulkCargoLoad)
            {
                // Add bulk pressure to current compartment
                p_s_tot = -p_s_cur;
                p_d_tot = -p_d_cur;
                p_tot = -p_tot_cur;
                p_displayString = curCompLoad.LoadTypeString;
                x_0 = pressureData.x0_curr_1;
                y_0 = pressureData.y0_curr_1;
                z_0 = pressureData.z0_curr_1;
                a_x = pressureData.a_x_curr_1;
                a_y = pressureData.a_y_curr_1;
                a_z = pressureData.a_z_curr_1;
            }
            else if (adjCompLoad != null && adjCompLoad.IsBulkCargoLoad)
            {
                // Add bulk pressure to adjacent compartment
                p_s_tot = p_s_adj;
                p_d_tot = p_d_adj;
                p_tot = p_tot_adj;
                p_displayString = adjCompLoad.LoadTypeString;
                x_0 = pressureData.x0_adj_1;
                y_0 = pressureData.y0_adj_1;
                z_0 = pressureData.z0_adj_1;
                a_x = pressureData.a_x_adj_1;
                a_y = pressureData.a_y_adj_1;
                a_z = pressureData.a_z_adj_1;
            }
        return true;
    }

    /// <summary>
    /// Picks the design load set from whichever side the bulk case used, with the same
    /// current-first priority, and falls back to "-".
    /// </summary>
    public static bool Desin_Load_Set34d3e677_7ef2_4d42_8057_3af839cb6d71 (ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
    {
            //Set Design Load Set
            designLoadSet = "-";
            if(curCompLoad != null && curCompLoad.IsBulkCargoLoad)
            {
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            } 
            else if (adjCompLoad != null && adjCompLoad.IsBulkCargoLoad)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
        return true;
    }

    /// <summary>
    /// Pass-through to the buckling task model for the bulk-cargo case.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_1900017d6ccb2a_8808_43b4_8e64_703b4a606089 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
        CCSRHPrescriptive_BucklingTrvStiffenerTaskModel.RunLinkCompiled(ref prStiffenerSpan, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref l_stf, ref l_eff, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref p_tot, ref p_displayString, ref draught, Service);
        return true;
    }

    /// <summary>
    /// Pass-through to the local-requirement task model for the bulk-cargo case.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001ef79117a_ff4d_47a1_94b9_97b6cbc4a3b7 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
        CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
        return true;
    }

    /// <summary>
    /// Builds the water-ballast case with the same current-first priority and sign convention as
    /// the bulk case: current values negated, adjacent values unchanged. Coordinates and
    /// accelerations are left at zero here.
    /// </summary>
    public static bool P___Internal_Pressuref9ccbdc9_7b62_4c32_8851_fa25e0a26b2f (ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, IRuleService Service = null)
    {
            // Pressure
            p_s_tot = 0;
            p_d_tot = 0;
            p_tot = 0;
            p_displayString = "None";
            // Co-ordinates
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            a_x = 0;
            a_y = 0;
            a_z = 0;
            // A current ballast load wins even when the adjacent side also holds ballast.
            if (curCompLoad != null && curCompLoad.IsWaterBallastLoad)
            {
                // Add ballast pressure to current compartment
                p_s_tot = -p_s_cur;
                p_d_tot = -p_d_cur;
                p_tot = -p_tot_cur;
                p_displayString = curCompLoad.LoadTypeString;
            }
            else if (adjCompLoad != null && adjCompLoad.IsWaterBallastLoad)
            {
                // Add ballast pressure to adjacent compartment
                p_s_tot = p_s_adj;
                p_d_tot = p_d_adj;
                p_tot = p_tot_adj;
                p_displayString = adjCompLoad.LoadTypeString;
            }
        return true;
    }

    /// <summary>
    /// Design load set for the ballast case, taken from whichever side that case selected, and "-"
    /// otherwise.
    /// </summary>
    public static bool Desin_Load_Set134133e9_f998_49f8_a89d_034a214855c7 (ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
    {
            //Set Design Load Set
            designLoadSet = "-";
            if (curCompLoad != null && curCompLoad.IsWaterBallastLoad)
            {
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            else if (adjCompLoad != null && adjCompLoad.IsWaterBallastLoad)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
        return true;
    }

    /// <summary>
    /// Pass-through to the buckling task model for the water-ballast case.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_1900018a716564_1e82_4db1_b3b1_b5b45de46433 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
        CCSRHPrescriptive_BucklingTrvStiffenerTaskModel.RunLinkCompiled(ref prStiffenerSpan, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref l_stf, ref l_eff, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref p_tot, ref p_displayString, ref draught, Service);
        return true;
    }

    /// <summary>
    /// Pass-through to the local-requirement task model for the water-ballast case.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_1900013976e1d3_6bee_44f8_a813_60ec3796fd12 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
        CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
        return true;
    }

    /// <summary>
    /// Builds the current-compartment case for spans with no external side. The current load's
    /// pressures are negated and its coordinates copied; with no load the outputs stay zero and
    /// "None".
    /// </summary>
    public static bool P___Pressure_Current_Compartment9917e486_b8df_4b57_8a5e_24c6799f4b09 (ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_d_cur, ref double p_tot_cur, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref string p_displayString, IRuleService Service = null)
    {
            // Pressure
            p_s_tot = 0;
            p_d_tot = 0;
            p_tot = 0;
            p_displayString = "None";
            // Co-ordinates
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            a_x = 0;
            a_y = 0;
            a_z = 0;

            // A null load leaves the zeros in place; RunLinkCompiled still runs buckling with them
            // but skips the local-requirement call.
            if( curCompLoad != null )
            {
                // Add internal pressure to current compartment even if he adjacent compartment is external.
                // This is because the load for calculating stiffener modulus only considers current compartment's pressure
                p_s_tot = -p_s_cur;
                p_d_tot = -p_d_cur;
                p_tot = -p_tot_cur;
                p_displayString = curCompLoad.LoadTypeString;
                x_0 = pressureData.x0_curr_1;
                y_0 = pressureData.y0_curr_1;
                z_0 = pressureData.z0_curr_1;
                a_x = pressureData.a_x_curr_1;
                a_y = pressureData.a_y_curr_1;
                a_z = pressureData.a_z_curr_1;
            }
        return true;
    }

    /// <summary>
    /// Gives the label for the current-compartment case, or "-" when the current compartment has no
    /// load.
    /// </summary>
    public static bool Design_Load_Set8c7e7d22_d44d_4deb_a53c_df205e5170b6 (ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref string designLoadSet, IRuleService Service = null)
    {
            //Set Design Load Set
            designLoadSet = "-";
            if( curCompLoad != null )
            {
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
        return true;
    }

    /// <summary>
    /// Pass-through to the buckling task model for the current-compartment case; it runs whether or
    /// not the current compartment has a load.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_190001c3a08e61_6212_48c4_ae03_34dbcb826a81 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
        CCSRHPrescriptive_BucklingTrvStiffenerTaskModel.RunLinkCompiled(ref prStiffenerSpan, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref l_stf, ref l_eff, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref p_tot, ref p_displayString, ref draught, Service);
        return true;
    }

    /// <summary>
    /// Pass-through to the local-requirement task model, called only when the current compartment
    /// has a load.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_19000118150c17_6a3e_4d43_a622_0f8f4e558ff2 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
        CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
        return true;
    }

    /// <summary>
    /// Builds the adjacent-compartment case for spans with no external side. The adjacent pressures
    /// are taken unchanged, so in these cases the current side is negative and the adjacent side
    /// positive.
    /// </summary>
    public static bool P___Pressure_Adjacent_Compartment38e20203_e006_4fd6_839e_ced59de99ba4 (ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_adj, ref double p_d_adj, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref string p_displayString, IRuleService Service = null)
    {
            // Pressure
            p_s_tot = 0;
            p_d_tot = 0;
            p_tot = 0;
            p_displayString = "None";
            // Co-ordinates
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            a_x = 0;
            a_y = 0;
            a_z = 0;
            // Without an adjacent load the case stays zero and "None"; buckling still runs on it
            // afterwards.
            if(adjCompLoad != null)
            {
                // Add internal pressure to adjacent compartment.
                p_s_tot = p_s_adj;
                p_d_tot = p_d_adj;
                p_tot = p_tot_adj;
                p_displayString = adjCompLoad.LoadTypeString;
                x_0 = pressureData.x0_adj_1;
                y_0 = pressureData.y0_adj_1;
                z_0 = pressureData.z0_adj_1;
                a_x = pressureData.a_x_adj_1;
                a_y = pressureData.a_y_adj_1;
                a_z = pressureData.a_z_adj_1;
            }
        return true;
    }

    /// <summary>
    /// Gives the label for the adjacent-compartment case, or "-" when the adjacent compartment has
    /// no load.
    /// </summary>
    public static bool Design_Load_Setcbee47a4_f70b_46b7_b27d_1ebdc2e523fb (ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
    {
            //Set Design Load Set
            designLoadSet = "-";
            if(adjCompLoad != null)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
        return true;
    }

    /// <summary>
    /// Pass-through to the buckling task model for the adjacent-compartment case.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_190001e2c0e6c9_048e_4718_ac16_154c140cff9c (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
        CCSRHPrescriptive_BucklingTrvStiffenerTaskModel.RunLinkCompiled(ref prStiffenerSpan, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref l_stf, ref l_eff, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref p_tot, ref p_displayString, ref draught, Service);
        return true;
    }

    /// <summary>
    /// Pass-through to the local-requirement task model, called only when the adjacent compartment
    /// has a load.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_1900017e2c79c9_ecbe_4e95_8e29_e5829df81e27 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
        CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
        return true;
    }

    /// <summary>
    /// Prepares the deck-pressure case. It clears the pressures, creates a fresh design-load object
    /// for the deck task and takes the span's LCP height as z_0.
    /// </summary>
    public static bool Deck_Loadsb245a10d_0deb_4071_a915_65a5e1dbd513 (ref double a_x, ref double a_y, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isExternal, ref RuleInterfaces.CSRH.HSRDesignLoadsType locHSRDesignLoads, IRuleService Service = null)
    {
            // Set initial values
            prLocalScantling = prTrvStiffener;
            // The external flag for the deck task is the span's IsExposedDeck. In RunLinkCompiled
            // this fills runAsDeck, which starts out false.
            isExternal = prStiffenerSpan.IsExposedDeck;
            // A new HSRDesignLoadsType per span keeps the deck task from writing into the shared
            // HSRDesignLoads that the pressure calculations use.
            locHSRDesignLoads = new RuleInterfaces.CSRH.HSRDesignLoadsType();
            p_s_tot = 0;
            p_d_tot = 0;
            p_tot = 0;
            a_x = 0;
            a_y = 0;
            // z_0 is left as the raw LCP Z, with no unit conversion, and it is the value later
            // given to the local-requirement call for the deck case.
            z_0 = prStiffenerSpan.LCP.Position.Z;
        return true;
    }

    /// <summary>
    /// Pass-through to the deck-pressure task model. It returns the deck pressures, display string,
    /// design load set and position values through the ref parameters.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_PressureForDeckTaskModel_1900014964e9c1_e286_43d1_821d_bd9df59eb677 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double a_z, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isExternal, ref RuleInterfaces.CSRH.HSRDesignLoadsType locHSRDesignLoads, ref double p_s_tot_loc, ref double xAPmm, ref double yG, ref double xG, ref double p_tot_loc, ref double p_d_tot_loc, IRuleService Service = null)
    {
        CCSRHPrescriptive_PressureForDeckTaskModel.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, ref locHSRDesignLoads, ref loadScenario, ref loadingCondition, ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref a_z, ref xG, ref yG, ref xAPmm, Service);
        return true;
    }

    /// <summary>
    /// Pass-through to the buckling task model for the deck case.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_1900015f89956b_41d5_4d68_802d_e5137f43339d (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan, IRuleService Service = null)
    {
        CCSRHPrescriptive_BucklingTrvStiffenerTaskModel.RunLinkCompiled(ref prStiffenerSpan, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref l_stf, ref l_eff, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref p_tot, ref p_displayString, ref draught, Service);
        return true;
    }

    /// <summary>
    /// Pass-through to the local-requirement task model for the deck case.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001f0a723d5_fae5_49da_b561_8115c70d9445 (ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
        CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y, ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
        return true;
    }

    /// <summary>
    /// Runs the whole transverse-stiffener pass for one cross section. HSRDesignLoads,
    /// XPositionInmm and the other ref parameters can be changed by the steps and by the task
    /// models they call, and those changes reach the caller.
    /// </summary>
    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, IRuleService Service = null)
    {
        // Ensure Service is not null
        Service = Service ?? GlobalService;

        // TEST loading conditions skip everything below; the method just returns true.
        if(loadingCondition.Condition != LoadingTypeEnum.TEST)
        {
            // The working locals declared here are shared by every stiffener and span in the loop.
            // Most of them are not reset per span.
            PrPanel prPanel = null;
            PrLocalScantling prScantling = null;
            double XPositionInm = 0;
            CSRHCompartmentData curCompData = null;
            CSRHCompartmentData adjCompData = null;
            CSRHCompartmentLoadFatigue curCompLoad = null;
            CSRHCompartmentLoadFatigue adjCompLoad = null;
            double a_x = 0;
            double a_y = 0;
            double a_z = 0;
            double x_0 = 0;
            double y_0 = 0;
            double z_0 = 0;
            double p_s_cur = 0;
            double p_s_adj = 0;
            double p_d_cur = 0;
            double p_d_adj = 0;
            double p_s_red_cur = 0;
            double p_s_red_adj = 0;
            double p_tot_cur = 0;
            double p_tot_adj = 0;
            double p_s_tot = 0;
            double p_d_tot = 0;
            double p_tot = 0;
            PressureData pressureData = new PressureData();
            string p_displayString = "";
            string designLoadSet = "";
            // Declared with starting values and then set again by the Variables step right after,
            // so the two must be kept in step when a default changes.
            double draught = loadingCondition.TlcMid;
            CSRHSagHogEnum sagHogSL = CSRHSagHogEnum.HOG;
            EnumPressureActingOn pressureActingOnStiffenerSide = EnumPressureActingOn.AdjacentCompartment;
            EnumPressureActingOn pressureActingOnPlateSide = EnumPressureActingOn.CurrentCompartment;
            bool pressureFromOneSideOnly = true;
            VesselAreaEnum vesselArea = VesselAreaEnum.NONE;
            EnumStiffenerEndSupport endConstraint = EnumStiffenerEndSupport.FreeAndClamped;
            double l_stf = 0, l_eff = 0, aftBhdPos = 0, fwdBhdPos = 0;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP origLCP = null;
            OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart = null;
            OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings = null;
            bool superPartOfShell = false;

            // Runs once for the whole cross section, not per span.
            Variables9e13091b_26b3_4f74_8d5d_ad100eea952a (ref loadingCondition, ref XPositionInmm, ref prPanel, ref prScantling, ref XPositionInm, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_s_red_cur, ref p_s_red_adj, ref p_tot_cur, ref p_tot_adj, ref p_tot, ref pressureData, ref p_displayString, ref designLoadSet, ref draught, ref sagHogSL, ref pressureActingOnStiffenerSide, ref pressureActingOnPlateSide, ref pressureFromOneSideOnly, ref vesselArea, ref endConstraint, ref l_stf, ref l_eff, ref aftBhdPos, ref fwdBhdPos, ref origLCP, Service);
            // The stiffener count is read once. A stiffener added to the list during the loop
            // would not be visited.
            int trvCount = prCrossSection.prTransverseStiffeners.Count;
            for(int trvIndex = 0; trvIndex < trvCount; trvIndex++)
            {
                PrTransverseStiffener prTrvStiffener = prCrossSection.prTransverseStiffeners[trvIndex];
                // The span count is likewise fixed when each stiffener's inner loop starts.
                int spanCount = prTrvStiffener.StiffenerSpans.Count;
                for(int spanIndex = 0; spanIndex < spanCount; spanIndex++)
                {
                    OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan = prTrvStiffener.StiffenerSpans[spanIndex];
                    // Determine if the stiffener's span is running on a superstructure deck part of the ship's shell
                    Is_attached_plating_superstructure_part_of_shell (ref superPartOfShell, ref pcStiffenerSpan, Service);
                    
                    bool yieldingApplicable = false;
                    // The yielding flag is declared per span, so a false result from one span
                    // cannot carry over to the next.
                    Yielding_applicable1d72f1f4_d2db_4d96_a460_c9e67d3c5870 (ref pcStiffenerSpan, ref yieldingApplicable, Service);
                    if(yieldingApplicable)
                    {
                        PrStiffenerSpan prStiffenerSpan = null;
                        double YAtSideShellAtLCPZ = 0.0; // YAtSideShellAtLCPZ (is stored in m)
                        double ySide = 0.0;              // ySide (is stored in m)
                        double zSide = 0.0;              // zSide (is stored in m)
                        double l_bdg = 0.0, l_shr = 0.0;

                        // Must come first: it casts the span to prStiffenerSpan, which every
                        // following step dereferences.
                        Set_pr_pc_objects (ref prCrossSection, ref prPanel, ref prScantling, ref pcStructPart, ref pcLocalScantlings, ref prTrvStiffener, ref pcStiffenerSpan, ref prStiffenerSpan, Service);
                        // Runs before any pressure step because its result is passed to both
                        // pressure calculations at each load point.
                        YAtSideShellAtLCPZ_for_transom9885e014_4727_4daf_b4bb_a68d58ad89de (ref prCrossSection, ref prTrvStiffener, ref prStiffenerSpan, ref YAtSideShellAtLCPZ, Service);
                        // Runs per span, so a y_dc/z_dc update from an exposed-deck span stays in
                        // HSRDesignLoads for later spans.
                        Update_co_ordinates_at_side_of_exposed_decke2adf97c_35a1_4ea2_8fba_86eeb8361c84 (ref HSRDesignLoads, ref prPanel, ref prTrvStiffener, ref prStiffenerSpan, ref ySide, ref zSide, Service);
                        // Spans are worked out before the height filter, so they are computed even
                        // for spans that are then skipped.
                        Get_spans (ref prCrossSection, ref prStiffenerSpan, ref l_bdg, ref l_shr, Service);
                        // Spans with a height below 0.1 are skipped. A NaN height compares false,
                        // so such a span would still be processed.
                        if(!(prStiffenerSpan.Height < 0.1))
                        {
                            CCompartment curCompartment = null;    // Current CSIS compartment
                            CCompartment adjCompartment = null;    // Adjacent CSIS compartment
                            // Sets endConstraint, l_stf and l_eff, which every buckling call in
                            // this span reads.
                            End_constraint_and_span18a09824_6208_4612_b2ca_b6ddf749c2c7 (ref endConstraint, ref l_stf, ref l_eff, ref prStiffenerSpan, Service);
                            // The compartments must be resolved before the loads, because the
                            // loads are looked up from the compartment data.
                            Get_Compartments7a586c4d_d489_483d_912e_e7f942dfe347 (ref Ship, ref prCrossSection, ref curCompData, ref adjCompData, ref prStiffenerSpan, ref curCompartment, ref adjCompartment, Service);
                            // Either load may come back null; each later branch guards against
                            // that.
                            Get_Compartment_Loadsd03c33dd_d88e_40ad_9ad2_abbbc1efd828 (ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, Service);
                            // Sloshing runs one check per loaded side, and each check is followed
                            // at once by its local requirement before the shared pressure locals
                            // are overwritten by the other side.
                            if(loadScenario == CSRHLoadScenarioEnum.SLOSHING) // Load Scenario is equal to Sloshing
                            {
                                #region CalculationAsPerSheet
                                // An empty current compartment gets no sloshing check.
                                if(curCompLoad != null)
                                {
                                    // Wing tanks are skipped unless the ship is a combination
                                    // carrier; the condition reduces to not a wing tank or a
                                    // combination carrier.
                                    if(curCompData.Type != CSRCompartmentTypeEnum.WING_TANK || (Ship.ApplicableRules.IsCSRCombinationCarrier && curCompData.Type == CSRCompartmentTypeEnum.WING_TANK))
                                    {
                                        // Sloshing ALS
                                        Call_CCSRHPrescriptive_SloshingPressureTaskModel_190001c6fbe7f4_52d4_4ed3_865f_d414d6914d11 (ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref XPositionInm, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref curCompData, ref curCompLoad, ref pcLocalScantlings, ref pressureActingOnStiffenerSide, Service);
                                        // Local requirements
                                        Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
                                    }
                                }

                                // The adjacent side is checked independently, so a span with two
                                // loaded sides gets two sloshing checks.
                                if(adjCompLoad != null)
                                {
                                    // The same wing-tank rule as the current side, applied to the
                                    // adjacent compartment's type.
                                    if(adjCompData.Type != CSRCompartmentTypeEnum.WING_TANK || (Ship.ApplicableRules.IsCSRCombinationCarrier && adjCompData.Type == CSRCompartmentTypeEnum.WING_TANK))
                                    {
                                        // Sloshing ALS
                                        Call_CCSRHPrescriptive_SloshingPressureTaskModel_19000158249447_bc92_43fd_ba74_ebb3f96120a8 (ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref XPositionInm, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref pressureActingOnPlateSide, ref pcLocalScantlings, ref adjCompLoad, ref adjCompData, Service);
                                        // Local Requirements
                                        Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001910e7968_5fa1_4767_b4e8_5d7c0aadb02b (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
                                    }
                                }
                                #endregion
                            }
                            else if(loadScenario == CSRHLoadScenarioEnum.BOTTOM_SLAM) // Load scenario is equal to BOTTOM SLAM
                            {
                                // Bottom Slamming Local Requirements
                                Call_CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersBottomSlammingTaskModel_190001 (ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref curCompData, ref adjCompData, ref prStiffenerSpan, ref l_bdg, ref l_shr, Service);
                            }
                            else if(loadScenario == CSRHLoadScenarioEnum.BOW_IMPACT) // Load scenario is equal to Bow Impact
                            {
                                // Bow Impact Local Requirements
                                Call_CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersBowImpactTaskModel_190001 (ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref prStiffenerSpan, ref l_bdg, ref l_shr, Service);
                            }
                            else
                            {
                                // Green Water & Bow Zone
                                    // Stiffeners shall be dimensioned according to local load model in accordance with Ch.11+Ch.14,4 with green water or bow zone pressure as defined in Ch.12+9,1 and 9,2 respectively and the following as a definition for "static":
                                bool runAsDeck=false;
                                // These locals exist only for the deck case at the end of this
                                // branch and are filled by Deck_Loads.
                                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling = null;
                                RuleInterfaces.CSRH.HSRDesignLoadsType locHSRDesignLoads = null;

                                // ***********Phase-One : Get pressures from different cases and assign them to "LCP"'s in all the spans (as LCP will contain both FP and APP)

                                Initializee4d6857d_1099_4b8c_b8d9_bbdbd88b5b78 (ref origLCP, ref prStiffenerSpan, Service);

                                // Visits every load calculation point of the span. For each point
                                // it runs the current-side pressure and then the adjacent-side
                                // pressure, and stores both on that point.
                                for(int i=0; i<prStiffenerSpan.PcLCPList.Count; i++)
                                {
                                    OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint pcLCP = null;
                                    pcLCP = prStiffenerSpan.PcLCPList[i];
                                    bool isCurCompartment = false;
                                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 lev1Pos = MEnumLevel1.AMID;
                                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 lev2Pos = MEnumLevel2.BOTTOM;
                                    bool isWatertight = false;
                                    double slope = 0.0;
                                    // Has no effect on any value here; only the following setup
                                    // step prepares the inputs.
                                    Set_current_LCP_on_stiffener(Service);
                                    // Sets isCurCompartment to true and reads the level positions,
                                    // watertightness and slope from the span.
                                    Pressure_current_compartment51d59230_65ff_4d15_9291_bc75e0a07308 (ref pcStiffenerSpan, ref isCurCompartment, ref lev1Pos, ref lev2Pos, ref isWatertight, ref slope, Service);
                                    double XPos = 0.0;
                                    OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP = null;
                                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos = MEnumLevel1.AMID;
                                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos = MEnumLevel2.BOTTOM;
                                    CSRHCompartmentData compData = null;
                                    CSRHCompartmentLoadFatigue compLoad = null;
                                    bool isCurrentCompartment = false;
                                    double p_s = 0.0, p_d = 0.0, p_s_red = 0.0;
                                    // The values are copied into call-specific locals and passed
                                    // by ref, then copied back. p_s, p_d, p_s_red and p_tot start
                                    // from the current-side values left by the previous point or
                                    // span, which are zero before the first.
                                    XPos = XPositionInmm;
                                    LCP = pcLCP;
                                    level1Pos = lev1Pos;
                                    level2Pos = lev2Pos;
                                    compData = curCompData;
                                    compLoad = curCompLoad;
                                    isCurrentCompartment = isCurCompartment;
                                    p_s = p_s_cur;
                                    p_d = p_d_cur;
                                    p_s_red = p_s_red_cur;
                                    p_tot = p_tot_cur;
                                    // This call fills pressureData, whose current-side coordinates
                                    // the later pressure cases copy.
                                    Call_CCSRHPrescriptive_CalculatePressure_19000112245449_7da7_4ec1_b890_3fc4fa5d3f0f (ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref prCSDimensions, ref p_tot, ref pressureData, ref superPartOfShell, ref YAtSideShellAtLCPZ, ref isWatertight, ref slope, ref XPos, ref LCP, ref level1Pos, ref level2Pos, ref compData, ref compLoad, ref isCurrentCompartment, ref p_s, ref p_d, ref p_s_red, Service);
                                    // The write-backs pass on anything the call changed.
                                    // curCompData, curCompLoad and XPositionInmm can be replaced
                                    // here and are then used by every later step, including the
                                    // adjacent-side call.
                                    XPositionInmm = XPos;
                                    pcLCP = LCP;
                                    lev1Pos = level1Pos;
                                    lev2Pos = level2Pos;
                                    curCompData = compData;
                                    curCompLoad = compLoad;
                                    isCurCompartment = isCurrentCompartment;
                                    p_s_cur = p_s;
                                    p_d_cur = p_d;
                                    p_s_red_cur = p_s_red;
                                    p_tot_cur = p_tot;
                                    // Sets isCurCompartment to false, so the adjacent call that
                                    // follows is flagged as an adjacent-side calculation.
                                    Pressure_adjacent_compartment4ddbf88c_76cc_440d_a826_779135d099cd (ref pcStiffenerSpan, ref isCurCompartment, ref lev1Pos, ref lev2Pos, ref isWatertight, ref slope, Service);
                                    double XPosAdj = 0.0;
                                    OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCPAdj = null;
                                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1PosAdj = MEnumLevel1.AMID;
                                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2PosAdj = MEnumLevel2.BOTTOM;
                                    CSRHCompartmentData compDataAdj = null;
                                    CSRHCompartmentLoadFatigue compLoadAdj = null;
                                    bool isCurrentCompartmentAdj = false;
                                    double p_sAdj = 0.0, p_dAdj = 0.0, p_s_redAdj = 0.0;
                                    // XPositionInmm, the LCP and the level positions are taken as
                                    // left by the current-side call, so any change that call made
                                    // is carried into the adjacent one.
                                    XPosAdj = XPositionInmm;
                                    LCPAdj = pcLCP;
                                    level1PosAdj = lev1Pos;
                                    level2PosAdj = lev2Pos;
                                    compDataAdj = adjCompData;
                                    compLoadAdj = adjCompLoad;
                                    // This gets false from the preceding setup step, which marks
                                    // the call as adjacent.
                                    isCurrentCompartmentAdj = isCurCompartment;
                                    p_sAdj = p_s_adj;
                                    p_dAdj = p_d_adj;
                                    p_s_redAdj = p_s_red_adj;
                                    // p_tot is reused as the in/out slot for the total pressure of
                                    // both calls: first it carries the current total, then the
                                    // adjacent total.
                                    p_tot = p_tot_adj;
                                    // Called with the same pressureData object, so its
                                    // adjacent-side fields are filled alongside the current-side
                                    // ones set above.
                                    Call_CCSRHPrescriptive_CalculatePressure_1900013a45205f_4359_4e75_b39a_a71c523d3d48 (ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref prCSDimensions, ref p_tot, ref pressureData, ref superPartOfShell, ref YAtSideShellAtLCPZ, ref isWatertight, ref slope, ref p_s_redAdj, ref p_dAdj, ref p_sAdj, ref isCurrentCompartmentAdj, ref compLoadAdj, ref compDataAdj, ref level2PosAdj, ref level1PosAdj, ref LCPAdj, ref XPosAdj, Service);
                                    XPositionInmm = XPosAdj;
                                    pcLCP = LCPAdj;
                                    lev1Pos = level1PosAdj;
                                    lev2Pos = level2PosAdj;
                                    adjCompData = compDataAdj;
                                    adjCompLoad = compLoadAdj;
                                    isCurCompartment = isCurrentCompartmentAdj;
                                    p_s_adj = p_sAdj;
                                    p_d_adj = p_dAdj;
                                    p_s_red_adj = p_s_redAdj;
                                    // After this, p_tot holds the adjacent total of the last
                                    // point, until the pressure cases below set it again.
                                    p_tot_adj = p_tot;
                                    // Save must follow both calls, because it writes both sides'
                                    // values for this point. pcLCP may be the object returned
                                    // through LCPAdj rather than the list entry.
                                    Save_calculated_pressures (ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_s_red_cur, ref p_s_red_adj, ref p_tot_cur, ref p_tot_adj, ref pcLCP, Service);
                                }

                                // ***********Phase-Two : Calculate design pressures by sorting max, min pressures from the overall case and assign them to "PrStiffenerSpan", onlything that's used.
                                Calculate_design_pressure9d434551_b989_4104_a6b0_5be3d301c15d (ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref origLCP, ref prStiffenerSpan, Service);

                                // ***********Phase-Three : Calculate pressures at 4 corners and design pressure for each case.
                                if(curCompData.IsExternal || adjCompData.IsExternal)
                                {
                                    // Only spans with an external side reach the sea-pressure
                                    // block, and pure-ballast scenarios (including the fatigue
                                    // variant) skip it entirely. The deck steps after the branch
                                    // still run.
                                    if(loadScenario != CSRHLoadScenarioEnum.PURE_BALLAST && loadScenario != CSRHLoadScenarioEnum.PURE_BALLAST_FATIGUE) //Green Water and Bow Zone
                                    {
                                        // Sea Pressure
                                        P___Sea_Pressureb20d976a_61a0_408d_b505_0ac93e5154ad (ref curCompData, ref adjCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, Service);
                                        // Each pressure case sets its pressures and then its
                                        // design load set, and only then calls buckling and local
                                        // requirements, because those task models read the shared
                                        // locals by ref.
                                        Design_Load_Set5c99cad7_7e6a_49da_9963_749649e7d868 (ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref designLoadSet, Service);
                                        // Buckling
                                        Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_190001 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref prPanel, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref endConstraint, ref l_stf, ref l_eff, ref prStiffenerSpan, Service);
                                        // Local Requirements
                                        Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_19000181d6b21a_c470_4032_b886_af09abe59812 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);

                                        // When neither side has a load, only the sea-pressure case
                                        // runs for this span.
                                        if(curCompLoad != null || adjCompLoad != null) // Not applicable for ballast compartment 
                                        {
                                            // && binds tighter than ||, so the internal-pressure
                                            // case is chosen when either side carries oil cargo or
                                            // the stiffener is on an exposed deck; any other
                                            // loaded span takes the pressure-difference case.
                                            if(curCompLoad != null && curCompLoad.IsOilCargoLoad || adjCompLoad != null && adjCompLoad.IsOilCargoLoad || prTrvStiffener.IsExposedDeck)
                                            {
                                                // Internal Fluid loads on Deck shall be included
                                                P___Internal_Pressureb37ee077_5355_48c0_a187_f994c24a9560 (ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref pressureData, ref p_displayString, Service);
                                                // Its side selection matches the preceding
                                                // internal-pressure step, so the label and the
                                                // pressures describe the same compartment.
                                                Design_Load_Setf47083bb_b109_4cb5_b4f7_01251f70d5ed (ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);

                                                Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_190001ceea358c_8eb9_4c1c_9c9b_91fa7b8fabfa (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref prPanel, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref endConstraint, ref l_stf, ref l_eff, ref prStiffenerSpan, Service);
                                                Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001e6bcae0c_ef28_4b38_8b41_d7b161ab0736 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
                                            }
                                            else
                                            {
                                                // Difference Pressure
                                                P___Pressure_Differenced3b3c7f6_2c98_4f6a_a6de_787213fee9ec (ref Ship, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref pressureData, ref p_displayString, ref draught, ref prStiffenerSpan, Service);
                                                // Runs after the difference step so that it labels
                                                // the side that step selected.
                                                Design_Load_Set38f3fdbf_37a5_4176_b950_d045bf2e43fe (ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);

                                                Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_1900017f478ba0_8d22_4c86_bae1_f05cc2553cf8 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref prPanel, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref endConstraint, ref l_stf, ref l_eff, ref prStiffenerSpan, Service);
                                                Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001c81877df_b154_4f20_b725_dc88bc8321f8 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
                                                
                                                // Set draught to original values for horizontal pressure design case if positive load increase
                                                Reset_draughtaea42abe_6a8c_4a24_ae2f_82d264700277 (ref loadingCondition, ref draught, Service);
                                            }

                                            // This check is separate from the oil/difference
                                            // choice above, so a bulk-loaded span gets a bulk case
                                            // in addition to one of those.
                                            if(curCompLoad != null && curCompLoad.IsBulkCargoLoad || adjCompLoad != null && adjCompLoad.IsBulkCargoLoad)
                                            {
                                                // Overwrites the shared pressures and coordinates
                                                // left by the previous case.
                                                P___Bulk_Pressure55c2d7ee_1712_4687_8123_0c379d5c9212 (ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref pressureData, ref p_displayString, Service);
                                                Desin_Load_Set34d3e677_7ef2_4d42_8057_3af839cb6d71 (ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);

                                                Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_1900017d6ccb2a_8808_43b4_8e64_703b4a606089 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref prPanel, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref endConstraint, ref l_stf, ref l_eff, ref prStiffenerSpan, Service);
                                                Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001ef79117a_ff4d_47a1_94b9_97b6cbc4a3b7 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
                                            }
                                            // Internal Pressure (Fluid Loads) for Water Ballast as per request (Only for double bottom, wing tank loads; with the exception of green sea loads)
                                            else if(loadingCondition.IsDynamicCondition(loadCase) == false && (curCompData.Type == CSRCompartmentTypeEnum.WING_TANK && curCompLoad != null && curCompLoad.IsWaterBallastLoad || adjCompData.Type == CSRCompartmentTypeEnum.WING_TANK && adjCompLoad != null && adjCompLoad.IsWaterBallastLoad))
                                            {
                                                // Reached only for static load cases where a wing
                                                // tank on either side holds water ballast, and only
                                                // when no side carries bulk cargo.
                                                P___Internal_Pressuref9ccbdc9_7b62_4c32_8851_fa25e0a26b2f (ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, Service);
                                                Desin_Load_Set134133e9_f998_49f8_a89d_034a214855c7 (ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);

                                                Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_1900018a716564_1e82_4db1_b3b1_b5b45de46433 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref prPanel, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref endConstraint, ref l_stf, ref l_eff, ref prStiffenerSpan, Service);
                                                Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_1900013976e1d3_6bee_44f8_a813_60ec3796fd12 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
                                            }
                                        }
                                    }
                                }
                                else if(prTrvStiffener.IsWatertight == true || (loadScenario != CSRHLoadScenarioEnum.PURE_BALLAST && loadScenario != CSRHLoadScenarioEnum.PURE_BALLAST_FATIGUE)) // Not applicable for Tye Plate Bar, PBL Gr I, PBL Gr II
                                {
                                    // This branch covers spans with no external side. It runs when
                                    // the stiffener is watertight or the scenario is not a
                                    // pure-ballast one. The current side and the adjacent side are
                                    // checked one after the other as separate cases.
                                    P___Pressure_Current_Compartment9917e486_b8df_4b57_8a5e_24c6799f4b09 (ref curCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_d_cur, ref p_tot_cur, ref p_s_tot, ref p_d_tot, ref p_tot, ref pressureData, ref p_displayString, Service);
                                    Design_Load_Set8c7e7d22_d44d_4deb_a53c_df205e5170b6 (ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref curCompLoad, ref designLoadSet, Service);
                                    Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_190001c3a08e61_6212_48c4_ae03_34dbcb826a81 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref prPanel, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref endConstraint, ref l_stf, ref l_eff, ref prStiffenerSpan, Service);
                                    // The buckling call above runs even with no current load; only
                                    // the local requirement needs a load.
                                    if(curCompLoad != null)
                                    {
                                        Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_19000118150c17_6a3e_4d43_a622_0f8f4e558ff2 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
                                    }
                                    // Overwrites the current-side case values, so the buckling and
                                    // local calls below see only the adjacent side.
                                    P___Pressure_Adjacent_Compartment38e20203_e006_4fd6_839e_ced59de99ba4 (ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_adj, ref p_d_adj, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref pressureData, ref p_displayString, Service);
                                    Design_Load_Setcbee47a4_f70b_46b7_b27d_1ebdc2e523fb (ref loadingCondition, ref loadCase, ref loadScenario, ref adjCompData, ref adjCompLoad, ref designLoadSet, Service);
                                    Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_190001e2c0e6c9_048e_4718_ac16_154c140cff9c (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref prPanel, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref endConstraint, ref l_stf, ref l_eff, ref prStiffenerSpan, Service);
                                    // Mirrors the current-side guard: no adjacent load means no
                                    // local requirement for it.
                                    if(adjCompLoad != null)
                                    {
                                        Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_1900017e2c79c9_ecbe_4e95_8e29_e5829df81e27 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
                                    }
                                }

                                // Runs for every span in this branch, whichever pressure cases ran
                                // before. It zeroes the shared pressures, so the deck task starts
                                // from zero.
                                Deck_Loadsb245a10d_0deb_4071_a915_65a5e1dbd513 (ref a_x, ref a_y, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref prTrvStiffener, ref prStiffenerSpan, ref prLocalScantling, ref runAsDeck, ref locHSRDesignLoads, Service);
                                // Deck Load External Sea Pressure
                                double p_s_tot_loc = 0, p_d_tot_loc = 0, p_tot_loc = 0, yG = 0, xG = 0, xAPmm = 0;
                                // The pressures, origin and position are copied into _loc locals,
                                // passed by ref to the deck task and copied back after it, so the
                                // deck task's results replace the shared values for the calls
                                // below.
                                p_s_tot_loc = p_s_tot;
                                p_d_tot_loc = p_d_tot;
                                p_tot_loc = p_tot;
                                a_z = a_x;
                                xG = x_0;
                                yG = y_0;
                                xAPmm = XPositionInmm;
                                // Receives the fresh locHSRDesignLoads and runAsDeck from
                                // Deck_Loads, not the shared HSRDesignLoads.
                                Call_CCSRHPrescriptive_PressureForDeckTaskModel_1900014964e9c1_e286_43d1_821d_bd9df59eb677 (ref Ship, ref loadingCondition, ref loadScenario, ref HSRCommon, ref rlsdef, ref a_z, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref runAsDeck, ref locHSRDesignLoads, ref p_s_tot_loc, ref xAPmm, ref yG, ref xG, ref p_tot_loc, ref p_d_tot_loc, Service);
                                p_s_tot = p_s_tot_loc;
                                p_d_tot = p_d_tot_loc;
                                p_tot = p_tot_loc;
                                a_x = a_z;
                                x_0 = xG;
                                y_0 = yG;
                                // XPositionInmm is a ref parameter, so a position changed by the
                                // deck task is also seen by later spans and by the caller.
                                XPositionInmm = xAPmm;

                                // Buckling when p_tot is not zero. Applicable for exposed decks.
                                if( Math.Abs(p_tot) > 0 )
                                {
                                    // Set draught to zero for Deck Pressure
                                    draught = 0;
                                    // Deck buckling runs only when the deck task produced a
                                    // nonzero total, positive or negative, and it uses a draught
                                    // of zero.
                                    Call_CCSRHPrescriptive_BucklingTrvStiffenerTaskModel_1900015f89956b_41d5_4d68_802d_e5137f43339d (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref prPanel, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref endConstraint, ref l_stf, ref l_eff, ref prStiffenerSpan, Service);
                                    // The local requirement for the deck case gets the same zero
                                    // draught; the reset that follows keeps that zero from
                                    // reaching later spans.
                                    Call_CCSRHPrescriptive_LocalRequirementsTrvStiffenerTaskModel_190001f0a723d5_fae5_49da_b561_8115c70d9445 (ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref pcStiffenerSpan, ref l_bdg, ref l_shr, Service);
                                    // Set draught back to original values for the following spans
                                    Reset_draughtaea42abe_6a8c_4a24_ae2f_82d264700277 (ref loadingCondition, ref draught, Service);
                                }
                            }
                        }
                    }
                }
            }
        }
        // Returns true for every path, including the skipped TEST condition.
        return true;
    }

        /// <summary>
        /// Has an empty body; all the work is done by the static methods above.
        /// </summary>
        public CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersTaskModel()
        {
        }
    }
}
