/*
 * Holds the step functions of a task diagram for stiffener requirements, deck pressures and the
 * connection strength of stiffener end connections under impact loads. Most methods are thin
 * wrappers: they pass their ref arguments, in a different order, to another task model's
 * RunLinkCompiled and return true. The remaining methods prepare or gather data between those
 * calls. Deck_Loads resets the pressure and acceleration values and fills prLocalScantling,
 * isExternal and locHSRDesignLoads, which the deck-pressure wrappers then read. The two
 * connection-strength-load methods add aft and forward pressure records to a shared list, and
 * Set_end_connection_aft_data turns such a record, plus slot and end-connection data, into the
 * inputs of the impact connection strength call; every value moves through ref parameters.
 */
using System;
using System.Collections.Generic;
using Allegro.TaskExecution;
using GALDALOR.ShipRules;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{
  public partial class CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
  {
    /// <summary>
    /// Passes the buckling inputs for one stiffener and load case on to the buckling task model and
    /// always returns true. Because every argument is ref, whatever that model assigns flows back
    /// to the caller's variables.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_190001b5e182a9_331e_4c61_bc0b_f5185073fafd(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref ListDouble plateThicknessArray,  ref ListDouble plateThicknessEffectiveArray, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // The callee takes its arguments in a different order from this signature. The call is
      // positional, so any edit must keep each argument lined up with the callee's parameter in
      // the same position, not with this method's order.
      CCSRHPrescriptive_BucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener, ref plateThicknessArray, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref sagHog, ref l_stf, ref l_eff, ref p_tot, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel,  ref designLoadSet, ref Ship, ref plateThicknessEffectiveArray, ref p_displayString, ref draught, Service);
      return true;
    }

    /// <summary>
    /// Wrapper for the steel-coil local requirements model. It forwards hull girder values, loads
    /// and compartment data, and always returns true.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsSteelCoilStiffenerTaskModel_190001439c9ddd_9e6a_4617_b280_e85bd7dcc656(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref string designLoadSet, ref double draught, ref double l_bdg, ref double l_shr, ref RuleInterfaces.CSRH.CrossSectionDimensions csDimensions, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData theCompartment, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // As with the other wrappers, the arguments are reordered relative to the signature, so keep
      // the positional mapping intact when adding or removing parameters.
      CCSRHPrescriptive_LocalRequirementsSteelCoilStiffenerTaskModel.RunLinkCompiled(ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref designLoadSet, ref theShip, ref prStiffener, ref compLoad, ref sagHog, ref theCompartment, ref rlsdef, ref HSRCommon, ref HSRDesignLoads, ref draught, ref M_sw, ref M_wv_LC, ref I_y, ref z_N, ref M_wh_LC, ref I_z, ref csDimensions, ref l_bdg, ref l_shr, Service);
      return true;
    }

    /// <summary>
    /// Wrapper for the general local requirements model. Accelerations, the reference point (x_0,
    /// y_0, z_0) and the pressure totals are ref, so the callee's values come back through them; it
    /// always returns true.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_1900019604242c_bd17_412d_bcb4_a8c752fef17e(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // The argument order differs from the signature here too. Note that p_s_tot, p_d_tot and
      // p_tot sit near the end of the callee's list.
      CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref prStiffener, ref z_N, ref I_y, ref I_z, ref Ship, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
      return true;
    }

    /// <summary>
    /// Prepares a stiffener for the deck-pressure calculation. It copies its scantling view and
    /// exposure flag into the variables the deck-pressure wrappers take, and clears the pressures
    /// and accelerations.
    /// </summary>
    public static bool Deck_Loads(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double a_x, ref double a_y, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isExternal, ref RuleInterfaces.CSRH.HSRDesignLoadsType locHSRDesignLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // The deck-pressure model works on a PrLocalScantling, so the stiffener is assigned to that
      // variable before any deck-pressure wrapper runs.
      prLocalScantling = prStiffener;
      // The exposed-deck flag becomes isExternal, which the deck-pressure call receives as its
      // isExternal argument.
      isExternal = ((PrLocalScantling)prStiffener).IsExposedDeck;
      // A fresh design-loads object means the deck-pressure call does not start from loads left
      // over by a previous stiffener or scenario.
      locHSRDesignLoads = new RuleInterfaces.CSRH.HSRDesignLoadsType();
      // The totals are cleared so that a stiffener or scenario without deck pressure does not keep
      // an earlier case's values. The deck-pressure wrappers write to the separate _loc variables,
      // not to these.
      p_s_tot = 0;
      p_d_tot = 0;
      p_tot = 0;
      a_x = 0;
      a_y = 0;
      // z_0 is taken from the Z coordinate of the stiffener's LCP position rather than cleared
      // like the other values.
      z_0 = ((PrLocalScantling)prStiffener).LCP.Position.Z;
      return true;
    }

    /// <summary>
    /// Runs the deck-pressure model on the prepared local scantling. The static, dynamic and total
    /// pressures come back in p_s_tot_loc, p_d_tot_loc and p_tot_loc; it always returns true.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_PressureForDeckTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double a_z, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isExternal, ref RuleInterfaces.CSRH.HSRDesignLoadsType locHSRDesignLoads, ref double p_s_tot_loc, ref double p_d_tot_loc, ref double p_tot_loc, ref double xG, ref double yG, ref double xAPmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // The callee's order puts the three _loc pressures ahead of the display and design-load-set
      // strings, which is not the order of this signature.
      CCSRHPrescriptive_PressureForDeckTaskModel.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, ref locHSRDesignLoads, ref loadScenario, ref loadingCondition, ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref a_z, ref xG, ref yG, ref xAPmm, Service);
      return true;
    }

    /// <summary>
    /// A second buckling wrapper with the same signature and forwarding as the first one. It serves
    /// another node of the diagram and always returns true.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_BucklingStiffenerTaskModel_19000176a559e5_0f08_438c_a820_1709db68ea36(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref int StiffenerRowId, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      CCSRHPrescriptive_BucklingStiffenerTaskModel.RunLinkCompiled(ref prStiffener, ref plateThicknessArray, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref sagHog, ref l_stf, ref l_eff, ref p_tot, ref XPositionInmm, ref loadingCondition, ref loadCase, ref loadScenario, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref prPanel, ref designLoadSet, ref Ship, ref plateThicknessEffectiveArray, ref p_displayString, ref draught, Service);
      return true;
    }

    /// <summary>
    /// A second local-requirements wrapper, identical in forwarding to the earlier one, for another
    /// node of the diagram.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel_19000112a15445_53e6_4536_a072_c2e6ef7e2d7d(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      CCSRHPrescriptive_LocalRequirementsStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref prStiffener, ref z_N, ref I_y, ref I_z, ref Ship, ref p_s_tot, ref p_d_tot, ref l_bdg, ref l_shr, Service);
      return true;
    }

    /// <summary>
    /// Same call as the other deck-pressure wrappers. Only the parameter order differs (xAPmm
    /// first, pressures reversed); the forwarded order is identical, so results land in the
    /// same-named variables.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_PressureForDeckTaskModel_190001cb2104ea_7218_4aff_a64d_876ed4d3e735(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double a_z, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isExternal, ref RuleInterfaces.CSRH.HSRDesignLoadsType locHSRDesignLoads, ref double xAPmm, ref double yG, ref double xG, ref double p_tot_loc, ref double p_d_tot_loc, ref double p_s_tot_loc, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      CCSRHPrescriptive_PressureForDeckTaskModel.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, ref locHSRDesignLoads, ref loadScenario, ref loadingCondition, ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref a_z, ref xG, ref yG, ref xAPmm, Service);
      return true;
    }

    /// <summary>
    /// Builds one aft connection-strength load record from the current pressures and appends it to
    /// csLoadDataList, which collects a record per call.
    /// </summary>
    public static bool Connection_stength_load_data_aftd57b0abc_292c_4659_9905_57209c576240(ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double p_cs_aft_tot, ref RuleInterfaces.CSRH.ConnectionStrengthLoadData csAft, ref RuleInterfaces.CSRH.ListConnectionStrengthLoadData csLoadDataList, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      csAft = new RuleInterfaces.CSRH.ConnectionStrengthLoadData();
      // AftFwd 0 marks the record as aft; the forward counterpart uses 1.
      // Set_end_connection_aft_data copies the same 0 into its results.
      csAft.AftFwd = 0;
      // Absolute values make the record independent of pressure sign; a p_tot of -45 is stored as
      // 45, and likewise for the aft pressure.
      csAft.p = System.Math.Abs(p_tot);
      csAft.pAftFwd = System.Math.Abs(p_cs_aft_tot);
      csAft.designLoadSet = designLoadSet;
      // Draught, design load set and display string are stored with the pressures so each list
      // entry identifies the case it came from.
      csAft.draught = draught;
      csAft.loadType = p_displayString;
      ((List<RuleInterfaces.CSRH.ConnectionStrengthLoadData>)csLoadDataList).Add(csAft);
      return true;
    }

    /// <summary>
    /// Another deck-pressure wrapper, matching the first in both signature and forwarding.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_PressureForDeckTaskModel_1900013ccce39c_39e5_48c5_9671_043e88cb693e(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double a_z, ref string p_displayString, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isExternal, ref RuleInterfaces.CSRH.HSRDesignLoadsType locHSRDesignLoads, ref double p_s_tot_loc, ref double p_d_tot_loc, ref double p_tot_loc, ref double xG, ref double yG, ref double xAPmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      CCSRHPrescriptive_PressureForDeckTaskModel.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, ref locHSRDesignLoads, ref loadScenario, ref loadingCondition, ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref a_z, ref xG, ref yG, ref xAPmm, Service);
      return true;
    }

    /// <summary>
    /// Forward counterpart of the aft load-data step. It stores AftFwd 1, the absolute p_tot and
    /// the absolute forward pressure, then appends the record to the same list.
    /// </summary>
    public static bool Connection_stength_load_data_fwde14e4890_01d6_41a4_9a83_73c4413f6adf(ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double draught, ref double p_cs_fwd_tot, ref RuleInterfaces.CSRH.ConnectionStrengthLoadData csFwd, ref RuleInterfaces.CSRH.ListConnectionStrengthLoadData csLoadDataList, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      csFwd = new RuleInterfaces.CSRH.ConnectionStrengthLoadData();
      csFwd.AftFwd = 1;
      csFwd.p = System.Math.Abs(p_tot);
      csFwd.pAftFwd = System.Math.Abs(p_cs_fwd_tot);
      csFwd.designLoadSet = designLoadSet;
      csFwd.draught = draught;
      csFwd.loadType = p_displayString;
      ((List<RuleInterfaces.CSRH.ConnectionStrengthLoadData>)csLoadDataList).Add(csFwd);
      return true;
    }

    /// <summary>
    /// Collects the aft end-connection inputs for the impact connection strength check. From the
    /// stiffener, its slot and its end connection it derives web spacings, slot heights, collar
    /// width, net thicknesses, governing yield strengths and the web area. It also starts the
    /// welding result record for this load case.
    /// </summary>
    public static bool Set_end_connection_aft_data(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref string designLoadSet, ref double draught, ref double psmWebAngleToAttachedPlate, ref double tCtotalPSM, ref GALDALOR.Nauticus.Hull.Model.Slot Slot, ref GALDALOR.Nauticus.Hull.Model.EndConnection EndConnection, ref double ld, ref double lc, ref double w, ref double S2, ref RuleInterfaces.CSRH.EnumSlotType SlotType, ref double S1, ref RuleInterfaces.CSRH.ConnectionStrengthDataImpact CSDataImpact, ref RuleInterfaces.CSRH.ConnectionStrengthLoadData csLoadData, ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, ref double tw_adj, ref double twFwd, ref double twAft, ref double tc, ref double tw, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // The impact data takes P1 from the record's pAftFwd and P2 from its p, so csLoadData must
      // have been filled by one of the load-data steps beforehand.
      CSDataImpact = new RuleInterfaces.CSRH.ConnectionStrengthDataImpact();
      CSDataImpact.AftFwd = 0;
      CSDataImpact.P1 = csLoadData.pAftFwd;
      CSDataImpact.P2 = csLoadData.p;
      // Only BottomSlamming is labelled "Bottom slamming". Every other scenario, SternSlamming
      // included, is labelled "Bow impact".
      if (loadScenario == CSRHLoadScenarioEnum.BottomSlamming)
      {
        CSDataImpact.GoverningReq = "Bottom slamming";
      }
      else
      {
        CSDataImpact.GoverningReq = "Bow impact";
      }

      // Both web distances are divided by 1000; a WebDist2ndAft of 800 gives S1 = 0.8.
      S1 = prStiffener.Stiffener.WebDist2ndAft / 1000;
      S2 = prStiffener.Stiffener.WebDist / 1000;
      // The slot and end connection are looked up by the ids stored on the stiffener's aft end
      // connection, so this method always describes the aft end.
      Slot = Ship.Slots.GetSlotById(prStiffener.Stiffener.EndConnectionAft.RefIdToCSlot);
      SlotType = (RuleInterfaces.CSRH.EnumSlotType)(Slot.TypeOfSlot());
      EndConnection = Ship.EndConnections.GetEndConnectionById(prStiffener.Stiffener.EndConnectionAft.RefIdToCEndConnections);
      // -------------------------------------------------------------------------
      // Distance between flanges. 
      // The distance between starts at top of bottom flange and ends at the bottom of top flange.
      ld = 0;
      // ld and lc stay 0 for slot types that none of the branches below handle.
      lc = 0;
      // Types without the _Tripl suffix use WebHeight, while _Tripl types use the general
      // stiffener's Height. For example, a WebHeight of 400 with RBot 30 and RTop 25 gives ld =
      // 345.
      if (SlotType == EnumSlotType.CollarConn || SlotType == EnumSlotType.Conn || SlotType == EnumSlotType.ConnConn)
      {
        ld = prStiffener.WebHeight - Slot.RBot - Slot.RTop;
      }

      if (SlotType == EnumSlotType.CollarConn_Tripl || SlotType == EnumSlotType.Conn_Tripl || SlotType == EnumSlotType.ConnConn_Tripl)
      {
        ld = ((PrGeneralStiffener)prStiffener).Height - Slot.RBot - Slot.RTop;
      }

      // ConnConn types get both ld and lc; Collar types get only lc, and Conn or CollarConn types
      // only ld.
      if (SlotType == EnumSlotType.ConnConn || SlotType == EnumSlotType.Collar)
      {
        lc = prStiffener.WebHeight - Slot.Pos2HTop - Slot.Pos2HBot;
      }

      if (SlotType == EnumSlotType.ConnConn_Tripl || SlotType == EnumSlotType.Collar_Tripl)
      {
        lc = ((PrGeneralStiffener)prStiffener).Height - Slot.Pos2HTop - Slot.Pos2HBot;
      }

      // The collar width is set only for non-symmetrical profiles; symmetrical ones keep w = 0.
      w = 0;
      if (!prStiffener.IsSymmetrical)
      {
        if (Slot.Use_WidthCollarPlateMinusFlange)
        {
          // In this mode the flange overhang is added back. For example,
          // WidthCollarPlateMinusFlange 60, FlangeBreadth 100 and WebThickness 10 give w = 150.
          w = Slot.WidthCollarPlateMinusFlange + ((PrGeneralStiffener)prStiffener).FlangeBreadth - ((PrGeneralStiffener)prStiffener).WebThickness;
        }
        else
        {
          w = Slot.WidthCollarPlate;
        }
      }

      // Each thickness is reduced by the same total deduction tCtotalPSM; a Pos1Thickness of 12
      // with tCtotalPSM 1.5 gives tw = 10.5.
      tw = Slot.Pos1Thickness - tCtotalPSM;
      tc = Slot.Pos2Thickness - tCtotalPSM;
      tw_adj = EndConnection.WebStiffenerThickness - tCtotalPSM;
      twAft = EndConnection.AftBracketThickness - tCtotalPSM;
      twFwd = EndConnection.FwdBracketThickness - tCtotalPSM;
      // -------------------------------------------------------
      // The lowest yield strength is extracted for cases where flow limit stress for pos 1 and/or pos 2 is relavant
      if (Slot.Pos1CollarPlate || Slot.Pos1Conn || Slot.Pos2CollarPlate || Slot.Pos2Conn)
      {
        // The large start value lets Math.Min pick the lowest yield among the flagged positions.
        // With Yield1 355 and Yield2 315 both flagged, ReH_PSM becomes 315.
        CSDataImpact.ReH_PSM = 10000; //set initial value higher than 5 assumed material types
        if (Slot.Pos1CollarPlate || Slot.Pos1Conn)
        {
          CSDataImpact.ReH_PSM = Math.Min(CSDataImpact.ReH_PSM, Slot.Yield1);
        }

        if (Slot.Pos2CollarPlate || Slot.Pos2Conn)
        {
          CSDataImpact.ReH_PSM = Math.Min(CSDataImpact.ReH_PSM, Slot.Yield2);
        }
      }
      else
      {
        // When neither position has a collar plate or connection, a fixed 235 is used.
        CSDataImpact.ReH_PSM = 235;
      }

      // Bracket yields replace the web stiffener yield only when they are above 1 and lower. A
      // value of 0 is ignored, so web 355, aft 0 and fwd 315 give 315.
      CSDataImpact.ReH_WebStiff = EndConnection.WebStiffenerYield;
      if (EndConnection.AftBracketYield > 1 && EndConnection.AftBracketYield < CSDataImpact.ReH_WebStiff)
      {
        CSDataImpact.ReH_WebStiff = EndConnection.AftBracketYield;
      }

      if (EndConnection.FwdBracketYield > 1 && EndConnection.FwdBracketYield < CSDataImpact.ReH_WebStiff)
      {
        CSDataImpact.ReH_WebStiff = EndConnection.FwdBracketYield;
      }

      // The same deduction is recorded for both the PSM and the web stiffener, matching the
      // thicknesses computed above.
      CSDataImpact.tcPSM = tCtotalPSM;
      CSDataImpact.tcWebStiff = tCtotalPSM;
      // The aft and forward areas, each computed from net thicknesses, are summed and divided by
      // 100; areas of 1200 and 800 give Aw = 20.
      CSDataImpact.Aw = (EndConnection.GetAwAft(twAft, tw_adj) + EndConnection.GetAwFwd(twFwd, tw_adj)) / 100;
      // A new results record is created on every call, tagged with this case's aft flag, draught,
      // scenario, condition, load case and sag/hog as strings.
      weldingCSResult = new WeldingStiffenerResults();
      weldingCSResult.AftFwd = CSDataImpact.AftFwd;
      weldingCSResult.Draught = draught;
      weldingCSResult.LoadScenario = loadScenario.ToString();
      weldingCSResult.LoadCondition = ((LoadingCondition)loadingCondition).Name;
      weldingCSResult.LoadCase = loadCase.ToString();
      weldingCSResult.SagHog = sagHog.ToString();
      // The three impact and slamming scenarios get fixed design-load-set labels; all other
      // scenarios keep the designLoadSet passed in.
      if (loadScenario == CSRHLoadScenarioEnum.BowImpact)
      {
        weldingCSResult.DesignLoadSet = "Bow Impact";
      }
      else if (loadScenario == CSRHLoadScenarioEnum.BottomSlamming)
      {
        weldingCSResult.DesignLoadSet = "Bottom Slamming";
      }
      else if (loadScenario == CSRHLoadScenarioEnum.SternSlamming)
      {
        weldingCSResult.DesignLoadSet = "Stern Slamming";
      }
      else
      {
        weldingCSResult.DesignLoadSet = designLoadSet;
      }

      weldingCSResult.Draught = draught;
      psmWebAngleToAttachedPlate = prStiffener.Stiffener.PSMWebAngleToAttachedPlateAft; //For visibility in report
      return true;
    }

    /// <summary>
    /// Runs the impact connection strength model with the values prepared above. twWebStiff fills
    /// the callee's web stiffener thickness slot, and the method always returns true.
    /// </summary>
    public static bool Call_CCSRHPrescriptive_ConnectionStrengthStiffenersImpactTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double psmWebAngleToAttachedPlate, ref double ld, ref double lc, ref double w, ref double S2, ref RuleInterfaces.CSRH.EnumSlotType SlotType, ref double S1, ref RuleInterfaces.CSRH.ConnectionStrengthDataImpact CSDataImpact, ref RuleInterfaces.CSRH.WeldingStiffenerResults weldingCSResult, ref double tc, ref double tw, ref double twWebStiff, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
      // The callee reads S1 and S2 before XPositionInmm and puts Ship near the end, unlike this
      // signature, so the positional mapping must be kept on edits.
      CCSRHPrescriptive_ConnectionStrengthStiffenersImpactTaskModel.RunLinkCompiled(ref prStiffener, ref S1, ref S2, ref XPositionInmm, ref CSDataImpact, ref SlotType, ref ld, ref lc, ref w, ref tw, ref tc, ref twWebStiff, ref weldingCSResult, ref Ship, ref psmWebAngleToAttachedPlate, Service);
      return true;
    }
  }
}
