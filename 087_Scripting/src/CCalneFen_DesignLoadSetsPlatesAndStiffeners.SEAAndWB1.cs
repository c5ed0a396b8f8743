/*
 * Builds fatigue design load sets for plates and stiffeners from sea pressure and from ballast or
 * hold point loads combined with sea pressure. Each static method first checks the load scenario,
 * then calls the matching Rules pressure routine. It then appends a new DesignLoadSet to
 * designLoadSets and fills in its pressures, acceptance criteria, reference point and plot side.
 * The ref parameters carry the computed pressures and the last set built back to the caller. Two
 * pairs of SEA methods share identical bodies: one pair builds "SEA-1" sets and the other builds
 * static-only "SEA-2" sets. WB_1 computes the external pressure once, then may add one "WB-1" set
 * for the current compartment and one for the adjacent compartment.
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Utilities;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common.Commands;
using RuleInterfaces;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.MELVENIX_RV3;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;


namespace Scripting
{
    public partial class CCalneFen_DesignLoadSetsPlatesAndStiffeners : TaskDiagramBase
    {
        /// <summary>
        /// Adds one "SEA-1" set only for the four Method II or C2 fatigue scenarios and the
        /// ballast, departure, arrival or cargo conditions. In any other case nothing is added, the
        /// pressure outputs keep their incoming values, and the method still returns true.
        /// </summary>
        public static bool SEA_167fda102_e45b_4daf_8b6f_1a074a00a7fa(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double xAPmm, ref double y_l, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DesignLoadSet designLoadSet, ref MEnumLevel1 useLevel1Pos, ref double P_tot, ref double P_S, ref double P_W, ref double P_position, IRuleService Service = null)
        {
            //---------------------------------------------------------------------------
            // SEA - Sea Pressures
            //---------------------------------------------------------------------------
            if (loadScenario == CSRHLoadScenarioEnum.FatigueSCNTMethodII || loadScenario == CSRHLoadScenarioEnum.FatigueSCNC2LinearS || loadScenario == CSRHLoadScenarioEnum.FatigueSCNC2NonLinearS ||
                loadScenario == CSRHLoadScenarioEnum.FatigueSCNC2WaveStressOnly)
            {
                // Loading conditions outside these four types produce no sea load set, even inside
                // a matching fatigue scenario.
                if ((loadingCondition.Condition == LoadingTypeEnum.Ballast) ||
                    (loadingCondition.Condition == LoadingTypeEnum.Departure) ||
                    (loadingCondition.Condition == LoadingTypeEnum.Arrival) ||
                    (loadingCondition.Condition == LoadingTypeEnum.Cargo))
                {
                    // The caller's level-1 position is used, except in the wave-stress-only
                    // scenario, which always evaluates the pressure as if at a central tank.
                    useLevel1Pos = level1Pos;
                    if (loadScenario == CSRHLoadScenarioEnum.FatigueSCNC2WaveStressOnly)
                        useLevel1Pos = MEnumLevel1.CentralTank;


                    // The longitudinal position is converted from millimetres to metres, so xAPmm
                    // = 45000 passes 45. The routine returns the total, static, wave and position
                    // pressures through its out arguments. The assessment type is Plate even when
                    // isStiffener is true; the sign flip below covers stiffeners.
                    Rules.pExternalPressure_OK(ship, HSRCommon, xAPmm / 1000, y_l, z_l, useLevel1Pos, level2Pos, rlsdef, HSRDesignLoads, AssessmentType.Plate, false, out P_tot, out P_S, out P_W, out P_position);

                    // For a stiffener on an external compartment, total, static and wave pressures
                    // are negated, so P_tot = 30 becomes -30. P_position keeps its sign.
                    if (curCompData.IsExternal && isStiffener) //swap signs!!!
                    {
                        P_tot = -P_tot;
                        P_S = -P_S;
                        P_W = -P_W;
                    }

                    // The set is added to the list first and its fields are assigned afterwards.
                    designLoadSet = new DesignLoadSet();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "SEA-1";
                    // The draught recorded on the set is the loading condition's TlcMid value.
                    designLoadSet.Draught = loadingCondition.TlcMid;
                    designLoadSet.p_s = P_S;
                    designLoadSet.p_d = P_W;
                    designLoadSet.p_tot = P_tot;
                    designLoadSet.p_position = P_position;

                    // These sets use the Seastate criteria, whereas the static-only "SEA-2" sets
                    // use Sea.
                    designLoadSet.AC = EnumAcceptanceCriteriaSet.Seastate;

                    // A sea load set has no tank reference point or acceleration, so all six of
                    // these values are zero.
                    designLoadSet.x_0 = 0;
                    designLoadSet.y_0 = 0;
                    designLoadSet.z_0 = 0;
                    designLoadSet.a_x = 0;
                    designLoadSet.a_y = 0;
                    designLoadSet.a_z = 0;

                    designLoadSet.LoadType = "Sea";

                    // Both external branches give -1, so the adjacent compartment never changes
                    // the result. The side is -1 whenever the current compartment is external and
                    // 1 otherwise.
                    if (curCompData.IsExternal && adjCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else if (curCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else
                        designLoadSet.PressurePlotSide = 1;

                }

            }


            return true;
        }

        public static bool SEA_204216e03_aa46_410d_b98d_6999b69bd413(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double z_l, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DesignLoadSet designLoadSet, ref MEnumLevel1 useLevel1Pos, ref double P_S, IRuleService Service = null)
        {
            //---------------------------------------------------------------------------
            // SEA - Sea Pressures
            //---------------------------------------------------------------------------
            if (loadScenario == CSRHLoadScenarioEnum.FatigueSCNSeaMethodI)
            {
                // The level-1 position is fixed to central tank, so the caller's level-1 position
                // plays no part here.
                useLevel1Pos = MEnumLevel1.CentralTank;
                // Only the vertical coordinate z_l feeds this static pressure. The x and y
                // positions are not passed.
                Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, useLevel1Pos, level2Pos, rlsdef, out P_S);

                // Only the static pressure exists here, so it is the only value negated for
                // stiffeners on external compartments.
                if (curCompData.IsExternal && isStiffener) //swap signs!!!
                {
                    P_S = -P_S;
                }

                designLoadSet = new DesignLoadSet();
                designLoadSets.Add(designLoadSet);
                designLoadSet.Name = "SEA-2";
                designLoadSet.Draught = loadingCondition.TlcMid;
                designLoadSet.p_s = P_S;
                // With no dynamic part, p_d and p_position are zero and p_tot equals the static
                // pressure. For example, P_S = 25 gives p_tot = 25.
                designLoadSet.p_d = 0;
                designLoadSet.p_tot = P_S;
                designLoadSet.p_position = 0;

                designLoadSet.AC = EnumAcceptanceCriteriaSet.Sea;

                designLoadSet.x_0 = 0;
                designLoadSet.y_0 = 0;
                designLoadSet.z_0 = 0;
                designLoadSet.a_x = 0;
                designLoadSet.a_y = 0;
                designLoadSet.a_z = 0;

                designLoadSet.LoadType = "Sea";

                // Same rule as in the "SEA-1" builder: -1 for an external current compartment,
                // otherwise 1.
                if (curCompData.IsExternal && adjCompData.IsExternal)
                {
                    designLoadSet.PressurePlotSide = -1;
                }
                else if (curCompData.IsExternal)
                {
                    designLoadSet.PressurePlotSide = -1;
                }
                else
                    designLoadSet.PressurePlotSide = 1;


            }

            return true;
        }

        /// <summary>
        /// Body matches SEA_167fda102_e45b_4daf_8b6f_1a074a00a7fa step for step. It uses the same
        /// scenario and condition filters and the same sign flip, and builds the same "SEA-1" set.
        /// </summary>
        public static bool SEA_1350d84f3_e477_403d_887c_2abc11f9a89c(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double xAPmm, ref double y_l, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DesignLoadSet designLoadSet, ref MEnumLevel1 useLevel1Pos, ref double P_tot, ref double P_S, ref double P_W, ref double P_position, IRuleService Service = null)
        {
            //---------------------------------------------------------------------------
            // SEA - Sea Pressures
            //---------------------------------------------------------------------------
            if (loadScenario == CSRHLoadScenarioEnum.FatigueSCNTMethodII || loadScenario == CSRHLoadScenarioEnum.FatigueSCNC2LinearS || loadScenario == CSRHLoadScenarioEnum.FatigueSCNC2NonLinearS ||
                loadScenario == CSRHLoadScenarioEnum.FatigueSCNC2WaveStressOnly)
            {
                if ((loadingCondition.Condition == LoadingTypeEnum.Ballast) ||
                    (loadingCondition.Condition == LoadingTypeEnum.Departure) ||
                    (loadingCondition.Condition == LoadingTypeEnum.Arrival) ||
                    (loadingCondition.Condition == LoadingTypeEnum.Cargo))
                {
                    useLevel1Pos = level1Pos;
                    if (loadScenario == CSRHLoadScenarioEnum.FatigueSCNC2WaveStressOnly)
                        useLevel1Pos = MEnumLevel1.CentralTank;

                    // Millimetre-to-metre conversion of the longitudinal position, as in the first
                    // "SEA-1" builder.
                    Rules.pExternalPressure_OK(ship, HSRCommon, xAPmm / 1000, y_l, z_l, useLevel1Pos, level2Pos, rlsdef, HSRDesignLoads, AssessmentType.Plate, false, out P_tot, out P_S, out P_W, out P_position);

                    if (curCompData.IsExternal && isStiffener) //swap signs!!!
                    {
                        P_tot = -P_tot;
                        P_S = -P_S;
                        P_W = -P_W;
                    }

                    designLoadSet = new DesignLoadSet();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "SEA-1";
                    designLoadSet.Draught = loadingCondition.TlcMid;
                    designLoadSet.p_s = P_S;
                    designLoadSet.p_d = P_W;
                    designLoadSet.p_tot = P_tot;
                    designLoadSet.p_position = P_position;

                    designLoadSet.AC = EnumAcceptanceCriteriaSet.Seastate;

                    designLoadSet.x_0 = 0;
                    designLoadSet.y_0 = 0;
                    designLoadSet.z_0 = 0;
                    designLoadSet.a_x = 0;
                    designLoadSet.a_y = 0;
                    designLoadSet.a_z = 0;

                    designLoadSet.LoadType = "Sea";

                    // -1 when the current compartment is external, 1 otherwise.
                    if (curCompData.IsExternal && adjCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else if (curCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else
                        designLoadSet.PressurePlotSide = 1;

                }

            }

            return true;
        }

        public static bool SEA_22a2e19a5_5c07_4208_9420_5d11326ec019(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double z_l, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DesignLoadSet designLoadSet, ref MEnumLevel1 useLevel1Pos, ref double P_S, IRuleService Service = null)
        {
            //---------------------------------------------------------------------------
            // SEA - Sea Pressures
            //---------------------------------------------------------------------------
            if (loadScenario == CSRHLoadScenarioEnum.FatigueSCNSeaMethodI)
            {
                useLevel1Pos = MEnumLevel1.CentralTank;
                // Static sea pressure from z_l alone.
                Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, useLevel1Pos, level2Pos, rlsdef, out P_S);

                if (curCompData.IsExternal && isStiffener) //swap signs!!!
                {
                    P_S = -P_S;
                }

                designLoadSet = new DesignLoadSet();
                designLoadSets.Add(designLoadSet);
                designLoadSet.Name = "SEA-2";
                designLoadSet.Draught = loadingCondition.TlcMid;
                designLoadSet.p_s = P_S;
                designLoadSet.p_d = 0;
                designLoadSet.p_tot = P_S;
                designLoadSet.p_position = 0;

                designLoadSet.AC = EnumAcceptanceCriteriaSet.Sea;

                designLoadSet.x_0 = 0;
                designLoadSet.y_0 = 0;
                designLoadSet.z_0 = 0;
                designLoadSet.a_x = 0;
                designLoadSet.a_y = 0;
                designLoadSet.a_z = 0;

                designLoadSet.LoadType = "Sea";

                // -1 when the current compartment is external, 1 otherwise.
                if (curCompData.IsExternal && adjCompData.IsExternal)
                {
                    designLoadSet.PressurePlotSide = -1;
                }
                else if (curCompData.IsExternal)
                {
                    designLoadSet.PressurePlotSide = -1;
                }
                else
                    designLoadSet.PressurePlotSide = 1;


            }

            return true;
        }

        /// <summary>
        /// Builds combined "WB-1" sets for the four Method II or C2 fatigue scenarios. The external
        /// pressure comes from the shell, sea chest or moonpool routine, and internal pressures
        /// come from point loads. At most two sets are added: one for the current compartment and
        /// one for the adjacent compartment. Any other scenario adds nothing.
        /// </summary>
        public static bool WB_1(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double xAPmm, ref double y_l, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref bool isStiffener, ref double hIB, ref ListDesignLoadSet designLoadSets, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref CrossSectionDimensions prCSDimensions, ref DesignLoadSet designLoadSet, ref double P_S, ref double P_W, ref double P_ex, ref double P_in, ref double P_ls_1, ref double P_ld, ref double P_position, ref PressureData pressureData, ref double yPos, ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, IRuleService Service = null)
        {
            //---------------------------------------------------------------------------
            // WB-1 - Combined Load Sets
            //---------------------------------------------------------------------------
            if (loadScenario == CSRHLoadScenarioEnum.FatigueSCNTMethodII || loadScenario == CSRHLoadScenarioEnum.FatigueSCNC2LinearS || loadScenario == CSRHLoadScenarioEnum.FatigueSCNC2NonLinearS ||
                loadScenario == CSRHLoadScenarioEnum.FatigueSCNC2WaveStressOnly)
            {
                // Clears the reference points and accelerations for both compartments before the
                // pressure calls. The sets built below copy these fields from pressureData as
                // their x_0 to a_z values.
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

                // External pressures start at zero. If none of the shell, sea chest or moonpool
                // flags is set, the combined sets carry only internal pressure. For example, P_in
                // = 40 gives a plate p_tot of 40 - 0 = 40.
                P_ex = 0;
                P_S = 0;
                P_W = 0;
                P_position = 0;

                // The flags are tested in order: external shell, then sea chest, then moonpool.
                // Only the first true flag supplies the external pressure.
                if (isExternalShell)
                {
                    yPos = y_l;
                    // On the side shell, the pressure is taken at the shell's y at the same z.
                    // YAtSideShellAtLCPZ is multiplied by 1000 to match y_l's units, so 12.5
                    // becomes 12500.
                    if (level1Pos == MEnumLevel1.SideShell) //Calculate P_ex at the side shell position at the same z
                        yPos = prCSDimensions.YAtSideShellAtLCPZ * 1000;
                    Rules.pExternalPressure_OK(ship, HSRCommon, xAPmm / 1000, yPos, z_l, level1Pos, level2Pos, rlsdef, HSRDesignLoads, AssessmentType.Plate, false, out P_ex, out P_S, out P_W, out P_position);
                }
                else if (isSeaChest)
                {
                    // A sea chest is always evaluated with FrontOfPlt and MEnumLevel2.NA, whatever
                    // level1Pos and level2Pos hold.
                    Rules.pExternalPressure_OK(ship, HSRCommon, xAPmm / 1000, y_l, z_l, MEnumLevel1.FrontOfPlt, MEnumLevel2.NA, rlsdef, HSRDesignLoads, AssessmentType.Plate, false, out P_ex, out P_S, out P_W, out P_position);
                }
                else if (isMoonpool)
                {
                    // The moonpool top height comes from whichever compartment is the moonpool,
                    // the current one if it is, otherwise the adjacent one. This routine returns
                    // no position pressure, so P_position stays zero.
                    if (curCompData.IsMoonpool)
                    {
                        Rules.pMoonpoolPressure_OK(ship, HSRCommon, xAPmm / 1000, z_l, curCompData.MaxZ, rlsdef, HSRDesignLoads, AssessmentType.Plate, out P_ex, out P_S, out P_W);
                    }
                    else
                        Rules.pMoonpoolPressure_OK(ship, HSRCommon, xAPmm / 1000, z_l, adjCompData.MaxZ, rlsdef, HSRDesignLoads, AssessmentType.Plate, out P_ex, out P_S, out P_W);
                }

                // Only permanent ballast tanks, their cofferdams, routine ballast tanks and cargo
                // holds qualify. Even then a set is built only when the compartment has a non-null
                // point load.
                if ((curCompData.Type == CSRCompartmentTypeEnum.PermanentBallastTank) ||
                    (curCompData.Type == CSRCompartmentTypeEnum.PermanentBallastTankCofferdam) ||
                    (curCompData.Type == CSRCompartmentTypeEnum.RoutineBallastTank) ||
                    (curCompData.Type == CSRCompartmentTypeEnum.CargoHold))
                {
                    //Ballast Tank or hold
                    if (curCompLoad != null && curCompLoad.LoadType == CompLoadTypeEnum.Point)
                    {
                        // Dynamic and static internal pressures for the current compartment. The
                        // argument before the out value is true here and false in the adjacent
                        // call.
                        Rules.Pld_OK(ship, curCompData, HSRCommon, curCompLoad, xAPmm / 1000, y_l, z_l, hIB, true, rlsdef, HSRDesignLoads, pressureData, AssessmentType.Plate, 1, true, out P_ld);
                        Rules.P_ls_1_OK(HSRCommon, curCompData, curCompLoad, z_l, true, rlsdef, AssessmentType.Plate, out P_ls_1);

                        // The combined internal pressure is clamped at zero, but p_s_in and p_d_in
                        // below keep the unclamped parts. For example, P_ls_1 = 20 and P_ld = -35
                        // give P_in = 0 while p_d_in = -35.
                        P_in = Math.Max(P_ls_1 + P_ld, 0);

                        //Combined Sea/Point of Cargo/Tank
                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-1";
                        designLoadSet.Draught = loadingCondition.TlcMid;

                        // Stiffeners use external minus internal, and plates use internal minus
                        // external. For example, P_ex = 50 and P_in = 30 give p_tot = 20 for a
                        // stiffener and -20 for a plate.
                        if (isStiffener)
                        {
                            designLoadSet.p_s = P_S - P_ls_1;
                            designLoadSet.p_d = P_W - P_ld;
                            designLoadSet.p_tot = P_ex - P_in;
                            designLoadSet.p_s_in = -P_ls_1;
                            designLoadSet.p_s_ex = P_S;
                            designLoadSet.p_d_in = -P_ld;
                            designLoadSet.p_d_ex = P_W;


                            // The "Sea" tag is added only when the external pressure is positive.
                            // For a stiffener it comes first; a zero or negative P_ex leaves just
                            // the compartment load name.
                            if (P_ex > 0)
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
                            // Plate convention: internal minus external, with the external parts
                            // stored negated.
                            designLoadSet.p_s = P_ls_1 - P_S;
                            designLoadSet.p_d = P_ld - P_W;
                            designLoadSet.p_tot = P_in - P_ex;
                            designLoadSet.p_s_in = P_ls_1;
                            designLoadSet.p_s_ex = -P_S;
                            designLoadSet.p_d_in = P_ld;
                            designLoadSet.p_d_ex = -P_W;


                            // Plate naming puts the compartment load name first and "-Sea" after
                            // it, again only when P_ex > 0.
                            if (P_ex > 0)
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea";
                            }
                            else
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString;
                            }
                        }
                        // P_position comes from the external pressure call and stays zero for a
                        // moonpool or when no shell flag is set.
                        designLoadSet.p_position = P_position;

                        designLoadSet.AC = EnumAcceptanceCriteriaSet.Combined;

                        // The current compartment's set takes the *_curr_1 reference point and
                        // accelerations.
                        designLoadSet.x_0 = pressureData.x0_curr_1;
                        designLoadSet.y_0 = pressureData.y0_curr_1;
                        designLoadSet.z_0 = pressureData.z0_curr_1;
                        designLoadSet.a_x = pressureData.a_x_curr_1;
                        designLoadSet.a_y = pressureData.a_y_curr_1;
                        designLoadSet.a_z = pressureData.a_z_curr_1;

                        // The current compartment's combined set always plots on side -1, and the
                        // adjacent one below on side 1.
                        designLoadSet.PressurePlotSide = -1;
                    }
                }

                // This check runs regardless of whether a current-compartment set was added. Both
                // can be added, and designLoadSet then holds the adjacent one.
                if ((adjCompData.Type == CSRCompartmentTypeEnum.PermanentBallastTank) ||
                    (adjCompData.Type == CSRCompartmentTypeEnum.PermanentBallastTankCofferdam) ||
                    (adjCompData.Type == CSRCompartmentTypeEnum.RoutineBallastTank) ||
                    (adjCompData.Type == CSRCompartmentTypeEnum.CargoHold))
                {
                    //Ballast Tank or hold
                    if (adjCompLoad != null && adjCompLoad.LoadType == CompLoadTypeEnum.Point)
                    {
                        // P_ld and P_ls_1 are overwritten here, so after both sets are built the
                        // ref outputs hold only the adjacent compartment's values.
                        Rules.Pld_OK(ship, adjCompData, HSRCommon, adjCompLoad, xAPmm / 1000, y_l, z_l, hIB, true, rlsdef, HSRDesignLoads, pressureData, AssessmentType.Plate, 1, false, out P_ld);
                        Rules.P_ls_1_OK(HSRCommon, adjCompData, adjCompLoad, z_l, true, rlsdef, AssessmentType.Plate, out P_ls_1);
                        P_in = Math.Max(P_ls_1 + P_ld, 0);

                        //Combined Sea/Point of Cargo/Tank
                        designLoadSet = new DesignLoadSet();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-1";
                        designLoadSet.Draught = loadingCondition.TlcMid;
                        // The adjacent set always uses internal minus external, whatever
                        // isStiffener is.
                        designLoadSet.p_s = P_ls_1 - P_S;
                        designLoadSet.p_d = P_ld - P_W;
                        designLoadSet.p_tot = P_in - P_ex;
                        designLoadSet.p_s_in = P_ls_1;
                        designLoadSet.p_s_ex = -P_S;
                        designLoadSet.p_d_in = P_ld;
                        designLoadSet.p_d_ex = -P_W;

                        // The adjacent name follows the plate pattern: load name, then "-Sea" when
                        // P_ex > 0.
                        if (P_ex > 0)
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
                        }
                        else
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString;

                        }
                        designLoadSet.p_position = P_position;

                        designLoadSet.AC = EnumAcceptanceCriteriaSet.Combined;

                        // The adjacent compartment's set takes the *_adj_1 reference point and
                        // accelerations.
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

            // Returns true on every path through the method, whether or not any set was added.
            return true;
        }

    }
}
