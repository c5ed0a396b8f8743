/*
 * Supplies static steps for a task diagram that prepares prescriptive checks of a stiffener; each
 * step returns true and passes its results back through ref parameters. Some steps read one fact
 * from the stiffener or the shared rule base. Others reset the pressure, slamming, bow-impact and
 * connection-strength working variables, copy the load-scenario and design-load inputs into fresh
 * objects, move the exposed-deck side point, convert spans and fill corrosion-addition inputs. The
 * steps here share no fields; their one common object is the AllRuleBases instance behind Rules.
 * Where one step edits an object built by another, such as the HSRDesignLoads copy, the caller's
 * order of calls decides which object changes.
 */
#nullable disable

namespace Scripting
{
using System;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using S=GALDALOR.ShipRules.Common.CSharpComponentFunctions;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.RuleServiceLibrary;
using static GALDALOR.ShipRules.Common.Input;
using DataContainer = GALDALOR.ShipRules.Common.DataContainer;
using CTMethod = Allegro.TaskExecution.Method;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using OBBEBEX.ShipRules.PanelCalcComponent;
using CFuncSigRule = System.Func<bool>;
using CFuncSigRuleAction = System.Func<bool>;
using CFuncSigMessage = System.Func<GALDALOR.ShipRules.Common.DataContainer, string>;
using CFuncSigVariable = System.Func<GALDALOR.ShipRules.Common.RuleValues, bool?>;
using CFuncSigSuppress = System.Func<GALDALOR.ShipRules.Common.Command, bool>;

using CNXControlFlowStatus = Allegro.TaskExecution.CNX.ControlFlowStatus;

    /// <summary>
    /// Description of Calculations for stiffeners
    /// </summary>
    public partial class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase
    {
    /// <summary>
    /// Exposes the rule base to the user.
    /// </summary>
    /// <returns>The current rule base.</returns>
    /// <remarks>
    /// This is the entry point to be used by the user in pre and post conditions
    /// and executing of tasks and groups of tasks.
    /// </remarks>
    public static AllRuleBases Rules
    {
        // Every access returns the same AllRuleBases.Instance, so rule checks made from any step
        // here, such as Yielding_applicable, all go to one rule base.
        get { return AllRuleBases.Instance; }
    }

    
    /// <summary>
    /// Determines whether an adjacent plate panel is superstructure part of shell.
    /// </summary>
    /// <param name='prStiffener'>-<para/>The stiffener to be checked.
    /// <para/>The PrStiffener variable from the caller: Prescriptive/Stiffeners/CSRHPrescriptive-PrescriptiveCalculationsStiffeners
    /// <para/>Please refer to the following for additional information:
    /// Prescriptive/Stiffeners/CSRHPrescriptive-PrescriptiveCalculationsStiffeners
    /// </param>
    /// <param name='superPartOfShell'>
    /// Return variable.
    /// </param>
    public static bool attached_plating_is_superstructure_part_of_shell(ref PrStiffener prStiffener, ref bool superPartOfShell, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // The flag is read from the attached plating object, so a null prStiffener or a null
      // AttacedPlating throws NullReferenceException here rather than giving false. The method
      // always returns true, and the answer travels only through superPartOfShell.
      superPartOfShell = prStiffener.AttacedPlating.PlateIsSuperstructurePartOfShell;
      return true;
    } // end of function attached_plating_is_superstructure_part_of_shell

    /// <summary>
    /// Determines whether yielding criterion is applicable to the stiffener.
    /// </summary>
    /// <param name='prStiffener'>-<para/>Stiffener to be checked.
    /// <para/>The PrStiffener variable from the caller: Prescriptive/Stiffeners/CSRHPrescriptive-PrescriptiveCalculationsStiffeners
    /// <para/>Please refer to the following for additional information:
    /// Prescriptive/Stiffeners/CSRHPrescriptive-PrescriptiveCalculationsStiffeners
    /// </param>
    /// <param name='yieldingApplicable'>
    /// Return variable.
    /// </param>
    public static bool Yielding_applicable(ref PrStiffener prStiffener, ref bool yieldingApplicable, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // The decision is handed to StiffenerCh6_OK on the shared rule base, and this step adds no
      // logic of its own. It reports true whatever that check returns, so callers must read
      // yieldingApplicable, not the return value.
      yieldingApplicable = Rules.StiffenerCh6_OK( prStiffener );
      return true;
    } // end of function Yielding_applicable

    /// <summary>
    /// Variables for pressure calculation in one sided loading cases
    /// </summary>
    public static bool Variables2b8ddf20_d4e7_4c53_9c47_729b680b9d04(ref CSRHLoadingCondition loadingCondition, ref Double XPositionInmm, ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref PrPanel prPanel, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref Double a_x, ref Double a_y, ref Double a_z, ref Double x_0, ref Double y_0, ref Double z_0, ref Double p_s_cur, ref Double p_s_adj, ref Double p_d_cur, ref Double p_d_adj, ref Double p_s_red_cur, ref Double p_s_red_adj, ref Double p_tot_cur, ref Double p_tot_adj, ref Double p_tot, ref PressureData pressureData, ref String p_displayString, ref String designLoadSet, ref Double draught, ref CSRHSagHogEnum sagHogSL, ref EnumPressureActingOn pressureActingOnStiffenerSide, ref EnumPressureActingOn pressureActingOnPlateSide, ref PrLocalScantling prScantling, ref Boolean pressureFromOneSideOnly, ref Double XPositionInm, ref VesselAreaEnum vesselArea, ref PrTransverseStiffener prTrvStiffener, ref EnumStiffenerEndSupport endConstraint, ref Double l_stf, ref Double l_eff, ref Double aftBhdPos, ref Double fwdBhdPos, ref PrEPP prEPP1, ref PrEPP prEPP2, ref Boolean bottomSlammingCalculated, ref Double P_SL, ref Double P_SL_aft, ref Double P_SL_fwd, ref Boolean bowImpactCalculated, ref Double P_FB, ref Double P_FB_aft, ref Double P_FB_fwd, ref Double psmWebAngleToAttachedPlate, ref IPcStructurePart pcStructPart, ref IPcLocalScantlings pcLocalScantlings, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // The panel is taken from the stiffener itself, so the pressure variables are tied to the
      // stiffener's own panel whatever prPanel held on entry.
      prPanel = prStiffener.prPanel;
      // Rule-interface objects, thickness arrays and compartment data start as null. This method
      // creates none of them, so they stay null until another step assigns them.
      rlsdef = null;
      HSRDesignLoads = null;
      plateThicknessArray = null;
      plateThicknessEffectiveArray = null;
      curCompData = null;
      adjCompData = null;
      curCompLoad = null;
      adjCompLoad = null;
      // Every coordinate and pressure value from a_x through p_tot is zeroed, so numbers left from
      // a previous stiffener or loading condition cannot carry into this one.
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
      // A new PressureData is created rather than the old one cleared, so the object the caller
      // passed in is left as it was and is simply no longer referenced by pressureData.
      pressureData = new PressureData();
      // Both strings start empty rather than null, so reading them before any step sets a value
      // yields an empty string.
      p_displayString = "";
      designLoadSet = "";
      // The draught defaults to the loading condition's TlcMid value.
      draught = loadingCondition.TlcMid;
      // Starting choices: Sagging for sagHogSL, and the stiffener-side and plate-side enum values
      // for the two pressure directions.
      sagHogSL = CSRHSagHogEnum.Sagging;
      pressureActingOnStiffenerSide = EnumPressureActingOn.PressureActingOnStiffenerSide;
      pressureActingOnPlateSide = EnumPressureActingOn.PressureActingOnSidePlateSide;
      // The stiffener is also exposed as prScantling, its local-scantling view, and the
      // pcLocalScantlings assignment below depends on this line running first.
      prScantling = prStiffener;
      // pressureFromOneSideOnly starts true, matching the one-sided loading cases these variables
      // serve.
      pressureFromOneSideOnly = true;
      // Division by 1000 on a double keeps fractions, e.g. XPositionInmm 125500 gives XPositionInm
      // 125.5.
      XPositionInm = XPositionInmm / 1000;
      // The area, transverse stiffener and end support start as Undefined, null and BottomTip.
      // This method does not work out their real values.
      vesselArea = VesselAreaEnum.Undefined;
      prTrvStiffener = null;
      endConstraint = EnumStiffenerEndSupport.BottomTip;
      // Spans and both bulkhead positions start at 0, and both prEPP references at null.
      l_stf = 0;
      l_eff = 0;
      aftBhdPos = 0;
      fwdBhdPos = 0;
      prEPP1 = null;
      prEPP2 = null;
      // The calculated flags start false with their pressures at 0, so a reader that checks
      // bottomSlammingCalculated or bowImpactCalculated first sees slamming and bow impact as not
      // yet computed.
      bottomSlammingCalculated = false;
      P_SL = 0;
      P_SL_aft = 0;
      P_SL_fwd = 0;
      bowImpactCalculated = false;
      P_FB = 0;
      P_FB_aft = 0;
      P_FB_fwd = 0;
      // psmWebAngleToAttachedPlate starts at 90, not 0, unless another step sets it.
      psmWebAngleToAttachedPlate = 90;
      
      // The interface views are set last. pcLocalScantlings takes prScantling only after
      // prScantling was pointed at the stiffener, so moving these lines above that assignment
      // would hand on the caller's old value instead.
      pcStructPart = prCrossSection;
      pcLocalScantlings = prScantling;
      // Returns true unconditionally, because the real outputs are all the ref parameters set
      // above.
      return true;
    } // end of function Variables2b8ddf20_d4e7_4c53_9c47_729b680b9d04

    /// <summary>
    /// Resets the connection-strength working set for the aft and forward ends. Every flag becomes
    /// false and every position and pressure 0. Each end gets its own new PressureData, and csAft
    /// and csFwd become null. Returns true.
    /// </summary>
    public static bool Variables_connection_strength(ref bool connectionStrengthAftApplicable, ref bool connectionStrengthFwdApplicable, ref double XPosInmmCSAft, ref double XPosInmmCSFwd, ref double p_s_cs_atf_cur, ref double p_s_cs_aft_adj, ref double p_d_cs_aft_cur, ref double p_d_cs_aft_adj, ref double p_s_red_cs_aft_cur, ref double p_s_red_cs_aft_adj, ref double p_tot_cs_aft_cur, ref double p_tot_cs_aft_adj, ref double p_s_cs_aft_tot, ref double p_d_cs_aft_tot, ref double p_cs_aft_tot, ref PressureData pressureDataCSAft, ref double p_s_cs_fwd_cur, ref double p_s_cs_fwd_adj, ref double p_d_cs_fwd_cur, ref double p_d_cs_fwd_adj, ref double p_s_red_cs_fwd_cur, ref double p_s_red_cs_fwd_adj, ref double p_tot_cs_fwd_cur, ref double p_tot_cs_fwd_adj, ref double p_s_cs_fwd_tot, ref double p_d_cs_fwd_tot, ref double p_cs_fwd_tot, ref PressureData pressureDataCSFwd, ref ConnectionStrengthLoadData csAft, ref ConnectionStrengthLoadData csFwd, ref bool caseApplicable, IRuleService Service = null)
    {
      /* PROTECTED REGION ID(CCSRHPrescriptive_PrescriptiveCalculationsStiffeners.Variables_connection_strengthc7ead6fc_afd3_41f6_b210_2e316e3ec19a) ENABLED START */
      connectionStrengthAftApplicable = false;
      // Both ends start as not applicable, and caseApplicable is false as well. No
      // connection-strength case counts until another step sets these flags.
      connectionStrengthFwdApplicable = false;
      XPosInmmCSAft = 0;
      XPosInmmCSFwd = 0;
      // First of the aft pressures; p_s_cs_atf_cur keeps its name as written, and callers must
      // bind to that exact name.
      p_s_cs_atf_cur = 0;
      p_s_cs_aft_adj = 0;
      p_d_cs_aft_cur = 0;
      p_d_cs_aft_adj = 0;
      p_s_red_cs_aft_cur = 0;
      p_s_red_cs_aft_adj = 0;
      p_tot_cs_aft_cur = 0;
      p_tot_cs_aft_adj = 0;
      p_s_cs_aft_tot = 0;
      p_d_cs_aft_tot = 0;
      p_cs_aft_tot = 0;
      // Each end gets a distinct PressureData instance, so results written for the aft end do not
      // alias the forward end's object.
      pressureDataCSAft = new PressureData();
      // The forward group mirrors the aft group one for one, ending with its own PressureData.
      p_s_cs_fwd_cur = 0;
      p_s_cs_fwd_adj = 0;
      p_d_cs_fwd_cur = 0;
      p_d_cs_fwd_adj = 0;
      p_s_red_cs_fwd_cur = 0;
      p_s_red_cs_fwd_adj = 0;
      p_tot_cs_fwd_cur = 0;
      p_tot_cs_fwd_adj = 0;
      p_s_cs_fwd_tot = 0;
      p_d_cs_fwd_tot = 0;
      p_cs_fwd_tot = 0;
      pressureDataCSFwd = new PressureData();
      // Load data for both ends start null; nothing here builds a ConnectionStrengthLoadData.
      csAft = null;
      csFwd = null;
      caseApplicable = false;
      
      /* PROTECTED REGION END */
      return true;
    } // end of function Variables_connection_strength
    /// <summary>
    /// Gets the Y co-ordinate at the side shell at the load calculation point height for transom stiffeners
    /// </summary>
    public static bool YAtSideShellAtLCPZ_for_transom(ref PrCrossSection prCrossSection, ref PrStiffener prStiffener, ref double YAtSideShellAtLCPZ, IRuleService Service = null)
    {
      /* PROTECTED REGION ID(CCSRHPrescriptive_PrescriptiveCalculationsStiffeners.YAtSideShellAtLCPZ_for_transom2a6e60a6_9bf9_461f_a936_8fa882e2eb40) ENABLED START */
       YAtSideShellAtLCPZ = 0;
       // Only transom stiffeners get a side-shell Y. Every other stiffener leaves
       // YAtSideShellAtLCPZ at 0, so a 0 result cannot tell "not a transom" from a real Y of 0.
       if ( prStiffener.Level1Position == MEnumLevel1.Transom )
       {
        // The LCP Z is divided by 1000 before the lookup, e.g. a Z of 15000 is passed to
        // GetYAtSideShell as 15.
        YAtSideShellAtLCPZ = prCrossSection.GetYAtSideShell( prStiffener.LCP.Position.Z / 1000 );
       };

      /* PROTECTED REGION END */
      return true;
    } // end of function YAtSideShellAtLCPZ_for_transom
    /// <summary>
    /// Create variables to allow for calls with both CSRH 2018 and others
    /// </summary>
    public static bool Initialize_local_rule_interface_objects(ref Ship Ship, ref CSRHLoadScenarioEnum loadScenario, ref RLOAD_SCENARIO rlsdef_in, ref HSRDesignLoadsType HSRDesignLoads_in, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
    {
      /* PROTECTED REGION ID(CCSRHPrescriptive_PrescriptiveCalculationsStiffeners.Initialize_local_rule_interface_objects18d40a02_ce3e_4013_b947_917ae9c058d9) ENABLED START */
      rlsdef = new RLOAD_SCENARIO();
      // A new RLOAD_SCENARIO is filled field by field, so later assignments to a field of rlsdef
      // do not change rlsdef_in. Only the fields assigned here are carried over; any other member
      // keeps the value the constructor gives.
      rlsdef.probLevel = rlsdef_in.probLevel;
      rlsdef.loadScenario = rlsdef_in.loadScenario;
      rlsdef.Tlc = rlsdef_in.Tlc;
      rlsdef.TlcMid = rlsdef_in.TlcMid;
      rlsdef.wlBreadth_Tlc = rlsdef_in.wlBreadth_Tlc;
      rlsdef.GM = rlsdef_in.GM;
      rlsdef.r_rollGyr = rlsdef_in.r_rollGyr;
      rlsdef.dynLoadCaseNo = rlsdef_in.dynLoadCaseNo;
      // displacement and waterPlaneArea are copied only when the ship's rules are IsCsr_IACS.
      // Otherwise they keep the new object's constructor values, not the input's.
      if (Ship.ApplicableRules.IsCsr_IACS) {
        rlsdef.displacement = rlsdef_in.displacement;
        rlsdef.waterPlaneArea = rlsdef_in.waterPlaneArea;
      }
      // Same pattern for the design loads: a new HSRDesignLoadsType receives each field assigned
      // below, one line per field. A member left out of this list keeps its constructor value in
      // the copy, not the input's value.
      HSRDesignLoads = new HSRDesignLoadsType();      
      HSRDesignLoads.b1 = HSRDesignLoads_in.b1;
      HSRDesignLoads.B1 = HSRDesignLoads_in.B1;
      HSRDesignLoads.Bdb = HSRDesignLoads_in.Bdb;
      HSRDesignLoads.bf_l = HSRDesignLoads_in.bf_l;
      HSRDesignLoads.bf_u = HSRDesignLoads_in.bf_u;
      HSRDesignLoads.bracketsGrossSpan_HatchCoverRules = HSRDesignLoads_in.bracketsGrossSpan_HatchCoverRules;
      HSRDesignLoads.BreadthOfPartSupportedByStringer = HSRDesignLoads_in.BreadthOfPartSupportedByStringer;
      HSRDesignLoads.BulkCargoDensityLimit = HSRDesignLoads_in.BulkCargoDensityLimit;
      HSRDesignLoads.CentreOrSideGirder = HSRDesignLoads_in.CentreOrSideGirder;
      HSRDesignLoads.compressiveStressInFacePlate_HatchCoverRules = HSRDesignLoads_in.compressiveStressInFacePlate_HatchCoverRules;
      HSRDesignLoads.compressiveStressRatio_HatchCoverRules = HSRDesignLoads_in.compressiveStressRatio_HatchCoverRules;
      HSRDesignLoads.CompStru = HSRDesignLoads_in.CompStru;
      HSRDesignLoads.d0 = HSRDesignLoads_in.d0;
      HSRDesignLoads.d1 = HSRDesignLoads_in.d1;
      HSRDesignLoads.Deadweight = HSRDesignLoads_in.Deadweight;
      HSRDesignLoads.DepthModifiedOfGirder = HSRDesignLoads_in.DepthModifiedOfGirder;
      HSRDesignLoads.DepthModifiedOfSolidFloor = HSRDesignLoads_in.DepthModifiedOfSolidFloor;
      HSRDesignLoads.DepthOfFloorOpening = HSRDesignLoads_in.DepthOfFloorOpening;
      HSRDesignLoads.DepthOfGirder = HSRDesignLoads_in.DepthOfGirder;
      HSRDesignLoads.DepthOfGirdersOrStringerAtPointOfConsideration = HSRDesignLoads_in.DepthOfGirdersOrStringerAtPointOfConsideration;
      HSRDesignLoads.DepthOfSolidFloor = HSRDesignLoads_in.DepthOfSolidFloor;
      HSRDesignLoads.DepthOfUnreinforcedSlots = HSRDesignLoads_in.DepthOfUnreinforcedSlots;
      HSRDesignLoads.dist_AP = HSRDesignLoads_in.dist_AP;
      HSRDesignLoads.DistanceBetweenCentres = HSRDesignLoads_in.DistanceBetweenCentres;
      HSRDesignLoads.greaterDimensionOfWebPanelOfPSM_HatchCoverRules = HSRDesignLoads_in.greaterDimensionOfWebPanelOfPSM_HatchCoverRules;
      HSRDesignLoads.h = HSRDesignLoads_in.h;
      HSRDesignLoads.halfDistanceToAttachedPSM_Side1_HatchCoverRules = HSRDesignLoads_in.halfDistanceToAttachedPSM_Side1_HatchCoverRules;
      HSRDesignLoads.halfDistanceToAttachedPSM_Side2_HatchCoverRules = HSRDesignLoads_in.halfDistanceToAttachedPSM_Side2_HatchCoverRules;
      HSRDesignLoads.hatchCoverType_HatchCoverRules = HSRDesignLoads_in.hatchCoverType_HatchCoverRules;
      HSRDesignLoads.hds = HSRDesignLoads_in.hds;
      HSRDesignLoads.hLS = HSRDesignLoads_in.hLS;
      HSRDesignLoads.hVIBPtoUBP = HSRDesignLoads_in.hVIBPtoUBP;
      HSRDesignLoads.isAttachedPlatingOfPSM_HatchCoverRules = HSRDesignLoads_in.isAttachedPlatingOfPSM_HatchCoverRules;
      HSRDesignLoads.IsBracketFittedAtBothEnds_HatchCoverRules = HSRDesignLoads_in.IsBracketFittedAtBothEnds_HatchCoverRules;
      HSRDesignLoads.IsCargoBallastHold_HatchCoverRules = HSRDesignLoads_in.IsCargoBallastHold_HatchCoverRules;
      HSRDesignLoads.IsClassNotationNoMp = HSRDesignLoads_in.IsClassNotationNoMp;
      HSRDesignLoads.IsDesignLoadingCondition = HSRDesignLoads_in.IsDesignLoadingCondition;
      HSRDesignLoads.IsDistributedLoad = HSRDesignLoads_in.IsDistributedLoad;
      HSRDesignLoads.IsDoubleBottom = HSRDesignLoads_in.IsDoubleBottom;
      HSRDesignLoads.IsExposedPartOfMachineryCasing = HSRDesignLoads_in.IsExposedPartOfMachineryCasing;
      HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse = HSRDesignLoads_in.IsFrontBhdProtectedBehindOtherDeckhouse;
      HSRDesignLoads.IsForemostTransverseCorrugatedBulkhead = HSRDesignLoads_in.IsForemostTransverseCorrugatedBulkhead;
      HSRDesignLoads.IsGirderOrStringerProvidedWithAnUnreinforcedOpening = HSRDesignLoads_in.IsGirderOrStringerProvidedWithAnUnreinforcedOpening;
      HSRDesignLoads.IsInCargoArea = HSRDesignLoads_in.IsInCargoArea;
      HSRDesignLoads.IsInMachineryArea = HSRDesignLoads_in.IsInMachineryArea;
      HSRDesignLoads.IsIntermediateLongitudinalsProvidedBetweenOrdinaryStiffeners = HSRDesignLoads_in.IsIntermediateLongitudinalsProvidedBetweenOrdinaryStiffeners;
      HSRDesignLoads.IsMaximumNormalStressDueToPSMInput_HatchCoverRules = HSRDesignLoads_in.IsMaximumNormalStressDueToPSMInput_HatchCoverRules;
      HSRDesignLoads.IsOpeningProvided = HSRDesignLoads_in.IsOpeningProvided;
      HSRDesignLoads.IsOpeningUnreinforced = HSRDesignLoads_in.IsOpeningUnreinforced;
      HSRDesignLoads.IsPreliminaryDesignStage = HSRDesignLoads_in.IsPreliminaryDesignStage;
      HSRDesignLoads.IsPrescriptiveRuleRequirements = HSRDesignLoads_in.IsPrescriptiveRuleRequirements;
      HSRDesignLoads.IsScantlingOfBulkhead = HSRDesignLoads_in.IsScantlingOfBulkhead;
      HSRDesignLoads.IsSectionScantlings = HSRDesignLoads_in.IsSectionScantlings;
      HSRDesignLoads.IsSimplySupportedOnOneOrBothEnds = HSRDesignLoads_in.IsSimplySupportedOnOneOrBothEnds;
      HSRDesignLoads.IsSlotWithReinforcement = HSRDesignLoads_in.IsSlotWithReinforcement;
      HSRDesignLoads.IsUnitLoad = HSRDesignLoads_in.IsUnitLoad;
      HSRDesignLoads.ldb = HSRDesignLoads_in.ldb;
      HSRDesignLoads.lds = HSRDesignLoads_in.lds;
      HSRDesignLoads.LoadedAreaBetweenSupports = HSRDesignLoads_in.LoadedAreaBetweenSupports;
      HSRDesignLoads.loadPointPosition_HatchCoverRules = HSRDesignLoads_in.loadPointPosition_HatchCoverRules;
      HSRDesignLoads.longSideOfPlatePanel_HatchCoverRules = HSRDesignLoads_in.longSideOfPlatePanel_HatchCoverRules;
      HSRDesignLoads.MajorDiameterOfFloorOpening = HSRDesignLoads_in.MajorDiameterOfFloorOpening;
      HSRDesignLoads.MajorDiameterOfTheOpenings = HSRDesignLoads_in.MajorDiameterOfTheOpenings;
      HSRDesignLoads.Mha = HSRDesignLoads_in.Mha;
      HSRDesignLoads.Mhda = HSRDesignLoads_in.Mhda;
      HSRDesignLoads.MhdAdj = HSRDesignLoads_in.MhdAdj;
      HSRDesignLoads.Mhdf = HSRDesignLoads_in.Mhdf;
      HSRDesignLoads.Mhf = HSRDesignLoads_in.Mhf;
      HSRDesignLoads.minimumBracketsArmLength_HatchCoverRules = HSRDesignLoads_in.minimumBracketsArmLength_HatchCoverRules;
      HSRDesignLoads.mU = HSRDesignLoads_in.mU;
      HSRDesignLoads.netThicknessOfAttachedPlating_HatchCoverRules = HSRDesignLoads_in.netThicknessOfAttachedPlating_HatchCoverRules;
      HSRDesignLoads.netThicknessOfHatchCoverTopPlating_HatchCoverRules = HSRDesignLoads_in.netThicknessOfHatchCoverTopPlating_HatchCoverRules;
      HSRDesignLoads.netThicknessOfWebOfPSM = HSRDesignLoads_in.netThicknessOfWebOfPSM;
      HSRDesignLoads.normalstressInPSMAttachedPlating_HatchCoverRules = HSRDesignLoads_in.normalstressInPSMAttachedPlating_HatchCoverRules;
      HSRDesignLoads.PlateOrStiffener = HSRDesignLoads_in.PlateOrStiffener;
      HSRDesignLoads.PressureType_HatchCoverRules = HSRDesignLoads_in.PressureType_HatchCoverRules;
      HSRDesignLoads.S1 = HSRDesignLoads_in.S1;
      HSRDesignLoads.ShearDirection = HSRDesignLoads_in.ShearDirection;
      // shedderArr is assigned as it stands, not rebuilt, so if its type is a reference type the
      // copy and the input share that one object.
      HSRDesignLoads.shedderArr = HSRDesignLoads_in.shedderArr;
      HSRDesignLoads.shortSideOfElementaryPlate_HatchCoverRules = HSRDesignLoads_in.shortSideOfElementaryPlate_HatchCoverRules;
      HSRDesignLoads.shortSideOfPlatePanel_HatchCoverRules = HSRDesignLoads_in.shortSideOfPlatePanel_HatchCoverRules;
      HSRDesignLoads.SingleOrAdjacentHolds = HSRDesignLoads_in.SingleOrAdjacentHolds;
      HSRDesignLoads.smallerDimensionOfWebPanelOfPSM_HatchCoverRules = HSRDesignLoads_in.smallerDimensionOfWebPanelOfPSM_HatchCoverRules;
      HSRDesignLoads.SpacingOfFloors = HSRDesignLoads_in.SpacingOfFloors;
      HSRDesignLoads.SpacingOfGirders = HSRDesignLoads_in.SpacingOfGirders;
      HSRDesignLoads.spanOfPSM_HatchCover = HSRDesignLoads_in.spanOfPSM_HatchCover;
      HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = HSRDesignLoads_in.StaticPressureOfDistributedLoadCarriedOnExposedDeck;
      HSRDesignLoads.stiffeningType_HatchCoverRules = HSRDesignLoads_in.stiffeningType_HatchCoverRules;
      HSRDesignLoads.SuperstructureAndDeckHouse = HSRDesignLoads_in.SuperstructureAndDeckHouse;
      HSRDesignLoads.superstructureType = HSRDesignLoads_in.superstructureType;
      HSRDesignLoads.supportType_HatchCoverRules = HSRDesignLoads_in.supportType_HatchCoverRules;
      HSRDesignLoads.tf_l = HSRDesignLoads_in.tf_l;
      HSRDesignLoads.tf_u = HSRDesignLoads_in.tf_u;
      HSRDesignLoads.Thb = HSRDesignLoads_in.Thb;
      HSRDesignLoads.Ti = HSRDesignLoads_in.Ti;
      HSRDesignLoads.TierNo = HSRDesignLoads_in.TierNo;
      HSRDesignLoads.tw = HSRDesignLoads_in.tw;
      HSRDesignLoads.Vh = HSRDesignLoads_in.Vh;
      HSRDesignLoads.Vha = HSRDesignLoads_in.Vha;
      HSRDesignLoads.Vhc = HSRDesignLoads_in.Vhc;
      HSRDesignLoads.Vhca = HSRDesignLoads_in.Vhca;
      HSRDesignLoads.Vhcf = HSRDesignLoads_in.Vhcf;
      HSRDesignLoads.Vhf = HSRDesignLoads_in.Vhf;
      HSRDesignLoads.xC_db = HSRDesignLoads_in.xC_db;
      HSRDesignLoads.xC_ds = HSRDesignLoads_in.xC_ds;
      HSRDesignLoads.xCg_DistributedLoad = HSRDesignLoads_in.xCg_DistributedLoad;
      // y_dc and z_dc copied here are the deck-side values that
      // Update_co_ordinates_at_side_of_exposed_deck may overwrite. When it is given this copy, the
      // input object keeps its original point.
      HSRDesignLoads.y_dc = HSRDesignLoads_in.y_dc;
      HSRDesignLoads.yC_db = HSRDesignLoads_in.yC_db;
      HSRDesignLoads.yC_ds = HSRDesignLoads_in.yC_ds;
      HSRDesignLoads.yCg_DistributedLoad = HSRDesignLoads_in.yCg_DistributedLoad;
      HSRDesignLoads.yl = HSRDesignLoads_in.yl;
      HSRDesignLoads.z_dc = HSRDesignLoads_in.z_dc;
      HSRDesignLoads.z_SD = HSRDesignLoads_in.z_SD;
      HSRDesignLoads.zBottBhd = HSRDesignLoads_in.zBottBhd;
      HSRDesignLoads.zC_db = HSRDesignLoads_in.zC_db;
      HSRDesignLoads.zC_ds = HSRDesignLoads_in.zC_ds;
      HSRDesignLoads.zCg_DistributedLoad = HSRDesignLoads_in.zCg_DistributedLoad;
      HSRDesignLoads.zDistanceFH = HSRDesignLoads_in.zDistanceFH;
      HSRDesignLoads.zFD = HSRDesignLoads_in.zFD;
      HSRDesignLoads.zl = HSRDesignLoads_in.zl;
      HSRDesignLoads.zml = HSRDesignLoads_in.zml;
      HSRDesignLoads.zTLH = HSRDesignLoads_in.zTLH;
      /* PROTECTED REGION END */
      return true;
    } // end of function Initialize_local_rule_interface_objects
    /// <summary>
    /// Update co-ordinates of stiffener
    /// </summary>
    public static bool Update_co_ordinates_at_side_of_exposed_deck(ref PrStiffener prStiffener, ref PrPanel prPanel, ref HSRDesignLoadsType HSRDesignLoads, ref double ySide, ref double zSide, IRuleService Service = null)
    {
      /* PROTECTED REGION ID(CCSRHPrescriptive_PrescriptiveCalculationsStiffeners.Update_co_ordinates_at_side_of_exposed_deck43b51f6a_404d_4b8b_8fa0_b7cf327d20ba) ENABLED START */
      if (prStiffener.IsExposedDeck)
      {
        // GetZatMaxY_Deck writes the deck side point into ySide and zSide through ref, using the
        // stiffener's level 1 and level 2 positions and the panel held by prStiffener. For a
        // stiffener not on an exposed deck nothing changes, and ySide and zSide keep whatever the
        // caller passed.
        prStiffener.prPanel.GetZatMaxY_Deck(prStiffener.Level1Position, prStiffener.Level2Position, ref ySide, ref zSide);
        // The stored point is replaced only when the new Z differs by more than 500. E.g. z_dc
        // 20000 with zSide 20400 keeps the old point, zSide 20600 replaces it, and a difference of
        // exactly 500 keeps it.
        if (System.Math.Abs(zSide - HSRDesignLoads.z_dc) > 500)
        {
          // Y and Z are replaced together so the stored point stays one consistent location, and a
          // change in Y alone never triggers the update.
          HSRDesignLoads.y_dc = ySide;
          HSRDesignLoads.z_dc = zSide;
        }
      }

      /* PROTECTED REGION END */
      return true;
    } // end of function Update_co_ordinates_at_side_of_exposed_deck
    /// <summary>
    /// Gets spans 'l_bdg' and 'l_shr' from prStiffener.
    /// </summary>
    public static bool GetSpans(ref PrStiffener prStiffener, ref double l_bdg, ref double l_shr, IRuleService Service = null)
    {
      /* PROTECTED REGION ID(CCSRHPrescriptive_PrescriptiveCalculationsStiffeners.GetSpans2720c79f_f0b5_4fef_bbd6_2571e57b1165) ENABLED START */
      l_bdg = prStiffener.EffectiveBendingSpan/1000;
      l_shr = prStiffener.EffectiveShearSpan/1000;
      

      /* PROTECTED REGION END */
      return true;
    } // end of function GetSpans
    /// <summary>
    /// Has no effect beyond returning true, and takes only the optional Service.
    /// </summary>
    public static bool Declare_connection_corr_add_variables(IRuleService Service = null)
    {
      /* PROTECTED REGION ID(CCSRHPrescriptive_PrescriptiveCalculationsStiffeners.Declare_connection_corr_add_variables8a119e73_d3d8_4e08_9f11_5b64ba5da4fa) ENABLED START */
      /* PROTECTED REGION END */
      return true;
    } // end of function Declare_connection_corr_add_variables
    /// <summary>
    /// Sets connection corrosion addition input variables to already calculated variables 
    /// </summary>
    public static bool Set_overridden_corr_add(ref PrStiffener prStiffener, ref double tCside1, ref double tCside2, ref double tCmin, ref double tCtotalPSM, IRuleService Service = null)
    {
      /* PROTECTED REGION ID(CCSRHPrescriptive_PrescriptiveCalculationsStiffeners.Set_overridden_corr_add11ee3b6d_76b4_4a09_a8aa_05cb4071d77f) ENABLED START */
      tCside1 = prStiffener.CorrosionAdditionWebOverrideValue/2;
      tCside2 = prStiffener.CorrosionAdditionWebOverrideValue/2;
      // tCmin and tCtotalPSM both take the full override rather than half of it, e.g. 2.0 for
      // both.
      tCmin = prStiffener.CorrosionAdditionWebOverrideValue;
      tCtotalPSM = prStiffener.CorrosionAdditionWebOverrideValue;
      /* PROTECTED REGION END */
      return true;
    } // end of function Set_overridden_corr_add
    /// <summary>
    /// Sets the input variable for corrosion the limited 1 2018 connection strength brackets frame girders and stiffeners rule
    /// </summary>
    public static bool Set_rule_input89d1a8f9_79e7_4e98_8653_2340c1c54f46(ref Ship Ship, ref PrStiffener prStiffener, ref HgStiffener theHgStiffener, ref bool thisIsaPlate, ref ICorrStiffener corrosionStiffener, ref MEnumSteelType steelType, ref ICorrPlate corrosionPlate, IRuleService Service = null)
    {
      /* PROTECTED REGION ID(CCSRHPrescriptive_PrescriptiveCalculationsStiffeners.Set_rule_input89d1a8f9_79e7_4e98_8653_2340c1c54f46) ENABLED START */
      theHgStiffener =  (HgStiffener) prStiffener.Stiffener.GetAnalysisObject( MEnumAnalysisObjectType.HgStiffener );
					
					// The cast above throws InvalidCastException if GetAnalysisObject returns an
					// object of another type; every flag below is then read from that HgStiffener.
					// The connection is treated as a stiffener, not a plate.
					thisIsaPlate = false;

					// Each call creates a new ICorrStiffener, so flags from an earlier stiffener
					// never carry over.
					corrosionStiffener = new ICorrStiffener();
					// Compartment type and zone flags come straight from the HgStiffener queries,
					// with no adjustment here.
					corrosionStiffener.CurrentCompType = theHgStiffener.GetCurrentCompartmentType();
					corrosionStiffener.isWithinCorrosionZoneBelowDeck = theHgStiffener.IsWithinCorrosionZoneBelowDeck();
					corrosionStiffener.isWithin3mAboveBottomInChainLocker = theHgStiffener.IsWithin3mAboveBottomInChainLocker();
					// The heated-oil-tank boundary flag is fixed false for every stiffener; only
					// isCurrentTankHeated below reflects heating.
					corrosionStiffener.isOnBoundary2HeatedOilTank = false;
                    // A RuleEdition of 202301 or above uses IsBC_A_or_BC_B_and_Lllge150, and a
                    // lower value uses the Lge150 query; 202301 itself takes the first branch.
                    if (Ship.ApplicableRules.RuleEdition >= 202301) {
					   corrosionStiffener.isBC_AorBC_BandLge150 = theHgStiffener.IsBC_A_or_BC_B_and_Lllge150();
                    } else {
                       corrosionStiffener.isBC_AorBC_BandLge150 = theHgStiffener.IsBC_A_or_BC_B_and_Lge150();
                    }
					// Hold-position and side-frame bracket flags are taken from the HgStiffener
					// unchanged.
					corrosionStiffener.isAtUpperPartOfHold = theHgStiffener.IsAtUpperPartOfHold();
					corrosionStiffener.isUpperBracketOnSideFrame = theHgStiffener.IsUpperBracketOnSideFrame();
					corrosionStiffener.isLowerBracketOnSideFrame = theHgStiffener.IsLowerBracketOnSideFrame();
					// The ballast-tank boundary flag is likewise fixed false for every stiffener.
					corrosionStiffener.isOnBoundary2BallastWaterTank = false;
					corrosionStiffener.isCurrentTankHeated = theHgStiffener.IsCurrentTankHeated();
					// The steel type is set to M_HullSTEEL for every stiffener rather than read
					// from prStiffener.
					steelType = MEnumSteelType.M_HullSTEEL; 

					// corrosionPlate is a newly constructed ICorrPlate, and no field of it is set
					// here.
					corrosionPlate = new ICorrPlate();
					
      /* PROTECTED REGION END */
      return true;
    } // end of function Set_rule_input89d1a8f9_79e7_4e98_8653_2340c1c54f46
} // end of class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel
} // end of namespace Scripting
