/*
 * Runs the prescriptive stiffener checks for one loading condition over every span of every
 * stiffener in a structure part: geometry, compartment pressures, design load sets, local
 * scantling requirements and connection-strength data. RunLinkCompiled is the entry point and
 * calls the static step methods in a fixed order, passing its locals by ref so each step's outputs
 * become the next step's inputs. For the CS_HP scenario on ships that are not bulk carriers,
 * sloshing pressures are computed for liquid-filled current and adjacent compartments. For most
 * other scenarios, design load sets are built per load calculation point, collapsed into span
 * pressures, recorded as connection-strength data and passed to yielding checks. After all spans
 * of a stiffener, a stiffener-level connection strength task runs; every step returns true and no
 * caller checks it.
 */
using System;
using System.CodeDom.Compiler;

using System.Linq;
using System.Xml.Serialization;

using Allegro.TaskExecution;
using Allegro.Core;

using GALDALOR.ShipRules.Common;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.ShipRules.RuleService.Library;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;

using RuleInterfaces.MELVENIX_RV5;


using Scripting;


namespace Scripting 
{
  /// <summary>
  /// OBBEBEX panel calc: For each IPcStiffenerSpan the following shall be calculated.
  ///     Geometrical
  ///     Design loads
  ///     Net properties
  ///     Local
  /// </summary>
#pragma warning disable CA1001
  public class CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsStiffeners : GALDALOR.ShipRules.Common.TaskDiagramBase {
#pragma warning restore CA1001

    // Static variable reference

    public static Scripting.AllRuleBases Rules
    {
      // Each Rules.* call in this class goes through this shared AllRuleBases instance.
      get { return Scripting.AllRuleBases.Instance; }
    }

    #region Variables
    /// <summary>
    /// Sets the values that every LocalRequirements call in this class receives: RunLinkCompiled
    /// declares sagHog as Sag_None and IsTrvBhd as false, then calls this once before its loops.
    /// Both become Sag_Sag and true for all spans and stiffeners.
    /// </summary>
    public static bool Variables_topa40de943_fbc5_4d06_8392_7e3215460ee9(ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,ref bool isTrvBhd, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      sagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag_Sag;
      isTrvBhd = true;
      return true;
    }

    #endregion

    #region Clear_connection_strength_results
    /// <summary>
    /// Clear connection strength results
    /// </summary>
    public static bool Clear_connection_strength_results(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, GALDALOR.ShipRules.Common.IRuleService Service = null) {
    // A span without a list is left as it is. Otherwise the list is emptied, so only the entries
    // added in this run remain: those from the sloshing branches and from
    // Connection_area_pressures, one per design load set.
    if (pcStiffenerSpan.ConnectionStrengthDataList != null) 
    {
    pcStiffenerSpan.ConnectionStrengthDataList.Clear();
    }
    return true;
    }

    #endregion

    #region Create_local_CS_Dimensions
    /// <summary>
    /// To store the local CS Dimensions at all spans.
    /// </summary>
    public static bool Create_local_CS_Dimensions(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensionsGlobal,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      // When pcStructurePart is null, prCSDimensions keeps the value passed in, which is null from
      // RunLinkCompiled. Initialize_design_load_set_variables later reads InnerBottomHeightCL from
      // it.
      if (pcStructurePart != null)
      {
      // A new object for each span, so setting YAtSideShellAtLCPZ for one side-shell span does not
      // change the global dimensions or any other span. Only InnerBottomHeightCL is copied from
      // the global object.
      prCSDimensions = new RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions();
        prCSDimensions.InnerBottomHeightCL = prCSDimensionsGlobal.InnerBottomHeightCL;
        
        if (pcStiffenerSpan.Level1Position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Strake_SideShell)
        {
          // The load calculation point's Z is divided by 1000 before the lookup, so Z = 12500
          // passes 12.5. Spans that are not on the side-shell strake keep whatever default
          // YAtSideShellAtLCPZ has.
          prCSDimensions.YAtSideShellAtLCPZ = pcStructurePart.GetYAtSideShell(pcStiffenerSpan.PcLCP.pcPosition.Z / 1000);
        }
      }
      return true;
    }

    #endregion

    #region Variablese8d43b86_7b8b_4767_a7a6_3f02abe2e331
    /// <summary>
    /// Resets the per-span working variables to the same starting values RunLinkCompiled gives
    /// them, and also writes the span's IsProtectedFrontBulkhead flag into HSRDesignLoads.
    /// HSRDesignLoads is one object shared by all spans, so this per-span call overwrites the
    /// previous span's flag before any design load set is computed.
    /// </summary>
    public static bool Variablese8d43b86_7b8b_4767_a7a6_3f02abe2e331(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref double XPositionInmm,ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad,ref double a_x,ref double a_y,ref double a_z,ref double x_0,ref double y_0,ref double z_0,ref double p_s_cur,ref double p_s_adj,ref double p_ls_cur,ref double p_ls_adj,ref double p_ST_cur,ref double p_ST_adj,ref double p_d_cur,ref double p_d_adj,ref double p_s_red_cur,ref double p_s_red_adj,ref double p_tot_cur,ref double p_tot_adj,ref double p_tot,ref double p_ls,ref double p_ST,ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData,ref string p_displayString,ref string designLoadSet,ref bool pressureFromOneSideOnly,ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnStiffenerSide,ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnPlateSide,ref double draught,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint origLCP,ref int tmp,ref double p_position,ref double p_position_cur,ref double p_position_adj,ref double XPositionInm,ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets,ref int numDesignLoadSets,ref bool first,ref double p_s_tot_OSV,ref double p_d_tot_OSV,ref double p_tot_OSV,ref int tierNo, GALDALOR.ShipRules.Common.IRuleService Service = null) {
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
      // A new PressureData for every span, so nothing from the previous span's object is reused.
      pressureData = new RuleInterfaces.MELVENIX_RV5.PressureData();
      p_displayString = "";
      designLoadSet = "";
      pressureFromOneSideOnly = false;
      // The current compartment's sloshing call uses the stiffener-side value (outside
      // boundaries). The adjacent compartment's call uses the plate-side value (inside
      // boundaries).
      pressureActingOnStiffenerSide = RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn.On_OutsideCompartmentBoundaries;
      pressureActingOnPlateSide = RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn.On_InsideCompartmentBoundaries;
      // The default draught is the loading condition's TlcMid. Set_variables replaces it with each
      // design load set's own draught.
      draught = loadingCondition.TlcMid;
      vesselArea = GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Midship;
      origLCP = null;
      tmp = 0;
      p_position = 0;
      p_position_cur = 0;
      p_position_adj = 0;
      // The x position is converted by dividing by 1000, so XPositionInmm = 45000 gives
      // XPositionInm = 45.0, which the sloshing calls receive.
      XPositionInm = XPositionInmm / 1000;
      // Replaces the list so design load sets from an earlier span cannot be mixed into this
      // span's block layout.
      designLoadSets = new RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet();
      numDesignLoadSets = 0;
      // With first reset to true, First_ records the block size again for this span, taken from
      // the first load calculation point.
      first = true;
      HSRDesignLoads.IsProtectedFrontBulkhead = pcStiffenerSpan.IsProtectedFrontBulkhead;
      p_s_tot_OSV = 0;
      p_d_tot_OSV = 0;
      p_tot_OSV = 0;
      tierNo = 0;
      return true;
    }

    #endregion

    #region Update_co_ordinates_at_side_of_exposed_deck343145da_ea4a_4c15_b7c2_69d1af7ce572
    /// <summary>
    /// Only exposed-deck spans change anything. The y and z at the panel's maximum Y for the span's
    /// level positions are fetched. They replace the deck-corner coordinates in the shared
    /// HSRDesignLoads only when z differs from the stored z_dc by more than 500. For example, a
    /// stored 20000 with zSide 20300 keeps the old pair, while zSide 21000 replaces both y_dc and
    /// z_dc. A replaced pair stays in HSRDesignLoads for later spans.
    /// </summary>
    public static bool Update_co_ordinates_at_side_of_exposed_deck343145da_ea4a_4c15_b7c2_69d1af7ce572(ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref double ySide,ref double zSide, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      if (pcStiffenerSpan.IsExposedDeck)
      {
        pcStiffenerSpan.PcPanel.GetZatMaxY(pcStiffenerSpan.Level1Position, pcStiffenerSpan.Level2Position, ref ySide, ref zSide);
        if (Math.Abs(zSide - HSRDesignLoads.z_dc) > 500)
        {
          HSRDesignLoads.y_dc = ySide;
          HSRDesignLoads.z_dc = zSide;
        }
      }

      return true;
    }

    #endregion

    #region Get_spans2b7d884c_fdce_4746_92b9_c1108d76eed3
    /// <summary>
    /// Produces the bending and shear spans that every LocalRequirements call receives. For NEO
    /// models or runs from the rule calculator, the span's effective values are only divided by
    /// 1000, so 3200 becomes 3.2. Otherwise the rule methods derive l_bdg from the effective
    /// bending span and the span, and l_shr also uses the spacing.
    /// </summary>
    public static bool Get_spans2b7d884c_fdce_4746_92b9_c1108d76eed3(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref double l_bdg,ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      if ((pcStructurePart.IsFromNEO) || (pcStructurePart.IsRunningFromRuleCalculator))
      {
        l_bdg = pcStiffenerSpan.EffectiveBendingSpan / 1000;
        l_shr = pcStiffenerSpan.EffectiveShearSpan / 1000;
      }
      else
      {
        Rules.EffectiveBendingSpanParams(pcStiffenerSpan.EffectiveBendingSpan, pcStiffenerSpan.Span, out l_bdg);
        Rules.EffectiveShearSpanParams(pcStiffenerSpan.EffectiveShearSpan, pcStiffenerSpan.Span, pcStiffenerSpan.Spacing, out l_shr);
      }
      return true;
    }

    #endregion

    #region Get_Compartments0c125363_6b41_4570_8db8_6723654d63a3
    /// <summary>
    /// Looks up the CSIS compartments on both sides of the span and maps each one to its
    /// compartment data through Ship.Compartments. The two compartment records decide, through the
    /// rule call at the end, whether pressure acts from one side only.
    /// </summary>
    public static bool Get_Compartments0c125363_6b41_4570_8db8_6723654d63a3(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData,ref bool pressureFromOneSideOnly,ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment,ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      curCompartment = pcStiffenerSpan.GetCurrentCsisCompartment();
      curCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curCompartment);
      
      adjCompartment = pcStiffenerSpan.GetAdjacentCsisCompartment();
      adjCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjCompartment);

      // For a symmetric NEO model, a centre-line span can report the same compartment on both
      // sides. In that case the adjacent data is replaced by the mirrored compartment's data so
      // the two sides are distinct.
      if ((pcStructurePart.IsFromNEO) && (pcStructurePart.IsSymmetric))
      {
        if ((pcStiffenerSpan.IsOnCentreLineStrucure) && (curCompartment == adjCompartment))
        {
          adjCompData = Ship.Compartments.GetDNVRV5MirroredCompartmentDataFromCsisComp(adjCompartment);
        }
      }
      
      // The rule sets pressureFromOneSideOnly from the two compartment records. The flag then
      // flows into the sloshing and LocalRequirements calls.
      Rules.PressureFromOneSideOnly_OK(curCompData, adjCompData, out pressureFromOneSideOnly);
      return true;
    }

    #endregion

    #region Get_Compartment_Loads1af0d312_199f_4cec_b8f3_4e20a9d8ac2c
    /// <summary>
    /// Takes each side's load from the loading condition. The flags computed next mark tanks that
    /// carry a liquid load even when the compartment data does not say IsTankForLiquid.
    /// </summary>
    public static bool Get_Compartment_Loads1af0d312_199f_4cec_b8f3_4e20a9d8ac2c(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad,ref bool isCurCompTankForLiquidInOtherTank,ref bool isAdjCompTankForLiquidInOtherTank, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
      
      adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);

      // True only when the compartment type is Tank, a load exists, and its load type is one of
      // the eight listed liquid types. The null check on the load comes before LoadType is read,
      // so a missing load gives false.
      isCurCompTankForLiquidInOtherTank = ((curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Tank) && (curCompLoad != null) && ((curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Oil) || (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.OilBallasted) || (curCompLoad.LoadType ==GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Ballast) || (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Water) || (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.GasDiesel) || (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Fresh) || (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.OREHFO) || (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.OREMDO) ));

      // Same test for the adjacent side. RunLinkCompiled combines it with
      // adjCompData.IsTankForLiquid to decide whether the adjacent sloshing branch runs.
      isAdjCompTankForLiquidInOtherTank = ((adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Tank) && (adjCompLoad != null) && ((adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Oil) || (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.OilBallasted) || (adjCompLoad.LoadType ==GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Ballast) || (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Water) || (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.GasDiesel) || (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.Fresh) || (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.OREHFO) || (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.OREMDO) ));

      return true;
    }

    #endregion

    #region Set_pcLocalScantlings
    /// <summary>
    /// To avoid casting of IPcStiffenerSpan to IPcLocalScantlings in Expression Blocks
    /// </summary>
    public static bool Set_pcLocalScantlings(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings, GALDALOR.ShipRules.Common.IRuleService Service = null) {
    // The span itself is assigned as the IPcLocalScantlings, so the span type must implement that
    // interface. The sloshing call then receives the same span through the narrower type.
    pcLocalScantlings = pcStiffenerSpan;
    return true;
    }

    #endregion

    #region Call_CCalneFen_SloshingPressureTaskModel_190001fa0b14aa_aab6_4d67_90f7_b7d59f84ffdc
    /// <summary>
    /// Sloshing step for the current compartment. All outputs come back through the ref parameters
    /// into RunLinkCompiled's working variables. p_tot, p_s_tot, p_d_tot, the display string, the
    /// set name and the acceptance criteria set become the inputs of the following
    /// LocalRequirements call and of the connection-strength entry.
    /// </summary>
    public static bool Call_CCalneFen_SloshingPressureTaskModel_190001fa0b14aa_aab6_4d67_90f7_b7d59f84ffdc(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref double a_x,ref double a_y,ref double a_z,ref double x_0,ref double y_0,ref double z_0,ref double p_s_tot,ref double p_d_tot,ref double p_tot,ref double p_ls,ref double p_ST,ref string p_displayString,ref string designLoadSet,ref bool pressureFromOneSideOnly,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC,ref double XPositionInm,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling,ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn, GALDALOR.ShipRules.Common.IRuleService Service = null) {
// The arguments are reordered to match the sloshing task's signature. pressureActingOn here is the
// stiffener-side value chosen by RunLinkCompiled.
CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0,ref y_0,ref z_0,ref a_x,ref a_y,ref a_z,ref p_displayString,ref p_tot,ref p_s_tot,ref p_d_tot,ref pressureFromOneSideOnly,ref p_ls,ref p_ST,ref designLoadSet,ref AC, ref pressureActingOn,  Service);
      return true;
    }

    #endregion

    #region Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_190001ff8fd25b_1bdc_4e37_a399_1af5c8d4411d
    /// <summary>
    /// Runs the local stiffener requirements with the sloshing pressures just computed, along with
    /// the moments, inertias and spans held by RunLinkCompiled. Values the task writes back through
    /// ref, such as M_sw or z_N, stay in RunLinkCompiled's variables for later calls.
    /// </summary>
    public static bool Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_190001ff8fd25b_1bdc_4e37_a399_1af5c8d4411d(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref double XPositionInmm,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref bool yieldingCalcApplicable,ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria,ref double M_sw,ref double M_wv_LC,ref double M_wh_LC,ref double M_sig_wt_LC,ref double M_sig_st,ref double M_st,ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,ref double z_N,ref double I_y,ref double I_z,ref double I_t,ref double I_omega,ref double factor_sig_st,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,ref double a_x,ref double a_y,ref double a_z,ref double x_0,ref double y_0,ref double z_0,ref double p_s_tot,ref double p_d_tot,ref double p_tot,ref double p_ls,ref double p_ST,ref string p_displayString,ref string designLoadSet,ref bool pressureFromOneSideOnly,ref double draught,ref double p_position,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC,ref int tierNo,ref double l_bdg,ref double l_shr,ref bool IsTrvBhd, GALDALOR.ShipRules.Common.IRuleService Service = null) {
// The argument order differs from this method's own. For example, the moment parameters come first
// and IsTrvBhd comes near the end.
CCalneFen_LocalRequirementsPanelStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y,  ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref I_t, ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, ref yieldingCalcApplicable, ref M_st, ref AC, ref p_position, ref l_bdg, ref l_shr, ref iWhichAcceptanceCriteria, ref IsTrvBhd, ref tierNo, Service);
      return true;
    }

    #endregion

    #region Add_connection_strength_data6b13efb1_5622_403c_805e_879adb7ab87e
    /// <summary>
    /// Records the sloshing pressure of the current compartment. The second argument is true, the
    /// same slot Connection_area_pressures fills with isInCurrentCompartment. The acceptance
    /// criteria set is stored as its integer value.
    /// </summary>
    public static bool Add_connection_strength_data6b13efb1_5622_403c_805e_879adb7ab87e(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref double p_tot,ref string p_displayString,ref string designLoadSet,ref double draught,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      pcStiffenerSpan.AddConnectionStrengthData(p_tot, true, designLoadSet, p_displayString, draught, (int)AC);
      return true;
    }

    #endregion

    #region Set_pcLocalScantlings0906f8a7_9b3e_4578_bb34_5c337dc1f7de
    /// <summary>
    /// To avoid casting of IPcStiffenerSpan to IPcLocalScantlings in Expression Blocks
    /// </summary>
    public static bool Set_pcLocalScantlings0906f8a7_9b3e_4578_bb34_5c337dc1f7de(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings, GALDALOR.ShipRules.Common.IRuleService Service = null) {
    // Same assignment as Set_pcLocalScantlings, used by the adjacent-compartment branch.
    pcLocalScantlings = pcStiffenerSpan;
    return true;
    }

    #endregion

    #region Call_CCalneFen_SloshingPressureTaskModel_1900012331ad80_9350_46db_8cea_0b741b2f72e3
    /// <summary>
    /// Sloshing step for the adjacent compartment. RunLinkCompiled passes adjCompLoad, adjCompData
    /// and the plate-side pressureActingOn value here. The results overwrite the same working
    /// variables the current-compartment branch used.
    /// </summary>
    public static bool Call_CCalneFen_SloshingPressureTaskModel_1900012331ad80_9350_46db_8cea_0b741b2f72e3(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref double a_x,ref double a_y,ref double a_z,ref double x_0,ref double y_0,ref double z_0,ref double p_s_tot,ref double p_d_tot,ref double p_tot,ref double p_ls,ref double p_ST,ref string p_displayString,ref string designLoadSet,ref bool pressureFromOneSideOnly,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC,ref double XPositionInm,ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, GALDALOR.ShipRules.Common.IRuleService Service = null) {
CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0,ref y_0,ref z_0,ref a_x,ref a_y,ref a_z,ref p_displayString,ref p_tot,ref p_s_tot,ref p_d_tot,ref pressureFromOneSideOnly,ref p_ls,ref p_ST,ref designLoadSet,ref AC, ref pressureActingOn,  Service);
      return true;
    }

    #endregion

    #region Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_190001ee032584_377d_4422_a2ef_5b78244130ca
    /// <summary>
    /// Local requirements for the adjacent sloshing pressure. RunLinkCompiled still passes
    /// curCompData, not adjCompData, so only the pressures and labels change between the two
    /// branches.
    /// </summary>
    public static bool Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_190001ee032584_377d_4422_a2ef_5b78244130ca(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref double XPositionInmm,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref bool yieldingCalcApplicable,ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria,ref double M_sw,ref double M_wv_LC,ref double M_wh_LC,ref double M_sig_wt_LC,ref double M_sig_st,ref double M_st,ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,ref double z_N,ref double I_y,ref double I_z,ref double I_t,ref double I_omega,ref double factor_sig_st,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,ref double a_x,ref double a_y,ref double a_z,ref double x_0,ref double y_0,ref double z_0,ref double p_s_tot,ref double p_d_tot,ref double p_tot,ref double p_ls,ref double p_ST,ref string p_displayString,ref string designLoadSet,ref bool pressureFromOneSideOnly,ref double draught,ref double p_position,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC,ref int tierNo,ref double l_bdg,ref double l_shr,ref bool IsTrvBhd, GALDALOR.ShipRules.Common.IRuleService Service = null) {
CCalneFen_LocalRequirementsPanelStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y,  ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref I_t, ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, ref yieldingCalcApplicable, ref M_st, ref AC, ref p_position, ref l_bdg, ref l_shr, ref iWhichAcceptanceCriteria, ref IsTrvBhd, ref tierNo, Service);
      return true;
    }

    #endregion

    #region Add_connection_strength_data477b475b_fbb4_41db_b57d_b0379bc16a34
    /// <summary>
    /// Records the adjacent-compartment sloshing pressure with the second argument set to false.
    /// </summary>
    public static bool Add_connection_strength_data477b475b_fbb4_41db_b57d_b0379bc16a34(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref double p_tot,ref string p_displayString,ref string designLoadSet,ref double draught,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      pcStiffenerSpan.AddConnectionStrengthData(p_tot, false, designLoadSet, p_displayString, draught, (int)AC);
      return true;
    }

    #endregion

    #region Initialize40eb7b33_d7d4_4d04_9707_2ba9a61fbbf8
    /// <summary>
    /// Prepares a span for the design load set path. The span's LCP reference is kept in origLCP,
    /// two empty LCP lists are created, and the span's LCP pressures are reset before new PCurrent
    /// values are written by Calculate_design_pressures. The level positions are taken from the
    /// span.
    /// </summary>
    public static bool Initialize40eb7b33_d7d4_4d04_9707_2ba9a61fbbf8(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint origLCP,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ListPrLCP p_ls_LCPList,ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ListPrLCP p_ST_LCPList,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      origLCP = pcStiffenerSpan.PcLCP;
      p_ls_LCPList = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ListPrLCP();
      p_ST_LCPList = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ListPrLCP();
      pcStiffenerSpan.ResetLCPPressures();
      level1Pos = pcStiffenerSpan.Level1Position;
      level2Pos = pcStiffenerSpan.Level2Position;
      return true;
    }

    #endregion

    #region Get_superstructure_dataae29ef3f_dc6a_4997_b9bd_1f61b3655f8a
    /// <summary>
    /// Finds the superstructure tier from the Z of the span's mid-length point and stores the
    /// tier's zw height in the shared HSRDesignLoads.
    /// </summary>
    public static bool Get_superstructure_dataae29ef3f_dc6a_4997_b9bd_1f61b3655f8a(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref int tierNo,ref double level,ref int increasedTier, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      level = pcStiffenerSpan.GetPointAtMiddleLength().Z;
      HSRDesignLoads.TierNo = pcStructurePart.SuperstructureTier(level);
      HSRDesignLoads.zw = pcStructurePart.GetZwHeight(HSRDesignLoads.TierNo);

      // For tier 0, b1 and the tier increase are skipped, so b1 keeps whatever HSRDesignLoads
      // already held.
      if (HSRDesignLoads.TierNo > 0)
      {
        increasedTier = 0;
        // When the rule reports an increased tier for this level position, that tier replaces the
        // stored one. zw was computed from the tier before the increase.
        if (Rules.Coefficient_n_IncreaseTier_OfCh4Sc5_OK(Ship, pcStiffenerSpan.Level1Position, HSRDesignLoads.TierNo, out increasedTier))
        {
          HSRDesignLoads.TierNo = increasedTier;
        }
        // The breadth lookups take level divided by 1000, so a level of 18000 passes 18. b1 is the
        // larger of the deckhouse and superstructure breadths there.
        HSRDesignLoads.b1 = Math.Max(pcStructurePart.GetDeckhouseBreadthAt(level / 1000), pcStructurePart.GetSuperstructureBreadthAt(level / 1000)); 
      }

      // Copied after the possible increase, so the LocalRequirements calls receive the increased
      // tier.
      tierNo = HSRDesignLoads.TierNo;
      
      // Stored as 1 or 0 because the HSRDesignLoads field takes an integer flag.
      if (pcStiffenerSpan.IsExposedPartOfMachineryCasing())
      {
        HSRDesignLoads.IsExposedPartOfMachineryCasing = 1;
      }
      else
      {
        HSRDesignLoads.IsExposedPartOfMachineryCasing = 0;
      }

      // Runs last, after the tier, zw, b1 and machinery-casing flag are in HSRDesignLoads.
      Rules.SetSuperstructureAndDeckHouseCode(pcStiffenerSpan, HSRDesignLoads);

      return true;
    }

    #endregion

    #region Initialize_design_load_set_variables764260d4_3353_430e_85a6_0efc025a7d14
    /// <summary>
    /// Fills the per-point inputs of the design load set call. y_l and z_l are the point's raw
    /// coordinates, with no division by 1000. hIB comes from the span's local dimensions, so
    /// prCSDimensions must already have been created by Create_local_CS_Dimensions.
    /// </summary>
    public static bool Initialize_design_load_set_variables764260d4_3353_430e_85a6_0efc025a7d14(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint curLCP,ref double y_l,ref double z_l,ref bool isWaterTight,ref bool isCollisionBulkhead,ref bool isStiffener,ref double hIB,ref double slope, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      y_l = curLCP.pcPosition.Y;
      z_l = curLCP.pcPosition.Z;
      level1Pos = pcStiffenerSpan.Level1Position;
      level2Pos = pcStiffenerSpan.Level2Position;
      isWaterTight = pcStiffenerSpan.IsWatertight;
      isCollisionBulkhead = pcStiffenerSpan.IsCollisionBulkhead;
      // isStiffener is always true here, marking the design load sets as computed for a stiffener.
      isStiffener = true;
      hIB = prCSDimensions.InnerBottomHeightCL;
      slope = pcStiffenerSpan.Slope;
      return true;
    }

    #endregion

    #region Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_19000110447134_9ffc_4f78_a4e3_20a9fd454e9a
    /// <summary>
    /// Computes the design load sets at one load calculation point into designLoadSets.
    /// Calculate_design_pressures reads the list as consecutive blocks of numDesignLoadSets
    /// entries, one block per point in PcLCPList order. So each call in the point loop is expected
    /// to add one block of the same length.
    /// </summary>
    public static bool Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_19000110447134_9ffc_4f78_a4e3_20a9fd454e9a(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad,ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos,ref double y_l,ref double z_l,ref bool isWaterTight,ref bool isCollisionBulkhead,ref bool isStiffener,ref double hIB,ref double slope,ref GALDALOR.Nauticus.Hull.Model.Ship ship,ref double xAPmm, GALDALOR.ShipRules.Common.IRuleService Service = null) {
CCalneFen_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref ship, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos,ref isWaterTight,ref HSRCommon,ref rlsdef,ref HSRDesignLoads,ref isCollisionBulkhead,ref isStiffener,ref hIB,ref slope,ref designLoadSets,ref curCompLoad,ref  adjCompLoad, ref prCSDimensions,Service);
      return true;
    }

    #endregion

    #region First_74fccd52_33c8_4236_adcf_d6b685ae8895
    /// <summary>
    /// Only the first call per span sets numDesignLoadSets, to the list length after the first
    /// point, which is one block. Later calls leave it as it is. With 6 sets per point and 3
    /// points, numDesignLoadSets stays 6 while the list grows to 18.
    /// </summary>
    public static bool First_74fccd52_33c8_4236_adcf_d6b685ae8895(ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets,ref int numDesignLoadSets,ref bool first, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      if (first)
      {
	      numDesignLoadSets = designLoadSets.Count;
	      first = false;
      }
      return true;
    }

    #endregion

    #region Calculate_design_pressures8dbc1582_2436_4c99_9bb8_62f97d98ffa6
    /// <summary>
    /// Collapses the per-point design load sets into one set of span pressures per design load set.
    /// Set j at point i sits at index j + i * numDesignLoadSets. Its pressures are copied into that
    /// point's PCurrent values, then the rule combines the points into span values stored back in
    /// the first block. For example, with 6 sets and 3 points, j = 2 reads indices 2, 8 and 14 and
    /// writes index 2.
    /// </summary>
    public static bool Calculate_design_pressures8dbc1582_2436_4c99_9bb8_62f97d98ffa6(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref double p_s_cur,ref double p_d_cur,ref double p_tot_cur,ref double p_tot,ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets,ref int numDesignLoadSets,ref int i,ref int startIdx,ref int j, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      i = 0;
	    j = 0;
	    startIdx = 0;
	    j = 0;
	    // If numDesignLoadSets is 0, this loop does nothing and the RemoveRange below removes the
	    // entire list.
	    while(j < numDesignLoadSets)
	    {
		    // All points are filled for the same set j before the rule call, because the rule
		    // reads every point's PCurrent values together.
		    for (i = 0; i < pcStiffenerSpan.PcLCPList.Count; ++i)
		    {
                pcStiffenerSpan.PcLCPList[i].PCurrentS = designLoadSets[j + i * numDesignLoadSets].p_s;
                pcStiffenerSpan.PcLCPList[i].PCurrentD = designLoadSets[j + i * numDesignLoadSets].p_d;
                pcStiffenerSpan.PcLCPList[i].PCurrentTot = designLoadSets[j + i * numDesignLoadSets].p_tot;
		    }
		    // The positive pressure side is used. The combined values replace p_s, p_d and p_tot
		    // of set j in the first block, which keeps the set's other fields such as name,
		    // draught and coordinates.
		    Rules.p_trvStiffener_OK(pcStiffenerSpan.PcLCPList, GALDALOR.Nauticus.Hull.Model.PressureSideEnum.positive, out p_s_cur, out p_d_cur, out p_tot_cur);

            designLoadSets[j].p_s = p_s_cur;
            designLoadSets[j].p_d = p_d_cur;
            designLoadSets[j].p_tot = p_tot_cur;

		    ++j;
	    }
	    // Drops every block after the first, leaving numDesignLoadSets entries. With 18 entries
	    // and 6 sets, RemoveRange(6, 12) leaves 6, so the caller's loop then visits one entry per
	    // design load set.
	    designLoadSets.RemoveRange(numDesignLoadSets, designLoadSets.Count-numDesignLoadSets);
      return true;
    }

    #endregion

    #region Set_variables281963f5_9918_4dd5_a548_ea966f419ba6
    /// <summary>
    /// Loads one collapsed design load set into the working variables used by
    /// Connection_area_pressures and LocalRequirements. p_ls and p_ST are set to 0 rather than
    /// taken from the set. The acceptance criteria set, draught, name and load type label come from
    /// the set.
    /// </summary>
    public static bool Set_variables281963f5_9918_4dd5_a548_ea966f419ba6(ref double a_x,ref double a_y,ref double a_z,ref double x_0,ref double y_0,ref double z_0,ref double p_s_tot,ref double p_d_tot,ref double p_tot,ref double p_ls,ref double p_ST,ref string p_displayString,ref string designLoadSet,ref double draught,ref double p_position,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC,ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet curDesignLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null) {
              p_position = curDesignLoadSet.p_position;
              p_s_tot = curDesignLoadSet.p_s;
              p_d_tot = curDesignLoadSet.p_d;
              p_tot = curDesignLoadSet.p_tot;
              p_ls = 0;
              p_ST = 0;
              p_displayString = curDesignLoadSet.LoadType;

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

    #endregion

    #region Connection_area_pressures
    /// <summary>
    /// Pressures at connection areas too, will result in scantlings greater than the scantling at PRPosition
    /// which is unwanted.
    /// </summary>
    public static bool Connection_area_pressures(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref double p_tot,ref string p_displayString,ref string designLoadSet,ref double draught,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC,ref bool isInCurrentCompartment,ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet curDesignLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      // Any PressurePlotSide other than -1 counts as the current compartment. Only -1 marks the
      // entry as belonging to the adjacent side.
      isInCurrentCompartment = true;
      if (curDesignLoadSet.PressurePlotSide == -1)
      {
        isInCurrentCompartment = false;
      }

      // One connection-strength entry is added per design load set, using the span pressure
      // produced by Calculate_design_pressures.
      pcStiffenerSpan.AddConnectionStrengthData(p_tot, isInCurrentCompartment, designLoadSet, p_displayString, draught, (int)AC);
      return true;
    }

    #endregion

    #region Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_190001a946b4ca_6125_440d_b7a0_bb08c7b492f2
    /// <summary>
    /// Local requirements for one collapsed design load set, using the values Set_variables just
    /// loaded. RunLinkCompiled calls this once per set only when yieldingCalcApplicable is true.
    /// </summary>
    public static bool Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_190001a946b4ca_6125_440d_b7a0_bb08c7b492f2(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref double XPositionInmm,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref bool yieldingCalcApplicable,ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria,ref double M_sw,ref double M_wv_LC,ref double M_wh_LC,ref double M_sig_wt_LC,ref double M_sig_st,ref double M_st,ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,ref double z_N,ref double I_y,ref double I_z,ref double I_t,ref double I_omega,ref double factor_sig_st,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,ref double a_x,ref double a_y,ref double a_z,ref double x_0,ref double y_0,ref double z_0,ref double p_s_tot,ref double p_d_tot,ref double p_tot,ref double p_ls,ref double p_ST,ref string p_displayString,ref string designLoadSet,ref bool pressureFromOneSideOnly,ref double draught,ref double p_position,ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC,ref int tierNo,ref double l_bdg,ref double l_shr,ref bool IsTrvBhd, GALDALOR.ShipRules.Common.IRuleService Service = null) {
CCalneFen_LocalRequirementsPanelStiffenerTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref pcStiffenerSpan, ref z_N, ref I_y,  ref I_z, ref Ship, ref curCompData, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref I_t, ref I_omega, ref M_sig_st, ref M_sig_wt_LC, ref factor_sig_st, ref yieldingCalcApplicable, ref M_st, ref AC, ref p_position, ref l_bdg, ref l_shr, ref iWhichAcceptanceCriteria, ref IsTrvBhd, ref tierNo, Service);
      return true;
    }

    #endregion

    #region Set_variables042886af_0b99_4929_85ac_ff281cbfaad4
    /// <summary>
    /// Zeros the pressures, coordinates, accelerations and display string when a span produced no
    /// design load sets. designLoadSet, draught and the acceptance criteria set are not reset.
    /// </summary>
    public static bool Set_variables042886af_0b99_4929_85ac_ff281cbfaad4(ref double a_x,ref double a_y,ref double a_z,ref double x_0,ref double y_0,ref double z_0,ref double p_s_tot,ref double p_d_tot,ref double p_tot,ref double p_ls,ref double p_ST,ref string p_displayString,ref double p_position, GALDALOR.ShipRules.Common.IRuleService Service = null) {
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

    #endregion

    #region Call_CCalneFen_PanelCalc_ConnectionStrengthTaskModel_190001
    /// <summary>
    /// Stiffener-level step, run after all spans of the stiffener. It receives the stiffener, whose
    /// spans hold the connection-strength entries added during this run.
    /// </summary>
    public static bool Call_CCalneFen_PanelCalc_ConnectionStrengthTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,ref double XPositionInmm,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null) {
CCalneFen_PanelCalc_ConnectionStrengthTaskModel.RunLinkCompiled(ref pcStiffener, ref Ship, ref XPositionInmm, ref loadScenario, ref loadingCondition, ref loadCase, Service);
      return true;
    }

    #endregion

    /// <summary>
    /// Entry point for one loading condition, load case and scenario. The moment, inertia and
    /// neutral-axis variables are declared once, outside the loops, and are only passed by ref to
    /// LocalRequirements. Any value a call writes back therefore carries over to later spans and
    /// stiffeners.
    /// </summary>
    public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref bool yieldingCalcApplicable, ref Allegro.TaskExecution.RuleErrorList ErrorList,ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria,ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensionsGlobal, GALDALOR.ShipRules.Common.IRuleService Service = null) {
      // A null Service falls back to the task diagram's global service, and that service is passed
      // to every step.
      Service = (GALDALOR.ShipRules.Common.IRuleService)Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
      double M_sw = 0;
      double M_wv_LC = 0;
      double M_wh_LC = 0;
      double M_sig_wt_LC = 0;
      double M_sig_st = 0;
      double factor_sig_st = 0;
      GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag_None;
      bool IsTrvBhd = false;
      double M_st = 0;
      double z_N = 0;
      double I_y = 0;
      double I_z = 0;
      double I_t = 0;
      double I_omega = 0;
      // Must run before the loops, since it sets the sagHog and IsTrvBhd values that all
      // LocalRequirements calls use.
      Variables_topa40de943_fbc5_4d06_8392_7e3215460ee9(ref sagHog,ref IsTrvBhd, Service);
      // For the AMMC_GDAE loading condition nothing is calculated and the method returns true
      // straight away.
      if (loadingCondition.Condition != LoadingTypeEnum.AMMC_GDAE)
      {
        // The stiffener count is read once when the loop starts.
        for (int stiffenerNo = 0, stiffenerCount = pcStructurePart.PcStiffeners.Count; stiffenerNo < stiffenerCount; ++stiffenerNo) 
        {
          OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener pcStiffener = null;
	        pcStiffener = pcStructurePart.PcStiffeners[stiffenerNo];
	        // The span count is also read once when the loop starts. Each span below gets its own
	        // fresh set of working variables.
	        for (int spanNo = 0, spanCount = pcStiffener.StiffenerSpans.Count; spanNo < spanCount; ++spanNo) 
	        {
            OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan = null;
		        pcStiffenerSpan = pcStiffener.StiffenerSpans[spanNo];

            // Stays null until Create_local_CS_Dimensions builds it, and only when pcStructurePart
            // is not null.
            RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions = null;

            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData = null;
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData = null;
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad = null;
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad = null;
            
            double a_x = 0;
            double a_y = 0;
            double a_z = 0;
            double x_0 = 0;
            double y_0 = 0;
            double z_0 = 0;

            double p_s_cur = 0;
            double p_s_red_cur = 0;
            double p_ls_cur = 0;
            double p_ST_cur = 0;
            double p_d_cur = 0;
            double p_tot_cur = 0;

            double p_s_adj = 0;
            double p_s_red_adj = 0;
            double p_ls_adj = 0;
            double p_ST_adj = 0;
            double p_d_adj = 0;
            double p_tot_adj = 0;
            

            double p_s_tot = 0;
            double p_d_tot = 0;
            double p_tot = 0;
            double p_ls = 0;
            double p_ST = 0;
            RuleInterfaces.MELVENIX_RV5.PressureData pressureData = null;
            
            string p_displayString = "";
            string designLoadSet = "";
            
            bool pressureFromOneSideOnly = false;

            GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
            GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = null;
            
            RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnStiffenerSide = RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn.On_OutsideCompartmentBoundaries;
            RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnPlateSide = RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn.On_InsideCompartmentBoundaries;
            // Same starting draught as the reset step. It is set here too because the reset runs
            // only after the clear and dimension steps.
            double draught = loadingCondition.TlcMid;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea = GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Midship;
            OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint origLCP = null;

            int tmp = 0;

            double p_position = 0;
            double p_position_cur = 0;
            double p_position_adj = 0;
            
            double XPositionInm = XPositionInmm / 1000;

            double ySide = 0;
            double zSide = 0;

            double l_bdg = 0;
            double l_shr = 0;

            // This list is replaced by a new one in the reset step, so each span's design load
            // sets start from an empty list.
            RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets = new RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet();
            int numDesignLoadSets = 0;

            bool first = true;
            
            double p_s_tot_OSV = 0;
            double p_d_tot_OSV = 0;
            double p_tot_OSV = 0;
            int increasedTier = 0;
            // The default value is what the sloshing branch passes to the sloshing task, which may
            // set it through ref.
            RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet acceptanceCriteria = default(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet);

            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ListPrLCP p_ls_LCPList = null;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ListPrLCP p_ST_LCPList = null;
            
            double level = 0;
            bool isInCurrentCompartment = false;
            
		        // Placeholder level positions. Initialize sets the span's real positions before
		        // the design load set calls read them.
		        GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Knuckle_BilgeTraversal;
		        GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Middle;
            
            double y_l = 0;
            double z_l = 0;
            bool isWaterTight = false;
            bool isCollisionBulkhead = false;
            bool isStiffener = false;
            double hIB = 0;
            double slope = 0;

            int tierNo = 0;

            //Clearing the connection area stresses
            Clear_connection_strength_results(ref pcStiffenerSpan, Service);
                            
    // Must come before Initialize_design_load_set_variables, which reads InnerBottomHeightCL from
    // prCSDimensions.
    Create_local_CS_Dimensions(ref pcStructurePart,ref prCSDimensionsGlobal,ref pcStiffenerSpan,ref prCSDimensions, Service);
             
            /*SECTION START - Initialization of few of the local variables, these has to be initialized before RuleCall, hence could not be included in the ruleCall section*/


            Variablese8d43b86_7b8b_4767_a7a6_3f02abe2e331(ref loadingCondition,ref XPositionInmm,ref HSRDesignLoads,ref pcStiffenerSpan,ref curCompData,ref adjCompData,ref curCompLoad,ref adjCompLoad,ref a_x,ref a_y,ref a_z,ref x_0,ref y_0,ref z_0,ref p_s_cur,ref p_s_adj,ref p_ls_cur,ref p_ls_adj,ref p_ST_cur,ref p_ST_adj,ref p_d_cur,ref p_d_adj,ref p_s_red_cur,ref p_s_red_adj,ref p_tot_cur,ref p_tot_adj,ref p_tot,ref p_ls,ref p_ST,ref pressureData,ref p_displayString,ref designLoadSet,ref pressureFromOneSideOnly,ref pressureActingOnStiffenerSide,ref pressureActingOnPlateSide,ref draught,ref vesselArea,ref origLCP,ref tmp,ref p_position,ref p_position_cur,ref p_position_adj,ref XPositionInm,ref designLoadSets,ref numDesignLoadSets,ref first,ref p_s_tot_OSV,ref p_d_tot_OSV,ref p_tot_OSV,ref tierNo, Service);
            
            /*SECTION END - Initialization of few of the local variables, these has to be initialized before RuleCall, hence could not be included in the ruleCall section*/
            
    Update_co_ordinates_at_side_of_exposed_deck343145da_ea4a_4c15_b7c2_69d1af7ce572(ref HSRDesignLoads,ref pcStiffenerSpan,ref ySide,ref zSide, Service);
                            // The spans are computed before the height check, so they are also set
                            // for spans that are then skipped.
                            Get_spans2b7d884c_fdce_4746_92b9_c1108d76eed3(ref pcStructurePart,ref pcStiffenerSpan,ref l_bdg,ref l_shr, Service);
                            // A span with height below 0.1 gets no pressure or requirement
                            // calculation. It was still cleared above, and its stiffener still
                            // reaches the connection strength task.
                            if ((pcStiffenerSpan.Height < 0.1))
                            {
        /*Skip the spans with height lesser than 0.1*/
    
                            }
                            else
                            {
                            // Per-span flags for tanks carrying a liquid load. They are filled by
                            // the compartment-load step.
                            bool isCurCompTankForLiquidInOtherTank = false;
                            bool isAdjCompTankForLiquidInOtherTank = false;
                            // Compartments must be resolved before the loads, because the load
                            // lookup takes the compartment data this step returns.
                            Get_Compartments0c125363_6b41_4570_8db8_6723654d63a3(ref Ship,ref pcStructurePart,ref pcStiffenerSpan,ref curCompData,ref adjCompData,ref pressureFromOneSideOnly,ref curCompartment,ref adjCompartment, Service);
                            
                            // After this call, curCompLoad and adjCompLoad may be null when the
                            // loading condition has no load for that compartment. The branches
                            // below check for that.
                            Get_Compartment_Loads1af0d312_199f_4cec_b8f3_4e20a9d8ac2c(ref loadingCondition,ref curCompData,ref adjCompData,ref curCompLoad,ref adjCompLoad,ref isCurCompTankForLiquidInOtherTank,ref isAdjCompTankForLiquidInOtherTank, Service);

            /* SECTION BEGIN - References for Stiffener calculation in the excel  */

            if ((Ship.ApplicableRules.DryCargoEnum != DryCargoNotationsEnum.BulkCarriers) && ((loadScenario) == CSRHLoadScenarioEnum.CS_HP))
            {
              // The sloshing branch runs for the current side only with a load present and a
              // liquid tank: either flagged IsTankForLiquid or a Tank carrying one of the liquid
              // load types. The single | evaluates both operands.
              if ((curCompLoad != null) && ((curCompData.IsTankForLiquid) | (isCurCompTankForLiquidInOtherTank)))
              {

                OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings = null;
                Set_pcLocalScantlings(ref pcStiffenerSpan,ref pcLocalScantlings, Service);
                // Uses the stiffener-side pressure direction and the current compartment's data
                // and load.
                Call_CCalneFen_SloshingPressureTaskModel_190001fa0b14aa_aab6_4d67_90f7_b7d59f84ffdc(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref acceptanceCriteria, ref XPositionInm, ref curCompData, ref curCompLoad, ref pcLocalScantlings, ref pressureActingOnStiffenerSide, Service);
                
                // Checks the stiffener against the sloshing pressure just computed, before the
                // next branch overwrites the shared working variables.
                Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_190001ff8fd25b_1bdc_4e37_a399_1af5c8d4411d(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref yieldingCalcApplicable, ref iWhichAcceptanceCriteria, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref M_sig_wt_LC, ref M_sig_st, ref M_st, ref sagHog, ref z_N, ref I_y, ref I_z, ref I_t, ref I_omega, ref factor_sig_st, ref pcStiffenerSpan, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref draught, ref p_position, ref acceptanceCriteria, ref tierNo, ref l_bdg, ref l_shr, ref IsTrvBhd, Service);

                // Records the current-compartment sloshing pressure so the stiffener-level
                // connection strength task can use it.
                Add_connection_strength_data6b13efb1_5622_403c_805e_879adb7ab87e(ref pcStiffenerSpan, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref acceptanceCriteria, Service);
              
              }

              // The adjacent side runs only when it has its own load that is not the same
              // compartment load as the current side, and it is a liquid tank. The sameness test
              // keeps one load from being counted twice.
              if ((adjCompLoad != null) && (!(adjCompLoad.IsSameCompartmentLoad(curCompLoad))) && (((adjCompData.IsTankForLiquid) | (isAdjCompTankForLiquidInOtherTank))))
              {

                OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings = null;
                Set_pcLocalScantlings0906f8a7_9b3e_4578_bb34_5c337dc1f7de(ref pcStiffenerSpan,ref pcLocalScantlings, Service);
                // Uses the plate-side pressure direction with the adjacent compartment's load and
                // data. The results overwrite the variables the current branch filled.
                Call_CCalneFen_SloshingPressureTaskModel_1900012331ad80_9350_46db_8cea_0b741b2f72e3(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref acceptanceCriteria, ref XPositionInm, ref pressureActingOnPlateSide, ref pcLocalScantlings, ref adjCompLoad, ref adjCompData, Service);

                // Checks the stiffener against the adjacent sloshing pressure. curCompData is
                // still passed here.
                Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_190001ee032584_377d_4422_a2ef_5b78244130ca(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref yieldingCalcApplicable, ref iWhichAcceptanceCriteria, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref M_sig_wt_LC, ref M_sig_st, ref M_st, ref sagHog, ref z_N, ref I_y, ref I_z, ref I_t, ref I_omega, ref factor_sig_st, ref pcStiffenerSpan, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref draught, ref p_position, ref acceptanceCriteria, ref tierNo, ref l_bdg, ref l_shr, ref IsTrvBhd, Service); 

                // Records the adjacent sloshing pressure with the current-compartment flag false.
                Add_connection_strength_data477b475b_fbb4_41db_b57d_b0379bc16a34(ref pcStiffenerSpan, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref acceptanceCriteria, Service);
              
              }
            }


         /* SECTION END - References for Stiffener calculation in the excel  */

            if (((pcStiffenerSpan.IsIndependentTankScantling) && Ship.ApplicableRules.RuleEdition < 202207) || ((loadScenario) == CSRHLoadScenarioEnum.CS_HP))
            {
            }
            else
            {

							// The design load set path is reached only when the scenario is not
							// CS_HP and the span is not an independent-tank scantling under a rule
							// edition below 202207. Here it also excludes the three HOT_SPOT
							// scenarios. CS_E2_LDBS and CS_E2_LDBS_KNKL are excluded only together
							// with load case NOTUSED__SS_IN_HOGGING_WAVE. For example, CS_E2_LDBS
							// with any other load case passes.
							if ((!((loadScenario) == CSRHLoadScenarioEnum.HOT_SPOT)) && (!((loadScenario) == CSRHLoadScenarioEnum.HOT_SPOT_PR)) && (!((loadScenario) == CSRHLoadScenarioEnum.HOT_SPOT_PCT)) && (!((loadScenario) == CSRHLoadScenarioEnum.CS_E2_LDBS) || !((loadCase) == CSRHLoadCaseEnum.NOTUSED__SS_IN_HOGGING_WAVE)) && (!((loadScenario) == CSRHLoadScenarioEnum.CS_E2_LDBS_KNKL) || !((loadCase) == CSRHLoadCaseEnum.NOTUSED__SS_IN_HOGGING_WAVE)) )
							{
                // Must run before the point loop: it resets the span's LCP pressures, and the
                // superstructure data must be in HSRDesignLoads before the design load sets are
                // computed.
                Initialize40eb7b33_d7d4_4d04_9707_2ba9a61fbbf8(ref pcStiffenerSpan,ref origLCP,ref p_ls_LCPList,ref p_ST_LCPList,ref level1Pos,ref level2Pos, Service);
                // Sets the tier, zw, b1 and machinery-casing flag in HSRDesignLoads, and the
                // tierNo later passed to LocalRequirements.
                Get_superstructure_dataae29ef3f_dc6a_4997_b9bd_1f61b3655f8a(ref Ship,ref HSRDesignLoads,ref pcStructurePart,ref pcStiffenerSpan,ref tierNo,ref level,ref increasedTier, Service);

                // The point count is read once. Each iteration appends one block of design load
                // sets, so the order of PcLCPList decides the block order.
                for (int pointNo = 0, pointCount = pcStiffenerSpan.PcLCPList.Count; pointNo < pointCount; ++pointNo) 
                {
                  OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint curLCP = null;
                  curLCP = pcStiffenerSpan.PcLCPList[pointNo];

                  // Refreshes the position-dependent inputs for this point. The span-level values
                  // are rewritten each time but do not change.
                  Initialize_design_load_set_variables764260d4_3353_430e_85a6_0efc025a7d14(ref pcStiffenerSpan,ref prCSDimensions,ref level1Pos,ref level2Pos,ref curLCP,ref y_l,ref z_l,ref isWaterTight,ref isCollisionBulkhead,ref isStiffener,ref hIB,ref slope, Service);

				/***********   REFERENCE FOR DESIGN LOAD SET CASES AND CALCULATION USING EXCEL FILE  **********/
  
  Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_19000110447134_9ffc_4f78_a4e3_20a9fd454e9a(ref loadingCondition,ref loadCase,ref loadScenario,ref HSRCommon,ref rlsdef,ref HSRDesignLoads,ref prCSDimensions,ref curCompData,ref adjCompData,ref curCompLoad,ref adjCompLoad,ref designLoadSets,ref level1Pos,ref level2Pos,ref y_l,ref z_l,ref isWaterTight,ref isCollisionBulkhead,ref isStiffener,ref hIB,ref slope,ref Ship,ref XPositionInmm, Service);
                  // Must come after the design load set call of the first point, so the recorded
                  // count equals one point's block.
                  First_74fccd52_33c8_4236_adcf_d6b685ae8895(ref designLoadSets,ref numDesignLoadSets,ref first, Service);
                  
                }


                /* Below loop used to calculate the total design load of an LCP , this is used to compare with the connection area and 
                   stiffeners load design load vales and get the max value */
                                if (designLoadSets.Count > 0)
                                {

                // These three indices are only outputs of the collapse step and are not read
                // afterwards.
                int lcpIndex = 0;
                int startIdx = 0;
                int setIndex = 0;

                // After this call the list holds one combined entry per design load set, carrying
                // the span pressures.
                Calculate_design_pressures8dbc1582_2436_4c99_9bb8_62f97d98ffa6(ref pcStiffenerSpan,ref p_s_cur,ref p_d_cur,ref p_tot_cur,ref p_tot,ref designLoadSets,ref numDesignLoadSets,ref lcpIndex,ref startIdx,ref setIndex, Service);
      

                // setCount is read after the collapse, so it equals numDesignLoadSets, not the
                // count over all points.
                for (int setNo = 0, setCount = designLoadSets.Count; setNo < setCount; ++setNo)
                {
                  RuleInterfaces.MELVENIX_RV5.DesignLoadSet curDesignLoadSet = null;
                  curDesignLoadSet = designLoadSets[setNo];

  // Must run before the next two calls, which read the working variables it fills from this set.
  Set_variables281963f5_9918_4dd5_a548_ea966f419ba6(ref a_x,ref a_y,ref a_z,ref x_0,ref y_0,ref z_0,ref p_s_tot,ref p_d_tot,ref p_tot,ref p_ls,ref p_ST,ref p_displayString,ref designLoadSet,ref draught,ref p_position,ref acceptanceCriteria,ref curDesignLoadSet, Service);

  // Adds one connection-strength entry for this set, with its side taken from PressurePlotSide.
  Connection_area_pressures(ref pcStiffenerSpan,ref p_tot,ref p_displayString,ref designLoadSet,ref draught,ref acceptanceCriteria,ref isInCurrentCompartment,ref curDesignLoadSet, Service);
                  

                  // When yielding is not applicable, the connection-strength entry is still added
                  // but no local requirement check runs for the set.
                  if(yieldingCalcApplicable)
                  {
                    // Checks the stiffener against this design load set's combined pressure and
                    // its own draught, coordinates and accelerations.
                    Call_CCalneFen_LocalRequirementsPanelStiffenerTaskModel_190001a946b4ca_6125_440d_b7a0_bb08c7b492f2(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref yieldingCalcApplicable, ref iWhichAcceptanceCriteria, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref M_sig_wt_LC, ref M_sig_st, ref M_st, ref sagHog, ref z_N, ref I_y, ref I_z, ref I_t, ref I_omega, ref factor_sig_st, ref pcStiffenerSpan, ref curCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref draught, ref p_position, ref acceptanceCriteria, ref tierNo, ref l_bdg, ref l_shr, ref IsTrvBhd, Service); 
                  }
            
                }
                                }
                                else
                                {
            
                  // Runs when the span produced no design load sets, so the variables hold zeros
                  // instead of values left by the sloshing branch.
                  Set_variables042886af_0b99_4929_85ac_ff281cbfaad4(ref a_x,ref a_y,ref a_z,ref x_0,ref y_0,ref z_0,ref p_s_tot,ref p_d_tot,ref p_tot,ref p_ls,ref p_ST,ref p_displayString,ref p_position, Service);
                                }

							}

						}
                            }
					}

	      // Runs once per stiffener after all of its spans, including short spans that were
	      // skipped and spans with no design load sets.
	      Call_CCalneFen_PanelCalc_ConnectionStrengthTaskModel_190001(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref pcStiffener, Service);
        
        }

      }
    // True is also returned for the skipped AMMC_GDAE condition.
    return true;
    }
  } // public class


}
