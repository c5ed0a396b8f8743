/*
 * Builds "SEA-1" and "SEA-2" design load sets for a structural member. Each method first checks
 * the load scenario and, in most cases, the loading condition. It then computes sea pressure with
 * a Rules pressure routine, negates the results for stiffeners on certain compartments, appends a
 * new DesignLoadSet to the shared designLoadSets list and fills it. All parameters are ref, so
 * computed pressures, yPos, useLevel1Pos and the new designLoadSet are written back to the
 * caller's variables. The SEA-1 methods store static and dynamic parts with AC4, the SEA-2 methods
 * store a static-only set with AC3, and every method returns true whether or not a set was added.
 */
namespace Scripting
{
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Units;
using MELVENIX.ShipRules.ExternalCalculations;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel.RuleNodes;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.PanelModel;
using GALDALOR.ShipRules;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.Common.Commands.Panel;
using GALDALOR.Nauticus.Hull.Model.Services;

using RuleInterfaces.MELVENIX_RV5;

    public partial class CCalneFen_DesignLoadSetsPlatesAndStiffeners : TaskDiagramBase
    {
        /// <summary>
        /// Adds a SEA-1 set with moonpool and sea chest handling. Pressure comes from
        /// pMoonpoolPressure_OK for moonpools and from pExternalPressure_OK otherwise. Stiffener
        /// results are negated for moonpool, external or sea chest compartments.
        /// </summary>
        public static bool SEA_1(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double xAPmm, ref double y_l, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref CrossSectionDimensions prCSDimensions, ref DesignLoadSet designLoadSet, ref double P_tot, ref double P_S, ref double P_W, ref double P_position, ref double yPos, ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, IRuleService Service = null)
        {
            // Scenario gate. For any other scenario nothing is computed or added, and the ref
            // pressure variables keep their incoming values.
            if (loadScenario == CSRHLoadScenarioEnum.SEA || loadScenario == CSRHLoadScenarioEnum.ModeIEXTSEA || loadScenario == CSRHLoadScenarioEnum.ModeIIEXTSEA || loadScenario == CSRHLoadScenarioEnum.SEAINTWT)
            {
                // Unlike SEA_2, this list leaves out BallastExchangeDD, so that condition produces
                // no SEA-1 set here.
                if (loadingCondition.Condition == LoadingTypeEnum.Homogenous || loadingCondition.Condition == LoadingTypeEnum.BallastExchangeOP || loadingCondition.Condition == LoadingTypeEnum.Ballast || loadingCondition.Condition == LoadingTypeEnum.BallastExchange || loadingCondition.Condition == LoadingTypeEnum.PartiallyLoaded)
                {
                    // isMoonpool selects the moonpool pressure routine. curCompData.IsMoonpool
                    // then decides which compartment's MaxZ is used as the reference height.
                    if (isMoonpool)
                    {
                        if (curCompData.IsMoonpool)
                        {
                            // The x position is divided by 1000 before the call, e.g. xAPmm =
                            // 45000 is passed as 45.0. The call does not set P_position, so the
                            // stored set receives whatever the caller's P_position already held.
                            Rules.pMoonpoolPressure_OK(ship, HSRCommon, xAPmm / (1.0E+3), z_l, curCompData.MaxZ, rlsdef, HSRDesignLoads, AssessmentType.Stiffener, out P_tot, out P_S, out P_W);

                            // Only the current-moonpool branch negates stiffener results. The
                            // adjacent-moonpool branch below keeps the signs the routine returned.
                            if (isStiffener)
                            {
                                P_tot = -P_tot;
                                P_S = -P_S;
                                P_W = -P_W;
                            }
                        }
                        else
                        {
                            // The current compartment is not the moonpool, so the adjacent
                            // compartment's MaxZ is the reference height instead.
                            Rules.pMoonpoolPressure_OK(ship, HSRCommon, xAPmm / (1.0E+3), z_l, adjCompData.MaxZ, rlsdef, HSRDesignLoads, AssessmentType.Stiffener, out P_tot, out P_S, out P_W);
                        }
                    }
                    else
                    {
                        // yPos starts as y_l and is written back to the caller. It is replaced
                        // only for the LCPZ position.
                        yPos = y_l;

                        if (level1Pos == MEnumLevel1.LCPZ)
                        {
                            // The side-shell y at LCPZ is multiplied by 1000 (12.5 becomes 12500),
                            // while x is divided by 1000 in the calls below.
                            yPos = (prCSDimensions.YAtSideShellAtLCPZ * (1.0E+3));
                        }

                        // For a sea chest the pressure is taken with the TANK / NA position
                        // instead of level1Pos and level2Pos.
                        if (isSeaChest)
                        {
                            // When isExternalShell is true, no routine is called, so P_tot, P_S,
                            // P_W and P_position keep their incoming values and go into the set
                            // unchanged.
                            if (isExternalShell == false)
                            {
                                Rules.pExternalPressure_OK(ship, HSRCommon, xAPmm / (1.0E+3), yPos, z_l, MEnumLevel1.TANK, MEnumLevel2.NA, rlsdef, HSRDesignLoads, AssessmentType.Stiffener, false, out P_tot, out P_S, out P_W, out P_position);
                            }
                        }
                        else
                        {
                            Rules.pExternalPressure_OK(ship, HSRCommon, xAPmm / (1.0E+3), yPos, z_l, level1Pos, level2Pos, rlsdef, HSRDesignLoads, AssessmentType.Stiffener, false, out P_tot, out P_S, out P_W, out P_position);
                        }

                        // The flip uses the current compartment's IsExternal or IsSeaChest flags,
                        // not the isSeaChest argument. A stiffener whose current compartment is
                        // internal keeps positive pressures even when the sea chest branch ran.
                        if ((curCompData.IsExternal || curCompData.IsSeaChest) && isStiffener == true)
                        {
                            P_tot = -P_tot;
                            P_S = -P_S;
                            P_W = -P_W;
                        }
                    }
                    
                    // The set is created and appended before its fields are filled. Because
                    // designLoadSet is ref, the caller also receives the newly created instance.
                    designLoadSet = new DesignLoadSet();
                    designLoadSets.Add(designLoadSet);

                    designLoadSet.Name = "SEA-1";
                    // Draught is taken from the loading condition's TlcMid for every set built
                    // here.
                    designLoadSet.Draught = loadingCondition.TlcMid;
                    designLoadSet.p_s = P_S;
                    designLoadSet.p_d = P_W;
                    designLoadSet.p_tot = P_tot;
                    designLoadSet.p_position = P_position;
                    designLoadSet.AC = EnumAcceptanceCriteriaSet.AC4;
                    // Reference point and accelerations are all zero for these sea sets, in every
                    // method of this class.
                    designLoadSet.x_0 = 0.0;
                    designLoadSet.y_0 = 0.0;
                    designLoadSet.z_0 = 0.0;
                    designLoadSet.a_x = 0.0;
                    designLoadSet.a_y = 0.0;
                    designLoadSet.a_z = 0.0;
                    designLoadSet.LoadType = @"Sea";

                    // The first two branches both give -1, so the result is -1 whenever the
                    // current compartment is external or a sea chest, and 1 otherwise. For
                    // example, an internal current compartment with an external adjacent one gets
                    // 1.
                    if (curCompData.IsExternal && adjCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else if (curCompData.IsExternal || curCompData.IsSeaChest)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else
                    {
                        designLoadSet.PressurePlotSide = 1;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Adds a SEA-2 set holding static sea pressure only. It is gated on the Combined,
        /// EXTSEAINTWT and ModeII scenarios, and its condition list includes BallastExchangeDD.
        /// </summary>
        public static bool SEA_2(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DesignLoadSet designLoadSet, ref double P_tot, ref double P_S, ref double P_W, ref bool isExternalShell, ref bool isMoonpool, ref bool isSeaChest, IRuleService Service = null)
        {
            if (loadScenario == CSRHLoadScenarioEnum.Combined || loadScenario == CSRHLoadScenarioEnum.EXTSEAINTWT || loadScenario == CSRHLoadScenarioEnum.ModeII)
            {
                if (loadingCondition.Condition == LoadingTypeEnum.Homogenous || loadingCondition.Condition == LoadingTypeEnum.BallastExchangeOP || loadingCondition.Condition == LoadingTypeEnum.Ballast || loadingCondition.Condition == LoadingTypeEnum.BallastExchange || loadingCondition.Condition == LoadingTypeEnum.BallastExchangeDD || loadingCondition.Condition == LoadingTypeEnum.PartiallyLoaded)
                {
                    // Moonpools and sea chests use the TANK / NA position. All other members use
                    // the caller's level1Pos and level2Pos.
                    if (isMoonpool || isSeaChest)
                    {
                        // A sea chest on the external shell that is not a moonpool skips the call.
                        // P_S then keeps its incoming value, which is still stored in the set
                        // below.
                        if (isMoonpool == true || (isSeaChest == true &&  isExternalShell == false))
                        {
                            Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, MEnumLevel1.TANK, MEnumLevel2.NA, rlsdef, out P_S);
                            
                            // P_tot and P_W are negated here as well, which changes the caller's
                            // variables even though the set below uses only P_S.
                            if (curCompData.IsMoonpool && isStiffener == true)
                            {
                                P_tot = -P_tot;
                                P_S = -P_S;
                                P_W = -P_W;
                            }

                            // If the current compartment is flagged both moonpool and sea chest,
                            // P_S is negated twice and ends with its original sign.
                            if (curCompData.IsSeaChest && isStiffener == true)
                            {
                                P_S = -P_S;
                            }
                        }
                    }
                    else
                    {
                        Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, level1Pos, level2Pos, rlsdef, out P_S);

                        // Outside the moonpool and sea chest path, only an external current
                        // compartment flips P_S for a stiffener.
                        if (curCompData.IsExternal && isStiffener == true)
                        {
                            P_S = -P_S;
                        }
                    }

                    designLoadSet = new DesignLoadSet();
                    designLoadSets.Add(designLoadSet);

                    designLoadSet.Name = "SEA-2";
                    designLoadSet.Draught = loadingCondition.TlcMid;
                    designLoadSet.p_s = P_S;
                    // The dynamic part is zero and the total equals the static part. For example,
                    // P_S = -80 stores p_s = -80, p_d = 0 and p_tot = -80.
                    designLoadSet.p_d = 0.0;
                    designLoadSet.p_tot = P_S;
                    designLoadSet.p_position = 0.0;
                    designLoadSet.AC = EnumAcceptanceCriteriaSet.AC3;
                    designLoadSet.x_0 = 0.0;
                    designLoadSet.y_0 = 0.0;
                    designLoadSet.z_0 = 0.0;
                    designLoadSet.a_x = 0.0;
                    designLoadSet.a_y = 0.0;
                    designLoadSet.a_z = 0.0;
                    designLoadSet.LoadType = @"Sea";

                    // Same rule as SEA_1: -1 for an external or sea chest current compartment,
                    // else 1.
                    if (curCompData.IsExternal && adjCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else if (curCompData.IsExternal || curCompData.IsSeaChest)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else
                    {
                        designLoadSet.PressurePlotSide = 1;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// SEA-1 variant without the moonpool and sea chest handling. Under SEAINTWT it forces the
        /// INTWT position, and it stores the possibly negated total as the dynamic part.
        /// </summary>
        public static bool SEA_1c9c0ab9c_9e8a_4b79_ab26_2ce774783df6(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double xAPmm, ref double y_l, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DesignLoadSet designLoadSet, ref MEnumLevel1 useLevel1Pos, ref double P_tot, ref double P_S, ref double P_W, ref double P_position, IRuleService Service = null)
        {
            if (loadScenario == CSRHLoadScenarioEnum.SEA || loadScenario == CSRHLoadScenarioEnum.ModeIEXTSEA || loadScenario == CSRHLoadScenarioEnum.ModeIIEXTSEA || loadScenario == CSRHLoadScenarioEnum.SEAINTWT)
            {
                // This list leaves out both BallastExchange and BallastExchangeDD.
                if (loadingCondition.Condition == LoadingTypeEnum.Homogenous || loadingCondition.Condition == LoadingTypeEnum.BallastExchangeOP || loadingCondition.Condition == LoadingTypeEnum.Ballast || loadingCondition.Condition == LoadingTypeEnum.PartiallyLoaded)
                {
                    // useLevel1Pos is written back to the caller. It equals level1Pos unless the
                    // scenario is SEAINTWT.
                    useLevel1Pos = level1Pos;
                    
                    if (loadScenario == CSRHLoadScenarioEnum.SEAINTWT)
                    {
                        useLevel1Pos = MEnumLevel1.INTWT;
                    }
                    
                    // Unlike SEA_1, y_l is passed directly with no LCPZ side-shell replacement.
                    Rules.pExternalPressure_OK(ship, HSRCommon, xAPmm / (1.0E+3), y_l, z_l, useLevel1Pos, level2Pos, rlsdef, HSRDesignLoads, AssessmentType.Stiffener, false, out P_tot, out P_S, out P_W, out P_position);
                    
                    // Only P_tot is negated, so P_S and P_W keep the routine's signs in the
                    // caller's variables.
                    if (curCompData.IsExternal && isStiffener == true)
                    {
                        P_tot = -P_tot;
                    }
                    
                    designLoadSet = new DesignLoadSet();
                    designLoadSets.Add(designLoadSet);

                    designLoadSet.Name = "SEA-1";
                    designLoadSet.Draught = loadingCondition.TlcMid;
                    // The static part is stored as zero, and both p_d and p_tot take P_tot. For
                    // example, P_tot = 50 on an external stiffener stores p_d = p_tot = -50.
                    designLoadSet.p_s = 0.0;
                    designLoadSet.p_d = P_tot;
                    designLoadSet.p_tot = P_tot;
                    designLoadSet.p_position = P_position;
                    designLoadSet.AC = EnumAcceptanceCriteriaSet.AC4;
                    designLoadSet.x_0 = 0.0;
                    designLoadSet.y_0 = 0.0;
                    designLoadSet.z_0 = 0.0;
                    designLoadSet.a_x = 0.0;
                    designLoadSet.a_y = 0.0;
                    designLoadSet.a_z = 0.0;
                    designLoadSet.LoadType = @"Sea";

                    // Only IsExternal is checked here, so a sea chest current compartment that is
                    // not external gets 1.
                    if (curCompData.IsExternal && adjCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else if (curCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else
                    {
                        designLoadSet.PressurePlotSide = 1;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// SEA-2 variant for ModeII only. It always evaluates static pressure at the INTWT position
        /// with the caller's level2Pos.
        /// </summary>
        public static bool SEA_25ee1c5d1_44e6_4f4a_be6d_b32793f119c8(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double z_l, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DesignLoadSet designLoadSet, ref MEnumLevel1 useLevel1Pos, ref double P_S, IRuleService Service = null)
        {
            if (loadScenario == CSRHLoadScenarioEnum.ModeII)
            {
                // Includes BallastExchangeDD but not BallastExchange, matching the SEA_2 gate
                // minus that entry.
                if (loadingCondition.Condition == LoadingTypeEnum.Homogenous || loadingCondition.Condition == LoadingTypeEnum.BallastExchangeOP || loadingCondition.Condition == LoadingTypeEnum.Ballast || loadingCondition.Condition == LoadingTypeEnum.BallastExchangeDD || loadingCondition.Condition == LoadingTypeEnum.PartiallyLoaded)
                {
                    // INTWT is written to the caller's useLevel1Pos before the pressure call.
                    useLevel1Pos = MEnumLevel1.INTWT;

                    Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, useLevel1Pos, level2Pos, rlsdef, out P_S);

                    // An external current compartment flips the sign of P_S for stiffeners. Plates
                    // keep the routine's sign.
                    if (curCompData.IsExternal && isStiffener== true)
                    {
                        P_S = -P_S;
                    }

                    designLoadSet = new DesignLoadSet();
                    designLoadSets.Add(designLoadSet);

                    designLoadSet.Name = "SEA-2";
                    designLoadSet.Draught = loadingCondition.TlcMid;
                    designLoadSet.p_s = P_S;  
                    designLoadSet.p_d = 0.0;
                    // Static-only set: p_tot copies P_S and p_d is zero.
                    designLoadSet.p_tot = P_S;
                    designLoadSet.p_position = 0.0;
                    designLoadSet.AC = EnumAcceptanceCriteriaSet.AC3;
                    designLoadSet.x_0 = 0.0;
                    designLoadSet.y_0 = 0.0;
                    designLoadSet.z_0 = 0.0;
                    designLoadSet.a_x = 0.0;
                    designLoadSet.a_y = 0.0;
                    designLoadSet.a_z = 0.0;
                    designLoadSet.LoadType = @"Sea";

                    // Result is -1 for an external current compartment and 1 otherwise. The
                    // adjacent compartment's flag never changes the outcome.
                    if (curCompData.IsExternal && adjCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else if (curCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else
                    {
                        designLoadSet.PressurePlotSide = 1;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// SEA-1 variant like the one above, but it negates all three pressures for an external
        /// stiffener. It also stores static, dynamic and total parts separately.
        /// </summary>
        public static bool SEA_11da0492c_4a43_43a6_85c0_f72bc9335108(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double xAPmm, ref double y_l, ref double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DesignLoadSet designLoadSet, ref MEnumLevel1 useLevel1Pos, ref double P_tot, ref double P_S, ref double P_W, ref double P_position, IRuleService Service = null)
        {
            if (loadScenario == CSRHLoadScenarioEnum.SEA || loadScenario == CSRHLoadScenarioEnum.ModeIEXTSEA || loadScenario == CSRHLoadScenarioEnum.ModeIIEXTSEA || loadScenario == CSRHLoadScenarioEnum.SEAINTWT)
            {
                if (loadingCondition.Condition == LoadingTypeEnum.Homogenous || loadingCondition.Condition == LoadingTypeEnum.BallastExchangeOP || loadingCondition.Condition == LoadingTypeEnum.Ballast || loadingCondition.Condition == LoadingTypeEnum.PartiallyLoaded)
                {
                    useLevel1Pos = level1Pos;
                    
                    // Under SEAINTWT the pressure is evaluated at the INTWT position regardless of
                    // the caller's level1Pos.
                    if (loadScenario == CSRHLoadScenarioEnum.SEAINTWT)
                    {
                        useLevel1Pos = MEnumLevel1.INTWT;
                    }
                    
                    Rules.pExternalPressure_OK(ship, HSRCommon, xAPmm / (1.0E+3), y_l, z_l, useLevel1Pos, level2Pos, rlsdef, HSRDesignLoads, AssessmentType.Stiffener, false, out P_tot, out P_S, out P_W, out P_position);
                    
                    // All three values are negated together, so p_tot stays consistent with the
                    // stored p_s and p_d.
                    if (curCompData.IsExternal && isStiffener == true)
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
                    // p_tot is the routine's total, not recomputed from p_s and p_d here.
                    designLoadSet.p_tot = P_tot;
                    designLoadSet.p_position = P_position;
                    designLoadSet.AC = EnumAcceptanceCriteriaSet.AC4;
                    designLoadSet.x_0 = 0.0;
                    designLoadSet.y_0 = 0.0;
                    designLoadSet.z_0 = 0.0;
                    designLoadSet.a_x = 0.0;
                    designLoadSet.a_y = 0.0;
                    designLoadSet.a_z = 0.0;
                    designLoadSet.LoadType = @"Sea";

                    // -1 for an external current compartment, otherwise 1.
                    if (curCompData.IsExternal && adjCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else if (curCompData.IsExternal)
                    {
                        designLoadSet.PressurePlotSide = -1;
                    }
                    else
                    {
                        designLoadSet.PressurePlotSide = 1;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// SEA-2 variant for ModeII with no loading condition check. Under ModeII it adds a set for
        /// every loading condition.
        /// </summary>
        public static bool SEA_23f185479_6e12_4553_81cd_a2aa0b1a9749(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double z_l, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref bool isStiffener, ref ListDesignLoadSet designLoadSets, ref DesignLoadSet designLoadSet, ref MEnumLevel1 useLevel1Pos, ref double P_S, IRuleService Service = null)
        {
            if (loadScenario == CSRHLoadScenarioEnum.ModeII)
            {
                // INTWT is forced and written back to the caller's useLevel1Pos.
                useLevel1Pos = MEnumLevel1.INTWT;

                Rules.pExternalPressureStatic_OK(ship, HSRCommon, z_l, useLevel1Pos, level2Pos, rlsdef, out P_S);

                // External current compartment with a stiffener: P_S is negated, e.g. 30 becomes
                // -30 in both p_s and p_tot.
                if (curCompData.IsExternal && isStiffener == true)
                {
                    P_S = -P_S;
                }

                designLoadSet = new DesignLoadSet();
                designLoadSets.Add(designLoadSet);

                designLoadSet.Name = "SEA-2";
                designLoadSet.Draught = loadingCondition.TlcMid;
                // Static-only set: p_d is zero and p_tot repeats P_S.
                designLoadSet.p_s = P_S;
                designLoadSet.p_d = 0.0;
                designLoadSet.p_tot = P_S;
                designLoadSet.p_position = 0.0;
                designLoadSet.AC = EnumAcceptanceCriteriaSet.AC3;
                designLoadSet.x_0 = 0.0;
                designLoadSet.y_0 = 0.0;
                designLoadSet.z_0 = 0.0;
                designLoadSet.a_x = 0.0;
                designLoadSet.a_y = 0.0;
                designLoadSet.a_z = 0.0;
                designLoadSet.LoadType = @"Sea";

                // -1 for an external current compartment, otherwise 1.
                if (curCompData.IsExternal && adjCompData.IsExternal)
                {
                    designLoadSet.PressurePlotSide = -1;
                }
                else if (curCompData.IsExternal)
                {
                    designLoadSet.PressurePlotSide = -1;
                }
                else
                {
                    designLoadSet.PressurePlotSide = 1;
                }
            }
            // Returns true even when the scenario did not match and nothing was added.
            return true;
        }

    }
}
