#pragma warning disable 1591, 162

using System;

namespace Scripting
{
    public partial class CCalneFen_DesignLoadSetsPlatesAndStiffeners : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
#if RV5_REPEAT // one copy: 087_Scripting/src/CCalneFen_DesignLoadSetsPlatesAndStiffeners.cs
        public static AllRuleBases Rules { get; }
#endif

        /// <summary>
        /// Adds TK-2 design load sets: tank pressure against the static sea pressure. One set is
        /// made for the current compartment (plot side -1) and one for the adjacent compartment
        /// (plot side 1). P_S is always zero unless the member is shell, moonpool or sea chest.
        /// </summary>
        public static bool TK_25b82fc54_d313_4931_bc5d_b716c3c559f2(ref GALDALOR.Nauticus.Hull.Model.Ship ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref double z_l, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref bool isStiffener, ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet, ref double P_S, ref double P_ls, ref double P_ls_4, ref double P_ls_ST, ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, ref bool isCurCompOtherTankThanBallastTankInOtherTank, ref bool isAdjCompOtherTankThanBallastTankInOtherTank, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // TK-2 sets are produced only for these two scenarios. For any other scenario the
            // method adds nothing and still returns true.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BulkCarrierScantlingLoadScenario | loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.ScrubberHoldScantlingLoadScenario)
            {
                // Reset Ps
                P_S = 0d;

                // Calculate static "external" water pressure:
                if (isExternalShell | isMoonpool | isSeaChest)
                {
                    // Change draft for
                    rlsdef.Tlc = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                    // Both draught fields are set to the larger of Tm and a quarter of T. For
                    // example, Tm = 4.0 and T = 20.0 give 5.0. The static external pressure below
                    // is evaluated at this draught.
                    rlsdef.TlcMid = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                    if (isExternalShell)
                    {
                        Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, level2Pos, rlsdef, out P_S);
                    }
                    else
                    {
                        // Moonpool and sea chest members have no shell position, so they are
                        // evaluated with Unknown/Function instead of the member's own level1Pos
                        // and level2Pos.
                        Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Unknown, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Function, rlsdef, out P_S);
                    }

                    // Reset draft for
                    rlsdef.Tlc = loadingCondition.TlcMid;
                    // The draught is restored to the loading condition's midship value. Later
                    // calls that share this rlsdef would otherwise be computed at the reduced
                    // draught.
                    rlsdef.TlcMid = loadingCondition.TlcMid;
                }

                // Calculate secondary barrier pressure (P_ls) curr
                if ((curCompData.IsTank && (curCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastTank) && (curCompLoad is not null)) | (isCurCompOtherTankThanBallastTankInOtherTank))
                {
                    // P_ls_4 is reset before each compartment. Otherwise a value from the current
                    // compartment would leak into the adjacent one through Math.Max when the
                    // overpumping check does not apply.
                    P_ls_4 = 0;

                    Rules.P_ls_ST_OK(ship, curCompData, curCompLoad.LoadType, curCompLoad.PressureValveSettingS, z_l, true, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.StructuralStrength, out P_ls_ST);
                    // The overpumping pressure is considered only from rule edition 201801, only
                    // for inert-gas oil tanks, and only when an overpumping pressure is given.
                    if ((ship.ApplicableRules.RuleEdition >= 201801) && (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OilTankWithInertGas) && (curCompData.OverpumpingPressure > 0))
                    {
                        Rules.P_ls_4_OK(HSRCommon, curCompData, curCompLoad, z_l, true, RuleInterfaces.MELVENIX_RV5.AssessmentType.StructuralStrength, out P_ls_4);
                    }
                    // The governing tank pressure is the larger of the overpumping and the
                    // valve-setting pressures.
                    P_ls = Math.Max(P_ls_4, P_ls_ST);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "TK-2";
                    // The draught here is the same value that was written into rlsdef for the
                    // external pressure, so the recorded draught matches the P_S used.
                    designLoadSet.Draught = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                    if (isStiffener)
                    {
                        // Stiffeners take the opposite sign to plates: sea pressure minus tank
                        // pressure, so the result is negative when the tank side governs. The
                        // label then puts "Sea" first.
                        designLoadSet.p_s = P_S - P_ls;
                        designLoadSet.p_d = 0;
                        designLoadSet.p_tot = P_S - P_ls;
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
                        // For plates the tank pressure is positive and the static sea pressure is
                        // subtracted. For example, P_ls = 120 and P_S = 45 give p_s = p_tot = 75.
                        designLoadSet.p_s = P_ls - P_S;
                        designLoadSet.p_d = 0;
                        designLoadSet.p_tot = P_ls - P_S;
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
                    designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ParkingTGoodWeather;
                    designLoadSet.x_0 = 0;
                    designLoadSet.y_0 = 0;
                    designLoadSet.z_0 = 0;
                    designLoadSet.a_x = 0;
                    designLoadSet.a_y = 0;
                    designLoadSet.a_z = 0;
                    designLoadSet.PressurePlotSide = -1;
                }

                // Calculate secondary barrier pressure (P_ls) adj
                if ((adjCompData.IsTank && (adjCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastTank) && (adjCompLoad is not null)) | (isAdjCompOtherTankThanBallastTankInOtherTank))
                {
                    P_ls_4 = 0;

                    // Before this call, P_ls_ST still holds the current compartment's value; it is
                    // overwritten here. P_ls_4 was reset above, so Math.Max cannot pick up the
                    // current compartment's overpumping pressure.
                    Rules.P_ls_ST_OK(ship, adjCompData, adjCompLoad.LoadType, adjCompLoad.PressureValveSettingS, z_l, true, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.StructuralStrength, out P_ls_ST);
                    if ((ship.ApplicableRules.RuleEdition >= 201801) && (adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.OilTankWithInertGas) && (adjCompData.OverpumpingPressure > 0))
                    {
                        Rules.P_ls_4_OK(HSRCommon, adjCompData, adjCompLoad, z_l, true, RuleInterfaces.MELVENIX_RV5.AssessmentType.StructuralStrength, out P_ls_4);
                    }
                    P_ls = Math.Max(P_ls_4, P_ls_ST);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "TK-2";
                    designLoadSet.Draught = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                    designLoadSet.p_s = P_ls - P_S;
                    designLoadSet.p_d = 0;
                    designLoadSet.p_tot = P_ls - P_S;
                    if (P_S > 0)
                    {
                        designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
                    }
                    else
                    {
                        designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                    }
                    designLoadSet.p_position = 0;
                    designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ParkingTGoodWeather;
                    designLoadSet.x_0 = 0;
                    designLoadSet.y_0 = 0;
                    designLoadSet.z_0 = 0;
                    designLoadSet.a_x = 0;
                    designLoadSet.a_y = 0;
                    designLoadSet.a_z = 0;
                    designLoadSet.PressurePlotSide = 1;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds TK-3 design load sets with the constant cargo loading criteria. This mirrors TK-2
        /// but uses P_ls_3, has no overpumping branch and has no "other tank" bypass.
        /// </summary>
        public static bool TK_3e5694211_ad03_4618_a909_61aaf6bbd405(ref GALDALOR.Nauticus.Hull.Model.Ship ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref double z_l, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref bool isStiffener, ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet, ref double P_S, ref double P_ls_3, ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // TK-3 sets are produced only for good weather, general dry cargo hold and slop tank
            // scantling scenarios.
            if ((loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.GoodWeatherLoadScenario) | (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.GeneralDryCargoHoldScantlingLoadScenario) | (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SlopTankScantlingLoadScenario))
            {
                // Reset Ps
                P_S = 0d;

                // Calculate static "external" water pressure:
                if (isExternalShell | isMoonpool | isSeaChest)
                {
                    // Change draft for
                    rlsdef.Tlc = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                    rlsdef.TlcMid = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                    if (isExternalShell)
                    {
                        Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, level2Pos, rlsdef, out P_S);
                    }
                    else
                    {
                        Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Unknown, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Function, rlsdef, out P_S);
                    }

                    // Reset draft for
                    rlsdef.Tlc = loadingCondition.TlcMid;
                    rlsdef.TlcMid = loadingCondition.TlcMid;
                }

                // Calculate secondary barrier pressure (P_ls) curr
                if (curCompData.IsTank && (curCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastTank) && (curCompLoad is not null))
                {
                    Rules.P_ls_3_OK(ship, curCompData, curCompLoad, z_l, true, HSRCommon, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.StructuralStrength, out P_ls_3);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "TK-3";
                    designLoadSet.Draught = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                    if (isStiffener)
                    {
                        // Stiffener sign convention: sea minus tank. For example, P_S = 45 and
                        // P_ls_3 = 120 give -75.
                        designLoadSet.p_s = P_S - P_ls_3;
                        designLoadSet.p_d = 0;
                        designLoadSet.p_tot = P_S - P_ls_3;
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
                    designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ConstantCargoLoading;
                    designLoadSet.x_0 = 0;
                    designLoadSet.y_0 = 0;
                    designLoadSet.z_0 = 0;
                    designLoadSet.a_x = 0;
                    designLoadSet.a_y = 0;
                    designLoadSet.a_z = 0;
                    designLoadSet.PressurePlotSide = -1;
                }

                // Calculate secondary barrier pressure (P_ls) adj
                if (adjCompData.IsTank && (adjCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastTank) && (adjCompLoad is not null))
                {
                    Rules.P_ls_3_OK(ship, adjCompData, adjCompLoad, z_l, true, HSRCommon, rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType.StructuralStrength, out P_ls_3);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "TK-3";
                    designLoadSet.Draught = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                    // As with TK-2, the adjacent compartment always uses the plate convention of
                    // tank minus sea.
                    designLoadSet.p_s = P_ls_3 - P_S;
                    designLoadSet.p_d = 0;
                    designLoadSet.p_tot = P_ls_3 - P_S;
                    if (P_S > 0)
                    {
                        designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
                    }
                    else
                    {
                        designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                    }
                    designLoadSet.p_position = 0;
                    designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ConstantCargoLoading;
                    designLoadSet.x_0 = 0;
                    designLoadSet.y_0 = 0;
                    designLoadSet.z_0 = 0;
                    designLoadSet.a_x = 0;
                    designLoadSet.a_y = 0;
                    designLoadSet.a_z = 0;
                    designLoadSet.PressurePlotSide = 1;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds FD-1 flooding design load sets: the static flooding pressure from the current
        /// compartment (plot side -1) and from the adjacent one (plot side 1). All dynamic parts
        /// are zero.
        /// </summary>
        public static bool FD_1(ref GALDALOR.Nauticus.Hull.Model.Ship ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref double xAPmm, ref double y_l, ref double z_l, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref bool isCollisionBulkhead, ref bool isStiffener, ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet, ref double P_fs, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Only the full load and normal slop tank scenarios produce FD-1 sets.
            if ((loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FullLoadLoadScenario) | (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.NormalSlopTankScantlingLoadScenario))
            {
                // Curr comp
                if (curCompLoad is not null)
                {
                    Rules.P_fs_OK(ship, HSRCommon, curCompData, curCompLoad, xAPmm, y_l, z_l, true, out P_fs);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "FD-1";
                    designLoadSet.Draught = loadingCondition.TlcMid;
                    if (isStiffener)
                    {
                        // Stiffeners get the pressure negated, so the internal static component
                        // carries the sign as well as the totals.
                        designLoadSet.p_s = -P_fs;
                        designLoadSet.p_d = 0;
                        designLoadSet.p_tot = -P_fs;

                        designLoadSet.p_s_in = -P_fs;
                        designLoadSet.p_s_ex = 0;
                        designLoadSet.p_d_in = 0;
                        designLoadSet.p_d_ex = 0;
                    }
                    else
                    {
                        designLoadSet.p_s = P_fs;
                        designLoadSet.p_d = 0;
                        designLoadSet.p_tot = P_fs;

                        designLoadSet.p_s_in = P_fs;
                        designLoadSet.p_s_ex = 0;
                        designLoadSet.p_d_in = 0;
                        designLoadSet.p_d_ex = 0;
                    }
                    // Collision bulkheads are checked against the stricter constant cargo loading
                    // criteria instead of parking/good weather.
                    if (isCollisionBulkhead)
                    {
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ConstantCargoLoading;
                    }
                    else
                    {
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ParkingTGoodWeather;
                    }
                    designLoadSet.p_position = 0;
                    designLoadSet.x_0 = 0;
                    designLoadSet.y_0 = 0;
                    designLoadSet.z_0 = 0;
                    designLoadSet.a_x = 0;
                    designLoadSet.a_y = 0;
                    designLoadSet.a_z = 0;
                    designLoadSet.LoadType = curCompLoad.LoadTypeString;
                    designLoadSet.PressurePlotSide = -1;
                }

                // Calculate Adj comp pressure
                if (adjCompLoad is not null)
                {
                    Rules.P_fs_OK(ship, HSRCommon, adjCompData, adjCompLoad, xAPmm, y_l, z_l, true, out P_fs);
                    designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                    designLoadSets.Add(designLoadSet);
                    designLoadSet.Name = "FD-1";
                    designLoadSet.Draught = loadingCondition.TlcMid;
                    designLoadSet.p_s = P_fs;
                    designLoadSet.p_d = 0;
                    designLoadSet.p_tot = P_fs;

                    designLoadSet.p_s_in = P_fs;
                    designLoadSet.p_s_ex = 0;
                    designLoadSet.p_d_in = 0;
                    designLoadSet.p_d_ex = 0;

                    if (isCollisionBulkhead)
                    {
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ConstantCargoLoading;
                    }
                    else
                    {
                        designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ParkingTGoodWeather;
                    }
                    designLoadSet.p_position = 0;
                    designLoadSet.x_0 = 0;
                    designLoadSet.y_0 = 0;
                    designLoadSet.z_0 = 0;
                    designLoadSet.a_x = 0;
                    designLoadSet.a_y = 0;
                    designLoadSet.a_z = 0;
                    designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                    designLoadSet.PressurePlotSide = 1;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds BC-1 ballast sets for fresh water ballast tanks. Each set holds the static
        /// pressure, the dynamic pressure and their sum clipped at zero. The reference point and
        /// accelerations come from pressureData as filled by Pbd_OK.
        /// </summary>
        public static bool BC_1(ref GALDALOR.Nauticus.Hull.Model.Ship ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref double xAPmm, ref double y_l, ref double z_l, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref bool isStiffener, ref double hIB, ref double slope, ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet, ref double P_in, ref double P_bs, ref double P_bd, ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Both the ballast scenario and a ballast loading condition are required. Only normal
            // or heavy density conditions are considered.
            if ((loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BallastLoadScenario) && (loadingCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Ballast))
            {
                if (loadingCondition.DensityType == GALDALOR.Nauticus.Hull.CsisModel.Enums.HSRDensityTypeEnum.Normal | (loadingCondition.DensityType == GALDALOR.Nauticus.Hull.CsisModel.Enums.HSRDensityTypeEnum.Heavy))
                {
                    // Set default positions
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

                    // curr comp
                    if ((curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FreshWaterBallastTank) | (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FwBallastTankInCargoAreaForLowTemperature))
                    {
                        if (curCompLoad is not null)
                        {
                            // Only these fresh/heavy ballast load types produce a set. Any other
                            // load in a fresh water ballast tank is skipped.
                            if ((curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BallastFresh) | (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BallastFreshHD) | (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BallastHD) | (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.ReservedFutureLoadCase1))
                            {
                                Rules.Pbs_OK(ship, curCompData, curCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);
                                // The x position is converted from millimetres to metres, for
                                // example 45000 mm becomes 45.0. The flag true selects the current
                                // compartment's slots in pressureData; the adjacent call passes
                                // false.
                                Rules.Pbd_OK(ship, curCompData, curCompLoad, level1Pos, level2Pos, slope, hIB, xAPmm / 1000.0d, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType.StructuralStrength, 1, true, out P_bd);
                                // The total is clipped at zero, so suction from the dynamic part
                                // cannot make it negative. For example, P_bs = 30 and P_bd = -40
                                // give 0. The split components p_s and p_d are kept unclipped.
                                P_in = Math.Max(P_bs + P_bd, 0);

                                designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                                designLoadSets.Add(designLoadSet);
                                designLoadSet.Name = "BC-1";
                                designLoadSet.Draught = loadingCondition.TlcMid;
                                if (isStiffener)
                                {
                                    // For stiffeners every component is negated, including the
                                    // clipped total.
                                    designLoadSet.p_s = -P_bs;
                                    designLoadSet.p_d = -P_bd;
                                    designLoadSet.p_tot = -P_in;

                                    designLoadSet.p_s_in = -P_bs;
                                    designLoadSet.p_s_ex = 0;
                                    designLoadSet.p_d_in = -P_bd;
                                    designLoadSet.p_d_ex = 0;
                                }
                                else
                                {
                                    designLoadSet.p_s = P_bs;
                                    designLoadSet.p_d = P_bd;
                                    designLoadSet.p_tot = P_in;

                                    designLoadSet.p_s_in = P_bs;
                                    designLoadSet.p_s_ex = 0;
                                    designLoadSet.p_d_in = P_bd;
                                    designLoadSet.p_d_ex = 0;
                                }

                                designLoadSet.p_position = 0;
                                designLoadSet.LoadType = curCompLoad.LoadTypeString;
                                designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ConstantBallastCase;
                                designLoadSet.x_0 = pressureData.x0_curr_1;
                                designLoadSet.y_0 = pressureData.y0_curr_1;
                                designLoadSet.z_0 = pressureData.z0_curr_1;
                                designLoadSet.a_x = pressureData.a_x_curr_1;
                                designLoadSet.a_y = pressureData.a_y_curr_1;
                                designLoadSet.a_z = pressureData.a_z_curr_1;
                                designLoadSet.PressurePlotSide = -1;
                            }
                        }
                    }

                    // Adj comp
                    if (adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FreshWaterBallastTank | (adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.FwBallastTankInCargoAreaForLowTemperature))
                    {
                        if (adjCompLoad is not null)
                        {
                            if ((adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BallastFresh) | (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BallastFreshHD) | (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.ReservedFutureLoadCase1) | (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BallastHD))
                            {
                                Rules.Pbs_OK(ship, adjCompData, adjCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);
                                // The flag false makes Pbd_OK write the adjacent slots (_adj_1)
                                // that are read below.
                                Rules.Pbd_OK(ship, adjCompData, adjCompLoad, level1Pos, level2Pos, slope, hIB, xAPmm / 1000.0d, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, pressureData, RuleInterfaces.MELVENIX_RV5.AssessmentType.StructuralStrength, 1, false, out P_bd);
                                P_in = Math.Max(P_bs + P_bd, 0);

                                designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                                designLoadSets.Add(designLoadSet);
                                designLoadSet.Name = "BC-1";
                                designLoadSet.Draught = loadingCondition.TlcMid;
                                designLoadSet.p_s = P_bs;
                                designLoadSet.p_d = P_bd;
                                designLoadSet.p_tot = P_in;

                                designLoadSet.p_s_in = P_bs;
                                designLoadSet.p_s_ex = 0;
                                designLoadSet.p_d_in = P_bd;
                                designLoadSet.p_d_ex = 0;


                                designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                                designLoadSet.AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.ConstantBallastCase;
                                designLoadSet.x_0 = pressureData.x0_adj_1;
                                designLoadSet.y_0 = pressureData.y0_adj_1;
                                designLoadSet.z_0 = pressureData.z0_adj_1;
                                designLoadSet.a_x = pressureData.a_x_adj_1;
                                designLoadSet.a_y = pressureData.a_y_adj_1;
                                designLoadSet.a_z = pressureData.a_z_adj_1;
                                designLoadSet.p_position = 0;
                                designLoadSet.PressurePlotSide = 1;
                            }
                        }
                    }
                }
            }

            return true;
        }

    }
}
