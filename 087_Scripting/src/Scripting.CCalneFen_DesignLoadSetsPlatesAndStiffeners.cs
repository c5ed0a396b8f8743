/*
 * Builds ballast-tank design load sets for three rule cases: BC-5, BC-6 and BC-7. Each method
 * first checks the load scenario, the loading condition and the density type. It then handles the
 * current compartment and after it the adjacent one: when a side is Ballast or Ballast_H and
 * carries an IH_b, NH_b, IH_c or NH_c load, it gets pressures from Rules, appends a new
 * DesignLoadSet to designLoadSets and fills it. Results also return through ref parameters, and
 * these hold the values of the last set built. Every method returns true, so a caller learns
 * whether sets were added only from designLoadSets.
 */
using System;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class CCalneFen_DesignLoadSetsPlatesAndStiffeners : TaskDiagramBase
    {
        /// <summary>
        /// Boundary of compartment - Equation 1 to 4 4M-1
        /// </summary>
        public static bool BC_5(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref Double xAPmm, ref Double y_l, ref Double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref Boolean isStiffener, ref Double hIB, ref Double slope, ref ListDesignLoadSet designLoadSets, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref DesignLoadSet designLoadSet, ref Double P_in, ref Double P_bs, ref Double P_bd, ref PressureData pressureData, IRuleService Service = null)
        {
            // BC-5 acts only for the end-of-life scenario in a ballast condition. Any other case
            // returns true and leaves every ref argument, pressureData included, untouched.
            if (loadScenario == CSRHLoadScenarioEnum.ENDOFLIFE && loadingCondition.Condition == LoadingTypeEnum.Ballast)
            {
                // Only densities Hb and Hb2 pass here. BC_7 below runs the same steps for Hb1, so
                // each density gets at most one of the two cases.
                if (loadingCondition.DensityType == HSRDensityTypeEnum.Hb || loadingCondition.DensityType == HSRDensityTypeEnum.Hb2)
                {
                    // Zeroes the reference-point and acceleration fields of both sides before
                    // either Pbd_OK call. The sets below copy the _curr_1 and _adj_1 groups after
                    // Pbd_OK has had pressureData, and a side that builds no set leaves its group
                    // at zero.
                    pressureData.x0_curr_1 = 0.0;
                    pressureData.y0_curr_1 = 0.0;
                    pressureData.z0_curr_1 = 0.0;
                    pressureData.a_x_curr_1 = 0.0;
                    pressureData.a_y_curr_1 = 0.0;
                    pressureData.a_z_curr_1 = 0.0;
                    pressureData.x0_adj_1 = 0.0;
                    pressureData.y0_adj_1 = 0.0;
                    pressureData.z0_adj_1 = 0.0;
                    pressureData.a_x_adj_1 = 0.0;
                    pressureData.a_y_adj_1 = 0.0;
                    pressureData.a_z_adj_1 = 0.0;
                    // Only ballast compartments, plain or _H, yield a set on this side. Any other
                    // type skips straight to the adjacent check.
                    if (curCompData.Type == CSRCompartmentTypeEnum.Ballast || curCompData.Type == CSRCompartmentTypeEnum.Ballast_H)
                    {
                        // A null load skips only the current side. The adjacent side below is
                        // still evaluated.
                        if (curCompLoad != null)
                        {
                            // Any other load type builds no set for this side.
                            if (curCompLoad.LoadType == CompLoadTypeEnum.IH_b || curCompLoad.LoadType == CompLoadTypeEnum.NH_b ||
                                curCompLoad.LoadType == CompLoadTypeEnum.IH_c || curCompLoad.LoadType == CompLoadTypeEnum.NH_c)
                            {
                                // Pbs_OK writes the static pressure into the caller's P_bs through
                                // the out argument.
                                Rules.Pbs_OK(ship, curCompData, curCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);
                                // xAPmm is divided by 1000.0 to pass metres, so 45000 mm becomes
                                // 45.0. The flag is true here and false in the adjacent call, the
                                // only argument besides the compartment data and load that differs
                                // between the two sides.
                                Rules.Pbd_OK(ship, curCompData, curCompLoad, level1Pos, level2Pos, slope, hIB, xAPmm / 1000.0, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, pressureData, default(AssessmentType), 1, true, out P_bd);
                                // The sum is clamped at zero, so p_tot can differ from p_s + p_d.
                                // For example, P_bs = 20 and P_bd = -35 give a sum of -15, stored
                                // as 0.
                                P_in = Math.Max(P_bs + P_bd, 0.0);

                                // The set is appended to the list first and filled afterwards. The
                                // ref designLoadSet also leaves the method holding the last set
                                // built.
                                designLoadSet = new DesignLoadSet();
                                designLoadSets.Add(designLoadSet);
                                designLoadSet.Name = "BC-5";
                                // Every set from this case takes the mid draught of the loading
                                // condition.
                                designLoadSet.Draught = loadingCondition.TlcMid;

                                // For stiffeners the current side stores every pressure negated.
                                // For example, P_bs = 30, P_bd = 10 and P_in = 40 give p_s = -30,
                                // p_d = -10 and p_tot = -40. The external parts are zero in both
                                // branches.
                                if (isStiffener)
                                {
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
                                // p_position is set to 0 on both branches.
                                designLoadSet.p_position = 0;
                                designLoadSet.LoadType = curCompLoad.LoadTypeString;
                                // The current side and the adjacent side use the same acceptance
                                // criteria in this case.
                                designLoadSet.AC = EnumAcceptanceCriteriaSet.ReducedScantlingsAcceptable_normalpressure;
                                // These are the current-side fields after Pbd_OK ran with true. If
                                // Pbd_OK did not write them, they are the zeros set above.
                                designLoadSet.x_0 = pressureData.x0_curr_1;
                                designLoadSet.y_0 = pressureData.y0_curr_1;
                                designLoadSet.z_0 = pressureData.z0_curr_1;
                                designLoadSet.a_x = pressureData.a_x_curr_1;
                                designLoadSet.a_y = pressureData.a_y_curr_1;
                                designLoadSet.a_z = pressureData.a_z_curr_1;
                                // Current-side sets use plot side -1 and adjacent-side sets use 1,
                                // so the two sets of one call can be told apart.
                                designLoadSet.PressurePlotSide = -1;
                            }
                        }
                    }

                    // Get adjacent compartment
                    if (adjCompData.Type == CSRCompartmentTypeEnum.Ballast || adjCompData.Type == CSRCompartmentTypeEnum.Ballast_H)
                    {
                        // This side runs whether or not the current side built a set, so one call
                        // can append two BC-5 sets.
                        if (adjCompLoad != null)
                        {
                            if (adjCompLoad.LoadType == CompLoadTypeEnum.IH_b || adjCompLoad.LoadType == CompLoadTypeEnum.NH_b ||
                                adjCompLoad.LoadType == CompLoadTypeEnum.IH_c || adjCompLoad.LoadType == CompLoadTypeEnum.NH_c)
                            {
                                // Overwrites the caller's P_bs, P_bd and P_in from the current
                                // side. When both sides qualify, only the adjacent values remain
                                // after return.
                                Rules.Pbs_OK(ship, adjCompData, adjCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);
                                // Same call as on the current side, but with the adjacent
                                // compartment, its load and the flag false.
                                Rules.Pbd_OK(ship, adjCompData, adjCompLoad, level1Pos, level2Pos, slope, hIB, xAPmm / 1000.0, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, pressureData, default(AssessmentType), 1, false, out P_bd);
                                P_in = Math.Max(P_bs + P_bd, 0.0);

                                designLoadSet = new DesignLoadSet();
                                designLoadSets.Add(designLoadSet);
                                designLoadSet.Name = "BC-5";
                                designLoadSet.Draught = loadingCondition.TlcMid;

                                // The adjacent side never negates pressures, whatever isStiffener
                                // holds.
                                designLoadSet.p_s = P_bs;
                                designLoadSet.p_d = P_bd;
                                designLoadSet.p_tot = P_in;
                                designLoadSet.p_s_in = P_bs;
                                designLoadSet.p_s_ex = 0;
                                designLoadSet.p_d_in = P_bd;
                                designLoadSet.p_d_ex = 0;

                                // LoadType names the adjacent compartment's load, not the current
                                // one's.
                                designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                                designLoadSet.AC = EnumAcceptanceCriteriaSet.ReducedScantlingsAcceptable_normalpressure; //AC 4
                                // Copies the adjacent group (_adj_1) of pressureData rather than
                                // the current group.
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
            // Returns true whether zero, one or two sets were added.
            return true;
        }
        /// <summary>
        /// Watertight boundary no common plate Equation 5 4M-1
        /// </summary>
        public static bool BC_6(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref Double y_l, ref Double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref Boolean isStiffener, ref Double hIB, ref Double slope, ref ListDesignLoadSet designLoadSets, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref DesignLoadSet designLoadSet, ref Double P_bs, IRuleService Service = null)
        {
            // BC-6 covers the intact and external end-of-life scenarios, while BC-5 and BC-7 cover
            // ENDOFLIFE. Any other scenario returns true with nothing changed.
            if (loadScenario == CSRHLoadScenarioEnum.INTACT || loadScenario == CSRHLoadScenarioEnum.ENDOFLIFE_EXTERNAL)
            {
                // Only ballast loading conditions pass.
                if (loadingCondition.Condition == LoadingTypeEnum.Ballast)
                {
                    // Same density filter as BC-5: Hb or Hb2.
                    if (loadingCondition.DensityType == HSRDensityTypeEnum.Hb || loadingCondition.DensityType == HSRDensityTypeEnum.Hb2)
                    {
                        // Current side is handled only for ballast compartment types.
                        if (curCompData.Type == CSRCompartmentTypeEnum.Ballast || curCompData.Type == CSRCompartmentTypeEnum.Ballast_H)
                        {
                            // A null load skips this side but not the adjacent one.
                            if (curCompLoad != null)
                            {
                                // Same four load types as in BC-5 and BC-7.
                                if (curCompLoad.LoadType == CompLoadTypeEnum.IH_b || curCompLoad.LoadType == CompLoadTypeEnum.NH_b
                                    || curCompLoad.LoadType == CompLoadTypeEnum.IH_c || curCompLoad.LoadType == CompLoadTypeEnum.NH_c)
                                {
                                    // Only static pressure is computed here: there is no Pbd_OK
                                    // call, no pressureData and no P_in, so dynamic parts are
                                    // stored as zero.
                                    Rules.Pbs_OK(ship, curCompData, curCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);
                                    // Appended before filling. The caller's ref designLoadSet ends
                                    // up holding the last set created.
                                    designLoadSet = new DesignLoadSet();
                                    designLoadSets.Add(designLoadSet);
                                    designLoadSet.Name = "BC-6";
                                    designLoadSet.Draught = loadingCondition.TlcMid;

                                    // As in BC-5, stiffeners negate the current-side values. With
                                    // P_bs = 25, both p_s and p_tot become -25 and p_d stays 0.
                                    if (isStiffener)
                                    {
                                        designLoadSet.p_s = -P_bs;
                                        designLoadSet.p_d = 0;
                                        designLoadSet.p_tot = -P_bs;
                                        designLoadSet.p_s_in = -P_bs;
                                        designLoadSet.p_s_ex = 0;
                                        designLoadSet.p_d_in = 0;
                                        designLoadSet.p_d_ex = 0;
                                    }
                                    else
                                    {
                                        designLoadSet.p_s = P_bs;
                                        designLoadSet.p_d = 0;
                                        designLoadSet.p_tot = P_bs;
                                        designLoadSet.p_s_in = P_bs;
                                        designLoadSet.p_s_ex = 0;
                                        designLoadSet.p_d_in = 0;
                                        designLoadSet.p_d_ex = 0;
                                    }
                                    designLoadSet.p_position = 0;
                                    designLoadSet.LoadType = curCompLoad.LoadTypeString;
                                    // BC-6 uses different acceptance criteria from BC-5 and BC-7.
                                    designLoadSet.AC = EnumAcceptanceCriteriaSet.ReducedScantlings_noPressureAllowed;
                                    // With no dynamic pressure, the reference point and
                                    // accelerations are written as zeros rather than copied from
                                    // any pressure data.
                                    designLoadSet.x_0 = 0;
                                    designLoadSet.y_0 = 0;
                                    designLoadSet.z_0 = 0;
                                    designLoadSet.a_x = 0;
                                    designLoadSet.a_y = 0;
                                    designLoadSet.a_z = 0;
                                    // -1 marks the current side, matching BC-5 and BC-7.
                                    designLoadSet.PressurePlotSide = -1;
                                }
                            }
                        }

                        // Get adjacent compartment
                        if (adjCompData.Type == CSRCompartmentTypeEnum.Ballast || adjCompData.Type == CSRCompartmentTypeEnum.Ballast_H)
                        {
                            // Runs independently of the current side, so up to two BC-6 sets can
                            // be appended.
                            if (adjCompLoad != null)
                            {
                                if (adjCompLoad.LoadType == CompLoadTypeEnum.IH_b || adjCompLoad.LoadType == CompLoadTypeEnum.NH_b
                                    || adjCompLoad.LoadType == CompLoadTypeEnum.IH_c || adjCompLoad.LoadType == CompLoadTypeEnum.NH_c)
                                {
                                    // Replaces the caller's P_bs from the current side when both
                                    // sides qualify.
                                    Rules.Pbs_OK(ship, adjCompData, adjCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);
                                    designLoadSet = new DesignLoadSet();
                                    designLoadSets.Add(designLoadSet);
                                    designLoadSet.Name = "BC-6";
                                    designLoadSet.Draught = loadingCondition.TlcMid;

                                    // No sign change for the adjacent side, even for stiffeners.
                                    // p_tot equals P_bs because nothing dynamic is added.
                                    designLoadSet.p_s = P_bs;
                                    designLoadSet.p_d = 0;
                                    designLoadSet.p_tot = P_bs;
                                    designLoadSet.p_s_in = P_bs;
                                    designLoadSet.p_s_ex = 0;
                                    designLoadSet.p_d_in = 0;
                                    designLoadSet.p_d_ex = 0;

                                    designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                                    // Same acceptance criteria as the current-side BC-6 set.
                                    designLoadSet.AC = EnumAcceptanceCriteriaSet.ReducedScantlings_noPressureAllowed; //AC 3
                                    designLoadSet.x_0 = 0;
                                    designLoadSet.y_0 = 0;
                                    designLoadSet.z_0 = 0;
                                    designLoadSet.a_x = 0;
                                    designLoadSet.a_y = 0;
                                    designLoadSet.a_z = 0;
                                    designLoadSet.p_position = 0;
                                    // 1 marks the adjacent side.
                                    designLoadSet.PressurePlotSide = 1;
                                }
                            }
                        }
                    }
                }
            }
            // Always reports true. The list shows what was produced.
            return true;
        }

        /// <summary>
        /// Boundary of compartment - Equation 1 to 4 4M-1
        /// </summary>
        public static bool BC_7(ref Ship ship, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref Double xAPmm, ref Double y_l, ref Double z_l, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref Boolean isStiffener, ref Double hIB, ref Double slope, ref ListDesignLoadSet designLoadSets, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref DesignLoadSet designLoadSet, ref Double P_in, ref Double P_bs, ref Double P_bd, ref PressureData pressureData, IRuleService Service = null)
        {
            // BC-7 combines all three gates in one test. It differs from BC-5 only in accepting
            // density Hb1 instead of Hb or Hb2, and in the set name.
            if (loadScenario == CSRHLoadScenarioEnum.ENDOFLIFE && loadingCondition.Condition == LoadingTypeEnum.Ballast && loadingCondition.DensityType == HSRDensityTypeEnum.Hb1)
            {
                // Clears both pressureData groups before any Pbd_OK call, as in BC-5, so a skipped
                // side leaves zeros in its group.
                pressureData.x0_curr_1 = 0.0;
                pressureData.y0_curr_1 = 0.0;
                pressureData.z0_curr_1 = 0.0;
                pressureData.a_x_curr_1 = 0.0;
                pressureData.a_y_curr_1 = 0.0;
                pressureData.a_z_curr_1 = 0.0;
                pressureData.x0_adj_1 = 0.0;
                pressureData.y0_adj_1 = 0.0;
                pressureData.z0_adj_1 = 0.0;
                pressureData.a_x_adj_1 = 0.0;
                pressureData.a_y_adj_1 = 0.0;
                pressureData.a_z_adj_1 = 0.0;
                // Ballast or Ballast_H current compartments only.
                if (curCompData.Type == CSRCompartmentTypeEnum.Ballast || curCompData.Type == CSRCompartmentTypeEnum.Ballast_H)
                {
                    // A null current load still lets the adjacent side run.
                    if (curCompLoad != null)
                    {
                        // Same four load types as in BC-5 and BC-6.
                        if (curCompLoad.LoadType == CompLoadTypeEnum.IH_b || curCompLoad.LoadType == CompLoadTypeEnum.NH_b ||
                            curCompLoad.LoadType == CompLoadTypeEnum.IH_c || curCompLoad.LoadType == CompLoadTypeEnum.NH_c)
                        {
                            // Static pressure for the current side, written to the caller's P_bs.
                            Rules.Pbs_OK(ship, curCompData, curCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);
                            // Dynamic pressure with the position in metres (xAPmm / 1000.0) and
                            // the flag true, exactly as in BC-5.
                            Rules.Pbd_OK(ship, curCompData, curCompLoad, level1Pos, level2Pos, slope, hIB, xAPmm / 1000.0, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, pressureData, default(AssessmentType), 1, true, out P_bd);
                            // Clamped sum: with P_bs = 12 and P_bd = 5 it is 17. A negative sum is
                            // stored as 0.
                            P_in = Math.Max(P_bs + P_bd, 0.0);

                            // The new set joins designLoadSets before it is filled, and the ref
                            // designLoadSet keeps pointing to it.
                            designLoadSet = new DesignLoadSet();
                            designLoadSets.Add(designLoadSet);
                            designLoadSet.Name = "BC-7";
                            designLoadSet.Draught = loadingCondition.TlcMid;

                            // Stiffener sign convention as in BC-5: all current-side pressures are
                            // negated, external parts stay zero.
                            if (isStiffener)
                            {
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
                            // Same acceptance criteria for both sides in this case.
                            designLoadSet.AC = EnumAcceptanceCriteriaSet.ReducedScantlingsAcceptable_normalpressure;
                            // Current-side fields of pressureData, read after Pbd_OK ran with
                            // true.
                            designLoadSet.x_0 = pressureData.x0_curr_1;
                            designLoadSet.y_0 = pressureData.y0_curr_1;
                            designLoadSet.z_0 = pressureData.z0_curr_1;
                            designLoadSet.a_x = pressureData.a_x_curr_1;
                            designLoadSet.a_y = pressureData.a_y_curr_1;
                            designLoadSet.a_z = pressureData.a_z_curr_1;
                            // Plot side -1 marks the current compartment.
                            designLoadSet.PressurePlotSide = -1;
                        }
                    }
                }

                // Get adjacent compartment
                if (adjCompData.Type == CSRCompartmentTypeEnum.Ballast || adjCompData.Type == CSRCompartmentTypeEnum.Ballast_H)
                {
                    // Independent of the current side. Two BC-7 sets are possible in one call.
                    if (adjCompLoad != null)
                    {
                        if (adjCompLoad.LoadType == CompLoadTypeEnum.IH_b || adjCompLoad.LoadType == CompLoadTypeEnum.NH_b ||
                            adjCompLoad.LoadType == CompLoadTypeEnum.IH_c || adjCompLoad.LoadType == CompLoadTypeEnum.NH_c)
                        {
                            // Overwrites P_bs, P_bd and P_in from the current side, so the caller
                            // sees the adjacent values last.
                            Rules.Pbs_OK(ship, adjCompData, adjCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);
                            // The flag is false for the adjacent side, matching BC-5.
                            Rules.Pbd_OK(ship, adjCompData, adjCompLoad, level1Pos, level2Pos, slope, hIB, xAPmm / 1000.0, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, pressureData, default(AssessmentType), 1, false, out P_bd);
                            P_in = Math.Max(P_bs + P_bd, 0.0);

                            designLoadSet = new DesignLoadSet();
                            designLoadSets.Add(designLoadSet);
                            designLoadSet.Name = "BC-7";
                            designLoadSet.Draught = loadingCondition.TlcMid;

                            // Adjacent-side pressures are stored with positive sign regardless of
                            // isStiffener.
                            designLoadSet.p_s = P_bs;
                            designLoadSet.p_d = P_bd;
                            designLoadSet.p_tot = P_in;
                            designLoadSet.p_s_in = P_bs;
                            designLoadSet.p_s_ex = 0;
                            designLoadSet.p_d_in = P_bd;
                            designLoadSet.p_d_ex = 0;

                            designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                            designLoadSet.AC = EnumAcceptanceCriteriaSet.ReducedScantlingsAcceptable_normalpressure; //AC 4
                            // Adjacent group (_adj_1) of pressureData, zero unless Pbd_OK wrote
                            // it.
                            designLoadSet.x_0 = pressureData.x0_adj_1;
                            designLoadSet.y_0 = pressureData.y0_adj_1;
                            designLoadSet.z_0 = pressureData.z0_adj_1;
                            designLoadSet.a_x = pressureData.a_x_adj_1;
                            designLoadSet.a_y = pressureData.a_y_adj_1;
                            designLoadSet.a_z = pressureData.a_z_adj_1;
                            designLoadSet.p_position = 0;
                            // Plot side 1 marks the adjacent compartment.
                            designLoadSet.PressurePlotSide = 1;
                        }
                    }
                }
            }
            // Returns true on every path that finishes. designLoadSets alone tells whether any set
            // was added.
            return true;
        }
    }
}
