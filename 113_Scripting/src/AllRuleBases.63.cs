/*
 * Evaluates guarded rule branches that produce internal-pressure inputs: a bulk cargo density
 * rhoC, a panel inclination angle PanelAlpha in degrees, or a cargo height hC. Each method tests a
 * short-circuited chain of helper predicates, several of which also deliver values through out
 * parameters. Only when the whole chain holds does it compute its output and return true;
 * otherwise it returns false with the output left at 0.0. Every method sets its own _Executed flag
 * field on entry. When rts is at Basic service level, the method wraps its work in
 * EnterPredicate/ExitPredicate tracing and logs which branch was taken.
 */
using System;
using System.Reflection;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using Allegro.TaskExecution;
using static System.Math;

namespace Scripting {
  public partial class AllRuleBases {



    /// <summary>
    /// Density branch for bulk cargo on ships with BC-A or BC-B notation outside fatigue analysis,
    /// using the deck-hatch height zDeckHatch to obtain Vh instead of the deck height at centreline
    /// used by the RhoC_NotCylindrical branches.
    /// </summary>
    private bool RhoC_BC_A_and_BC_B_OK_Sub4(
      Ship shipHM,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      double zDeckHatch,
      RLOAD_SCENARIO rlsdef,
      HSRDesignLoadsType HSRDesignLoads,
      out double rhoC)
    {
      bool result = false;
      // Tracing runs only when a runtime service exists and is at Basic level; at any other level,
      // or with rts null, no enter, exit, true or false log entries are made.
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "zDeckHatch", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, zDeckHatch, rlsdef, HSRDesignLoads });

      rhoC = 0.0;

      double Vh = 0;
      double Mh = 0;

      // Set before the condition is tested, so it records that this rule was reached, not that it
      // applied.
      HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo_Executed = true;

      // The && chain short-circuits left to right, so Vh_OK runs only after the load type,
      // analysis and notation checks pass, and Mh_OK only after Vh_OK succeeds; if any check
      // fails, the locals keep their initial 0.
      if ( compLoad.LoadType==CompLoadTypeEnum.BulkCargo && IsNotFatigueAnalysis_OK(rlsdef) && ( IsBulkCarrierNotation_BC_A_OK(shipHM) || IsBulkCarrierNotation_BC_B_OK(shipHM) ) && Vh_OK(compData, zDeckHatch, out Vh) && Mh_OK(compData.Mh, out Mh) ) {
        if (trace) _TrueLog();
        result = true;
        try {
          // Floors the density at 1.0. For example, Mh 800 and Vh 1000 give 0.8, which is raised
          // to 1.0, while Mh 1500 gives 1.5 unchanged. Double division by a zero Vh yields
          // infinity or NaN rather than throwing, so the catch does not see that case.
          rhoC = Max( Mh / Vh, 1.0 );
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        // Reached whenever the guard fails, since result is still false here; rhoC stays 0.0 and
        // the method returns false.
        if (trace) _FalseLog();
        result = false;
      }

      // Only the output is reported on exit, and an exception caught above still leaves result
      // true with rhoC at whatever value was assigned.
      if (trace) rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });
      return result;
    }


    /// <summary>
    /// Gives a vertical angle for positions that are plane upright members: transverse or
    /// longitudinal bulkheads, inner side, side shell and, depending on slope, the upper stool
    /// plate.
    /// </summary>
    private bool GetPanelAlpha_Sub2(
      Ship shipHM,
      HSRCommonType HSRCommon,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      MEnumLevel1 level1Pos,
      MEnumLevel2 level2Pos,
      double slope,
      double zBotHopper,
      double zTopHopper,
      double innerBottomBreadth,
      out double PanelAlpha)
    {
      bool result = false;
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "zBotHopper", "zTopHopper", "innerBottomBreadth" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth });

      PanelAlpha = 0.0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed = true;

      // Any one of the five position tests is enough; slope matters only to the upper stool test,
      // and level2Pos only to the side shell test.
      if ( IsTransverseBulkhead_OK(level1Pos) || IsLongitudinalBulkhead_OK(level1Pos) || IsVerticalUpperStoolPlate_OK(level1Pos, slope) || IsInnerSidePlate_OK(level1Pos) || IsSideShellPlating_OK(level1Pos, level2Pos) ) {
        if (trace) _TrueLog();
        result = true;
        try {
          PanelAlpha = 90;
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        if (trace) _FalseLog();
        result = false;
      }

      if (trace) rts.ExitPredicate(new string[] { "PanelAlpha" }, new object[] { PanelAlpha });
      return result;
    }


    /// <summary>
    /// Gives a horizontal angle for inner bottom plating; the other inputs are accepted only so
    /// that all GetPanelAlpha branches share one signature.
    /// </summary>
    private bool GetPanelAlpha_Sub3(
      Ship shipHM,
      HSRCommonType HSRCommon,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      MEnumLevel1 level1Pos,
      MEnumLevel2 level2Pos,
      double slope,
      double zBotHopper,
      double zTopHopper,
      double innerBottomBreadth,
      out double PanelAlpha)
    {
      bool result = false;
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "zBotHopper", "zTopHopper", "innerBottomBreadth" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth });

      PanelAlpha = 0.0;

      // The flag name differs from the 90-degree branch, so each angle case can be told apart
      // after a run.
      HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed = true;

      if ( IsInnerBottomPlating_OK(level1Pos) ) {
        if (trace) _TrueLog();
        result = true;
        try {
          PanelAlpha = 0;
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        if (trace) _FalseLog();
        result = false;
      }

      if (trace) rts.ExitPredicate(new string[] { "PanelAlpha" }, new object[] { PanelAlpha });
      return result;
    }


    /// <summary>
    /// Works out the hopper tank top slope from the hopper height and the difference between the
    /// hold breadth and the inner bottom breadth.
    /// </summary>
    private bool GetPanelAlpha_Sub1(
      Ship shipHM,
      HSRCommonType HSRCommon,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      MEnumLevel1 level1Pos,
      MEnumLevel2 level2Pos,
      double slope,
      double zBotHopper,
      double zTopHopper,
      double innerBottomBreadth,
      out double PanelAlpha)
    {
      bool result = false;
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "zBotHopper", "zTopHopper", "innerBottomBreadth" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth });

      PanelAlpha = 0.0;
      
      double Bib;
      double Bh;
      double hHpl;
      double Pi=0.0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed = true;
      // BoundingBreadth is multiplied by 1000 before Bh_OK, while innerBottomBreadth and the
      // hopper heights are passed as given. The final Bh>Bib test keeps the denominator below
      // positive, so the angle lies between 0 and 90 degrees.
      if ( IsHopperTankTop_OK(level1Pos) && Bib_OK(innerBottomBreadth, out Bib) && Bh_OK(compData.BoundingBreadth*1000.0, out Bh) && hHPL_OK(zBotHopper, zTopHopper, out hHpl) && Bh>Bib ) {
        if (trace) _TrueLog();
        result = true;
        try {
          // 4·atan(1) is π, used to convert the arctangent from radians to degrees.
          Pi = 4.0 * Atan(1.0);
          // The factor 2 treats (Bh − Bib) as covering both hopper sides. For example, hHpl 3000,
          // Bh 20000 and Bib 14000 give 2·3000/6000 = 1, so atan is π/4 and the angle is 45
          // degrees.
          PanelAlpha = 180.0 / Pi * Atan(2.0 * hHpl / (Bh - Bib));
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        if (trace) _FalseLog();
        result = false;
      }

      if (trace) rts.ExitPredicate(new string[] { "PanelAlpha" }, new object[] { PanelAlpha });
      return result;
    }


    /// <summary>
    /// Together with Sub2 to Sub8, this method covers one cell of a grid: section scantlings or
    /// not, fatigue or not, and a loaded or laden-or-ballast-arrival hold versus bulk cargo. Here
    /// it is section scantlings, fatigue, loaded.
    /// </summary>
    private bool RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub1(
      Ship shipHM,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      double deckHeightCL,
      RLOAD_SCENARIO rlsdef,
      HSRDesignLoadsType HSRDesignLoads,
      out double rhoC)
    {
      bool result = false;
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "deckHeightCL", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads });

      rhoC = 0.0;

      double Vh = 0;
      double Mh = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK8_Executed = true;

      // With section scantlings, the cargo mass comes from M_OK, which works from the ship,
      // compartment and load scenario, rather than from the stored compData.Mh.
      if ( IsSectionScantlings_OK(HSRDesignLoads) && IsFatigueAnalysis_OK(rlsdef) && (compLoad.LoadType==CompLoadTypeEnum.Loaded || compLoad.LoadType==CompLoadTypeEnum.LadenOrBallastArrival) && M_OK(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out Mh) && Vh_OK(compData, deckHeightCL, out Vh) ) {
        if (trace) _TrueLog();
        result = true;
        try {
          // Plain mass over hold volume with no lower bound, so a light load can give a density
          // below 1.0.
          rhoC = Mh / Vh;
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        if (trace) _FalseLog();
        result = false;
      }

      if (trace) rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });
      return result;
    }


    /// <summary>
    /// Section scantlings, fatigue, bulk cargo: the density is spread over the hold volume plus the
    /// hatch coaming volume.
    /// </summary>
    private bool RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub2(
      Ship shipHM,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      double deckHeightCL,
      RLOAD_SCENARIO rlsdef,
      HSRDesignLoadsType HSRDesignLoads,
      out double rhoC)
    {
      bool result = false;
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "deckHeightCL", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads });

      rhoC = 0.0;

      double Vhc = 0;
      double Vh = 0;
      double Mh = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK7_Executed = true;

      // Vhc_OK receives the hatch length, breadth and top scaled by 1000, but deckHeightCL
      // unscaled; it runs only if M_OK and Vh_OK have already succeeded.
      if ( IsSectionScantlings_OK(HSRDesignLoads) && IsFatigueAnalysis_OK(rlsdef) && compLoad.LoadType==CompLoadTypeEnum.BulkCargo && M_OK(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out Mh) && Vh_OK(compData, deckHeightCL, out Vh) && Vhc_OK(compData.LengthOfHatch*1000.0, compData.BreadthOfHatch*1000.0, deckHeightCL, compData.TopOfHatch*1000, out Vhc) ) {
        if (trace) _TrueLog();
        result = true;
        try {
          // Adding Vhc lowers the density. For example, Mh 12000 with Vh 9000 and Vhc 1000 gives
          // 1.2, where Mh/Vh alone would give about 1.33.
          rhoC = Mh / (Vh + Vhc);
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        if (trace) _FalseLog();
        result = false;
      }

      if (trace) rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });
      return result;
    }


    /// <summary>
    /// Section scantlings, no fatigue, loaded hold; the formula matches Sub1, and only the fatigue
    /// test differs.
    /// </summary>
    private bool RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub3(
      Ship shipHM,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      double deckHeightCL,
      RLOAD_SCENARIO rlsdef,
      HSRDesignLoadsType HSRDesignLoads,
      out double rhoC)
    {
      bool result = false;
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "deckHeightCL", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads });

      rhoC = 0.0;

      double Vh = 0;
      double Mh = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK6_Executed = true;

      if ( IsSectionScantlings_OK(HSRDesignLoads) && IsNotFatigueAnalysis_OK(rlsdef) && (compLoad.LoadType==CompLoadTypeEnum.Loaded || compLoad.LoadType==CompLoadTypeEnum.LadenOrBallastArrival) && M_OK(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out Mh) && Vh_OK(compData, deckHeightCL, out Vh) ) {
        if (trace) _TrueLog();
        result = true;
        try {
          rhoC = Mh / Vh;
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        if (trace) _FalseLog();
        result = false;
      }

      if (trace) rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });
      return result;
    }


    /// <summary>
    /// Section scantlings, no fatigue, bulk cargo: the same 1.0 floor as the BC-A/BC-B branch, with
    /// Vh taken from deckHeightCL.
    /// </summary>
    private bool RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub4(
      Ship shipHM,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      double deckHeightCL,
      RLOAD_SCENARIO rlsdef,
      HSRDesignLoadsType HSRDesignLoads,
      out double rhoC)
    {
      bool result = false;
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "deckHeightCL", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads });

      rhoC = 0.0;

      double Vh = 0;
      double Mh = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK5_Executed = true;

      if ( IsSectionScantlings_OK(HSRDesignLoads) && IsNotFatigueAnalysis_OK(rlsdef) && compLoad.LoadType==CompLoadTypeEnum.BulkCargo && M_OK(shipHM, compData, compLoad, rlsdef, HSRDesignLoads, out Mh) && Vh_OK(compData, deckHeightCL, out Vh) ) {
        if (trace) _TrueLog();
        result = true;
        try {
          rhoC = Max( Mh / Vh, 1.0 );
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        if (trace) _FalseLog();
        result = false;
      }

      if (trace) rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });
      return result;
    }


    /// <summary>
    /// No section scantlings, fatigue, loaded hold: the mass is the stored compData.Mhd, validated
    /// by Mhd_OK, rather than a computed M.
    /// </summary>
    private bool RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub5(
      Ship shipHM,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      double deckHeightCL,
      RLOAD_SCENARIO rlsdef,
      HSRDesignLoadsType HSRDesignLoads,
      out double rhoC)
    {
      bool result = false;
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "deckHeightCL", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads });

      rhoC = 0.0;

      double Mhd = 0;
      double Vh = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK4_Executed = true;

      if ( IsNotSectionScantlings_OK(HSRDesignLoads) && IsFatigueAnalysis_OK(rlsdef) && (compLoad.LoadType==CompLoadTypeEnum.Loaded || compLoad.LoadType==CompLoadTypeEnum.LadenOrBallastArrival) && Mhd_OK(compData.Mhd, out Mhd) && Vh_OK(compData, deckHeightCL, out Vh) ) {
        if (trace) _TrueLog();
        result = true;
        try {
          // Only Mhd enters here; Mh is not read at all in this branch.
          rhoC = Mhd / Vh;
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        if (trace) _FalseLog();
        result = false;
      }

      if (trace) rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });
      return result;
    }


    /// <summary>
    /// No section scantlings, no fatigue, loaded hold: both stored masses are required, and the
    /// chain fails if either Mhd_OK or Mh_OK fails.
    /// </summary>
    private bool RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub6(
      Ship shipHM,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      double deckHeightCL,
      RLOAD_SCENARIO rlsdef,
      HSRDesignLoadsType HSRDesignLoads,
      out double rhoC)
    {
      bool result = false;
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "deckHeightCL", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads });

      rhoC = 0.0;

      double Mc = 0;
      double Mh = 0;
      double Mhd = 0;
      double Vh = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK2_Executed = true;

      if ( IsNotSectionScantlings_OK(HSRDesignLoads) && IsNotFatigueAnalysis_OK(rlsdef) && (compLoad.LoadType==CompLoadTypeEnum.Loaded || compLoad.LoadType==CompLoadTypeEnum.LadenOrBallastArrival) && (Mhd_OK(compData.Mhd, out Mhd) && Mh_OK(compData.Mh, out Mh)) && Vh_OK(compData, deckHeightCL, out Vh) ) {
        if (trace) _TrueLog();
        result = true;
        try {
          // The mass used is Mhd plus a tenth of Mh. For example, Mhd 5000 and Mh 2000 give Mc
          // 5200, and with Vh 4000 rhoC is 1.3.
          Mc = Mhd + 0.1 * Mh;
          rhoC = Mc / Vh;
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        if (trace) _FalseLog();
        result = false;
      }

      if (trace) rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });
      return result;
    }


    /// <summary>
    /// No section scantlings, fatigue, bulk cargo: the same hold-plus-hatch volume as Sub2, but Mh
    /// is read from compData instead of from M_OK.
    /// </summary>
    private bool RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub7(
      Ship shipHM,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      double deckHeightCL,
      RLOAD_SCENARIO rlsdef,
      HSRDesignLoadsType HSRDesignLoads,
      out double rhoC)
    {
      bool result = false;
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "deckHeightCL", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads });

      rhoC = 0.0;

      double Mh = 0;
      double Vh = 0;
      double Vhc = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK3_Executed = true;

      if ( IsNotSectionScantlings_OK(HSRDesignLoads) && IsFatigueAnalysis_OK(rlsdef) && compLoad.LoadType==CompLoadTypeEnum.BulkCargo && Mh_OK(compData.Mh, out Mh) && Vh_OK(compData, deckHeightCL, out Vh) && Vhc_OK(compData.LengthOfHatch*1000.0, compData.BreadthOfHatch*1000.0, deckHeightCL, compData.TopOfHatch*1000, out Vhc) ) {
        if (trace) _TrueLog();
        result = true;
        try {
          rhoC = Mh / (Vh + Vhc);
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        if (trace) _FalseLog();
        result = false;
      }

      if (trace) rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });
      return result;
    }


    /// <summary>
    /// No section scantlings, no fatigue, bulk cargo: stored Mh over Vh, floored at 1.0 as in Sub4.
    /// </summary>
    private bool RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Sub8(
      Ship shipHM,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      double deckHeightCL,
      RLOAD_SCENARIO rlsdef,
      HSRDesignLoadsType HSRDesignLoads,
      out double rhoC)
    {
      bool result = false;
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "deckHeightCL", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, deckHeightCL, rlsdef, HSRDesignLoads });

      rhoC = 0.0;

      double Vh = 0;
      double Mh = 0;

      HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Executed = true;

      if ( IsNotSectionScantlings_OK(HSRDesignLoads) && IsNotFatigueAnalysis_OK(rlsdef) && compLoad.LoadType==CompLoadTypeEnum.BulkCargo && Mh_OK(compData.Mh, out Mh) && Vh_OK(compData, deckHeightCL, out Vh) ) {
        if (trace) _TrueLog();
        result = true;
        try {
          // A ratio below 1.0 is raised to exactly 1.0, so this branch never reports a density
          // under 1.0 unless the ratio is NaN.
          rhoC = Max( Mh / Vh, 1.0 );
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        if (trace) _FalseLog();
        result = false;
      }

      if (trace) rts.ExitPredicate(new string[] { "rhoC" }, new object[] { rhoC });
      return result;
    }


    /// <summary>
    /// Height of cargo for a hold not filled up to the upper deck. It is reduced outboard of the
    /// hold's quarter breadth by a slope of half the angle of repose, and it is never negative.
    /// </summary>
    private bool hC_OK_Sub1(
      Ship shipHM,
      HSRCommonType HSRCommon,
      CSRHCompartmentData compData,
      CSRHCompartmentLoadFatigue compLoad,
      double innerBottomHeightAtCL,
      double yl,
      RLOAD_SCENARIO rlsdef,
      HSRDesignLoadsType HSRDesignLoads,
      out double hC)
    {
      bool result = false;
      bool trace = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Basic;
      if (trace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "innerBottomHeightAtCL", "yl", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads });

      hC = 0.0;
      
      double hDB;
      double Bh;
      double y;
      double AoR;
      double AoRrad;

      HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed = true;

      // The grouped y, angle-of-repose and degrees-to-radians checks run only after hDB and Bh
      // succeed; AoRrad is the angle of repose converted through HSRCommon.
      if ( IsNotCargoHoldLoadedToUpperDeck_OK(compLoad.LoadType) && hDB_OK(innerBottomHeightAtCL, out hDB) && Bh_OK(compData.BoundingBreadth*1000.0, out Bh) && (y_OK(yl, out y) && AngleOfRepose_OK(compLoad, out AoR) && DegreesToRadians_OK(HSRCommon, AoR, out AoRrad)) ) {
        if (trace) _TrueLog();
        result = true;
        try {
          // Starts from the filling height above the double bottom.
          hC = compLoad.FillingHeight - hDB;
          // Positions within a quarter of Bh either side of the centre, where |y| ≤ Bh/4, keep the
          // full height.
          if ( Abs(y) > Bh/4.0 ) {
            // For example, a filling height of 10000 with hDB 2000 gives 8000. With Bh 20000 the
            // limit is 5000, so y 9000 is 4000 beyond it. With an angle of repose of 30 degrees,
            // tan 15° ≈ 0.268, which takes about 1072 off and leaves about 6928.
            hC = hC - ( Abs(y) - Bh/4.0 ) * Tan(AoRrad/2.0);
          }
          // Far outboard, or with a steep angle, the reduction can exceed the height; clamping
          // keeps hC at zero instead of negative.
          hC = Max(hC,0.0);
        } catch (Exception e) {
          _TrueActionExceptionLog(e);
        }
      }
      else if (!result) {
        if (trace) _FalseLog();
        result = false;
      }

      if (trace) rts.ExitPredicate(new string[] { "hC" }, new object[] { hC });
      return result;
    }

  }
}
