/*
 * Builds the WB-2 and WB-3 design load sets for a panel or stiffener between a current and an
 * adjacent compartment, and appends them to designLoadSets. Each method first checks the load
 * scenario and does nothing else if it does not match. It then works out a sea-side pressure from
 * the panel's location (external shell, sea chest or moonpool) and, for each ballast, mud or void
 * compartment with a global load, an internal pressure. Each set stores the net pressure, the
 * per-side parts and the pressure reference point. Every argument is passed by ref, so the
 * caller's variables receive the computed pressures, the last created designLoadSet and the
 * changed rlsdef draughts.
 */
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using System;
namespace Scripting
{
    public partial class CCalneFen_DesignLoadSetsPlatesAndStiffeners : TaskDiagramBase
    {
        /// <summary>
        /// Handles the flooded-ballast collision scenarios and can add up to two WB-2 sets, one per
        /// side. Sea pressure is computed once and then shared by both sides' sets. Returns true in
        /// every case.
        /// </summary>
        public static bool WB_2(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double xAPmm, ref double y_l, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref bool isStiffener, ref double hIB, ref ListDesignLoadSet designLoadSets, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref CrossSectionDimensions prCSDimensions, ref DesignLoadSet designLoadSet, ref double P_S, ref double P_W, ref double P_ex, ref double P_in, ref double P_ls_2, ref double P_ld, ref double P_position, ref PressureData pressureData, ref double yPos, ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, IRuleService Service = null)
        {
            if (loadScenario == CSRHLoadScenarioEnum.BALLAST_TANK_FLOODED_COLLISION || loadScenario == CSRHLoadScenarioEnum.BALLAST_TANK_FLOODED_COLLISION_QSTATIC)
            {
                // Unless at least one side uses flow-through ballast exchange, no set is added and
                // the pressure outputs keep the caller's values.
                if (curCompData.BallastWaterExchangeByFlowThrough || adjCompData.BallastWaterExchangeByFlowThrough)
                {
                    // pressureData is passed into Pld_OK below, and its curr and adj fields are
                    // copied into the sets. They are cleared here so values from an earlier call
                    // are not carried into this one.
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
                    // The sea pressures start at zero. When the panel is not shell, sea chest or
                    // moonpool, the sets then carry no external part and their LoadType gets no
                    // Sea tag.
                    P_ex = 0;
                    P_S = 0;
                    P_W = 0;
                    P_position = 0;
                    if (isExternalShell)
                    {
                        yPos = y_l;
                        // For PCLSD positions the side-shell breadth at LCPZ replaces y_l. It is
                        // scaled by 1000 to match the units y_l is given in.
                        if (level1Pos == MEnumLevel1.CSRH_LEVEL1_ENUM_PCLSD) { yPos = prCSDimensions.YAtSideShellAtLCPZ * 1000; }
                        Rules.pExternalPressure_OK(ship, HSRCommon, xAPmm / 1000, yPos, z_l, level1Pos, level2Pos, rlsdef, HSRDesignLoads, 0, false, out P_ex, out P_S, out P_W, out P_position);
                    }
                    else if (isSeaChest)
                    {
                        // A sea chest gets the same external pressure call as the shell, but with
                        // both level enums set to NONE and y_l used directly.
                        Rules.pExternalPressure_OK(ship, HSRCommon, xAPmm / 1000, y_l, z_l, MEnumLevel1.CSRH_LEVEL1_ENUM_NONE, MEnumLevel2.CSRH_LEVEL2_ENUM_NONE, rlsdef, HSRDesignLoads, 0, false, out P_ex, out P_S, out P_W, out P_position);
                    }
                    else if (isMoonpool)
                    {
                        // The moonpool pressure uses the top (MaxZ) of whichever side is the
                        // moonpool. This call sets no P_position, so it stays 0 from the reset
                        // above.
                        if (curCompData.IsMoonpool) { Rules.pMoonpoolPressure_OK(ship, HSRCommon, xAPmm / 1000, z_l, curCompData.MaxZ, rlsdef, HSRDesignLoads, 0, out P_ex, out P_S, out P_W); }
                        else { Rules.pMoonpoolPressure_OK(ship, HSRCommon, xAPmm / 1000, z_l, adjCompData.MaxZ, rlsdef, HSRDesignLoads, 0, out P_ex, out P_S, out P_W); }
                    }
                    if (curCompData.Type == CSRCompartmentTypeEnum.BALLAST_WATER_TANK || curCompData.Type == CSRCompartmentTypeEnum.BALLAST_WATER_SHIP_SIDE_TANK || curCompData.Type == CSRCompartmentTypeEnum.LIQUID_MUD_TANK || curCompData.Type == CSRCompartmentTypeEnum.VOID)
                    {
                        // Here the current compartment itself must be flow-through; the outer test
                        // only needed one of the two sides to be.
                        if (curCompLoad != null && curCompLoad.LoadType == CompLoadTypeEnum.GLOBAL && curCompData.BallastWaterExchangeByFlowThrough)
                        {
                            Rules.P_ls_2_OK(HSRCommon, curCompData, curCompLoad, z_l, true, rlsdef, 0, out P_ls_2);
                            // Same call as in the adjacent branch except for the flag just before
                            // the out value: true here, false there.
                            Rules.Pld_OK(ship, curCompData, HSRCommon, curCompLoad, xAPmm / 1000, y_l, z_l, hIB, true, rlsdef, HSRDesignLoads, pressureData, 0, 1, true, out P_ld);
                            // Internal pressure is floored at zero. For example, P_ls_2 = 30 and
                            // P_ld = -50 give max(-20, 0) = 0, while 30 and 10 give 40.
                            P_in = Math.Max(P_ls_2 + P_ld, 0);
                            designLoadSet = new DesignLoadSet();
                            designLoadSets.Add(designLoadSet);
                            designLoadSet.Name = "WB-2";
                            // WB-2 keeps the loading condition's mid draught; WB-3 uses a reduced
                            // draught instead.
                            designLoadSet.Draught = loadingCondition.TlcMid;
                            if (isStiffener)
                            {
                                // For a stiffener the sea side counts as positive. Example: P_S =
                                // 60 and P_ls_2 = 45 give p_s = 15, and P_ex = 80 with P_in = 70
                                // gives p_tot = 10.
                                designLoadSet.p_s = P_S - P_ls_2;
                                designLoadSet.p_d = P_W - P_ld;
                                designLoadSet.p_tot = P_ex - P_in;
                                designLoadSet.p_s_in = -P_ls_2;
                                designLoadSet.p_s_ex = P_S;
                                designLoadSet.p_d_in = -P_ld;
                                designLoadSet.p_d_ex = P_W;
                                // The position of the Sea tag records which side is positive: a
                                // leading tag for stiffeners, a trailing tag in the plate form
                                // below.
                                if (P_ex > 0) { designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString; }
                                else { designLoadSet.LoadType = curCompLoad.LoadTypeString; }
                            }
                            else
                            {
                                // For plating the compartment side counts as positive, so every
                                // term is the negative of the stiffener form.
                                designLoadSet.p_s = P_ls_2 - P_S;
                                designLoadSet.p_d = P_ld - P_W;
                                designLoadSet.p_tot = P_in - P_ex;
                                designLoadSet.p_s_in = P_ls_2;
                                designLoadSet.p_s_ex = -P_S;
                                designLoadSet.p_d_in = P_ld;
                                designLoadSet.p_d_ex = -P_W;
                                if (P_ex > 0) { designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea"; }
                                else { designLoadSet.LoadType = curCompLoad.LoadTypeString; }
                            }
                            // P_position is 0 unless the shell or sea chest call set it.
                            designLoadSet.p_position = P_position;
                            designLoadSet.AC = EnumAcceptanceCriteriaSet.EnumAC_PlatingDef;
                            designLoadSet.x_0 = pressureData.x0_curr_1;
                            designLoadSet.y_0 = pressureData.y0_curr_1;
                            designLoadSet.z_0 = pressureData.z0_curr_1;
                            designLoadSet.a_x = pressureData.a_x_curr_1;
                            designLoadSet.a_y = pressureData.a_y_curr_1;
                            designLoadSet.a_z = pressureData.a_z_curr_1;
                            // -1 marks a set taken from the current compartment; the adjacent
                            // compartment's set uses 1.
                            designLoadSet.PressurePlotSide = -1;
                        }
                    }
                    // The adjacent side is tested on its own, so one call can add two WB-2 sets.
                    // P_ls_2, P_ld and P_in are overwritten here, and the caller ends with the
                    // adjacent values.
                    if (adjCompData.Type == CSRCompartmentTypeEnum.BALLAST_WATER_TANK || adjCompData.Type == CSRCompartmentTypeEnum.BALLAST_WATER_SHIP_SIDE_TANK || adjCompData.Type == CSRCompartmentTypeEnum.LIQUID_MUD_TANK || adjCompData.Type == CSRCompartmentTypeEnum.VOID)
                    {
                        if (adjCompLoad != null && adjCompLoad.LoadType == CompLoadTypeEnum.GLOBAL && adjCompData.BallastWaterExchangeByFlowThrough)
                        {
                            Rules.P_ls_2_OK(HSRCommon, adjCompData, adjCompLoad, z_l, true, rlsdef, 0, out P_ls_2);
                            Rules.Pld_OK(ship, adjCompData, HSRCommon, adjCompLoad, xAPmm / 1000, y_l, z_l, hIB, true, rlsdef, HSRDesignLoads, pressureData, 0, 1, false, out P_ld);
                            P_in = Math.Max(P_ls_2 + P_ld, 0);
                            designLoadSet = new DesignLoadSet();
                            designLoadSets.Add(designLoadSet);
                            designLoadSet.Name = "WB-2";
                            designLoadSet.Draught = loadingCondition.TlcMid;
                            // The adjacent side always uses the internal-minus-external form,
                            // whatever isStiffener is.
                            designLoadSet.p_s = P_ls_2 - P_S;
                            designLoadSet.p_d = P_ld - P_W;
                            designLoadSet.p_tot = P_in - P_ex;
                            designLoadSet.p_s_in = P_ls_2;
                            designLoadSet.p_s_ex = -P_S;
                            designLoadSet.p_d_in = P_ld;
                            designLoadSet.p_d_ex = -P_W;
                            if (P_ex > 0) { designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea"; }
                            else { designLoadSet.LoadType = adjCompLoad.LoadTypeString; }
                            designLoadSet.p_position = P_position;
                            designLoadSet.AC = EnumAcceptanceCriteriaSet.EnumAC_PlatingDef;
                            // Uses the adj reference-point fields of pressureData rather than the
                            // curr ones.
                            designLoadSet.x_0 = pressureData.x0_adj_1;
                            designLoadSet.y_0 = pressureData.y0_adj_1;
                            designLoadSet.z_0 = pressureData.z0_adj_1;
                            designLoadSet.a_x = pressureData.a_x_adj_1;
                            designLoadSet.a_y = pressureData.a_y_adj_1;
                            designLoadSet.a_z = pressureData.a_z_adj_1;
                            designLoadSet.PressurePlotSide = 1;
                        }
                    }
                }
            }
            // Always returns true; a result shows up only through designLoadSets and the ref
            // outputs.
            return (true);
        }
        /// <summary>
        /// Handles the static collision-flooding scenarios and adds up to two WB-3 sets. These
        /// carry static pressure only, at a reduced draught. rlsdef's draughts are changed during
        /// the work and set back at the end.
        /// </summary>
        public static bool WB_3(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref DesignLoadSet designLoadSet, ref double P_S, ref double P_in, ref double P_ls_4, ref double P_ls_ST, ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, ref double tlcMidOrg, ref double tlcOrg, ref double draught, IRuleService Service = null)
        {
            if (loadScenario == CSRHLoadScenarioEnum.COLLISION_FLOODING_STATIC || loadScenario == CSRHLoadScenarioEnum.COLLISION_FLOODING_STATIC_QSTATIC)
            {
                // Flooding draught is the smaller of Tm and a quarter of T. For example, Tm = 6
                // and T = 20 give min(6, 5) = 5.
                draught = Math.Min(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                P_S = 0.0;
                // The non-short-circuit | runs all three tests, but the result equals ||. With
                // none of the three, P_S stays 0 and there is no Sea tag.
                if (isExternalShell | isMoonpool | isSeaChest)
                {
                    // The static sea pressure is read at the reduced draught through rlsdef, so
                    // the draughts are swapped in just for this call.
                    rlsdef.Tlc = draught;
                    rlsdef.TlcMid = draught;
                    if (isExternalShell)
                    {
                        Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, level2Pos, rlsdef, out P_S);
                    }
                    else
                    {
                        // The moonpool and sea chest cases both fall here, with level enums set to
                        // NONE.
                        Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, MEnumLevel1.CSRH_LEVEL1_ENUM_NONE, MEnumLevel2.CSRH_LEVEL2_ENUM_NONE, rlsdef, out P_S);
                    }
                    // Sets the draughts to the loading condition's mid draught, not to the values
                    // they had on entry.
                    rlsdef.Tlc = loadingCondition.TlcMid;
                    rlsdef.TlcMid = loadingCondition.TlcMid;
                }
                // Saved after the reset above, so these are the values restored at the end of the
                // method.
                tlcOrg = rlsdef.Tlc;
                tlcMidOrg = rlsdef.TlcMid;
                if (curCompData.Type == CSRCompartmentTypeEnum.BALLAST_WATER_TANK || curCompData.Type == CSRCompartmentTypeEnum.BALLAST_WATER_SHIP_SIDE_TANK || curCompData.Type == CSRCompartmentTypeEnum.LIQUID_MUD_TANK || curCompData.Type == CSRCompartmentTypeEnum.VOID)
                {
                    if (curCompLoad != null && curCompLoad.LoadType == CompLoadTypeEnum.GLOBAL)
                    {
                        rlsdef.Tlc = draught;
                        rlsdef.TlcMid = draught;
                        Rules.P_ls_4_OK(HSRCommon, curCompData, curCompLoad, z_l, true, 0, out P_ls_4);
                        // The second pressure uses the compartment's valve setting and depends on
                        // rlsdef, which now holds the reduced draught.
                        Rules.P_ls_ST_OK(ship, curCompData, curCompLoad.LoadType, curCompLoad.PressureValveSettingS, z_l, true, rlsdef, 0, out P_ls_ST);
                        // Takes the larger of the two internal pressures, floored at zero. For
                        // example, P_ls_4 = 35 and P_ls_ST = 42 give 42; if both are negative, the
                        // result is 0.
                        P_in = Math.Max(Math.Max(P_ls_4, P_ls_ST), 0);
                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-3";
                        // Records the reduced flooding draught, not the loading condition's
                        // draught.
                        designLoadSet.Draught = draught;
                        if (isStiffener)
                        {
                            // Static-only set, so every dynamic term is zero and p_tot equals p_s.
                            // For example, P_S = 40 and P_in = 55 give -15.
                            designLoadSet.p_s = P_S - P_in;
                            designLoadSet.p_d = 0;
                            designLoadSet.p_tot = P_S - P_in;
                            designLoadSet.p_s_in = -P_in;
                            designLoadSet.p_s_ex = P_S;
                            designLoadSet.p_d_in = 0;
                            designLoadSet.p_d_ex = 0;
                            if (P_S > 0) { designLoadSet.LoadType = "Sea-" + curCompLoad.LoadTypeString; }
                            else { designLoadSet.LoadType = curCompLoad.LoadTypeString; }
                        }
                        else
                        {
                            designLoadSet.p_s = P_in - P_S;
                            designLoadSet.p_d = 0;
                            designLoadSet.p_tot = P_in - P_S;
                            designLoadSet.p_s_in = P_in;
                            designLoadSet.p_s_ex = -P_S;
                            designLoadSet.p_d_in = 0;
                            designLoadSet.p_d_ex = 0;
                            if (P_S > 0) { designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea"; }
                            else { designLoadSet.LoadType = curCompLoad.LoadTypeString; }
                        }
                        designLoadSet.p_position = 0;
                        // WB-3 uses a different acceptance criteria set from WB-2.
                        designLoadSet.AC = EnumAcceptanceCriteriaSet.EnumAC_TopPl_BottPl_Pillar;
                        // No reference point or accelerations apply to these static pressures, so
                        // all are zero.
                        designLoadSet.x_0 = 0;
                        designLoadSet.y_0 = 0;
                        designLoadSet.z_0 = 0;
                        designLoadSet.a_x = 0;
                        designLoadSet.a_y = 0;
                        designLoadSet.a_z = 0;
                        designLoadSet.PressurePlotSide = -1;
                    }
                }
                if (adjCompData.Type == CSRCompartmentTypeEnum.BALLAST_WATER_TANK || adjCompData.Type == CSRCompartmentTypeEnum.BALLAST_WATER_SHIP_SIDE_TANK || adjCompData.Type == CSRCompartmentTypeEnum.LIQUID_MUD_TANK || adjCompData.Type == CSRCompartmentTypeEnum.VOID)
                {
                    if (adjCompLoad != null && adjCompLoad.LoadType == CompLoadTypeEnum.GLOBAL)
                    {
                        // Swapped again in case only the adjacent side produces a set.
                        rlsdef.Tlc = draught;
                        rlsdef.TlcMid = draught;
                        Rules.P_ls_4_OK(HSRCommon, adjCompData, adjCompLoad, z_l, true, 0, out P_ls_4);
                        Rules.P_ls_ST_OK(ship, adjCompData, adjCompLoad.LoadType, adjCompLoad.PressureValveSettingS, z_l, true, rlsdef, 0, out P_ls_ST);
                        P_in = Math.Max(Math.Max(P_ls_4, P_ls_ST), 0);
                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-3";
                        designLoadSet.Draught = draught;

                        // As in WB-2, the adjacent side always uses the internal-minus-external
                        // form.
                        designLoadSet.p_s = P_in - P_S;
                        designLoadSet.p_d = 0;
                        designLoadSet.p_tot = P_in - P_S;
                        designLoadSet.p_s_in = P_in;
                        designLoadSet.p_s_ex = -P_S;
                        designLoadSet.p_d_in = 0;
                        designLoadSet.p_d_ex = 0;
                        if (P_S > 0) { designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea"; }
                        else { designLoadSet.LoadType = adjCompLoad.LoadTypeString; }
                        designLoadSet.p_position = 0;
                        designLoadSet.AC = EnumAcceptanceCriteriaSet.EnumAC_TopPl_BottPl_Pillar;
                        designLoadSet.x_0 = 0;
                        designLoadSet.y_0 = 0;
                        designLoadSet.z_0 = 0;
                        designLoadSet.a_x = 0;
                        designLoadSet.a_y = 0;
                        designLoadSet.a_z = 0;
                        // 1 marks the adjacent compartment, matching WB-2.
                        designLoadSet.PressurePlotSide = 1;
                    }
                }
                rlsdef.Tlc = tlcOrg;
                rlsdef.TlcMid = tlcMidOrg;
            }
            return (true);
        }
    }
}
