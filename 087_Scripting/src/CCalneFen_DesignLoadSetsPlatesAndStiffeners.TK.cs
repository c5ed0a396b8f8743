/*
 * Builds tank-related design load sets for a plate or stiffener panel, one static method per group
 * of load scenarios, and adds them to the caller's designLoadSets list. Each method returns at
 * once unless loadScenario is in its group. Otherwise it may first set the external pressure
 * values, then checks the current compartment and then the adjacent one; each that qualifies as a
 * tank yields one new DesignLoadSet with signed static, dynamic and total pressures. So a call
 * adds at most two sets. TK_2 and TK_3 also change rlsdef.Tlc and TlcMid for their
 * internal-pressure calls and write saved values back before returning. Results are passed back to
 * the caller through the ref parameters.
 */
using System;
using System.Linq;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;

#pragma warning disable CS0219 // Suppress unused variable warning, incase declared but unused

namespace Scripting
{
  public partial class CCalneFen_DesignLoadSetsPlatesAndStiffeners : TaskDiagramBase
  {
    //Begin BRICK TK-1  type=TK rule=RTHigherTankLessTank_OK
    public static bool TK_1(
            ref Ship ship,
            ref CSRHLoadScenarioEnum loadScenario,
            ref DNVRV5LoadingCondition loadingCondition,
            ref DNVRV5CompartmentData curCompData,
            ref DNVRV5CompartmentData adjCompData,
            ref double xAPmm,
            ref double y_l,
            ref double z_l,
            ref MEnumLevel1 level1Pos,
            ref MEnumLevel2 level2Pos,
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
            ref bool isStiffener,
            ref double hIB,
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets,
            ref DNVRV5CompartmentLoad curCompLoad,
            ref DNVRV5CompartmentLoad adjCompLoad,
            ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions,
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet,
            ref double P_S,
            ref double P_W,
            ref double P_ex, // External pressure
            ref double P_in,
            ref double P_ls_1,
            ref double P_ld,
            ref double P_position,
            ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData,
            ref double yPos,
            ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, ref bool isCurCompOtherTankThanBallastTankInOtherTank, ref bool isAdjCompOtherTankThanBallastTankInOtherTank, ref bool isBCLIQ,
                    IRuleService Service = default)
    {
      /*
      N.B. designLoadSet.LoadType transfered from compartmentLoad object so property "LoadType" is the short abbreviation and LoadTypeString contains the full description!
      */

      if (loadScenario == CSRHLoadScenarioEnum.f2_PT
        || loadScenario == CSRHLoadScenarioEnum.f12_PT
        || loadScenario == CSRHLoadScenarioEnum.f13_PT
        || loadScenario == CSRHLoadScenarioEnum.f15_PT)
      {
        pressureData.x0_curr_1 = 0;
        pressureData.y0_curr_1 = 0;
        pressureData.z0_curr_1 = 0;
        pressureData.a_x_curr_1 = 0;
        pressureData.a_y_curr_1 = 0;
        pressureData.a_z_curr_1 = 0;
        pressureData.x0_adj_1 = 0;
        pressureData.y0_adj_1 = 0;
        pressureData.z0_adj_1 = 0;
        pressureData.a_x_adj_1 = 0;
        pressureData.a_y_adj_1 = 0;
        pressureData.a_z_adj_1 = 0;
        // External pressures start at zero, so a panel that is not external shell, sea chest or
        // moonpool gets a purely internal load set. For example, P_ex = 0 gives p_tot = -P_in for
        // a stiffener.
        P_ex = 0;
        P_S = 0;
        P_W = 0;
        P_position = 0;
        if (isExternalShell)
        {
          // yPos stays in the same unit as y_l. Only a HULL_CL_BU panel takes the side-shell y
          // from prCSDimensions instead, scaled by 1000 into that unit.
          yPos = y_l;
          if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.HULL_CL_BU)
            yPos = prCSDimensions.YAtSideShellAtLCPZ * 1000;
          // Fills P_ex, P_S, P_W and P_position for the panel's own levels. x is passed as xAPmm /
          // 1000, while y and z are passed unscaled.
          Rules.pExternalPressure_OK(ship, HSRCommon, xAPmm / 1000, yPos, z_l, level1Pos, level2Pos,
                  rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, false, out P_ex, out P_S, out P_W, out P_position);
        }
        else if (isSeaChest)
        {
          // A sea chest is evaluated with the HULL_KEEL level and a default level2, not with the
          // panel's own level1Pos and level2Pos.
          Rules.pExternalPressure_OK(ship, HSRCommon, xAPmm / 1000, y_l, z_l, MEnumLevel1.HULL_KEEL, default(MEnumLevel2),
                  rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, false, out P_ex, out P_S, out P_W, out P_position);
        }
        else if (isMoonpool)
        {
          if (curCompData.IsMoonpool)
            Rules.pMoonpoolPressure_OK(ship, HSRCommon, xAPmm / 1000, z_l, curCompData.MaxZ,
            rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, out P_ex, out P_S, out P_W);
          else
            Rules.pMoonpoolPressure_OK(ship, HSRCommon, xAPmm / 1000, z_l, adjCompData.MaxZ,
            rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, out P_ex, out P_S, out P_W);
        }

        // The current compartment qualifies in three cases: it is a tank other than a cold-water
        // tank and has a load; isBCLIQ is set and its load is one of the two bilge-liquid types;
        // or the caller's other-tank flag is set.
        if ((
            (curCompData.IsTank 
            && (curCompData.Type != CSRCompartmentTypeEnum.ColdWaterTank) 
            && (curCompLoad != null) ) 
            || (isBCLIQ && (curCompLoad != null) && (((curCompLoad.LoadType == CompLoadTypeEnum.BilgeLiquid) || (curCompLoad.LoadType == CompLoadTypeEnum.BilgeLiquidAlt))) )) 
            || isCurCompOtherTankThanBallastTankInOtherTank)
        {
          Rules.Pld_OK(ship, curCompData, HSRCommon, curCompLoad, xAPmm / 1000, y_l, z_l, hIB, true,
                      rlsdef, HSRDesignLoads, pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, 1, true, out P_ld);
          Rules.P_ls_1_OK(HSRCommon, curCompData, curCompLoad, z_l, true, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, out P_ls_1);
          P_in = Math.Max(P_ls_1 + P_ld, 0);
          // A new set is added to the list first and its fields are filled afterwards. The
          // designLoadSet ref therefore points at the last set created when the method returns.
          designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
          designLoadSets.Add(designLoadSet);
          designLoadSet.Name = "TK-1";
          // TK-1 sets record the loading condition's TlcMid as their draught, not the zero or Tm
          // used by TK-2 and TK-3.
          designLoadSet.Draught = loadingCondition.TlcMid;
          // Sign convention depends on the panel side. For a stiffener the external parts are
          // positive and the internal parts are negated; the plate branch reverses this. For
          // example, P_S = 50 and P_ls_1 = 30 give p_s = 20 here and -20 in the plate branch.
          if (isStiffener)
          {
            designLoadSet.p_s = P_S - P_ls_1;
            designLoadSet.p_d = P_W - P_ld;
            designLoadSet.p_tot = P_ex - P_in;
            designLoadSet.p_s_in = -P_ls_1;
            designLoadSet.p_s_ex = P_S;
            designLoadSet.p_d_in = -P_ld;
            designLoadSet.p_d_ex = P_W;
            // The "Sea" tag marks that a positive external pressure is part of the set. It goes in
            // front of the load name on the stiffener side and after it on the plate side.
            if (P_ex > 0)
              designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;
            else
              designLoadSet.LoadType = curCompLoad.LoadTypeString;
          }
          else
          {
            designLoadSet.p_s = P_ls_1 - P_S;
            designLoadSet.p_d = P_ld - P_W;
            designLoadSet.p_tot = P_in - P_ex;
            designLoadSet.p_s_in = P_ls_1;
            designLoadSet.p_s_ex = -P_S;
            designLoadSet.p_d_in = P_ld;
            designLoadSet.p_d_ex = -P_W;
            if (P_ex > 0)
              designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea";
            else
              designLoadSet.LoadType = curCompLoad.LoadTypeString;
          }
          // Every TK-1 set carries the e5_Tank acceptance criteria set and the P_position from the
          // external-pressure call, which is zero when no external call ran.
          designLoadSet.p_position = P_position;
          designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.e5_Tank;
          // Copies the current-compartment reference point and accelerations that Pld_OK received
          // through pressureData.
          designLoadSet.x_0 = pressureData.x0_curr_1;
          designLoadSet.y_0 = pressureData.y0_curr_1;
          designLoadSet.z_0 = pressureData.z0_curr_1;
          designLoadSet.a_x = pressureData.a_x_curr_1;
          designLoadSet.a_y = pressureData.a_y_curr_1;
          designLoadSet.a_z = pressureData.a_z_curr_1;
          // -1 tags this set as coming from the current compartment; sets from the adjacent
          // compartment use 1.
          designLoadSet.PressurePlotSide = -1;
        }

        if ((
            (adjCompData.IsTank 
            && (adjCompData.Type != CSRCompartmentTypeEnum.ColdWaterTank) 
            && (adjCompLoad != null)) 
            || (isBCLIQ && (adjCompLoad != null) && (((adjCompLoad.LoadType == CompLoadTypeEnum.BilgeLiquid) || (adjCompLoad.LoadType == CompLoadTypeEnum.BilgeLiquidAlt))) )) 
            || isAdjCompOtherTankThanBallastTankInOtherTank)
         {
          // Overwrites P_ld and P_ls_1, so after both blocks run the caller's ref values are those
          // of the adjacent compartment.
          Rules.Pld_OK(ship, adjCompData, HSRCommon, adjCompLoad, xAPmm / 1000, y_l, z_l, hIB, true,
                      rlsdef, HSRDesignLoads, pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, 1, false, out P_ld);
          Rules.P_ls_1_OK(HSRCommon, adjCompData, adjCompLoad, z_l, true, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, out P_ls_1);
          P_in = Math.Max(P_ls_1 + P_ld, 0);
          designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
          designLoadSets.Add(designLoadSet);
          designLoadSet.Name = "TK-1";
          designLoadSet.Draught = loadingCondition.TlcMid;
          // Sets for the adjacent compartment always use the plate-side signs, with internal parts
          // positive, whatever isStiffener is.
          designLoadSet.p_s = P_ls_1 - P_S;
          designLoadSet.p_d = P_ld - P_W;
          designLoadSet.p_tot = P_in - P_ex;
          designLoadSet.p_s_in = P_ls_1;
          designLoadSet.p_s_ex = -P_S;
          designLoadSet.p_d_in = P_ld;
          designLoadSet.p_d_ex = -P_W;
          // The "-Sea" suffix is used here for both plates and stiffeners, because this block has
          // no stiffener branch.
          if (P_ex > 0)
            designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
          else
            designLoadSet.LoadType = adjCompLoad.LoadTypeString;
          designLoadSet.p_position = P_position;
          designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.e5_Tank;
          designLoadSet.x_0 = pressureData.x0_adj_1;
          designLoadSet.y_0 = pressureData.y0_adj_1;
          designLoadSet.z_0 = pressureData.z0_adj_1;
          designLoadSet.a_x = pressureData.a_x_adj_1;
          designLoadSet.a_y = pressureData.a_y_adj_1;
          designLoadSet.a_z = pressureData.a_z_adj_1;
          designLoadSet.PressurePlotSide = 1;
        }
      }

      // Returns true on every path, including scenarios outside the group, so the result does not
      // show whether any set was added.
      return true;
    }
    //End BRICK TK-1

    //Begin BRICK TK-2  type=TK rule=RTHigherTankLessTank_OK
    public static bool TK_2(
            ref Ship ship,
            ref CSRHLoadScenarioEnum loadScenario,
            ref DNVRV5CompartmentData curCompData,
            ref DNVRV5CompartmentData adjCompData,
            ref double z_l,
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref bool isStiffener,
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets,
            ref DNVRV5CompartmentLoad curCompLoad,
            ref DNVRV5CompartmentLoad adjCompLoad,
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet,
            ref double P_S,
            ref double P_ls,
            ref double P_ls_4,
            ref double P_ls_ST, // Pressure from setting of pressure release valves
            ref bool isCurCompOtherTankThanBallastTankInOtherTank, ref bool isAdjCompOtherTankThanBallastTankInOtherTank,
            ref double draught, ref double tlcOrg, ref double tlcMidOrg,
                    IRuleService Service = default)
    {
      /*
      * TK_2: Common DLS: Calculate external, internal and differential pressures that give highest design load set\r\n\r\nFor pull-down stiffeners internal and external pressures are identical, hence p_d = 0\r\n\r\nInput: loadScenario (7)  +PT design load scenarios, size 10 strings (16+inn), all compartments minus H, tregs A53.2 Pull-down loads [PD] (19) -PT design load scenarios used to pump down tanks which are flooded according to Regulation 4.9.1 [PD], renamed from Filled Tanks in V3p0\r\nOutput: designLoadSets, P_S\r\n
      */

      if (loadScenario == CSRHLoadScenarioEnum.f7_PT
        || loadScenario == CSRHLoadScenarioEnum.f19_PT)
      {
        // P_S is set to zero and no external pressure is computed in TK-2, so the sea terms in
        // these sets come only from this zero.
        P_S = 0;
        draught = 0;
        tlcOrg = rlsdef.Tlc;
        tlcMidOrg = rlsdef.TlcMid;
        rlsdef.Tlc = draught;
        rlsdef.TlcMid = draught;

        // Unlike TK-1 and TK-3, this test has no bilge-liquid case. Only a non-cold-water tank
        // with a load, or the other-tank flag, qualifies.
        if ((curCompData.IsTank 
            && (curCompData.Type != CSRCompartmentTypeEnum.ColdWaterTank) 
            && (curCompLoad != null)) 
            || isCurCompOtherTankThanBallastTankInOtherTank)
        {
          P_ls_4 = 0;
          // Computes P_ls_ST from the load's PressureValveSettingS while rlsdef holds the zero
          // draught.
          Rules.P_ls_ST_OK(ship, curCompData, curCompLoad.LoadType, curCompLoad.PressureValveSettingS, z_l, true,
                  rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, out P_ls_ST);
          if ((curCompData.Type == CSRCompartmentTypeEnum.CargoOilTank) && (curCompData.OverpumpingPressure > 0))
            Rules.P_ls_4_OK(HSRCommon, curCompData, curCompLoad, z_l, true, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, out P_ls_4);
          // The larger of the two candidates is used. For example, P_ls_ST = 25 and P_ls_4 = 0
          // (not a cargo oil tank) give P_ls = 25.
          P_ls = Math.Max(P_ls_4, P_ls_ST);
          designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
          designLoadSets.Add(designLoadSet);
          designLoadSet.Name = "TK-2";
          designLoadSet.Draught = 0;
          // Both branches set p_d and its parts to zero, so p_tot equals p_s. The sign convention
          // is the same as in TK-1.
          if (isStiffener)
          {
            designLoadSet.p_s = P_S - P_ls;
            designLoadSet.p_d = 0;
            designLoadSet.p_tot = P_S - P_ls;
            designLoadSet.p_s_in = -P_ls;
            designLoadSet.p_s_ex = P_S;
            designLoadSet.p_d_in = 0;
            designLoadSet.p_d_ex = 0;
            if (P_S > 0)
              designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;
            else
              designLoadSet.LoadType = curCompLoad.LoadTypeString;
          }
          else
          {
            designLoadSet.p_s = P_ls - P_S;
            designLoadSet.p_d = 0;
            designLoadSet.p_tot = P_ls - P_S;
            designLoadSet.p_s_in = P_ls;
            designLoadSet.p_s_ex = -P_S;
            designLoadSet.p_d_in = 0;
            designLoadSet.p_d_ex = 0;
            if (P_S > 0)
              designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea";
            else
              designLoadSet.LoadType = curCompLoad.LoadTypeString;
          }
          // TK-2 sets have no position pressure, reference point or accelerations; all of them are
          // written as zero.
          designLoadSet.p_position = 0;
          // Sets from this method are checked against the e6_Tank_Pulldown criteria set.
          designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.e6_Tank_Pulldown;
          designLoadSet.x_0 = 0;
          designLoadSet.y_0 = 0;
          designLoadSet.z_0 = 0;
          designLoadSet.a_x = 0;
          designLoadSet.a_y = 0;
          designLoadSet.a_z = 0;
          designLoadSet.PressurePlotSide = -1;
        }

        if ((adjCompData.IsTank 
            && (adjCompData.Type != CSRCompartmentTypeEnum.ColdWaterTank)
            && (adjCompLoad != null))
            || isAdjCompOtherTankThanBallastTankInOtherTank)
        {
          P_ls_4 = 0;
          Rules.P_ls_ST_OK(ship, adjCompData, adjCompLoad.LoadType, adjCompLoad.PressureValveSettingS, z_l, true,
                  rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, out P_ls_ST);
          if ((adjCompData.Type == CSRCompartmentTypeEnum.CargoOilTank) && (adjCompData.OverpumpingPressure > 0))
            Rules.P_ls_4_OK(HSRCommon, adjCompData, adjCompLoad, z_l, true, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, out P_ls_4);
          P_ls = Math.Max(P_ls_4, P_ls_ST);
          designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
          designLoadSets.Add(designLoadSet);
          designLoadSet.Name = "TK-2";
          designLoadSet.Draught = 0;
          // As in TK-1, the adjacent set always uses the plate-side signs with the internal
          // pressure positive.
          designLoadSet.p_s = P_ls - P_S;
          designLoadSet.p_d = 0;
          designLoadSet.p_tot = P_ls - P_S;
          designLoadSet.p_s_in = P_ls;
          designLoadSet.p_s_ex = -P_S;
          designLoadSet.p_d_in = 0;
          designLoadSet.p_d_ex = 0;
          if (P_S > 0)
            designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
          else
            designLoadSet.LoadType = adjCompLoad.LoadTypeString;
          designLoadSet.p_position = 0;
          designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.e6_Tank_Pulldown;
          designLoadSet.x_0 = 0;
          designLoadSet.y_0 = 0;
          designLoadSet.z_0 = 0;
          designLoadSet.a_x = 0;
          designLoadSet.a_y = 0;
          designLoadSet.a_z = 0;
          // 1 marks the adjacent-compartment set, as in TK-1.
          designLoadSet.PressurePlotSide = 1;
        }
        rlsdef.Tlc = tlcOrg;
        rlsdef.TlcMid = tlcMidOrg;
      }
      // Always returns true, as TK_1 does.
      return true;
    }
    //End BRICK TK-2

    //Begin BRICK TK-3  type=TK rule=RTHigherTankLessTank_OK
    public static bool TK_31d08e9be_9179_4011_85d1_2cb9bc4c7bc4(
            ref Ship ship,
            ref CSRHLoadScenarioEnum loadScenario,
            ref DNVRV5LoadingCondition loadingCondition,
            ref DNVRV5CompartmentData curCompData,
            ref DNVRV5CompartmentData adjCompData,
            ref double z_l,
            ref MEnumLevel1 level1Pos,
            ref MEnumLevel2 level2Pos,
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref bool isStiffener,
            ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets,
            ref DNVRV5CompartmentLoad curCompLoad,
            ref DNVRV5CompartmentLoad adjCompLoad,
            ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet,
            ref double P_S,
            ref double P_ls_3,
            ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, ref bool isCurCompOtherTankThanBallastTankInOtherTank, ref bool isAdjCompOtherTankThanBallastTankInOtherTank, ref bool isBCLIQ,
            ref double draught, ref double tlcOrg, ref double tlcMidOrg,
                    IRuleService Service = default)
    {
      /*
      * TK_3: Common DLS: Calculate external, internal and differential pressures that give highest design load set\r\n\r\nInput: loadScenario (1) +TMAX probe design load scenarios [HF-hold full with TLC1], size 23 strings, can be truncated, only shown to find if special external pressure calc needed\r\n\t\t  (17) -PT design load scenarios2, size 11 strings, can be truncated, only but for ballast tanks for static pressure\r\n\t\t  (14) +PT design load scenarios1, size 9 strings, can be truncated, only shown to find if special external pressure calc needed        \r\nOutput: designLoadSets, P_S
      */

      if (loadScenario == CSRHLoadScenarioEnum.f1_PT
          || loadScenario == CSRHLoadScenarioEnum.f17_PT
          || loadScenario == CSRHLoadScenarioEnum.f14_PT)
      {
        // P_S stays zero unless the panel is external shell, moonpool or sea chest, so other
        // panels get sets with internal pressure only.
        P_S = 0;
        // The draught is the ship's Tm. It is used both for the static external pressure and for
        // P_ls_3, and it is stored on each set.
        draught = ship.GeneralShipData.Tm;
        if (isExternalShell || isMoonpool || isSeaChest)
        {
          // rlsdef temporarily carries the Tm draught so pExternalPressureStatic_OK works at that
          // waterline.
          rlsdef.Tlc = draught;
          rlsdef.TlcMid = draught;
          // The panel's own levels are used only for the external shell. Moonpool and sea-chest
          // panels are evaluated at HULL_KEEL with a default level2.
          if (isExternalShell)
            Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, level2Pos, rlsdef, out P_S);
          else
            Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, MEnumLevel1.HULL_KEEL, default(MEnumLevel2), rlsdef, out P_S);
          rlsdef.Tlc = loadingCondition.TlcMid;
          rlsdef.TlcMid = loadingCondition.TlcMid;
        }
        tlcOrg = rlsdef.Tlc;
        tlcMidOrg = rlsdef.TlcMid;
        // P_ls_3 below is computed with rlsdef at the Tm draught.
        rlsdef.Tlc = draught;
        rlsdef.TlcMid = draught;

        // Same qualifying test as TK-1, including the bilge-liquid case under isBCLIQ.
        if ((
            (curCompData.IsTank 
            && (curCompData.Type != CSRCompartmentTypeEnum.ColdWaterTank) 
            && (curCompLoad != null) ) 
            || (isBCLIQ && (curCompLoad != null) && (((curCompLoad.LoadType == CompLoadTypeEnum.BilgeLiquid) || (curCompLoad.LoadType == CompLoadTypeEnum.BilgeLiquidAlt))) )) 
            || isCurCompOtherTankThanBallastTankInOtherTank)
        {
          // Both the current and the adjacent block overwrite the ref P_ls_3, so the caller sees
          // the value from the last block that ran.
          Rules.P_ls_3_OK(ship, curCompData, curCompLoad, z_l, true, HSRCommon, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, out P_ls_3);
          designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
          designLoadSets.Add(designLoadSet);
          designLoadSet.Name = "TK-3";
          designLoadSet.Draught = draught;
          // As in TK-2, the dynamic parts are zero and p_tot equals p_s. The stiffener side
          // negates the internal pressure. For example, P_S = 40 and P_ls_3 = 60 give p_s = -20
          // here and 20 in the plate branch.
          if (isStiffener)
          {
            designLoadSet.p_s = P_S - P_ls_3;
            designLoadSet.p_d = 0;
            designLoadSet.p_tot = P_S - P_ls_3;
            designLoadSet.p_s_in = -P_ls_3;
            designLoadSet.p_s_ex = P_S;
            designLoadSet.p_d_in = 0;
            designLoadSet.p_d_ex = 0;
            if (P_S > 0)
              designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString;
            else
              designLoadSet.LoadType = curCompLoad.LoadTypeString;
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
              designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea";
            else
              designLoadSet.LoadType = curCompLoad.LoadTypeString;
          }
          designLoadSet.p_position = 0;
          // Sets from this method are checked against the e4_Tank_Max criteria set, and the
          // position, reference point and accelerations are zero.
          designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.e4_Tank_Max;
          designLoadSet.x_0 = 0;
          designLoadSet.y_0 = 0;
          designLoadSet.z_0 = 0;
          designLoadSet.a_x = 0;
          designLoadSet.a_y = 0;
          designLoadSet.a_z = 0;
          designLoadSet.PressurePlotSide = -1;
        }

        if ((
            (adjCompData.IsTank 
            && (adjCompData.Type != CSRCompartmentTypeEnum.ColdWaterTank) 
            && (adjCompLoad != null) ) 
            || (isBCLIQ && (adjCompLoad != null) && (((adjCompLoad.LoadType == CompLoadTypeEnum.BilgeLiquid) || (adjCompLoad.LoadType == CompLoadTypeEnum.BilgeLiquidAlt))) )) 
            || isAdjCompOtherTankThanBallastTankInOtherTank)
        {
          Rules.P_ls_3_OK(ship, adjCompData, adjCompLoad, z_l, true, HSRCommon, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.e1_LocalSingle, out P_ls_3);
          designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
          designLoadSets.Add(designLoadSet);
          designLoadSet.Name = "TK-3";
          designLoadSet.Draught = draught;
          // Plate-side signs are used for the adjacent compartment, independent of isStiffener.
          designLoadSet.p_s = P_ls_3 - P_S;
          designLoadSet.p_d = 0;
          designLoadSet.p_tot = P_ls_3 - P_S;
          designLoadSet.p_s_in = P_ls_3;
          designLoadSet.p_s_ex = -P_S;
          designLoadSet.p_d_in = 0;
          designLoadSet.p_d_ex = 0;
          if (P_S > 0)
            designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
          else
            designLoadSet.LoadType = adjCompLoad.LoadTypeString;
          designLoadSet.p_position = 0;
          designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.e4_Tank_Max;
          designLoadSet.x_0 = 0;
          designLoadSet.y_0 = 0;
          designLoadSet.z_0 = 0;
          designLoadSet.a_x = 0;
          designLoadSet.a_y = 0;
          designLoadSet.a_z = 0;
          designLoadSet.PressurePlotSide = 1;
        }
        rlsdef.Tlc = tlcOrg;
        rlsdef.TlcMid = tlcMidOrg;
      }
      // Returns true on every path.
      return true;
    }
    //End BRICK TK-3
  }
}
