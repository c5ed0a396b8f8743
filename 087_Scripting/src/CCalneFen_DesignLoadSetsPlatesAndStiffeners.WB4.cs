/*
 * Builds static design load sets for one plate or stiffener boundary between a current compartment
 * and an adjacent one. Each method first checks the load scenario and sets the static sea pressure
 * P_S, which stays zero unless the boundary is external shell, moonpool or sea chest. It then adds
 * a DesignLoadSet to designLoadSets for each side whose compartment is water ballast, fuel oil,
 * cargo tank or void and holds a liquid load. The set's net pressure is the tank pressure minus
 * P_S, so P_S must be settled before any set is built. rlsdef is shared mutable state: its Tlc and
 * TlcMid are rewritten before each rule call, and every argument is passed by ref so the caller
 * sees these changes.
 */
using System;
using System.Timers;
using GALDALOR.BRIX.Rules;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Melvenix;
using GALDALOR.Nauticus.Hull.Rule;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.Common.ReportContent;
using GALDALOR.Nauticus.Hull.Common.Commands;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.Contract;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Common.Attributes;
using GALDALOR.Nauticus.Hull.Common.Command;
using GALDALOR.Nauticus.Hull.Common.Utils;
using GALDALOR.Nauticus.Hull.MinimumThicknessPressure.Basis;
using GALDALOR.Nauticus.Hull.ReportingComponent;
using GALDALOR.Nauticus.Hull.ReportingComponent.ReportProducer;
using GALDALOR.Nauticus.Hull.ReportingComponent.ReportProducer.Controllers.Melvenix.Prescriptive;
using GALDALOR.Nauticus.Hull.ReportingComponent.ReportProducer.Controllers.Melvenix.Prescriptive.Hull;
using RuleInterfaces.MELVENIX_RV5;
using CSRHModel = GALDALOR.Nauticus.Hull.Model.Melvenix;
using ShipModel = GALDALOR.Nauticus.Hull.Model;


namespace Scripting
{
    public partial class CCalneFen_DesignLoadSetsPlatesAndStiffeners : TaskDiagramBase
    {
        //-----------DLS Finder Function-----------
        public static bool WB_4(ref GALDALOR.Nauticus.Hull.Model.Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet, ref double P_S, ref double P_ls_3, ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, ref double tlcMidOrg, ref double tlcOrg, ref double draught, IRuleService Service = null)
        {
            // Only the three strength scenarios do anything here. For any other scenario every ref
            // argument is left untouched and the method still returns true.
            if (loadScenario == CSRHLoadScenarioEnum.StrengthFlat || loadScenario == CSRHLoadScenarioEnum.StrengthCornerPoints || loadScenario == CSRHLoadScenarioEnum.StrengthNonFlat)
            {
                // The draught comes from the ship's Tm with no lower bound, unlike the other
                // strength method below. It is written back through the ref parameter and stamped
                // on every set built here.
                draught = ship.GeneralShipData.Tm;
                // P_S is reset first so a boundary that is not external shell, moonpool or sea
                // chest gets a net pressure equal to the tank pressure alone. For example, with
                // P_ls_3 = 50 and P_S = 0, a plate set gets p_tot = 50.
                P_S = 0;
                // The non-short-circuit | behaves like || here because the operands are plain bool
                // values with no side effects.
                if (isExternalShell | isMoonpool | isSeaChest)
                {
                    // Both Tlc and TlcMid are set to the draught so the external pressure call
                    // receives rlsdef carrying that draught.
                    rlsdef.Tlc = draught;
                    rlsdef.TlcMid = draught;
                    if (isExternalShell)
                    {
                        // Only external shell passes the caller's level1Pos and level2Pos.
                        // Moonpool and sea chest use NotSet and None instead.
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, level2Pos, rlsdef, out P_S);
                    }
                    else
                    {
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, MEnumLevel1.NotSet, MEnumLevel2.None, rlsdef, out P_S);
                    }
                    rlsdef.Tlc = loadingCondition.TlcMid;
                    rlsdef.TlcMid = loadingCondition.TlcMid;
                }
                // These saved values are what the method puts back into rlsdef once the
                // per-compartment overrides further down are finished.
                tlcOrg = rlsdef.Tlc;
                tlcMidOrg = rlsdef.TlcMid;
                // Any other compartment type on this side produces no design load set.
                if (curCompData.Type == CSRCompartmentTypeEnum.WaterBallast || curCompData.Type == CSRCompartmentTypeEnum.FuelOil || curCompData.Type == CSRCompartmentTypeEnum.CargoTank || curCompData.Type == CSRCompartmentTypeEnum.Void)
                {
                    // The null check must come before LoadType is read. A compartment with a
                    // non-liquid load adds no set.
                    if (((curCompLoad != null) && (curCompLoad.LoadType == CompLoadTypeEnum.Liquid)))
                    {
                        rlsdef.Tlc = draught;
                        rlsdef.TlcMid = draught;
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.P_ls_3_OK(ship, curCompData, curCompLoad, z_l, true, HSRCommon, rlsdef, AssessmentType.PlateAndStiffener, out P_ls_3);
                        // The new set is added to the list before its fields are filled. The ref
                        // designLoadSet also leaves the caller holding the last set created.
                        designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-4";
                        designLoadSet.Draught = draught;
                        // The sign convention depends on isStiffener. A stiffener takes sea minus
                        // tank pressure, and a plate takes tank minus sea. With P_S = 80 and
                        // P_ls_3 = 50, a stiffener gets p_s = 30 and a plate gets p_s = -30.
                        if (isStiffener)
                        {
                            designLoadSet.p_s = P_S - P_ls_3;
                            designLoadSet.p_d = 0;
                            designLoadSet.p_tot = P_S - P_ls_3;
                            // The split into inside and outside parts keeps the same sign as the
                            // net pressure. Here that gives p_s_in = -P_ls_3 and p_s_ex = P_S,
                            // which add up to p_s.
                            designLoadSet.p_s_in = -P_ls_3;
                            designLoadSet.p_s_ex = P_S;
                            designLoadSet.p_d_in = 0;
                            designLoadSet.p_d_ex = 0;
                            // The "Sea-" prefix is added only when P_S is positive. When there is
                            // no external boundary, P_S stays 0 and the label is just the tank's
                            // load type.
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
                            // For plates, the tank pressure is positive and the sea pressure
                            // counts against it.
                            designLoadSet.p_s = P_ls_3 - P_S;
                            designLoadSet.p_d = 0;
                            designLoadSet.p_tot = P_ls_3 - P_S;
                            designLoadSet.p_s_in = P_ls_3;
                            designLoadSet.p_s_ex = -P_S;
                            designLoadSet.p_d_in = 0;
                            designLoadSet.p_d_ex = 0;
                            // For plates the label order is reversed: the compartment load type
                            // comes first, followed by "-Sea".
                            if (P_S > 0)
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString + "-Sea";
                            }
                            else
                            {
                                designLoadSet.LoadType = curCompLoad.LoadTypeString;
                            }
                        }
                        // All dynamic terms, the reference point and the accelerations are zero,
                        // so the set carries static pressure only.
                        designLoadSet.p_position = 0;
                        designLoadSet.AC = EnumAcceptanceCriteriaSet.yield_allowable_stress;
                        designLoadSet.x_0 = 0;
                        designLoadSet.y_0 = 0;
                        designLoadSet.z_0 = 0;
                        designLoadSet.a_x = 0;
                        designLoadSet.a_y = 0;
                        designLoadSet.a_z = 0;
                        designLoadSet.PressurePlotSide = -1;
                    }
                }
                // The adjacent side is checked on its own, so one call can add zero, one or two
                // sets.
                if (adjCompData.Type == CSRCompartmentTypeEnum.WaterBallast || adjCompData.Type == CSRCompartmentTypeEnum.FuelOil || adjCompData.Type == CSRCompartmentTypeEnum.CargoTank || adjCompData.Type == CSRCompartmentTypeEnum.Void)
                {
                    if (((adjCompLoad != null) && (adjCompLoad.LoadType == CompLoadTypeEnum.Liquid)))
                    {
                        // This re-applies the draught to rlsdef for the adjacent tank's pressure
                        // call, the same as on the current side.
                        rlsdef.Tlc = draught;
                        rlsdef.TlcMid = draught;
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.P_ls_3_OK(ship, adjCompData, adjCompLoad, z_l, true, HSRCommon, rlsdef, AssessmentType.PlateAndStiffener, out P_ls_3);
                        designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-4";
                        designLoadSet.Draught = draught;
                        // There is no isStiffener branch here. The adjacent side always takes tank
                        // minus sea pressure: with P_ls_3 = 50 and P_S = 80, p_s = -30 whether the
                        // member is a plate or a stiffener.
                        designLoadSet.p_s = P_ls_3 - P_S;
                        designLoadSet.p_d = 0;
                        designLoadSet.p_tot = P_ls_3 - P_S;
                        designLoadSet.p_s_in = P_ls_3;
                        designLoadSet.p_s_ex = -P_S;
                        designLoadSet.p_d_in = 0;
                        designLoadSet.p_d_ex = 0;
                        if (P_S > 0)
                        {
                            // The label puts the adjacent load type first and appends "-Sea" only
                            // when P_S is positive.
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
                        }
                        else
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                        }
                        designLoadSet.p_position = 0;
                        // Strength sets are checked against yield allowable stress, the same as on
                        // the current side.
                        designLoadSet.AC = EnumAcceptanceCriteriaSet.yield_allowable_stress;
                        designLoadSet.x_0 = 0;
                        designLoadSet.y_0 = 0;
                        designLoadSet.z_0 = 0;
                        designLoadSet.a_x = 0;
                        designLoadSet.a_y = 0;
                        designLoadSet.a_z = 0;
                        designLoadSet.PressurePlotSide = 1;
                    }
                }
                rlsdef.Tlc = tlcOrg;
                rlsdef.TlcMid = tlcMidOrg;
            }
            // Every path returns true. Callers can tell whether anything was added only by looking
            // at designLoadSets.
            return true;
        }
        /// <summary>
        /// Fatigue counterpart that labels its sets "WB-3". It acts only in the fatigue scenarios.
        /// The internal pressure is the larger of two rules' results, floored at zero, and the sets
        /// carry fatigue acceptance criteria. Unlike WB_4, it does not save or restore rlsdef, so
        /// when the boundary is external the caller gets rlsdef back holding the loading
        /// condition's TlcMid.
        /// </summary>
        public static bool WB_3ef801b6a_3894_4ac7_bcb5_23f0e87f3088(ref GALDALOR.Nauticus.Hull.Model.Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet, ref double P_S, ref double P_in, ref double P_ls_4, ref double P_ls_ST, ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, IRuleService Service = null)
        {
            // The two fatigue scenarios are the only ones handled. Strength scenarios fall
            // straight through to return true.
            if (loadScenario == CSRHLoadScenarioEnum.FatigueFlat || loadScenario == CSRHLoadScenarioEnum.FatigueNonFlat)
            {
                P_S = 0;
                if (isExternalShell | isMoonpool | isSeaChest)
                {
                    // The draught for the sea pressure is Tm, but never less than a quarter of T.
                    // With Tm = 4 and T = 20, 0.25 × 20 = 5, so 5 is used. With Tm = 8, the value
                    // is 8.
                    rlsdef.Tlc = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                    rlsdef.TlcMid = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                    if (isExternalShell)
                    {
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, level2Pos, rlsdef, out P_S);
                    }
                    else
                    {
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, MEnumLevel1.NotSet, MEnumLevel2.None, rlsdef, out P_S);
                    }
                    // After the sea pressure call, rlsdef is left at the loading condition's
                    // TlcMid. The ST pressure rule below receives rlsdef with that value, or with
                    // the caller's value if the boundary was not external.
                    rlsdef.Tlc = loadingCondition.TlcMid;
                    rlsdef.TlcMid = loadingCondition.TlcMid;
                }
                if (curCompData.Type == CSRCompartmentTypeEnum.WaterBallast || curCompData.Type == CSRCompartmentTypeEnum.FuelOil || curCompData.Type == CSRCompartmentTypeEnum.CargoTank || curCompData.Type == CSRCompartmentTypeEnum.Void)
                {
                    if (((curCompLoad != null) && (curCompLoad.LoadType == CompLoadTypeEnum.Liquid)))
                    {
                        // P_ls_4 does not receive ship or rlsdef. P_ls_ST also gets the
                        // compartment's pressure valve setting and its load type.
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.P_ls_4_OK(HSRCommon, curCompData, curCompLoad, z_l, true, AssessmentType.PlateAndStiffener, out P_ls_4);
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.P_ls_ST_OK(ship, curCompData, curCompLoad.LoadType, curCompLoad.PressureValveSettingS, z_l, true, rlsdef, AssessmentType.PlateAndStiffener, out P_ls_ST);
                        // The internal pressure is the largest of the two rule results and zero,
                        // so it is never negative. With P_ls_4 = -3 and P_ls_ST = 12, P_in = 12.
                        // If both are negative, P_in = 0.
                        P_in = Math.Max(Math.Max(P_ls_4, P_ls_ST), 0);
                        designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-3";
                        // The set's draught uses the same Tm-or-quarter-T bound as the sea
                        // pressure above, and it is recalculated rather than stored in a variable.
                        designLoadSet.Draught = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                        if (isStiffener)
                        {
                            // The stiffener and plate sign convention matches WB_4, but P_in
                            // replaces P_ls_3 and no inside or outside split fields are set.
                            designLoadSet.p_s = P_S - P_in;
                            designLoadSet.p_d = 0;
                            designLoadSet.p_tot = P_S - P_in;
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
                            designLoadSet.p_s = P_in - P_S;
                            designLoadSet.p_d = 0;
                            designLoadSet.p_tot = P_in - P_S;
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
                        // Fatigue sets use the fatigue acceptance criterion instead of yield
                        // allowable stress.
                        designLoadSet.AC = EnumAcceptanceCriteriaSet.fatigue_assessment;
                        designLoadSet.x_0 = 0;
                        designLoadSet.y_0 = 0;
                        designLoadSet.z_0 = 0;
                        designLoadSet.a_x = 0;
                        designLoadSet.a_y = 0;
                        designLoadSet.a_z = 0;
                        designLoadSet.PressurePlotSide = -1;
                    }
                }
                if (adjCompData.Type == CSRCompartmentTypeEnum.WaterBallast || adjCompData.Type == CSRCompartmentTypeEnum.FuelOil || adjCompData.Type == CSRCompartmentTypeEnum.CargoTank || adjCompData.Type == CSRCompartmentTypeEnum.Void)
                {
                    if (((adjCompLoad != null) && (adjCompLoad.LoadType == CompLoadTypeEnum.Liquid)))
                    {
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.P_ls_4_OK(HSRCommon, adjCompData, adjCompLoad, z_l, true, AssessmentType.PlateAndStiffener, out P_ls_4);
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.P_ls_ST_OK(ship, adjCompData, adjCompLoad.LoadType, adjCompLoad.PressureValveSettingS, z_l, true, rlsdef, AssessmentType.PlateAndStiffener, out P_ls_ST);
                        // On the adjacent side P_ls_4, P_ls_ST and P_in are recalculated, so when
                        // both sides qualify the caller's ref values describe the adjacent tank.
                        P_in = Math.Max(Math.Max(P_ls_4, P_ls_ST), 0);
                        designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-3";
                        designLoadSet.Draught = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                        // As in WB_4, the adjacent side uses tank minus sea pressure whatever the
                        // value of isStiffener.
                        designLoadSet.p_s = P_in - P_S;
                        designLoadSet.p_d = 0;
                        designLoadSet.p_tot = P_in - P_S;
                        if (P_S > 0)
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString + "-Sea";
                        }
                        else
                        {
                            designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                        }
                        designLoadSet.p_position = 0;
                        designLoadSet.AC = EnumAcceptanceCriteriaSet.fatigue_assessment;
                        designLoadSet.x_0 = 0;
                        designLoadSet.y_0 = 0;
                        designLoadSet.z_0 = 0;
                        designLoadSet.a_x = 0;
                        designLoadSet.a_y = 0;
                        designLoadSet.a_z = 0;
                        // A plot side of +1 marks the adjacent compartment, matching the strength
                        // methods.
                        designLoadSet.PressurePlotSide = 1;
                    }
                }
            }
            // The method returns true whether or not a set was added.
            return true;
        }
        /// <summary>
        /// A second strength-scenario variant of WB-4. Unlike WB_4, it uses Tm bounded below by a
        /// quarter of T as the draught, has no draught or saved-Tlc parameters, and does not
        /// override rlsdef before the tank pressure call. It also sets no inside or outside
        /// pressure split on the sets it builds.
        /// </summary>
        public static bool WB_4a11134f6_d866_4d61_9a62_60a720c1886d(ref GALDALOR.Nauticus.Hull.Model.Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet designLoadSet, ref double P_S, ref double P_ls_3, ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, IRuleService Service = null)
        {
            // The same three strength scenarios as WB_4. Any other scenario returns true with no
            // changes.
            if (loadScenario == CSRHLoadScenarioEnum.StrengthFlat || loadScenario == CSRHLoadScenarioEnum.StrengthCornerPoints || loadScenario == CSRHLoadScenarioEnum.StrengthNonFlat)
            {
                P_S = 0;
                if (isExternalShell | isMoonpool | isSeaChest)
                {
                    // Tm is raised to a quarter of T when it is smaller. With Tm = 3 and T = 16,
                    // the sea pressure is taken at 4.
                    rlsdef.Tlc = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                    rlsdef.TlcMid = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                    if (isExternalShell)
                    {
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, level2Pos, rlsdef, out P_S);
                    }
                    else
                    {
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, MEnumLevel1.NotSet, MEnumLevel2.None, rlsdef, out P_S);
                    }
                    // rlsdef keeps the loading condition's TlcMid after this point and is never
                    // restored, so the tank pressure calls below and the caller both see that
                    // value.
                    rlsdef.Tlc = loadingCondition.TlcMid;
                    rlsdef.TlcMid = loadingCondition.TlcMid;
                }
                if (curCompData.Type == CSRCompartmentTypeEnum.WaterBallast || curCompData.Type == CSRCompartmentTypeEnum.FuelOil || curCompData.Type == CSRCompartmentTypeEnum.CargoTank || curCompData.Type == CSRCompartmentTypeEnum.Void)
                {
                    if (((curCompLoad != null) && (curCompLoad.LoadType == CompLoadTypeEnum.Liquid)))
                    {
                        // Here P_ls_3 is evaluated with whatever rlsdef holds: the loading
                        // condition's TlcMid for external boundaries, or the caller's value
                        // otherwise. It is not re-set to the draught first.
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.P_ls_3_OK(ship, curCompData, curCompLoad, z_l, true, HSRCommon, rlsdef, AssessmentType.PlateAndStiffener, out P_ls_3);
                        designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-4";
                        designLoadSet.Draught = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                        // Same stiffener and plate sign rule as WB_4: with P_S = 80 and P_ls_3 =
                        // 50, a stiffener gets +30 and a plate gets -30.
                        if (isStiffener)
                        {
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
                        // Yield allowable stress again, since this is a strength-scenario set.
                        designLoadSet.AC = EnumAcceptanceCriteriaSet.yield_allowable_stress;
                        designLoadSet.x_0 = 0;
                        designLoadSet.y_0 = 0;
                        designLoadSet.z_0 = 0;
                        designLoadSet.a_x = 0;
                        designLoadSet.a_y = 0;
                        designLoadSet.a_z = 0;
                        designLoadSet.PressurePlotSide = -1;
                    }
                }
                if (adjCompData.Type == CSRCompartmentTypeEnum.WaterBallast || adjCompData.Type == CSRCompartmentTypeEnum.FuelOil || adjCompData.Type == CSRCompartmentTypeEnum.CargoTank || adjCompData.Type == CSRCompartmentTypeEnum.Void)
                {
                    if (((adjCompLoad != null) && (adjCompLoad.LoadType == CompLoadTypeEnum.Liquid)))
                    {
                        CCalneFen_DesignLoadSetsPlatesAndStiffeners.Rules.P_ls_3_OK(ship, adjCompData, adjCompLoad, z_l, true, HSRCommon, rlsdef, AssessmentType.PlateAndStiffener, out P_ls_3);
                        designLoadSet = new RuleInterfaces.MELVENIX_RV5.DesignLoadSet();
                        designLoadSets.Add(designLoadSet);
                        designLoadSet.Name = "WB-4";
                        designLoadSet.Draught = Math.Max(ship.GeneralShipData.Tm, 0.25 * ship.MainDimensions.T);
                        // The adjacent compartment always takes tank minus sea pressure and is
                        // plotted on side +1.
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
                        designLoadSet.AC = EnumAcceptanceCriteriaSet.yield_allowable_stress;
                        designLoadSet.x_0 = 0;
                        designLoadSet.y_0 = 0;
                        designLoadSet.z_0 = 0;
                        designLoadSet.a_x = 0;
                        designLoadSet.a_y = 0;
                        designLoadSet.a_z = 0;
                        designLoadSet.PressurePlotSide = 1;
                    }
                }
            }
            // The method returns true on every path, including when no set was built.
            return true;
    }
}
}
