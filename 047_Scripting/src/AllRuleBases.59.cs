using System;
using System.IO;
using System.Reflection;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /********************************************************************************
        * Scenario: Ch.4 Sec.6 - Dynamic pressure dry bulk cargo
        *  Stream: OK --> Pbd_OK
        * ******************************************************************************/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool Pbd_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double x_dist, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double Pbd)
        {
            bool ret = false;

            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            // Tracing runs only at the Debug service level. Without a runtime service, everything
            // runs untraced.
            bool ruleTrace = (null != rts) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (ruleTrace)
            {
                // Names and values are matched by position. Keep both arrays in the same order and
                // length as the parameter list.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL",
                        "x_dist", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" },
                    new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL,
                        x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            }

            Pbd = 0.0;
            double rho_l = 0.0;
            double a_x = 0.0;
            double a_z = 0.0;
            double xG = 0.0;
            double yG = 0.0;
            double hDB = 0.0;
            double zG = 0.0;
            double hC = 0.0;
            double Kc = 0.0;
            double a_y = 0.0;
            double x = 0.0;
            double y = 0.0;
            double z = 0.0;
            double f_dc = 0.0;

            // This is set before the condition is evaluated, so it records that the check ran even
            // when it does not apply.
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed = true;
            try
            {
                Pbd = 0.0;
                // If reading the density throws, the error is logged and rho_l stays 0. Any Pbd
                // computed afterwards is then 0 as well.
                rho_l = compLoad.Density;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // Order matters because the chain stops at the first failure and later predicates read
            // earlier outputs. zG feeds aX_OK and aY_OK, and xG and yG feed aZ_OK. If any test
            // fails, the rest are skipped, Pbd stays 0 and nothing is written to pressureData. xCg
            // is passed as stored, while yCg and zCg are multiplied by 1000 first, so a yCg of 2.5
            // arrives as 2500.
            ret = (IsDryBulkCargo_OK(compLoad.LoadType) &&
                    !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads) &&
                    xG_OK(shipHM, compData.xCg, out xG) &&
                    yG_OK(compData.yCg * 1000.0, out yG) &&
                    zG_OK(compLoad, innerBottomHeightAtCL, compData.zCg * 1000.0, out zG) &&
                    aX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zG, out a_x) &&
                    aY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zG, out a_y) &&
                    aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out a_z) &&
                    Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) &&
                    hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) &&
                    hDB_OK(innerBottomHeightAtCL, out hDB) &&
                    x_OK(shipHM, x_dist, out x) &&
                    y_OK(yl, out y) &&
                    z_OK(zl, out z) &&
                    f_dc_OK(assessment, out f_dc));

            if (ret)
            {
                if (ruleTrace) _TrueLog();

                // Actions for the true condition
                try
                {
                    // Only points below the cargo top at hDB + hC take pressure. At or above that
                    // level Pbd is exactly zero, and the horizontal terms are not applied either.
                    if (z < hDB + hC)
                    {
                        // With rho_l = 1, a_x = 1, xG - x = 4, a_y = 1, yG - y = 2, f_dc = 1, Kc =
                        // 0.5, a_z = 2 and hC + hDB - z = 3, this gives Pbd = 0.25*4 + 0.25*2 +
                        // 0.5*2*3 = 1 + 0.5 + 3 = 4.5.
                        Pbd = rho_l * (0.25 * a_x * (xG - x) + 0.25 * a_y * (yG - y) + f_dc * Kc * a_z * (hC + hDB - z));
                    }
                    else
                    {
                        Pbd = 0;
                    }
                    // k selects slot 1 or 2 and isCurrentTank selects the current or adjacent set.
                    // Any other k records nothing. fbeta is always recorded as 1.0 on this path,
                    // and Pbd itself is not stored here.
                    if (isCurrentTank && (k == 1))
                    {
                        pressureData.a_x_curr_1 = a_x;
                        pressureData.a_y_curr_1 = a_y;
                        pressureData.a_z_curr_1 = a_z;
                        pressureData.fbeta_curr_1 = 1.0;
                        pressureData.rho_l_curr_1 = rho_l;
                    }
                    else if (isCurrentTank && (k == 2))
                    {
                        pressureData.a_x_curr_2 = a_x;
                        pressureData.a_y_curr_2 = a_y;
                        pressureData.a_z_curr_2 = a_z;
                        pressureData.fbeta_curr_2 = 1.0;
                        pressureData.rho_l_curr_2 = rho_l;
                    }
                    else if (!isCurrentTank && (k == 1))
                    {
                        pressureData.a_x_adj_1 = a_x;
                        pressureData.a_y_adj_1 = a_y;
                        pressureData.a_z_adj_1 = a_z;
                        pressureData.fbeta_adj_1 = 1.0;
                        pressureData.rho_l_adj_1 = rho_l;
                    }
                    else if (!isCurrentTank && (k == 2))
                    {
                        pressureData.a_x_adj_2 = a_x;
                        pressureData.a_y_adj_2 = a_y;
                        pressureData.a_z_adj_2 = a_z;
                        pressureData.fbeta_adj_2 = 1.0;
                        pressureData.rho_l_adj_2 = rho_l;
                    }
                }
                catch (Exception ex)
                {
                    // The exception is logged and swallowed, so ret stays true. Pbd keeps the
                    // value already computed, which means a failure while filling pressureData
                    // does not discard the pressure.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!ret)
            {
                if (ruleTrace) _FalseLog();
                ret = false;
            }

            if (ruleTrace)
            {
                // Only Pbd is traced on exit. The accelerations stored in pressureData are not
                // part of the trace.
                rts.ExitPredicate(new string[] { "Pbd" }, new object[] { Pbd });
            }

            return ret;
        }
#endif

        /********************************************************************************
        * Scenario: Ch.4 Sec.6 - Above fill height at side plates
        *  Stream: OK --> PcwS_OK
        * ******************************************************************************/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool PcwS_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pCW)
        {
            bool ret = false;

            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            bool ruleTrace = (null != rts) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (ruleTrace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope",
                        "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope,
                        innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, assessment });
            }

            pCW = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed = true;
            ret = (IsDryBulkCargo_OK(compLoad.LoadType) &&
                    !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads));

            if (ret)
            {
                if (ruleTrace) _TrueLog();

                // Actions for the true condition
                try
                {
                    // pCW is fixed at zero whenever a dry bulk load is not on a zero-pressure
                    // lower stool top plate. The geometry and scenario arguments are only traced,
                    // not tested.
                    pCW = 0;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!ret)
            {
                if (ruleTrace) _FalseLog();
                ret = false;
            }

            if (ruleTrace)
            {
                rts.ExitPredicate(new string[] { "pCW" }, new object[] { pCW });
            }

            return ret;
        }
#endif

        /********************************************************************************
        * Scenario: Ch.4 Sec.6 - Dry bulk cargo dynamic shear load
        *  Stream: OK --> PcwS_OK
        * ******************************************************************************/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool PcwS_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pCW)
        {
            bool ret = false;

            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            bool ruleTrace = (null != rts) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (ruleTrace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope",
                        "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" },
                    new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope,
                        innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, assessment });
            }

            pCW = 0.0;
            double rho_l = 0.0;
            double xG = 0.0;
            double yG = 0.0;
            double a_z = 0.0;
            double Kc = 0.0;
            double hC = 0.0;
            double hDB = 0.0;
            double z = 0.0;
            double sl = 0.0;
            double d_sl = 0.0;
            double f_beta = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed = true;
            try
            {
                // If reading the density throws, the error is logged and rho_l stays 0. Any shear
                // load computed afterwards is then 0 as well.
                rho_l = compLoad.Density;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // Slope_OK must come before DegreesToRadians_OK because sl feeds it. Math.Tan takes
            // radians, so the angle is converted first. The division by Math.Tan(d_sl) is only
            // reached after IsSloped_OK has passed.
            ret = (IsDryBulkCargo_OK(compLoad.LoadType) &&
                    !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads) &&
                    IsSloped_OK(slope) &&
                    xG_OK(shipHM, compData.xCg, out xG) &&
                    yG_OK(compData.yCg * 1000.0, out yG) && 
                    aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out a_z) &&
                    Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) &&
                    hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) &&
                    hDB_OK(innerBottomHeightAtCL, out hDB) &&
                    z_OK(zl, out z) &&
                    Slope_OK(slope, out sl) &&
                    DegreesToRadians_OK(HSRCommon, sl, out d_sl) &&
                    fBeta_OK(shipHM, rlsdef, assessment, out f_beta));

            if (ret)
            {
                if (ruleTrace) _TrueLog();

                // Actions for the true condition
                try
                {
                    if (z < hDB + hC)
                    {
                        // With f_beta = 1, rho_l = 1, a_z = 2, Kc = 0.5, hC + hDB - z = 3 and a 45
                        // degree slope (tan = 1), this gives pCW = 1*1*2*0.5*3/1 = 3. Kc = 1
                        // always gives zero shear. A steeper slope has a larger tangent and so
                        // gives a smaller shear load.
                        pCW = f_beta * rho_l * a_z * (1 - Kc) * (hC + hDB - z) / Math.Tan(d_sl);
                    }
                    else
                    {
                        pCW = 0;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!ret)
            {
                if (ruleTrace) _FalseLog();
                ret = false;
            }

            if (ruleTrace)
            {
                rts.ExitPredicate(new string[] { "pCW" }, new object[] { pCW });
            }

            return ret;
        }
#endif

        /********************************************************************************
        * Scenario: Ch.4 Sec.6 - Dry bulk cargo static shear load, zero pressure
        *  Stream: OK --> PcsS_OK
        * ******************************************************************************/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool PcsS_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double pCS)
        {
            bool ret = false;

            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            bool ruleTrace = (null != rts) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (ruleTrace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope",
                        "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads" },
                    new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope,
                        innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads });
            }

            pCS = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed = true;
            // This is the complement of PcsS_OK_Sub2 on the zero-pressure test, so for a dry bulk
            // load exactly one of the two holds.
            ret = (IsDryBulkCargo_OK(compLoad.LoadType) &&
                    IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads));

            if (ret)
            {
                if (ruleTrace) _TrueLog();

                // Actions for the true condition
                try
                {
                    pCS = 0;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!ret)
            {
                if (ruleTrace) _FalseLog();
                ret = false;
            }

            if (ruleTrace)
            {
                rts.ExitPredicate(new string[] { "pCS" }, new object[] { pCS });
            }

            return ret;
        }
#endif

        /********************************************************************************
        * Scenario: Ch.4 Sec.6 - Dry bulk cargo static shear load
        *  Stream: OK --> PcsS_OK
        * ******************************************************************************/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool PcsS_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double pCS)
        {
            bool ret = false;

            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            bool ruleTrace = (null != rts) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (ruleTrace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope",
                        "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads" },
                    new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope,
                        innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads });
            }

            pCS = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed = true;
            // PcsSSBase_OK writes pCS directly, so there is no separate action block. If either of
            // the first two tests fails, pCS stays 0.
            ret = (IsDryBulkCargo_OK(compLoad.LoadType) &&
                    !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads) &&
                    PcsSSBase_OK(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, out pCS));

            if (ret)
            {
                if (ruleTrace) _TrueLog();
            }
            else if (!ret)
            {
                if (ruleTrace) _FalseLog();
                ret = false;
            }

            if (ruleTrace)
            {
                rts.ExitPredicate(new string[] { "pCS" }, new object[] { pCS });
            }

            return ret;
        }
#endif

        /********************************************************************************
        * Scenario: Ch.4 Sec.6 - Permeability bulk and iron ore
        *  Stream: OK --> Permeability_OK
        * ******************************************************************************/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool Permeability_OK_Sub1(DNVRV5CompartmentLoad compLoad, out double perm)
        {
            bool ret = false;

            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            bool ruleTrace = (null != rts) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (ruleTrace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compLoad" }, new object[] { compLoad });
            }

            perm = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed = true;
            // The default of 0.3 applies only when no permeability is given and the cargo is bulk
            // or iron ore. Other cargo types get no default from this predicate.
            ret = (IsNotPermeabilitySpecified_OK(compLoad.Permeability) &&
                    (IsCargoBulk_OK(compLoad.LoadType) ||
                    IsCargoIronOre_OK(compLoad.LoadType)));

            if (ret)
            {
                if (ruleTrace) _TrueLog();

                // Actions for the true condition
                try
                {
                    perm = 0.3;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!ret)
            {
                if (ruleTrace) _FalseLog();
                ret = false;
            }

            if (ruleTrace)
            {
                rts.ExitPredicate(new string[] { "perm" }, new object[] { perm });
            }

            return ret;
        }
#endif

        /********************************************************************************
        * Scenario: Ch.4 Sec.6 - Permeability specified
        *  Stream: OK --> Permeability_OK
        * ******************************************************************************/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool Permeability_OK_Sub2(DNVRV5CompartmentLoad compLoad, out double perm)
        {
            bool ret = false;

            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            bool ruleTrace = (null != rts) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (ruleTrace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compLoad" }, new object[] { compLoad });
            }

            perm = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed = true;
            // Only a strictly positive value counts. A permeability of 0 or less fails here and
            // perm stays 0.
            ret = (compLoad.Permeability > 0.0);

            if (ret)
            {
                if (ruleTrace) _TrueLog();

                // Actions for the true condition
                try
                {
                    perm = compLoad.Permeability;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!ret)
            {
                if (ruleTrace) _FalseLog();
                ret = false;
            }

            if (ruleTrace)
            {
                rts.ExitPredicate(new string[] { "perm" }, new object[] { perm });
            }

            return ret;
        }
#endif

        /********************************************************************************
        * Scenario: Ch.4 Sec.6 - Liquid cargo ballast water exchange
        *  Stream: OK --> pInternalPressure_OK
        * ******************************************************************************/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool pInternalPressure_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic)
        {
            bool ret = false;

            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            bool ruleTrace = (null != rts) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (ruleTrace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight",
                        "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData",
                        "assessment", "k", "isCurrentTank" },
                    new object[] { shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight,
                        level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData,
                        assessment, k, isCurrentTank });
            }

            pI = 0.0;
            pStatic = 0.0;
            pDynamic = 0.0;
            double p_l_s_2 = 0.0;
            double p_l_d = 0.0;
            double InnerBottomHeightCL = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoBallastWaterExchange_Executed = true;
            try
            {
                // This is read before the condition because Pld_OK takes it as input. If the read
                // throws, the error is logged and 0 is passed on.
                InnerBottomHeightCL = prCSDimensions.InnerBottomHeightCL;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // P_ls_2_OK runs before Pld_OK. If the static part fails, the dynamic part is never
            // evaluated and pI stays 0.
            ret = (IsBallastWaterExchange_OK(rlsdef) &&
                    IsLiquidLoad_OK(compLoad.LoadType) &&
                    P_ls_2_OK(HSRCommon, compartment, compLoad, zl, isWaterTight, rlsdef, assessment, out p_l_s_2) &&
                    Pld_OK(shipHM, compartment, HSRCommon, compLoad, x, yl, zl, InnerBottomHeightCL, isWaterTight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out p_l_d));

            if (ret)
            {
                if (ruleTrace) _TrueLog();

                // Actions for the true condition
                try
                {
                    // The sum is clamped at zero, while pStatic and pDynamic keep their signed
                    // parts. For example, p_l_s_2 = 10 and p_l_d = -14 give pI = 0, pStatic = 10
                    // and pDynamic = -14.
                    pI = Math.Max(p_l_s_2 + p_l_d, 0.0);
                    pStatic = p_l_s_2;
                    pDynamic = p_l_d;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!ret)
            {
                if (ruleTrace) _FalseLog();
                ret = false;
            }

            if (ruleTrace)
            {
                rts.ExitPredicate(new string[] { "pI", "pStatic", "pDynamic" }, new object[] { pI, pStatic, pDynamic });
            }

            return ret;
        }
#endif

        /********************************************************************************
        * Scenario: Ch.4 Sec.6 - Liquid cargo extreme seagoing
        *  Stream: OK --> pInternalPressure_OK
        * ******************************************************************************/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool pInternalPressure_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic)
        {
            bool ret = false;

            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            bool ruleTrace = (null != rts) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (ruleTrace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight",
                        "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData",
                        "assessment", "k", "isCurrentTank" },
                    new object[] { shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight,
                        level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData,
                        assessment, k, isCurrentTank });
            }

            pI = 0.0;
            pStatic = 0.0;
            pDynamic = 0.0;
            double p_ls = 0.0;
            double p_l_d = 0.0;
            double p_ls_1 = 0.0;
            double InnerBottomHeightCL = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoExtremeSeagoing_Executed = true;
            try
            {
                // This is read before the condition because Pld_OK takes it as input. If the read
                // throws, the error is logged and 0 is passed on.
                InnerBottomHeightCL = prCSDimensions.InnerBottomHeightCL;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // The gate accepts either the extreme seagoing condition or a PublicationNo110
            // assessment, whatever the scenario. The static part is not in the gate, so ret
            // depends only on the gate, the load type and Pld_OK.
            ret = ((IsSeagoingExtremeCondition_OK(rlsdef) || assessment == AssessmentType.PublicationNo110) &&
                    IsLiquidLoad_OK(compLoad.LoadType) &&
                    Pld_OK(shipHM, compartment, HSRCommon, compLoad, x, yl, zl, InnerBottomHeightCL, isWaterTight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out p_l_d));

            if (ret)
            {
                if (ruleTrace) _TrueLog();

                // Actions for the true condition
                try
                {
                    // When both conditions hold, the extreme seagoing static pressure from
                    // P_ls_1_OK takes precedence over Pls_OK. Only the out value of either call is
                    // used; their results do not change ret.
                    if (IsSeagoingExtremeCondition_OK(rlsdef))
                    {
                        P_ls_1_OK(HSRCommon, compartment, compLoad, zl, isWaterTight, rlsdef, assessment, out p_ls_1);
                        p_ls = p_ls_1;
                    }
                    else if (assessment == AssessmentType.PublicationNo110)
                    {
                        Pls_OK(shipHM, compartment, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment, out p_ls);
                    }

                    // This uses the same clamp as the other internal pressure paths. If p_ls +
                    // p_l_d is negative, pI is 0 but the two parts are still reported unchanged.
                    pI = Math.Max(p_ls + p_l_d, 0.0);
                    pStatic = p_ls;
                    pDynamic = p_l_d;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!ret)
            {
                if (ruleTrace) _FalseLog();
                ret = false;
            }

            if (ruleTrace)
            {
                rts.ExitPredicate(new string[] { "pI", "pStatic", "pDynamic" }, new object[] { pI, pStatic, pDynamic });
            }

            return ret;
        }
#endif

        /********************************************************************************
        * Scenario: Ch.4 Sec.6 - Dry bulk cargo extreme sea
        *  Stream: OK --> pInternalPressure_OK
        * ******************************************************************************/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool pInternalPressure_OK_Sub3(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double pI, out double pStatic, out double pDynamic)
        {
            bool ret = false;

            if (null != rts)
            {
                bool exhaustive = rts.ExhaustiveEvaluation;
            }

            bool ruleTrace = (null != rts) && (rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (ruleTrace)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),
                    new string[] { "shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight",
                        "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData",
                        "assessment", "k", "isCurrentTank" },
                    new object[] { shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight,
                        level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, pressureData,
                        assessment, k, isCurrentTank });
            }

            pI = 0.0;
            pStatic = 0.0;
            pDynamic = 0.0;
            double p_b_s = 0.0;
            double p_b_d = 0.0;
            double InnerBottomHeightCL = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKDryBulkCargoExtremeSea_Executed = true;
            try
            {
                // This is read before the condition because Pbs_OK and Pbd_OK take it as input. If
                // the read throws, the error is logged and 0 is passed on.
                InnerBottomHeightCL = prCSDimensions.InnerBottomHeightCL;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // Pbs_OK runs before Pbd_OK. If the static part fails, the dynamic part is never
            // evaluated and all three outputs stay 0.
            ret = ((IsSeagoingExtremeCondition_OK(rlsdef) || assessment == AssessmentType.PublicationNo110) &&
                    (IsDryBulkCargo_OK(compLoad.LoadType) &&
                    Pbs_OK(shipHM, compartment, compLoad, level1Pos, level2Pos, slope, InnerBottomHeightCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out p_b_s)) &&
                    Pbd_OK(shipHM, compartment, compLoad, level1Pos, level2Pos, slope, InnerBottomHeightCL, x, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out p_b_d));

            if (ret)
            {
                if (ruleTrace) _TrueLog();

                // Actions for the true condition
                try
                {
                    // For example, p_b_s = 20 and p_b_d = -5 give pI = 15. A negative total is
                    // reported as 0 while pStatic and pDynamic keep their own values.
                    pI = Math.Max(p_b_s + p_b_d, 0.0);
                    pStatic = p_b_s;
                    pDynamic = p_b_d;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!ret)
            {
                if (ruleTrace) _FalseLog();
                ret = false;
            }

            if (ruleTrace)
            {
                rts.ExitPredicate(new string[] { "pI", "pStatic", "pDynamic" }, new object[] { pI, pStatic, pDynamic });
            }

            return ret;
        }
#endif
    }
}
