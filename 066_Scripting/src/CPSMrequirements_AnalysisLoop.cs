/*
 * Runs the prescriptive load loop for one primary supporting member at one cross section.
 * RunLinkCompiled first builds the working objects with DeclAndInit and
 * Set_cross_section_parameters. It then nests three loops: over load scenarios, over the loading
 * conditions each scenario selects, and over the load cases each scenario selects. For every load
 * case it sets the dynamic case number in rlsdef and hands the same shared objects by ref to the
 * one requirements routine that matches thisPSMType. Every step returns true, none of the results
 * are checked, and a console message ends the run.
 */
using System;
using GALDALOR.Nauticus.Hull.Model;

using RuleInterfaces.CSRH;

namespace Scripting;

/// <summary>
/// All members are static and the class keeps no fields, so the state of a run travels only through
/// the locals and ref parameters of RunLinkCompiled.
/// </summary>
public class CPSMrequirements_AnalysisLoop : GALDALOR.ShipRules.Common.TaskDiagramBase
{
    /// <summary>
    /// Shortcut to the shared AllRuleBases instance. In this class only Set_Load_Scenarios uses it,
    /// to ask whether bottom slamming applies at the given x position.
    /// </summary>
    public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

    /// Declare and init variables ///
    public static bool DeclAndInit2abdc5fb_0f19_4527_aa3c_96f668714692(
        ref bool 
             bDebug,
        ref RuleInterfaces.CSRH.PSMLoadPoint 
             curPoint,
        ref RuleInterfaces.CSRH.PSMLoadPoint 
             adjPoint,
        ref ListCSRHLoadScenarioEnum 
             loadScenariosArray,
        ref CSRHLoadScenarioEnum 
             loadScenario,
        ref ListCSRHLoadingCondition 
             loadingConditionsArray,
        ref CSRHLoadingCondition 
             loadingCondition,
        ref ListCSRHLoadCaseEnum 
             loadCasesArray,
        ref CSRHLoadCaseEnum 
             loadCase,
        ref RuleInterfaces.CSRH.HSRCommonType 
             HSRCommon,
        ref RuleInterfaces.CSRH.RLOAD_SCENARIO 
             rlsdef,
        ref RuleInterfaces.CSRH.RLOADS 
             lo,
        ref RuleInterfaces.CSRH.HSRDesignLoadsType 
             HSRDesignLoads,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Gives every working object its starting value before any loop runs. HSRDesignLoads,
        // rlsdef, lo and HSRCommon must be non-null here, because later steps write into their
        // fields instead of replacing them. loadingConditionsArray and loadingCondition stay null
        // until Set_Loading_Conditions and the condition loop assign them.
        bDebug = false;
        curPoint = new RuleInterfaces.CSRH.PSMLoadPoint();
        adjPoint = new RuleInterfaces.CSRH.PSMLoadPoint();
        loadScenariosArray = new ListCSRHLoadScenarioEnum();
        // The starting scenario and case are overwritten on the first pass of their loops, so
        // these values only remain if a list turns out empty.
        loadScenario = CSRHLoadScenarioEnum.CSRH_SCENARIO_EXTREME_BEAM_SEA;
        loadingConditionsArray = null;
        loadingCondition = null;
        loadCasesArray = new ListCSRHLoadCaseEnum();
        loadCase = CSRHLoadCaseEnum.CSRH_CASE_FLOODED;
        HSRCommon = new RuleInterfaces.CSRH.HSRCommonType();
        // HSRCommon carries the constants handed to every requirements routine. Gravity, seawater
        // density and pi are set once here and are not changed again in this class.
        HSRCommon.g = 9.81;
        HSRCommon.rho_seawater = 1.025;
        HSRCommon.pi = 3.141592653;
        // rlsdef is created once for the whole run. Init_rlsdef and Set_dyn_or_static later
        // overwrite its fields in place, so each requirements call sees whatever they wrote last.
        rlsdef = new RuleInterfaces.CSRH.RLOAD_SCENARIO();
        lo = new RuleInterfaces.CSRH.RLOADS();
        // HSRDesignLoads is created empty here and gets its flags and section position in
        // Set_cross_section_parameters, which must therefore run after this method.
        HSRDesignLoads = new RuleInterfaces.CSRH.HSRDesignLoadsType();

        return true;
    }


    /// Set_cross_section_parameters ///
    public static bool Set_cross_section_parameters(
        ref Ship 
             theShip,
        ref CrossSectionMembers 
             thisCS,
        ref RuleInterfaces.CSRH.HSRDesignLoadsType 
             HSRDesignLoads,
        ref RuleInterfaces.CSRH.CrossSectionDimensions 
             CSDims,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // A new CrossSectionDimensions replaces whatever the caller's CSDims held, and only
        // hDamage is set. It is the ship's deepest damaged equilibrium waterline times 1000, so
        // 12.5 becomes 12500.
        CSDims = new RuleInterfaces.CSRH.CrossSectionDimensions();
        CSDims.hDamage = theShip.GeneralShipData.deepestEquilibriumWLDamaged * 1000;
        // HSRDesignLoads must already exist, which is why RunLinkCompiled calls DeclAndInit first.
        // These three flags are set once per run and stay the same for every scenario, condition
        // and case.
        HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
        HSRDesignLoads.shedderArr = 0;
        HSRDesignLoads.IsSectionScantlings = 0;
        // The section's y_dc and z_dc are copied by value into the design loads, so later changes
        // to thisCS do not reach HSRDesignLoads unless this method runs again.
        HSRDesignLoads.y_dc = thisCS.y_dc;
        HSRDesignLoads.z_dc = thisCS.z_dc;
        
        return true;
    }


    /// Set_Load_Scenarios ///
    public static bool Set_Load_Scenarios(
        ref Ship 
             theShip,
        ref double 
             XPositionInmm,
        ref ListCSRHLoadScenarioEnum 
             loadScenariosArray,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Clearing first means the list holds only this call's scenarios even when the same list
        // object is reused. The six fixed scenarios are added in this order, and the scenario loop
        // visits them in the same order.
        loadScenariosArray.Clear();

        loadScenariosArray.Add(CSRHLoadScenarioEnum.CSRH_SCENARIO_EXTREME_HEAD_SEA);
        loadScenariosArray.Add(CSRHLoadScenarioEnum.CSRH_SCENARIO_EXTREME_BEAM_SEA);
        loadScenariosArray.Add(CSRHLoadScenarioEnum.CSRH_SCENARIO_DAMAGE_HEADSEA);
        loadScenariosArray.Add(CSRHLoadScenarioEnum.CSRH_SCENARIO_DAMAGE_BEAMSEA);
        loadScenariosArray.Add(CSRHLoadScenarioEnum.CSRH_SCENARIO_DAMAGE_BEAMSEA_DEEPER);
        loadScenariosArray.Add(CSRHLoadScenarioEnum.CSRH_SCENARIO_PARTIALLY_FULL);
        // Bottom slamming is added as a seventh scenario only when the rule base finds it
        // applicable at XPositionInmm. The scenario loop therefore runs six or seven times.
        if (Rules.isBottomSlammingApplicable(theShip, XPositionInmm))
        {
            loadScenariosArray.Add(CSRHLoadScenarioEnum.CSRH_SCENARIO_BOTTOM_SLAMMING);
        }

        return true;
    }


    /// Set_Loading_Conditions ///
    public static bool Set_Loading_Conditions(
        ref Ship 
             theShip,
        ref CSRHLoadScenarioEnum 
             loadScenario,
        ref ListCSRHLoadingCondition 
             loadingConditionsArray,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Chooses which list of loading conditions the condition loop walks. Both damaged beam-sea
        // scenarios use the flooding list and the partially-full scenario uses the sloshing list.
        // Every other scenario, including bottom slamming and damaged head sea, uses the general
        // list.
        if (loadScenario == CSRHLoadScenarioEnum.CSRH_SCENARIO_DAMAGE_BEAMSEA || loadScenario == CSRHLoadScenarioEnum.CSRH_SCENARIO_DAMAGE_BEAMSEA_DEEPER)
        {
            // The list is taken from the ship model as it stands, so its count and order decide
            // how many times the condition loop runs for this scenario.
            loadingConditionsArray = theShip.Loads.CSRHPrescriptive.LoadingConditionsFlooding;
        }
        else if (loadScenario == CSRHLoadScenarioEnum.CSRH_SCENARIO_PARTIALLY_FULL)
        {
            loadingConditionsArray = theShip.Loads.CSRHPrescriptive.LoadingConditionsSloshing;
        }
        else
        {
            loadingConditionsArray = theShip.Loads.CSRHPrescriptive.LoadingConditions;
        }

        return true;
    }


    /// Set_draught ///
    public static bool Set_draught(
        ref CSRHLoadingCondition 
             loadingCondition,
        ref double 
             Tlc,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Tlc starts each condition as the condition's midship draught. For every member type
        // except horizontal stringers, it then goes into the breadth interpolation as the height
        // to look up.
        Tlc = loadingCondition.TlcMid;

        return true;
    }


    /// Call: InterpolateBreadthOfHull ///
    public static bool Call_CPSMrequirements_InterpolateBreadthOfHull63e678fc_a2fa_47d5_bdf0_85c853ed5b8d(
        ref CrossSectionMembers 
             thisCS,
        ref double 
             z,
        ref double 
             breadth,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // The callee takes z before the section, so the argument order differs from this wrapper's
        // parameters. z and breadth both go by ref, and breadth receives the interpolated value.
        CPSMrequirements_InterpolateBreadthOfHull.RunLinkCompiled(ref z, ref thisCS, ref breadth, Service);

        return true;
    }


    /// Init_rlsdef ///
    public static bool Init_rlsdef(
        ref CSRHLoadScenarioEnum 
             loadScenario,
        ref CSRHLoadingCondition 
             loadingCondition,
        ref RuleInterfaces.CSRH.RLOAD_SCENARIO 
             rlsdef,
        ref double 
             wlBreadth_Tlc,
        ref double 
             Tlc,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Refreshes the scenario record once per loading condition. probLevel is reset to 0 and
        // the scenario is stored as its short value. Tlc and TlcMid both take the condition's
        // midship draught.
        rlsdef.probLevel = 0;
        rlsdef.loadScenario = (short)loadScenario;
        rlsdef.Tlc = loadingCondition.TlcMid;
        rlsdef.TlcMid = loadingCondition.TlcMid;
        // wlBreadth_Tlc is whatever the latest breadth interpolation produced. GM and the roll
        // gyration radius come straight from the current loading condition.
        rlsdef.wlBreadth_Tlc = wlBreadth_Tlc;
        rlsdef.GM = loadingCondition.GM;
        rlsdef.r_rollGyr = loadingCondition.Kr;
        
        return true;
    }


    /// Set_Load_Cases ///
    public static bool Set_Load_Cases(
        ref CSRHLoadScenarioEnum 
             loadScenario,
        ref ListCSRHLoadCaseEnum 
             loadCasesArray,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // The same list object is refilled on every pass of the condition loop, so clearing it
        // stops cases from earlier conditions piling up.
        loadCasesArray.Clear();

        // The undamaged beam-sea scenario, both damaged beam-sea scenarios and the damaged deeper
        // head-sea value get the 22 beam-sea cases: ten balanced, then twelve unbalanced, visited
        // in this order.
        if (loadScenario == CSRHLoadScenarioEnum.CSRH_SCENARIO_EXTREME_BEAM_SEA ||
            loadScenario == CSRHLoadScenarioEnum.CSRH_SCENARIO_DAMAGE_BEAMSEA ||
            loadScenario == CSRHLoadScenarioEnum.CSRH_SCENARIO_DAMAGE_BEAMSEA_DEEPER ||
            loadScenario == CSRHLoadScenarioEnum.CSRH_SCENARIO_DAMAGE_HEADSEA_DEEPER)
        {
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_BALANCED_PITCH_UP);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_BALANCED_PITCH_DOWN);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_BALANCED_SURGE_FORWARD);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_BALANCED_SURGE_AFT);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_BALANCED_SWAY_PORTSIDE);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_BALANCED_SWAY_STARBOARD);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_BALANCED_GENERAL_PITCH);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_BALANCED_GENERAL_ROLL);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_BALANCED_GENERAL_SWAY);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_BALANCED_GENERAL_CONDITION);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_UNBALANCED_PITCH_ROLL);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_UNBALANCED_PITCH_SWAY);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_UNBALANCED_SURGE_ROLL);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_UNBALANCED_SURGE_SWAY_FC);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_UNBALANCED_SURGE_SWAY_FD);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_UNBALANCED_SURGE_SWAY_AC);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_UNBALANCED_SURGE_SWAY_AD);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_UNBALANCED_GENERAL_CONDITION_FC);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_UNBALANCED_GENERAL_CONDITION_FD);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_UNBALANCED_GENERAL_CONDITION_AC);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_UNBALANCED_GENERAL_CONDITION_AD);
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_BEAMSEA_UNBALANCED_ROLL_SWAY);
        }
        else
        {
            // Every other scenario gets the single flooded case, so the requirements routine runs
            // once per loading condition. With three conditions, extreme head sea gives 3 calls,
            // while extreme beam sea gives 3 × 22 = 66.
            loadCasesArray.Add(CSRHLoadCaseEnum.CSRH_CASE_FLOODED);
        }

        return true;
    }


    /// Set_dyn_or_static ///
    public static bool Set_dyn_or_static(
        ref CSRHLoadingCondition 
             loadingCondition,
        ref CSRHLoadCaseEnum 
             loadCase,
        ref RuleInterfaces.CSRH.RLOAD_SCENARIO 
             rlsdef,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // The loading condition decides whether this case is dynamic. If it is, the case's enum
        // value is stored as a short in dynLoadCaseNo; if not, 0 is stored. Because rlsdef is
        // shared, the requirements call that follows sees the value set just before it.
        if (loadingCondition.IsDynamicCondition(loadCase))
        {
            rlsdef.dynLoadCaseNo = (short) loadCase;
        }
        else
        {
            rlsdef.dynLoadCaseNo = 0;
        }

        return true;
    }


    /// Call: FloorRequirements ///
    public static bool Call_CPSMrequirements_FloorRequirements(
        ref Ship 
             theShip,
        ref DBFloor 
             Floor,
        ref CSRHCompartmentData 
             curCompData,
        ref CSRHCompartmentData 
             adjCompData,
        ref ListPressures 
             thePressures,
        ref CrossSectionMembers 
             thisCS,
        ref CSRHLoadScenarioEnum 
             loadScenario,
        ref CSRHLoadingCondition 
             loadingCondition,
        ref CSRHLoadCaseEnum 
             loadCase,
        ref RuleInterfaces.CSRH.HSRCommonType 
             HSRCommon,
        ref RuleInterfaces.CSRH.RLOAD_SCENARIO 
             rlsdef,
        ref RuleInterfaces.CSRH.RLOADS 
             lo,
        ref RuleInterfaces.CSRH.HSRDesignLoadsType 
             HSRDesignLoads,
        ref RuleInterfaces.CSRH.CrossSectionDimensions 
             CSDims,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Passes every shared object by ref to the floor requirements, in that routine's own
        // parameter order. Anything the callee changes in these objects carries into later load
        // cases, because the same variables are reused on each pass.
        CPSMrequirements_FloorRequirements.RunLinkCompiled(ref Floor, ref loadScenario, ref loadingCondition, ref loadCase, ref theShip, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref curCompData, ref adjCompData, ref thePressures, ref CSDims, ref thisCS, Service);

        return true;
    }


    /// Call: DkTrvRequirements ///
    public static bool Call_CPSMrequirements_DkTrvRequirements(
        ref Ship 
             theShip,
        ref DkTransverse 
             DkTrv,
        ref CSRHCompartmentData 
             curCompData,
        ref CSRHCompartmentData 
             adjCompData,
        ref ListPressures 
             thePressures,
        ref CrossSectionMembers 
             thisCS,
        ref CSRHLoadScenarioEnum 
             loadScenario,
        ref CSRHLoadingCondition 
             loadingCondition,
        ref CSRHLoadCaseEnum 
             loadCase,
        ref RuleInterfaces.CSRH.HSRCommonType 
             HSRCommon,
        ref RuleInterfaces.CSRH.RLOAD_SCENARIO 
             rlsdef,
        ref RuleInterfaces.CSRH.RLOADS 
             lo,
        ref RuleInterfaces.CSRH.HSRDesignLoadsType 
             HSRDesignLoads,
        ref RuleInterfaces.CSRH.CrossSectionDimensions 
             CSDims,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Same hand-off as the floor wrapper, but for deck transverses. Here thisCS comes before
        // CSDims in the callee's argument list.
        CPSMrequirements_DkTrvRequirements.RunLinkCompiled(ref DkTrv, ref loadScenario, ref loadingCondition, ref loadCase, ref theShip, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref curCompData, ref adjCompData, ref thePressures, ref thisCS, ref CSDims, Service);

        return true;
    }


    /// Call: SideTrvRequirements ///
    public static bool Call_CPSMrequirements_SideTrvRequirements(
        ref Ship 
             theShip,
        ref CSRHCompartmentData 
             curCompData,
        ref CSRHCompartmentData 
             adjCompData,
        ref ListPressures 
             thePressures,
        ref CrossSectionMembers 
             thisCS,
        ref SideTransverse 
             SideTrv,
        ref CSRHLoadScenarioEnum 
             loadScenario,
        ref CSRHLoadingCondition 
             loadingCondition,
        ref CSRHLoadCaseEnum 
             loadCase,
        ref RuleInterfaces.CSRH.HSRCommonType 
             HSRCommon,
        ref RuleInterfaces.CSRH.RLOAD_SCENARIO 
             rlsdef,
        ref RuleInterfaces.CSRH.RLOADS 
             lo,
        ref RuleInterfaces.CSRH.HSRDesignLoadsType 
             HSRDesignLoads,
        ref RuleInterfaces.CSRH.CrossSectionDimensions 
             CSDims,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Side transverse hand-off. RunLinkCompiled routes the CSRH_PSM_BHDTRV member type here,
        // so this path serves that type.
        CPSMrequirements_SideTrvRequirements.RunLinkCompiled(ref SideTrv, ref loadScenario, ref loadingCondition, ref loadCase, ref theShip, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref curCompData, ref adjCompData, ref thePressures, ref thisCS, ref CSDims, Service);

        return true;
    }


    /// Call: VertWebFrameRequirements ///
    public static bool Call_CPSMrequirements_VertWebFrameRequirements(
        ref Ship 
             theShip,
        ref CSRHCompartmentData 
             curCompData,
        ref CSRHCompartmentData 
             adjCompData,
        ref ListPressures 
             thePressures,
        ref CrossSectionMembers 
             thisCS,
        ref VertWebFrame 
             VWFr,
        ref CSRHLoadScenarioEnum 
             loadScenario,
        ref CSRHLoadingCondition 
             loadingCondition,
        ref CSRHLoadCaseEnum 
             loadCase,
        ref RuleInterfaces.CSRH.HSRCommonType 
             HSRCommon,
        ref RuleInterfaces.CSRH.RLOAD_SCENARIO 
             rlsdef,
        ref RuleInterfaces.CSRH.RLOADS 
             lo,
        ref RuleInterfaces.CSRH.HSRDesignLoadsType 
             HSRDesignLoads,
        ref RuleInterfaces.CSRH.CrossSectionDimensions 
             CSDims,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Vertical web frame hand-off, with the same shared objects and the same argument ordering
        // as the side transverse call.
        CPSMrequirements_VertWebFrameRequirements.RunLinkCompiled(ref VWFr, ref loadScenario, ref loadingCondition, ref loadCase, ref theShip, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref curCompData, ref adjCompData, ref thePressures, ref thisCS, ref CSDims, Service);

        return true;
    }


    /// Call: HorizontalStringerRequirements ///
    public static bool Call_CPSMrequirements_HorizontalStringerRequirements(
        ref Ship 
             theShip,
        ref CSRHCompartmentData 
             curCompData,
        ref CSRHCompartmentData 
             adjCompData,
        ref ListPressures 
             thePressures,
        ref HorizontalStringer 
             HorStr,
        ref CSRHLoadScenarioEnum 
             loadScenario,
        ref CSRHLoadingCondition 
             loadingCondition,
        ref CSRHLoadCaseEnum 
             loadCase,
        ref RuleInterfaces.CSRH.HSRCommonType 
             HSRCommon,
        ref RuleInterfaces.CSRH.RLOAD_SCENARIO 
             rlsdef,
        ref RuleInterfaces.CSRH.RLOADS 
             lo,
        ref RuleInterfaces.CSRH.HSRDesignLoadsType 
             HSRDesignLoads,
        ref RuleInterfaces.CSRH.CrossSectionDimensions 
             CSDims,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Unlike the other wrappers, this one takes no CrossSectionMembers, so the stringer
        // routine works without thisCS. This goes with RunLinkCompiled skipping the breadth
        // interpolation for stringers.
        CPSMrequirements_HorizontalStringerRequirements.RunLinkCompiled(ref HorStr, ref loadScenario, ref loadingCondition, ref loadCase, ref theShip, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref curCompData, ref adjCompData, ref thePressures, ref CSDims, Service);

        return true;
    }


    /// Call: CrossTieRequirements ///
    public static bool Call_CPSMrequirements_CrossTieRequirements(
        ref Ship 
             theShip,
        ref CSRHCompartmentData 
             curCompData,
        ref CSRHCompartmentData 
             adjCompData,
        ref ListPressures 
             thePressures,
        ref CrossSectionMembers 
             thisCS,
        ref CrossTie 
             theCT,
        ref CSRHLoadScenarioEnum 
             loadScenario,
        ref CSRHLoadingCondition 
             loadingCondition,
        ref CSRHLoadCaseEnum 
             loadCase,
        ref RuleInterfaces.CSRH.HSRCommonType 
             HSRCommon,
        ref RuleInterfaces.CSRH.RLOAD_SCENARIO 
             rlsdef,
        ref RuleInterfaces.CSRH.RLOADS 
             lo,
        ref RuleInterfaces.CSRH.HSRDesignLoadsType 
             HSRDesignLoads,
        ref RuleInterfaces.CSRH.CrossSectionDimensions 
             CSDims,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // Cross tie hand-off. Any change the routine makes to rlsdef, lo or HSRDesignLoads stays
        // in place for the next load case.
        CPSMrequirements_CrossTieRequirements.RunLinkCompiled(ref theCT, ref loadScenario, ref loadingCondition, ref loadCase, ref theShip, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref curCompData, ref adjCompData, ref thePressures, ref thisCS, ref CSDims, Service);

        return true;
    }


    /// Script: Script2 ///
    public static bool Script8f670a33_3fa7_4648_ae02_62d96d556ed5(
        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // TL_ADDCODE_INFO [[ 

        Console.WriteLine("End of PSM loop");
        // ]] TL_ADDCODE_INFO 


        return true;
    }




    /// RunLinkCompiled for the TaskDiagramV0 ///
    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship 
             theShip,
        ref RuleInterfaces.CSRH.PSMtype 
             thisPSMType,
        ref RuleInterfaces.CSRH.DBFloor 
             Floor,
        ref RuleInterfaces.CSRH.DkTransverse 
             DkTrv,
        ref double 
             XPositionInmm,
        ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData 
             curCompData,
        ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData 
             adjCompData,
        ref RuleInterfaces.CSRH.ListPressures 
             thePressures,
        ref RuleInterfaces.CSRH.CrossSectionMembers 
             thisCS,
        ref RuleInterfaces.CSRH.SideTransverse 
             SideTrv,
        ref RuleInterfaces.CSRH.VertWebFrame 
             VWFr,
        ref RuleInterfaces.CSRH.HorizontalStringer 
             HorStr,
        ref RuleInterfaces.CSRH.CrossTie 
             theCT,

        GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        // **Call Service if not set
        GALDALOR.ShipRules.Common.IRuleService Service2 = Service;
        // Falls back to GlobalService when the caller passes none. The resolved service is then
        // handed to every step and to each nested routine.
        if (Service == null)
        {
            Service2 = GlobalService;
        }
        Service = Service2;
        
        // **Scope: TL_DESIGN_ORPHAN
        // **Data Objects
        bool bDebug = false;
        // These locals are the state shared across all steps and loops. The nulls and zeros are
        // replaced by DeclAndInit before any loop reads them.
        RuleInterfaces.CSRH.PSMLoadPoint curPoint = null;
        RuleInterfaces.CSRH.PSMLoadPoint adjPoint = null;
        ListCSRHLoadScenarioEnum loadScenariosArray = null;
        CSRHLoadScenarioEnum loadScenario = 0;
        ListCSRHLoadingCondition loadingConditionsArray = null;
        CSRHLoadingCondition loadingCondition = null;
        ListCSRHLoadCaseEnum loadCasesArray = null;
        CSRHLoadCaseEnum loadCase = 0;
        RuleInterfaces.CSRH.HSRCommonType HSRCommon = null;
        RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef = null;
        RuleInterfaces.CSRH.RLOADS lo = null;
        RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads = null;
        // Declared outside the loops, so it keeps the last interpolated breadth from one condition
        // to the next. It is not reset for each condition.
        double wlBreadth_Tlc = 0;
        RuleInterfaces.CSRH.CrossSectionDimensions CSDims = null;
        // ****LINE****(DeclAndInit.cs)
        // DECLARE AND INIT STATEMENT
        DeclAndInit2abdc5fb_0f19_4527_aa3c_96f668714692(ref bDebug, ref curPoint, ref adjPoint, ref loadScenariosArray, ref loadScenario, ref loadingConditionsArray, ref loadingCondition, ref loadCasesArray, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, Service);
        // **Link to Hull data
        // ****LINE****(Set_cross_section_parameters.cs)
        // Set cross section parameters
        Set_cross_section_parameters(ref theShip, ref thisCS, ref HSRDesignLoads, ref CSDims, Service);
        // **LOOP 2
        // **Load Scenarios
        // ****LINE****(Set_Load_Scenarios.cs)
        // CALL LINK WITH INPUTS/OUTPUTS
        Set_Load_Scenarios(ref theShip, ref XPositionInmm, ref loadScenariosArray, Service);
        // ****ForLoop - Loop 2 down****
        // ****LOOP-START****
        for (int loadScenario_iter = 0; loadScenario_iter < loadScenariosArray.Count; loadScenario_iter++)
        {
            // ** Time to get the variable out of a foreach type loop **
            loadScenario = loadScenariosArray[loadScenario_iter];


            // ****LINE****(Set_Loading_Conditions.cs)
            // CALL LINK WITH INPUTS/OUTPUTS
            Set_Loading_Conditions(ref theShip, ref loadScenario, ref loadingConditionsArray, Service);
            // **LOOP 3
            // **Loop over loading conditions
            // ****ForLoop - Loop 3 down****
            // ****LOOP-START****
            for (int loadingCondition_iter = 0; loadingCondition_iter < loadingConditionsArray.Count; loadingCondition_iter++)
            {
                // ** Time to get the variable out of a foreach type loop **
                loadingCondition = loadingConditionsArray[loadingCondition_iter];


                // ****LINE****(Set_draught.cs)
                // CALL LINK WITH INPUTS/OUTPUTS
                double Tlc = 0;
                // Tlc is declared inside the condition loop, so each condition starts from 0
                // before Set_draught fills in the midship draught.
                Set_draught(ref loadingCondition, ref Tlc, Service);
                // ** Special IF LHS is not simple variable or _embedded method call_
                if (thisPSMType != RuleInterfaces.CSRH.PSMtype.CSRH_PSM_HSTRG)
                {
                    // ****LINE****(Call_CPSMrequirements_InterpolateBreadthOfHull(ECC CowRuleLink).cs)
                    // CALL LINK WITH INPUTS/OUTPUTS
                    double theMid_Tlc = 0;
                    double thebreadth = 0;

                    // Only non-stringer members reach this block. For CSRH_PSM_HSTRG,
                    // wlBreadth_Tlc is never written and stays 0 for every condition passed to
                    // Init_rlsdef.
                    theMid_Tlc = Tlc;

                    thebreadth = wlBreadth_Tlc;
                    // The interpolation takes z and breadth by ref, so these temporaries carry the
                    // draught in and bring the breadth out.
                    Call_CPSMrequirements_InterpolateBreadthOfHull63e678fc_a2fa_47d5_bdf0_85c853ed5b8d(ref thisCS, ref theMid_Tlc, ref thebreadth, Service);
                    // Copying back means Tlc and wlBreadth_Tlc hold whatever the interpolation
                    // left in the temporaries. Init_rlsdef then records the breadth in rlsdef.
                    Tlc = theMid_Tlc;

                    wlBreadth_Tlc = thebreadth;

                }
                // ****LINE****(Init_rlsdef.cs)
                // CALL LINK WITH INPUTS/OUTPUTS
                Init_rlsdef(ref loadScenario, ref loadingCondition, ref rlsdef, ref wlBreadth_Tlc, ref Tlc, Service);
                // **LOOP 4
                // **load scenarios
                // ****LINE****(Set_Load_Cases.cs)
                // CALL LINK WITH INPUTS/OUTPUTS
                Set_Load_Cases(ref loadScenario, ref loadCasesArray, Service);
                // ****ForLoop - Loop 4 down****
                // ****LOOP-START****
                int loadCase_iter;
                // Each load case first sets the dynamic case number and then dispatches on
                // thisPSMType to exactly one of six routines. A type that matches none of the
                // branches still runs every loop, but makes no requirements call.
                for (loadCase_iter = 0; loadCase_iter < loadCasesArray.Count; loadCase_iter++)
                {
                    // ** Time to get the variable out of a foreach type loop **
                    loadCase = loadCasesArray[loadCase_iter];


                    // ****LINE****(Set_dyn_or_static.cs)
                    // CALL LINK WITH INPUTS/OUTPUTS
                    Set_dyn_or_static(ref loadingCondition, ref loadCase, ref rlsdef, Service);
                    // ** Link2 - if type 1 down path **
                    if (thisPSMType == RuleInterfaces.CSRH.PSMtype.CSRH_PSM_FLOOR)
                    {
                        // ****LINE****(Call_CPSMrequirements_FloorRequirements(ECC CowRuleLink).cs)
                        // CALL LINK WITH INPUTS/OUTPUTS
                        Call_CPSMrequirements_FloorRequirements(ref theShip, ref Floor, ref curCompData, ref adjCompData, ref thePressures, ref thisCS, ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, Service);
                    }
                    else if (thisPSMType == RuleInterfaces.CSRH.PSMtype.CSRH_PSM_DKTRV)
                    {
                        // ****LINE****(Call_CPSMrequirements_DkTrvRequirements(ECC CowRuleLink).cs)
                        // CALL LINK WITH INPUTS/OUTPUTS
                        Call_CPSMrequirements_DkTrvRequirements(ref theShip, ref DkTrv, ref curCompData, ref adjCompData, ref thePressures, ref thisCS, ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, Service);
                    }
                    else if (thisPSMType == RuleInterfaces.CSRH.PSMtype.CSRH_PSM_BHDTRV)
                    {
                        // ****LINE****(Call_CPSMrequirements_SideTrvRequirements(ECC CowRuleLink).cs)
                        // CALL LINK WITH INPUTS/OUTPUTS
                        Call_CPSMrequirements_SideTrvRequirements(ref theShip, ref curCompData, ref adjCompData, ref thePressures, ref thisCS, ref SideTrv, ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, Service);
                    }
                    else if (thisPSMType == RuleInterfaces.CSRH.PSMtype.CSRH_PSM_VWFRM)
                    {
                        // ****LINE****(Call_CPSMrequirements_VertWebFrameRequirements(ECC CowRuleLink).cs)
                        // CALL LINK WITH INPUTS/OUTPUTS
                        Call_CPSMrequirements_VertWebFrameRequirements(ref theShip, ref curCompData, ref adjCompData, ref thePressures, ref thisCS, ref VWFr, ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, Service);
                    }
                    else if (thisPSMType == RuleInterfaces.CSRH.PSMtype.CSRH_PSM_HSTRG)
                    {
                        // ****LINE****(Call_CPSMrequirements_HorizontalStringerRequirements(ECC CowRuleLink).cs)
                        // CALL LINK WITH INPUTS/OUTPUTS
                        Call_CPSMrequirements_HorizontalStringerRequirements(ref theShip, ref curCompData, ref adjCompData, ref thePressures, ref HorStr, ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, Service);
                    }
                    else if (thisPSMType == RuleInterfaces.CSRH.PSMtype.CSRH_PSM_CTIE)
                    {
                        // ****LINE****(Call_CPSMrequirements_CrossTieRequirements(ECC CowRuleLink).cs)
                        // CALL LINK WITH INPUTS/OUTPUTS
                        Call_CPSMrequirements_CrossTieRequirements(ref theShip, ref curCompData, ref adjCompData, ref thePressures, ref thisCS, ref theCT, ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, Service);
                    }
                    // ** END Link3
                }
                // ****LOOP-END****
                // ** LOOP4

            }
            // ****LOOP-END****
            // ** LOOP3

        }
        // ** LOOP2
        // ****LINE****(Script2.cs)
        // CODE INLINE STATEMENT
        Script8f670a33_3fa7_4648_ae02_62d96d556ed5(Service);
        // Reached only after all three loops finish and the end-of-loop message has been written
        // to the console. The result is always true.
        return true;
    }
}
