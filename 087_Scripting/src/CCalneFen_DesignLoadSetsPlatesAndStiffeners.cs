/*
 * Sets up design load sets for the plates and stiffeners of a hull structural member, based on the
 * compartment on each side of it. Variables4bec747e_f778_4d0b_91c1_1d8be6696cb2 resets every
 * pressure output, the design load set and the pressure data to empty values. Structural_member
 * sorts the boundary into flags such as external shell, moonpool, sea chest, ballast boundary,
 * other-tank boundary and BCLIQ. TK_3 reads some of those flags, so Structural_member has to run
 * first. For harbour-type scenarios only, TK_3 then adds "TK-3" load sets that combine the static
 * sea pressure with the static tank pressure. All results pass between the methods through ref
 * parameters, and every method returns true.
 */
using System;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
namespace Scripting
{
  #region Task
  public partial class CCalneFen_DesignLoadSetsPlatesAndStiffeners : TaskDiagramBase
  {
    /// <summary>
    /// Every rule formula below goes through this shared singleton, returned on each access.
    /// </summary>
    public static AllRuleBases Rules
    {
      get { return AllRuleBases.Instance; }
    }

    /// <summary>
    /// Resets outputs only: each pressure becomes 0, yPos becomes 0, the load set becomes null and
    /// pressureData becomes a fresh instance.
    /// </summary>
    public static bool Variables4bec747e_f778_4d0b_91c1_1d8be6696cb2(ref DesignLoadSet designLoadSet, ref double P_tot, ref double P_S, ref double P_W, ref double P_D, ref double P_ex, ref double P_A, ref double P_in, ref double P_ls, ref double P_ls_1, ref double P_ls_2, ref double P_ls_3, ref double P_ls_4, ref double P_ls_ST, ref double P_int, ref double P_fs, ref double P_ld, ref double P_bs, ref double P_bd, ref double P_position, ref PressureData pressureData, ref double yPos, IRuleService Service = null)
    {
  designLoadSet = null;
  P_tot = 0;
  P_S = 0;
  P_W = 0;
  P_D = 0;
  P_ex = 0;
  P_A = 0;
  P_in = 0;
  P_ls = 0;
  P_ls_1 = 0;
  P_ls_2 = 0;
  P_ls_3 = 0;
  P_ls_4 = 0;
  P_ls_ST = 0;
  P_int = 0;
  P_fs = 0;
  P_ld = 0;
  P_bs = 0;
  P_bd = 0;
  P_position = 0;
  pressureData = new PressureData();
  yPos = 0;
  return true;
    }

    public static bool Structural_member(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRDesignLoadsType HSRDesignLoads, ref bool isStiffener, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref bool isExternalShell, ref bool isExposedDeck, ref bool isSuperstructureSide, ref bool isSuperstructureFrontAftBhd, ref bool isDeckhouseSide, ref bool isChainLocker, ref bool isMoonpool, ref bool isSeaChest, ref bool isLNGCarrierPrismaticAorBLongBhd, ref bool isBoundaryOfBallastTankOrHold, ref bool isCurCompBallastTankorHoldInOtherTank, ref bool isAdjCompBallastTankorHoldInOtherTank, ref bool isBoundaryOfBallastTankOrHoldInOtherTank, ref bool isBoundaryOfOtherTankThanBallastTank, ref bool isCurCompOtherTankThanBallastTankInOtherTank, ref bool isAdjCompOtherTankThanBallastTankInOtherTank, ref bool isBoundaryOfOtherTankThanBallastTankInOtherTank, ref bool isBoundaryOfBulkCargoHold, ref bool isBCLIQ, IRuleService Service = null)
    {
  // External shell or exposed deck item
  isExternalShell = false;
  isExposedDeck = false;
  isSuperstructureSide = false;
  isSuperstructureFrontAftBhd = false;
  isDeckhouseSide = false;
  isChainLocker = false;
  isMoonpool = false;
  isSeaChest = false;

  // Outside surfaces are considered only when either side is external and no level-2 position is
  // set. The else-if chain gives the first match: for example, a position that passes both the
  // exposed-deck and superstructure-side tests is marked only as exposed deck.
  if ((curCompData.IsExternal) || (adjCompData.IsExternal))
  {
    if (level2Pos == MEnumLevel2.None)
    {
      if (Rules.IsExposedDeck_OK(level1Pos))
      {
        isExposedDeck = true;
      }
      else if (Rules.IsSuperstructureSide(level1Pos, HSRDesignLoads))
      {
        isSuperstructureSide = true;
      }
      else if (Rules.IsSuperstructureFrontAftBhd(level1Pos, HSRDesignLoads))
      {
        isSuperstructureFrontAftBhd = true;
      }
      else if (Rules.IsDeckhouseSide(level1Pos, HSRDesignLoads))
      {
        isDeckhouseSide = true;
      }
      else if (Rules.IsExternalShell_OK(level1Pos, level2Pos))
      {
        isExternalShell = true;
      }
    }
  }

  //moonpool
  if (((curCompData.IsMoonpool) && (!adjCompData.IsMoonpool)) || ((!curCompData.IsMoonpool) && (adjCompData.IsMoonpool)))
  {
    // This is an exclusive-or, so it is true only when exactly one side is a moonpool. A boundary
    // between two moonpool compartments stays false.
    isMoonpool = true;
  }

  //seachest
  if (((curCompData.IsSeaChest) && (!adjCompData.IsSeaChest)) || ((!curCompData.IsSeaChest) && (adjCompData.IsSeaChest)))
  {
    // Same exclusive-or rule as for the moonpool: two sea-chest sides together do not set the
    // flag.
    isSeaChest = true;
  }

  //chain locker
  if ((curCompData.Type == CSRCompartmentTypeEnum.ChainLocker) || (adjCompData.Type == CSRCompartmentTypeEnum.ChainLocker))
  {
    // Unlike the moonpool and sea-chest checks, this is true when either side or both sides are
    // chain lockers.
    isChainLocker = true;
  }

  //GasTank_typeAorB LongBhd
  isLNGCarrierPrismaticAorBLongBhd = false;
  // Only for prismatic type A/B gas tankers on longitudinal bulkheads. For a stiffener, only the
  // current compartment counts. For a plate, a gas tank on either side is enough.
  if (ship.ApplicableRules.IsGasTanker_PrismaticAandB && (level1Pos == MEnumLevel1.Bhd_LongtudianlBhd))
  {
    if (((isStiffener) && (curCompData.Type == CSRCompartmentTypeEnum.GasTank_TypeAandB)) || ((!isStiffener) && ((curCompData.Type == CSRCompartmentTypeEnum.GasTank_TypeAandB) || (adjCompData.Type == CSRCompartmentTypeEnum.GasTank_TypeAandB))))
    {
      isLNGCarrierPrismaticAorBLongBhd = true;
    }
  }

  // Bulkhead between ballast tank and surrounding compartment
  isBoundaryOfBallastTankOrHold = false;
  // True for a ballast tank on either side, or for a cargo or bulk cargo hold whose load is
  // BallastHold. A null load never qualifies a hold.
  if ((curCompData.Type == CSRCompartmentTypeEnum.BallastTank) ||
    (adjCompData.Type == CSRCompartmentTypeEnum.BallastTank) ||
    (((curCompData.Type == CSRCompartmentTypeEnum.CargoHold) || (curCompData.Type == CSRCompartmentTypeEnum.BulkCargoHold)) && (curCompLoad != null) && (curCompLoad.LoadType == CompLoadTypeEnum.BallastHold)) ||
    (((adjCompData.Type == CSRCompartmentTypeEnum.CargoHold) || (adjCompData.Type == CSRCompartmentTypeEnum.BulkCargoHold)) && (adjCompLoad != null) && (adjCompLoad.LoadType == CompLoadTypeEnum.BallastHold)))
  {
    isBoundaryOfBallastTankOrHold = true;
  }

  //Ballast tank or hold in other tank
  isCurCompBallastTankorHoldInOtherTank = ((curCompData.Type == CSRCompartmentTypeEnum.OtherTank) || (curCompData.Type == CSRCompartmentTypeEnum.GasTank_TypeAandB)) && (curCompLoad != null) && (curCompLoad.LoadType == CompLoadTypeEnum.BallastHold);
  isAdjCompBallastTankorHoldInOtherTank = ((adjCompData.Type == CSRCompartmentTypeEnum.OtherTank) || (adjCompData.Type == CSRCompartmentTypeEnum.GasTank_TypeAandB)) && (adjCompLoad != null) && (adjCompLoad.LoadType == CompLoadTypeEnum.BallastHold);
  // Set when either side is an other tank or a type A/B gas tank loaded as BallastHold.
  isBoundaryOfBallastTankOrHoldInOtherTank = (isCurCompBallastTankorHoldInOtherTank || isAdjCompBallastTankorHoldInOtherTank);

  //Other tank than ballast tank
  isBoundaryOfOtherTankThanBallastTank = ((curCompData.IsTank) && (curCompData.Type != CSRCompartmentTypeEnum.BallastTank)) ||
    ((adjCompData.IsTank) && (!(adjCompData.Type == CSRCompartmentTypeEnum.BallastTank)));

  // Covers other tanks and type A/B gas tanks that hold seawater ballast, heated or not, any of
  // the listed HFO variants, or MGO. A true value implies a non-null load, which TK_3 relies on
  // when it reads LoadTypeString.
  isCurCompOtherTankThanBallastTankInOtherTank = (((curCompData.Type == CSRCompartmentTypeEnum.OtherTank) || (curCompData.Type == CSRCompartmentTypeEnum.GasTank_TypeAandB)) && (curCompLoad != null) &&
    ((curCompLoad.LoadType == CompLoadTypeEnum.BallastSeaWaterHeated) || (curCompLoad.LoadType == CompLoadTypeEnum.BallastSeaWaterNotHeated)
    || (curCompLoad.LoadType == CompLoadTypeEnum.HFO) || (curCompLoad.LoadType == CompLoadTypeEnum.HFO_heated) || (curCompLoad.LoadType == CompLoadTypeEnum.HFO_Heated_inTank)
    || (curCompLoad.LoadType == CompLoadTypeEnum.HFO_HeatedAndPurified) || (curCompLoad.LoadType == CompLoadTypeEnum.MGO)));

  isAdjCompOtherTankThanBallastTankInOtherTank = (((adjCompData.Type == CSRCompartmentTypeEnum.OtherTank) || (adjCompData.Type == CSRCompartmentTypeEnum.GasTank_TypeAandB)) && (adjCompLoad != null) &&
    ((adjCompLoad.LoadType == CompLoadTypeEnum.BallastSeaWaterHeated) || (adjCompLoad.LoadType == CompLoadTypeEnum.BallastSeaWaterNotHeated)
    || (adjCompLoad.LoadType == CompLoadTypeEnum.HFO) || (adjCompLoad.LoadType == CompLoadTypeEnum.HFO_heated) || (adjCompLoad.LoadType == CompLoadTypeEnum.HFO_Heated_inTank)
    || (adjCompLoad.LoadType == CompLoadTypeEnum.HFO_HeatedAndPurified) || (adjCompLoad.LoadType == CompLoadTypeEnum.MGO)));

  isBoundaryOfOtherTankThanBallastTankInOtherTank = isCurCompOtherTankThanBallastTankInOtherTank || isAdjCompOtherTankThanBallastTankInOtherTank;

  // Depends only on compartment type, so an empty hold on either side still counts.
  isBoundaryOfBulkCargoHold = ((curCompData.Type == CSRCompartmentTypeEnum.CargoHold) || (curCompData.Type == CSRCompartmentTypeEnum.BulkCargoHold) ||
    (adjCompData.Type == CSRCompartmentTypeEnum.CargoHold) || (adjCompData.Type == CSRCompartmentTypeEnum.BulkCargoHold));

  isBCLIQ = false;
  // BCLIQ applies only when all of these hold: the rules enable it, the condition is Loaded or
  // Normal with Level III cargo density, the scenario is one of the four listed, and either side
  // carries a BCLIQ_HRF or BCLIQ_LRF load.
  if (ship.ApplicableRules.IsBCLIQ)
  {
    if (((loadingCondition.Condition == LoadingTypeEnum.Loaded) || (loadingCondition.Condition == LoadingTypeEnum.Normal)) && (loadingCondition.DensityType == HSRDensityTypeEnum.LevelIIICargo))
    {
      if ((loadScenario == CSRHLoadScenarioEnum.BulkAndDryUnitCargoCombination) || (loadScenario == CSRHLoadScenarioEnum.LegDesignLoadingConditionFore) || (loadScenario == CSRHLoadScenarioEnum.LegDesignLoadingConditionMid) || (loadScenario == CSRHLoadScenarioEnum.LegDesignLoadingConditionAft))
      {
        isBCLIQ = (((curCompLoad != null) && ((curCompLoad.LoadType == CompLoadTypeEnum.BCLIQ_HRF) || (curCompLoad.LoadType == CompLoadTypeEnum.BCLIQ_LRF))) ||
          ((adjCompLoad != null) && ((adjCompLoad.LoadType == CompLoadTypeEnum.BCLIQ_HRF) || (adjCompLoad.LoadType == CompLoadTypeEnum.BCLIQ_LRF))));
      }
    }
  }
  return true;
    }

    public static bool TK_3(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref DesignLoadSet designLoadSet, ref double P_S, ref double P_ls_3, ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, ref bool isCurCompOtherTankThanBallastTankInOtherTank, ref bool isAdjCompOtherTankThanBallastTankInOtherTank, ref double draught, ref bool specialPpvForGasCarrier, ref double tlcOrg, ref double tlcMidOrg, IRuleService Service = null)
    {
  // Only the three harbour-type scenarios go in here. For any other scenario nothing is changed,
  // including P_S and the load set list, and the method still returns true.
  if ((loadScenario == CSRHLoadScenarioEnum.HarborCondition) || (loadScenario == CSRHLoadScenarioEnum.ShipAtHarborHHMMAA) || (loadScenario == CSRHLoadScenarioEnum.ShipInBreakWater))
  {
    P_S = 0;

    // The mean draught Tm drives both the external and the tank pressure in this case.
    draught = ship.GeneralShipData.Tm;
    specialPpvForGasCarrier = false;
    // The gas-specific tank pressure formula is used only when both sides are type A/B gas tanks.
    if ((curCompData.Type == CSRCompartmentTypeEnum.GasTank_TypeAandB) && (adjCompData.Type == CSRCompartmentTypeEnum.GasTank_TypeAandB))
    {
      specialPpvForGasCarrier = true;
    }

    // Sea pressure is computed only for shell, moonpool or sea-chest boundaries. Otherwise P_S
    // stays at the 0 set above, so the load sets below hold the tank pressure alone.
    if (isExternalShell || isMoonpool || isSeaChest)
    {
      rlsdef.Tlc = draught;
      rlsdef.TlcMid = draught;

      if (isExternalShell)
      {
        Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, level2Pos, rlsdef, out P_S);
      }
      else
      {
        // A moonpool or sea chest that is not external shell always uses the fixed intact-side
        // position instead of the member's own level positions.
        Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, MEnumLevel1.DBL_IntactSide_Moonpool_Or_Seachest, MEnumLevel2.None, rlsdef, out P_S);
      }
      // After the external calculation both fields are set to the loading condition's TlcMid. The
      // values saved next, and restored at the end, are then those, not the ones on entry.
      rlsdef.Tlc = loadingCondition.TlcMid;
      rlsdef.TlcMid = loadingCondition.TlcMid;
    }
    tlcOrg = rlsdef.Tlc;
    tlcMidOrg = rlsdef.TlcMid;
    // The tank pressure is also evaluated with both drafts set to Tm. Both fields are put back
    // after the two blocks below.
    rlsdef.Tlc = draught;
    rlsdef.TlcMid = draught;

    // Current side: a non-ballast tank with a load, or an other tank flagged by Structural_member.
    // The adjacent block below can add a second "TK-3" set, so one call adds zero, one or two
    // sets.
    if ((curCompData.IsTank && (curCompData.Type != CSRCompartmentTypeEnum.BallastTank) && (curCompLoad != null)) || isCurCompOtherTankThanBallastTankInOtherTank)
    {
      if (specialPpvForGasCarrier)
      {
        Rules.P_ls_3_GasTypeAB_LBHD_OK(ship, curCompData, curCompLoad, z_l, true, HSRCommon, rlsdef, AssessmentType.None, out P_ls_3);
      }
      else
      {
        Rules.P_ls_3_OK(ship, curCompData, curCompLoad, z_l, true, HSRCommon, rlsdef, AssessmentType.None, out P_ls_3);
      }

      designLoadSet = new DesignLoadSet();
      designLoadSets.Add(designLoadSet);
      designLoadSet.Name = "TK-3";
      designLoadSet.Draught = draught;
      // The sign depends on the member type. With P_S = 50 and P_ls_3 = 80, a stiffener gets p_tot
      // = 50 - 80 = -30 and the label "Sea-" plus the load type, while a plate gets 80 - 50 = 30
      // and the load type plus "-Sea".
      if (isStiffener)
      {
        designLoadSet.p_s = P_S - P_ls_3;
        designLoadSet.p_d = 0;
        designLoadSet.p_tot = P_S - P_ls_3;
        designLoadSet.p_s_in = -P_ls_3;
        designLoadSet.p_s_ex = P_S;
        designLoadSet.p_d_in = 0;
        designLoadSet.p_d_ex = 0;
        // P_S is positive only when a sea pressure was computed above, so only then does the label
        // name both pressures.
        if (P_S > 0)
        {
          designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;
        }
        else
        {
          designLoadSet.LoadType = curCompLoad.LoadTypeString;
        }
      }
      else
      {
        designLoadSet.p_s = P_ls_3 - P_S;
        designLoadSet.p_d = 0;
        designLoadSet.p_tot = P_ls_3 - P_S;
        designLoadSet.p_s_in = P_ls_3;
        designLoadSet.p_s_ex = -P_S;
        designLoadSet.p_d_in = 0;
        designLoadSet.p_d_ex = 0;
        if (P_S > 0)
        {
          designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea";
        }
        else
        {
          designLoadSet.LoadType = curCompLoad.LoadTypeString;
        }
      }
      designLoadSet.p_position = 0;
      designLoadSet.AC = EnumAcceptanceCriteriaSet.Yielding_and_Buckling;
      designLoadSet.x_0 = 0;
      designLoadSet.y_0 = 0;
      designLoadSet.z_0 = 0;
      designLoadSet.a_x = 0;
      designLoadSet.a_y = 0;
      designLoadSet.a_z = 0;
      // The current-side set is plotted on side -1 and the adjacent-side set on side 1.
      designLoadSet.PressurePlotSide = -1;
    }

    // The adjacent side always uses tank minus sea, whatever isStiffener is. When both blocks run,
    // P_ls_3 and designLoadSet end up holding the adjacent-side values.
    if ((adjCompData.IsTank && (adjCompData.Type != CSRCompartmentTypeEnum.BallastTank) && (adjCompLoad != null)) || isAdjCompOtherTankThanBallastTankInOtherTank)
    {
      if (specialPpvForGasCarrier)
      {
        Rules.P_ls_3_GasTypeAB_LBHD_OK(ship, adjCompData, adjCompLoad, z_l, true, HSRCommon, rlsdef, AssessmentType.None, out P_ls_3);
      }
      else
      {
        Rules.P_ls_3_OK(ship, adjCompData, adjCompLoad, z_l, true, HSRCommon, rlsdef, AssessmentType.None, out P_ls_3);
      }

      designLoadSet = new DesignLoadSet();
      designLoadSets.Add(designLoadSet);
      designLoadSet.Name = "TK-3";
      designLoadSet.Draught = draught;
      designLoadSet.p_s = P_ls_3 - P_S;
      designLoadSet.p_d = 0;
      designLoadSet.p_tot = P_ls_3 - P_S;
      designLoadSet.p_s_in = P_ls_3;
      designLoadSet.p_s_ex = -P_S;
      designLoadSet.p_d_in = 0;
      designLoadSet.p_d_ex = 0;
      if (P_S > 0)
      {
        designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
      }
      else
      {
        designLoadSet.LoadType = adjCompLoad.LoadTypeString;
      }
      designLoadSet.p_position = 0;
      designLoadSet.AC = EnumAcceptanceCriteriaSet.Yielding_and_Buckling;
      designLoadSet.x_0 = 0;
      designLoadSet.y_0 = 0;
      designLoadSet.z_0 = 0;
      designLoadSet.a_x = 0;
      designLoadSet.a_y = 0;
      designLoadSet.a_z = 0;
      designLoadSet.PressurePlotSide = 1;
    }

    // Puts back the draught fields saved before the tank calculations, so later users of rlsdef
    // see those values and not Tm.
    rlsdef.Tlc = tlcOrg;
    rlsdef.TlcMid = tlcMidOrg;
  }
  return true;
    }
  }
  #endregion
}
