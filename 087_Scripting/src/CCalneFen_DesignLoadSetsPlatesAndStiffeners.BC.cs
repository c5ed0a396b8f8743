/*
 * Builds slamming design load sets for a plate or stiffener by checking the load scenario, the
 * loading condition's type and its density type, and then testing the current compartment and the
 * adjacent compartment in turn. A side qualifies when its compartment is a fuel oil or pressure
 * tank whose load is one of four load types. For each side that qualifies, pressures come from
 * Rules.Pbs_OK (and Rules.Pbd_OK in BC_3), and a named DesignLoadSet is appended to
 * designLoadSets, so one call adds zero, one or two sets. Results go back to the caller through
 * ref parameters: after a call, designLoadSet and the pressure variables hold the values of the
 * last set created. BC_2 and BC_4 carry only the static part and differ only in the density type
 * they accept, while BC_3 also adds a dynamic part and reference-point data taken from
 * pressureData.
 */
namespace Scripting
{
    using System;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOREnum = GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALORBasisEnum = GALDALOR.Nauticus.Hull.Basis;
    using RuleInterfaces.MELVENIX_RV5;


    /// <summary>
    /// Design load sets for plates and stiffeners
    /// </summary>
    public partial class CCalneFen_DesignLoadSetsPlatesAndStiffeners : TaskDiagramBase
    {
        //Design loads for plates and stiffeners
        public static bool BC_2(ref Ship ship,
                                   ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
                                   ref DNVRV5LoadingCondition loadingCondition,
                                   ref DNVRV5CompartmentData curCompData,
                                   ref DNVRV5CompartmentData adjCompData,
                                   ref double y_l,
                                   ref double z_l,
                                   ref GALDALOREnum.MEnumLevel1 level1Pos,
                                   ref GALDALOREnum.MEnumLevel2 level2Pos,
                                   ref HSRCommonType HSRCommon,
                                   ref RLOAD_SCENARIO rlsdef,
                                   ref HSRDesignLoadsType HSRDesignLoads,
                                   ref bool isStiffener,
                                   ref double hIB,
                                   ref double slope,
                                   ref ListDesignLoadSet designLoadSets,
                                   ref DNVRV5CompartmentLoad curCompLoad,
                                   ref DNVRV5CompartmentLoad adjCompLoad,
                                   ref DesignLoadSet designLoadSet,
                                   ref double P_bs,
                                   IRuleService Service = null)
        {
            // BC_2 only acts for the PASSAGE or PASSAGE_CYCLIC_AND_STATIC scenario under a
            // SLAMMING loading condition; for any other combination it returns true without adding
            // a set and leaves every ref argument as passed.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.PASSAGE || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.PASSAGE_CYCLIC_AND_STATIC)
            {
                if (loadingCondition.Condition == GALDALOREnum.LoadingTypeEnum.SLAMMING)
                {
                    // BC_2 accepts sea water or design density, whereas BC_4 uses the same checks
                    // with MASTER_DENSITY instead, so for a given density at most one of these two
                    // methods produces sets.
                    if (loadingCondition.DensityType == GALDALOREnum.HSRDensityTypeEnum.SEA_WATER || loadingCondition.DensityType == GALDALOREnum.HSRDensityTypeEnum.DESIGN_DENSITY)
                    {
                        // The current side is tested separately from the adjacent side below, so a
                        // current side that fails these tests does not stop the adjacent side from
                        // producing its own set.
                        if (curCompData.Type == GALDALORBasisEnum.CSRCompartmentTypeEnum.FUEL_OIL_TANK || curCompData.Type == GALDALORBasisEnum.CSRCompartmentTypeEnum.PRESSURE_TANK)
                        {
                            // A null load on this side skips it silently, and the check must come
                            // before LoadType is read.
                            if (curCompLoad != null)
                            {
                                if (curCompLoad.LoadType == CompLoadTypeEnum.FUEL_OIL_TANK || curCompLoad.LoadType == CompLoadTypeEnum.SERVICE_TANK ||
                                    curCompLoad.LoadType == CompLoadTypeEnum.OIL_ACCOMMODATION_TANK || curCompLoad.LoadType == CompLoadTypeEnum.COFFERDAM)
                                {
                                    // P_bs comes back through the out argument, and because P_bs
                                    // is also a ref parameter of this method, the caller sees it;
                                    // if the adjacent side also qualifies, its call overwrites
                                    // this value.
                                    Rules.Pbs_OK(ship, curCompData, curCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);

                                    // The new set is added to the list first and filled in
                                    // afterwards; the ref designLoadSet is left pointing at this
                                    // newest set.
                                    designLoadSet = new DesignLoadSet();
                                    designLoadSets.Add(designLoadSet);
                                    designLoadSet.Name = "BC-2";
                                    designLoadSet.Draught = loadingCondition.TlcMid;
                                    // On the current side a stiffener gets the pressure with its
                                    // sign flipped: with P_bs = 35, p_s, p_tot and p_s_in all
                                    // become −35, while a plate keeps +35. The adjacent side below
                                    // never flips the sign.
                                    if (isStiffener)
                                    {
                                        designLoadSet.p_s = -P_bs;
                                        // The dynamic parts are zero in this case, so p_tot is
                                        // just the static value and equals p_s.
                                        designLoadSet.p_d = 0.0;
                                        designLoadSet.p_tot = -P_bs;
                                        designLoadSet.p_s_in = -P_bs;
                                        // The external parts are zero, so the whole static
                                        // pressure is booked as acting from inside the
                                        // compartment.
                                        designLoadSet.p_s_ex = 0.0;
                                        designLoadSet.p_d_in = 0.0;
                                        designLoadSet.p_d_ex = 0.0;
                                    }
                                    else
                                    {
                                        designLoadSet.p_s = P_bs;
                                        designLoadSet.p_d = 0.0;
                                        designLoadSet.p_tot = P_bs;
                                        designLoadSet.p_s_in = P_bs;
                                        designLoadSet.p_s_ex = 0.0;
                                        designLoadSet.p_d_in = 0.0;
                                        designLoadSet.p_d_ex = 0.0;
                                    }

                                    // LoadType copies the load's own text label rather than the
                                    // enum tested above.
                                    designLoadSet.p_position = 0.0;
                                    designLoadSet.LoadType = curCompLoad.LoadTypeString;
                                    // BC-2 sets are judged against the POST_REPAIR acceptance
                                    // criteria, the same as BC-4 and unlike BC-3, which uses
                                    // FATIGUE_TARGET.
                                    designLoadSet.AC = EnumAcceptanceCriteriaSet.POST_REPAIR;
                                    // The reference point and the accelerations are zero here,
                                    // because no dynamic pressure is computed for this case.
                                    designLoadSet.x_0 = 0.0;
                                    designLoadSet.y_0 = 0.0;
                                    designLoadSet.z_0 = 0.0;
                                    designLoadSet.a_x = 0.0;
                                    designLoadSet.a_y = 0.0;
                                    designLoadSet.a_z = 0.0;

                                    // A PressurePlotSide of −1 marks a set from the current
                                    // compartment; sets from the adjacent compartment use +1.
                                    designLoadSet.PressurePlotSide = -1;
                                }
                            }
                        }

                        // The adjacent side runs the same tests whether or not a current-side set
                        // was made, so a call in which both sides qualify adds two BC-2 sets.
                        if (adjCompData.Type == GALDALORBasisEnum.CSRCompartmentTypeEnum.FUEL_OIL_TANK || adjCompData.Type == GALDALORBasisEnum.CSRCompartmentTypeEnum.PRESSURE_TANK)
                        {
                            if (adjCompLoad != null)
                            {
                                if (adjCompLoad.LoadType == CompLoadTypeEnum.FUEL_OIL_TANK || adjCompLoad.LoadType == CompLoadTypeEnum.SERVICE_TANK ||
                                    adjCompLoad.LoadType == CompLoadTypeEnum.OIL_ACCOMMODATION_TANK || adjCompLoad.LoadType == CompLoadTypeEnum.COFFERDAM)
                                {
                                    // This call reuses the caller's P_bs variable, so when both
                                    // sides qualify the caller ends up with the adjacent value and
                                    // the current-side value remains only in the first set.
                                    Rules.Pbs_OK(ship, adjCompData, adjCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);

                                    designLoadSet = new DesignLoadSet();
                                    designLoadSets.Add(designLoadSet);
                                    designLoadSet.Name = "BC-2";
                                    designLoadSet.Draught = loadingCondition.TlcMid;
                                    // This side has no isStiffener branch: adjacent pressures are
                                    // stored positive for plates and stiffeners alike.
                                    designLoadSet.p_s = P_bs;
                                    designLoadSet.p_d = 0.0;
                                    designLoadSet.p_tot = P_bs;
                                    designLoadSet.p_s_in = P_bs;
                                    designLoadSet.p_s_ex = 0.0;
                                    designLoadSet.p_d_in = 0.0;
                                    designLoadSet.p_d_ex = 0.0;
                                    designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                                    designLoadSet.AC = EnumAcceptanceCriteriaSet.POST_REPAIR;
                                    designLoadSet.x_0 = 0.0;
                                    designLoadSet.y_0 = 0.0;
                                    designLoadSet.z_0 = 0.0;
                                    designLoadSet.a_x = 0.0;
                                    designLoadSet.a_y = 0.0;
                                    designLoadSet.a_z = 0.0;

                                    designLoadSet.p_position = 0.0;
                                    // +1 tags this set as coming from the adjacent compartment.
                                    designLoadSet.PressurePlotSide = 1;
                                }
                            }
                        }
                    }
                }
            }

            // The method always returns true; its real result is what it adds to designLoadSets
            // and what it writes into the ref arguments.
            return true;
        }

        public static bool BC_3(ref Ship ship,
                                   ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
                                   ref DNVRV5LoadingCondition loadingCondition,
                                   ref DNVRV5CompartmentData curCompData,
                                   ref DNVRV5CompartmentData adjCompData,
                                   ref double xAPmm,
                                   ref double y_l,
                                   ref double z_l,
                                   ref GALDALOREnum.MEnumLevel1 level1Pos,
                                   ref GALDALOREnum.MEnumLevel2 level2Pos,
                                   ref HSRCommonType HSRCommon,
                                   ref RLOAD_SCENARIO rlsdef,
                                   ref HSRDesignLoadsType HSRDesignLoads,
                                   ref bool isStiffener,
                                   ref double hIB,
                                   ref double slope,
                                   ref ListDesignLoadSet designLoadSets,
                                   ref DNVRV5CompartmentLoad curCompLoad,
                                   ref DNVRV5CompartmentLoad adjCompLoad,
                                   ref DesignLoadSet designLoadSet,
                                   ref double P_in,
                                   ref double P_bs,
                                   ref double P_bd,
                                   ref PressureData pressureData,
                                   IRuleService Service = null)
        {
            // BC_3 only acts for the HEAVY_ICE_REINFORCEMENT scenario under a SLAMMING loading
            // condition with MASTER_DENSITY; otherwise it returns true and leaves pressureData and
            // every other ref argument untouched.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HEAVY_ICE_REINFORCEMENT )
            {
                if (loadingCondition.Condition == GALDALOREnum.LoadingTypeEnum.SLAMMING )
                {
                    if (loadingCondition.DensityType == GALDALOREnum.HSRDensityTypeEnum.MASTER_DENSITY )
                    {
                        // The reference points and accelerations for both sides are set to zero
                        // before any Pbd_OK call, so whatever the sets later copy from these
                        // fields starts at zero instead of values left in pressureData by an
                        // earlier use.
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
                        // Pbd_OK is given the position in metres: an xAPmm of 52300 becomes an
                        // xAPm of 52.3.
                        double xAPm = xAPmm / 1000;
                   
                        if (curCompData.Type == GALDALORBasisEnum.CSRCompartmentTypeEnum.FUEL_OIL_TANK || curCompData.Type == GALDALORBasisEnum.CSRCompartmentTypeEnum.PRESSURE_TANK)
                        {
                            if (curCompLoad != null)
                            {
                                if (curCompLoad.LoadType == CompLoadTypeEnum.FUEL_OIL_TANK || curCompLoad.LoadType == CompLoadTypeEnum.SERVICE_TANK ||
                                    curCompLoad.LoadType == CompLoadTypeEnum.OIL_ACCOMMODATION_TANK || curCompLoad.LoadType == CompLoadTypeEnum.COFFERDAM)
                                {
                                    // The static pressure is computed first and then the dynamic
                                    // one, because both are needed to form P_in below.
                                    Rules.Pbs_OK(ship, curCompData, curCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);

                                    // The dynamic pressure is computed with the fatigue target
                                    // assessment and is passed pressureData; the current side
                                    // passes true as the flag where the adjacent call passes
                                    // false.
                                    Rules.Pbd_OK(ship, curCompData, curCompLoad, level1Pos, level2Pos,
                            slope, hIB, xAPm, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, pressureData, AssessmentType.FatigueTarget, 1, true, out P_bd);

                                    // Only the total is clamped at zero, while p_s and p_d keep
                                    // their raw values: P_bs = 20 and P_bd = −28 give −8, which
                                    // becomes 0, whereas P_bs = 20 and P_bd = 15 give 35. So p_tot
                                    // need not equal p_s + p_d.
                                    P_in = Math.Max(P_bs + P_bd, 0);
                                    designLoadSet = new DesignLoadSet();
                                    designLoadSets.Add(designLoadSet);
                                    designLoadSet.Name = "BC-3";
                                    designLoadSet.Draught = loadingCondition.TlcMid;
                                    // For a stiffener on the current side all three values are
                                    // negated, the clamped total included, so a total of 35 is
                                    // stored as −35 and a clamped total of 0 stays zero.
                                    if (isStiffener)
                                    {
                                        designLoadSet.p_s = -P_bs;
                                        designLoadSet.p_d = -P_bd;
                                        designLoadSet.p_tot = -P_in;
                                        designLoadSet.p_s_in = -P_bs;
                                        designLoadSet.p_s_ex = 0.0;
                                        designLoadSet.p_d_in = -P_bd;
                                        designLoadSet.p_d_ex = 0.0;

                                    }
                                    else
                                    {
                                        designLoadSet.p_s = P_bs;
                                        designLoadSet.p_d = P_bd;
                                        designLoadSet.p_tot = P_in;
                                        designLoadSet.p_s_in = P_bs;
                                        designLoadSet.p_s_ex = 0.0;
                                        designLoadSet.p_d_in = P_bd;
                                        designLoadSet.p_d_ex = 0.0;
                                    }

                                    designLoadSet.p_position = 0.0;
                                    designLoadSet.LoadType = curCompLoad.LoadTypeString;
                                    // FATIGUE_TARGET matches the assessment type passed to Pbd_OK
                                    // above.
                                    designLoadSet.AC = EnumAcceptanceCriteriaSet.FATIGUE_TARGET;
                                    // The curr_1 fields are read only after Pbd_OK has run, so the
                                    // set gets whatever that call left in pressureData, or the
                                    // zeros written above if it left those fields unchanged.
                                    designLoadSet.x_0 = pressureData.x0_curr_1; ;
                                    designLoadSet.y_0 = pressureData.y0_curr_1;
                                    designLoadSet.z_0 = pressureData.z0_curr_1;
                                    designLoadSet.a_x = pressureData.a_x_curr_1;
                                    designLoadSet.a_y = pressureData.a_y_curr_1;
                                    designLoadSet.a_z = pressureData.a_z_curr_1;

                                    designLoadSet.PressurePlotSide = -1;

                                }
                            }
                        }

                        // As in BC_2, the adjacent side is checked independently, so BC_3 can also
                        // add two sets in one call.
                        if (adjCompData.Type == GALDALORBasisEnum.CSRCompartmentTypeEnum.FUEL_OIL_TANK || adjCompData.Type == GALDALORBasisEnum.CSRCompartmentTypeEnum.PRESSURE_TANK)
                        {
                            if (adjCompLoad != null)
                            {
                                if (adjCompLoad.LoadType == CompLoadTypeEnum.FUEL_OIL_TANK || adjCompLoad.LoadType == CompLoadTypeEnum.SERVICE_TANK ||
                                    adjCompLoad.LoadType == CompLoadTypeEnum.OIL_ACCOMMODATION_TANK || adjCompLoad.LoadType == CompLoadTypeEnum.COFFERDAM)
                                {
                                    Rules.Pbs_OK(ship, adjCompData, adjCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);

                                    // The adjacent call passes false as the flag; the values this
                                    // set reads come from the adj_1 fields of the same
                                    // pressureData object.
                                    Rules.Pbd_OK(ship, adjCompData, adjCompLoad, level1Pos, level2Pos,
                           slope, hIB, xAPm, y_l, z_l,  HSRCommon, rlsdef, HSRDesignLoads, pressureData, AssessmentType.FatigueTarget, 1, false, out P_bd);


                                    // P_in, P_bs and P_bd are overwritten here, so when both sides
                                    // qualify the caller receives the adjacent side's pressures.
                                    P_in = Math.Max(P_bs + P_bd, 0);
                                    designLoadSet = new DesignLoadSet();
                                    designLoadSets.Add(designLoadSet);
                                    designLoadSet.Name = "BC-3";
                                    designLoadSet.Draught = loadingCondition.TlcMid;
                                    // Adjacent values stay positive for both plates and
                                    // stiffeners, the same as in BC_2.
                                    designLoadSet.p_s = P_bs;
                                    designLoadSet.p_d = P_bd;
                                    designLoadSet.p_tot = P_in;
                                    designLoadSet.p_s_in = P_bs;
                                    designLoadSet.p_s_ex = 0.0;
                                    designLoadSet.p_d_in = P_bd;
                                    designLoadSet.p_d_ex = 0.0;
                                    designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                                    designLoadSet.AC = EnumAcceptanceCriteriaSet.FATIGUE_TARGET;
                                    // This side's reference point and accelerations come from the
                                    // adj_1 fields rather than the curr_1 fields used for the
                                    // current side.
                                    designLoadSet.x_0 = pressureData.x0_adj_1; ;
                                    designLoadSet.y_0 = pressureData.y0_adj_1;
                                    designLoadSet.z_0 = pressureData.z0_adj_1;
                                    designLoadSet.a_x = pressureData.a_x_adj_1;
                                    designLoadSet.a_y = pressureData.a_y_adj_1;
                                    designLoadSet.a_z = pressureData.a_z_adj_1;

                                    designLoadSet.p_position = 0.0;
                                    // +1 tags this set as coming from the adjacent compartment.
                                    designLoadSet.PressurePlotSide = 1;

                                }
                            }
                        }
                    }
                }
            }

            // The method always returns true; the work done shows only in the list and in the ref
            // arguments.
            return true;
        }


        public static bool BC_4(ref Ship ship,
                                  ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
                                  ref DNVRV5LoadingCondition loadingCondition,
                                  ref DNVRV5CompartmentData curCompData,
                                  ref DNVRV5CompartmentData adjCompData,
                                  ref double y_l,
                                  ref double z_l,
                                  ref GALDALOREnum.MEnumLevel1 level1Pos,
                                  ref GALDALOREnum.MEnumLevel2 level2Pos,
                                  ref HSRCommonType HSRCommon,
                                  ref RLOAD_SCENARIO rlsdef,
                                  ref HSRDesignLoadsType HSRDesignLoads,
                                  ref bool isStiffener,
                                  ref double hIB,
                                  ref double slope,
                                  ref ListDesignLoadSet designLoadSets,
                                  ref DNVRV5CompartmentLoad curCompLoad,
                                  ref DNVRV5CompartmentLoad adjCompLoad,
                                  ref DesignLoadSet designLoadSet,
                                  ref double P_bs,
                                  IRuleService Service = null)
        {
            // BC_4 uses the same scenario and slamming gate as BC_2 and builds sets in the same
            // way, differing only in the density type it accepts and in the name it gives its
            // sets.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.PASSAGE || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.PASSAGE_CYCLIC_AND_STATIC)
            {
                if (loadingCondition.Condition == GALDALOREnum.LoadingTypeEnum.SLAMMING )
                {
                    // Only MASTER_DENSITY passes here, the density that BC_2 rejects.
                    if (loadingCondition.DensityType ==  GALDALOREnum.HSRDensityTypeEnum.MASTER_DENSITY )
                    {
                        if (curCompData.Type == GALDALORBasisEnum.CSRCompartmentTypeEnum.FUEL_OIL_TANK || curCompData.Type == GALDALORBasisEnum.CSRCompartmentTypeEnum.PRESSURE_TANK)
                        {
                            if (curCompLoad != null)
                            {
                                if (curCompLoad.LoadType == CompLoadTypeEnum.FUEL_OIL_TANK || curCompLoad.LoadType == CompLoadTypeEnum.SERVICE_TANK ||
                                    curCompLoad.LoadType == CompLoadTypeEnum.OIL_ACCOMMODATION_TANK || curCompLoad.LoadType == CompLoadTypeEnum.COFFERDAM)
                                {
                                    // As in BC_2, P_bs is written back to the caller and is
                                    // overwritten if the adjacent side also qualifies.
                                    Rules.Pbs_OK(ship, curCompData, curCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);

                                    // The set is added to the list before it is filled, and the
                                    // ref designLoadSet ends up pointing at it.
                                    designLoadSet = new DesignLoadSet();
                                    designLoadSets.Add(designLoadSet);
                                    designLoadSet.Name = "BC-4";
                                    designLoadSet.Draught = loadingCondition.TlcMid;
                                    // Only a stiffener on the current side gets negated values: a
                                    // P_bs of 12 is stored as −12 in p_s, p_tot and p_s_in.
                                    if (isStiffener)
                                    {
                                        designLoadSet.p_s = -P_bs;
                                        designLoadSet.p_d = 0.0;
                                        designLoadSet.p_tot = -P_bs;
                                        designLoadSet.p_s_in = -P_bs;
                                        designLoadSet.p_s_ex = 0.0;
                                        designLoadSet.p_d_in = 0.0;
                                        designLoadSet.p_d_ex = 0.0;
                                    }
                                    else
                                    {
                                        designLoadSet.p_s = P_bs;
                                        designLoadSet.p_d = 0.0;
                                        designLoadSet.p_tot = P_bs;
                                        designLoadSet.p_s_in = P_bs;
                                        designLoadSet.p_s_ex = 0.0;
                                        designLoadSet.p_d_in = 0.0;
                                        designLoadSet.p_d_ex = 0.0;
                                    }

                                    designLoadSet.p_position = 0.0;
                                    designLoadSet.LoadType = curCompLoad.LoadTypeString;
                                    // BC-4 sets use the POST_REPAIR acceptance criteria, the same
                                    // as BC-2.
                                    designLoadSet.AC = EnumAcceptanceCriteriaSet.POST_REPAIR;
                                    // The reference point and the accelerations are zero because
                                    // only the static pressure is used in this case.
                                    designLoadSet.x_0 = 0.0;
                                    designLoadSet.y_0 = 0.0;
                                    designLoadSet.z_0 = 0.0;
                                    designLoadSet.a_x = 0.0;
                                    designLoadSet.a_y = 0.0;
                                    designLoadSet.a_z = 0.0;

                                    // −1 tags this set as coming from the current compartment.
                                    designLoadSet.PressurePlotSide = -1;
                                }
                            }
                        }

                        // The adjacent compartment is tested whether or not a current-side set was
                        // made.
                        if (adjCompData.Type == GALDALORBasisEnum.CSRCompartmentTypeEnum.FUEL_OIL_TANK || adjCompData.Type == GALDALORBasisEnum.CSRCompartmentTypeEnum.PRESSURE_TANK)
                        {
                            if (adjCompLoad != null)
                            {
                                if (adjCompLoad.LoadType == CompLoadTypeEnum.FUEL_OIL_TANK || adjCompLoad.LoadType == CompLoadTypeEnum.SERVICE_TANK ||
                                    adjCompLoad.LoadType == CompLoadTypeEnum.OIL_ACCOMMODATION_TANK || adjCompLoad.LoadType == CompLoadTypeEnum.COFFERDAM)
                                {
                                    // This call replaces the current-side P_bs in the caller's
                                    // variable when both sides qualify.
                                    Rules.Pbs_OK(ship, adjCompData, adjCompLoad, level1Pos, level2Pos, slope, hIB, y_l, z_l, HSRCommon, rlsdef, HSRDesignLoads, out P_bs);

                                    designLoadSet = new DesignLoadSet();
                                    designLoadSets.Add(designLoadSet);
                                    designLoadSet.Name = "BC-4";
                                    designLoadSet.Draught = loadingCondition.TlcMid;
                                    // Values are stored positive whatever isStiffener says,
                                    // matching the adjacent branches of BC_2 and BC_3.
                                    designLoadSet.p_s = P_bs;
                                    designLoadSet.p_d = 0.0;
                                    designLoadSet.p_tot = P_bs;
                                    designLoadSet.p_s_in = P_bs;
                                    designLoadSet.p_s_ex = 0.0;
                                    designLoadSet.p_d_in = 0.0;
                                    designLoadSet.p_d_ex = 0.0;
                                    designLoadSet.LoadType = adjCompLoad.LoadTypeString;
                                    designLoadSet.AC = EnumAcceptanceCriteriaSet.POST_REPAIR;
                                    designLoadSet.x_0 = 0.0;
                                    designLoadSet.y_0 = 0.0;
                                    designLoadSet.z_0 = 0.0;
                                    designLoadSet.a_x = 0.0;
                                    designLoadSet.a_y = 0.0;
                                    designLoadSet.a_z = 0.0;

                                    designLoadSet.p_position = 0.0;
                                    // +1 tags this set as coming from the adjacent compartment.
                                    designLoadSet.PressurePlotSide = 1;
                                }
                            }
                        }
                    }
                }
            }

            // The method always returns true, including when no set was added.
            return true;
        }
    }
}
