using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules.Annotation;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Runtime.FrameworkClasses;
using GALDALOR.BRIX.Rules.Runtime.Providers;
using GALDALOR.BRIX.Rules.Runtime.Services;
using GALDALOR.BRIX.Rules.System;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Threading;
using GALDALOR.Common.Messages;
using GALDALOR.Nauticus.Hull.CrossSectionLib;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Model;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary.Messaging;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.LDM;

///////////////////////////////////////////
// GENERATED CLASSES - DO NOT ALTER
///////////////////////////////////////////

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Null when no runtime services are attached; every method then skips logging and still
        /// computes its result.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts;
#endif

        /// <summary>
        /// Each flag is set as soon as its rule method is entered, before its conditions are
        /// tested, so it records that the rule was tried, not that it held.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed;
#endif

        /// <summary>
        /// Air pipe height above the compartment top, only for the EXPECTED assessment. A false
        /// return leaves hair at 0, so hair means something only when the method returns true.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool hair_OK_Sub2(DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, AssessmentType assessment, out double hair)
        {
            bool retVal = false;
            if (rts is not null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            // logActive is worked out once, so the EnterPredicate here and the ExitPredicate at
            // the end are either both logged or both skipped.
            bool logActive = (rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (logActive)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compData", "compLoad", "assessment" }, new object[] { compData, compLoad, assessment });
            }

            hair = 0;
            double zB0 = 0;
            double zTop = 0;
            // Set before the condition, so it is true even when the rule does not apply.
            HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed = true;

            // The && chain short-circuits left to right. zB0 and zTop are filled in only if every
            // test before them passes. If the assessment is not EXPECTED, both stay 0 and neither
            // helper runs.
            retVal = (assessment == AssessmentType.EXPECTED && zB0_OK(compData.TopOfAirPipe * 1000, out zB0) && zTop_OK(compData, compLoad, out zTop));
            if (retVal)
            {
                if (logActive)
                {
                    _TrueLog();
                }

                // An exception here is logged and swallowed. retVal stays true, so the caller gets
                // true with whatever hair held at that point.
                try
                {
                    // A bulk cargo hold always gets hair = 0, even though the rule reports true.
                    if (IsBulkCargoHold_OK(compData.Type))
                    {
                        hair = 0;
                    }
                    else
                    {
                        // Clamped at zero when the air pipe top lies below the compartment top.
                        // Example: zB0 = 25, zTop = 22 gives 3; zB0 = 20, zTop = 22 gives 0, not
                        // -2.
                        hair = Math.Max(zB0 - zTop, 0);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (logActive)
                {
                    _FalseLog();
                }

                retVal = false;
            }

            if (logActive)
            {
                rts.ExitPredicate(new string[] { "hair" }, new object[] { hair });
            }

            return (retVal);
        }
#endif

        /// <summary>
        /// Case with no hopper: a zTopHopper of exactly 0 gives hHPL = 0. The test is an exact
        /// double comparison, so a tiny non-zero value does not match. This rule and hHPL_OK_Sub2
        /// never both return true. Both return false for a negative top, a negative bottom, or a
        /// top at or below a positive bottom.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool hHPL_OK_Sub1(double zBotHopper, double zTopHopper, out double hHPL)
        {
            bool retVal = false;
            if (rts is not null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool logActive = (rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (logActive)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "zBotHopper", "zTopHopper" }, new object[] { zBotHopper, zTopHopper });
            }

            hHPL = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed = true;

            retVal = (zTopHopper == 0);
            if (retVal)
            {
                if (logActive)
                {
                    _TrueLog();
                }

                try
                {
                    hHPL = 0; // hHPL itself is already initialized to 0
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (logActive)
                {
                    _FalseLog();
                }

                retVal = false;
            }

            if (logActive)
            {
                rts.ExitPredicate(new string[] { "hHPL" }, new object[] { hHPL });
            }

            return (retVal);
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool hHPL_OK_Sub2(double zBotHopper, double zTopHopper, out double hHPL)
        {
            bool retVal = false;
            if (rts is not null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool logActive = (rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (logActive)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "zBotHopper", "zTopHopper" }, new object[] { zBotHopper, zTopHopper });
            }

            hHPL = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed = true;

            // All three tests must hold. A top at or below the bottom gives false, not a zero or
            // negative height.
            retVal = (zBotHopper >= 0 && zTopHopper > 0 && zTopHopper - zBotHopper > 0);
            if (retVal)
            {
                if (logActive)
                {
                    _TrueLog();
                }

                try
                {
                    // The difference is divided by 1000. Example: zBotHopper = 1500, zTopHopper =
                    // 5000 gives hHPL = 3.5.
                    hHPL = (zTopHopper - zBotHopper) / 1000;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (logActive)
                {
                    _FalseLog();
                }

                retVal = false;
            }

            if (logActive)
            {
                rts.ExitPredicate(new string[] { "hHPL" }, new object[] { hHPL });
            }

            return (retVal);
        }
#endif

        /// <summary>
        /// Zero static pressure for dry bulk cargo where IsZeroPressureForLowerStoolTopPlate_OK
        /// holds. Pbs_OK_Sub2 requires the opposite result of that test, so at most one of the pair
        /// returns true. A load that is not dry bulk fails both.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool Pbs_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double p)
        {
            bool retVal = false;
            if (rts is not null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool logActive = (rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (logActive)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads });
            }

            p = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed = true;

            retVal = (IsDryBulkCargo_OK(compLoad.LoadType) && IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads));
            if (retVal)
            {
                if (logActive)
                {
                    _TrueLog();
                }

                try
                {
                    p = 0; // p is already initialized to 0
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (logActive)
                {
                    _FalseLog();
                }

                retVal = false;
            }

            if (logActive)
            {
                rts.ExitPredicate(new string[] { "p" }, new object[] { p });
            }

            return (retVal);
        }
#endif

        /// <summary>
        /// Static dry bulk cargo pressure for positions where the lower stool zero-pressure rule
        /// does not apply.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool Pbs_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double p)
        {
            bool retVal = false;
            if (rts is not null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool logActive = (rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (logActive)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads });
            }

            p = 0;
            double rho = 0;
            double g = 0;
            double Kc = 0;
            double hC = 0;
            double hDB = 0;
            double z = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed = true;

            // rho is read before the condition is tested. If reading it throws, the error is
            // logged, rho stays 0 and the pressure comes out 0.
            try
            {
                rho = compLoad.Density;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // Each helper fills its out value only if every test before it passed. After an early
            // false, the later values keep their initial 0.
            retVal = (IsDryBulkCargo_OK(compLoad.LoadType) && !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads) && g_OK(HSRCommon, out g) && Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) && hDB_OK(innerBottomHeightAtCL, out hDB) && z_OK(zl, out z));
            if (retVal)
            {
                if (logActive)
                {
                    _TrueLog();
                }

                try
                {
                    // Example: rho = 3.0, g = 9.81, Kc = 0.5, hC = 10, hDB = 1.5, z = 2 gives p =
                    // 3.0 * 9.81 * 0.5 * 9.5 ≈ 139.8.
                    p = rho * g * Kc * (hC + hDB - z);
                    // Above the cargo surface, where z > hC + hDB, the product turns negative;
                    // this clamps it to 0.
                    p = Math.Max(p, 0);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (logActive)
                {
                    _FalseLog();
                }

                retVal = false;
            }

            if (logActive)
            {
                rts.ExitPredicate(new string[] { "p" }, new object[] { p });
            }

            return (retVal);
        }
#endif

        /// <summary>
        /// Zero dynamic pressure for dry bulk cargo where the lower stool zero-pressure rule
        /// applies. It is the counterpart of Pbd_OK_Sub2, and pressureData is left untouched.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool Pbd_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double x_dist, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double Pbd)
        {
            bool retVal = false;
            if (rts is not null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool logActive = (rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (logActive)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "x_dist", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            }

            Pbd = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed = true;

            retVal = (IsDryBulkCargo_OK(compLoad.LoadType) && IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads));
            if (retVal)
            {
                if (logActive)
                {
                    _TrueLog();
                }

                try
                {
                    Pbd = 0; // Pbd is already initialized to 0
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (logActive)
                {
                    _FalseLog();
                }

                retVal = false;
            }

            if (logActive)
            {
                rts.ExitPredicate(new string[] { "Pbd" }, new object[] { Pbd });
            }

            return (retVal);
        }
#endif

        /// <summary>
        /// Dynamic dry bulk cargo pressure. It also stores the accelerations and density it used in
        /// pressureData, in a slot chosen by isCurrentTank and k.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool Pbd_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double x_dist, double yl, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, PressureData pressureData, AssessmentType assessment, int k, bool isCurrentTank, out double Pbd)
        {
            bool retVal = false;
            if (rts is not null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool logActive = (rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (logActive)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "x_dist", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank" }, new object[] { shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank });
            }

            Pbd = 0;
            double rho = 0;
            double aX = 0;
            double aY = 0;
            double aZ = 0;
            double Kc = 0;
            double hC = 0;
            double hDB = 0;
            double xG = 0;
            double yG = 0;
            double zG = 0;
            double x = 0;
            double y = 0;
            double z = 0;
            double f_dc = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed = true;

            try
            {
                Pbd = 0;
                rho = compLoad.Density;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // Order matters in this chain. zG must be computed before aX and aY, and xG and yG
            // before aZ, because each is passed in as an argument. Moving a helper ahead of its
            // input would pass 0 without any error.
            retVal = (IsDryBulkCargo_OK(compLoad.LoadType) && !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads) && xG_OK(shipHM, compData.xCg, out xG) && yG_OK(compData.yCg * 1000, out yG) && zG_OK(compLoad, innerBottomHeightAtCL, compData.zCg * 1000, out zG) && aX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zG, out aX) && aY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zG, out aY) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZ) && Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) && hDB_OK(innerBottomHeightAtCL, out hDB) && x_OK(shipHM, x_dist, out x) && y_OK(yl, out y) && z_OK(zl, out z) && f_dc_OK(assessment, out f_dc));
            if (retVal)
            {
                if (logActive)
                {
                    _TrueLog();
                }

                try
                {
                    // Strict less-than: at z exactly equal to hDB + hC the pressure is 0.
                    if (z < (hDB + hC))
                    {
                        // Only the vertical term depends on the depth below the cargo surface; the
                        // longitudinal and transverse terms depend on the offset from the centre
                        // of gravity. Pbd is not clamped here, so it can come out negative.
                        // Example: rho = 3, aX = 1, xG - x = 2, aY = 2, yG - y = -5, f_dc = 1, Kc
                        // = 0.5, aZ = 2, depth 9.5. Then Pbd = 3 * (0.5 - 2.5 + 9.5) = 22.5.
                        Pbd = rho * (0.25 * aX * (xG - x) + 0.25 * aY * (yG - y) + f_dc * Kc * aZ * (hC + hDB - z));
                    }
                    else
                    {
                        Pbd = 0;
                    }
                    // These writes run whenever the rule holds, even when Pbd was set to 0 above
                    // the cargo surface. A k other than 1 or 2 writes nothing. fbeta is always
                    // stored as 1.0 for this load case.
                    if (isCurrentTank && k == 1)
                    {
                        pressureData.a_x_curr_1 = aX;
                        pressureData.a_y_curr_1 = aY;
                        pressureData.a_z_curr_1 = aZ;
                        pressureData.fbeta_curr_1 = 1.0;
                        pressureData.rho_l_curr_1 = rho;
                    }
                    else if (isCurrentTank && k == 2)
                    {
                        pressureData.a_x_curr_2 = aX;
                        pressureData.a_y_curr_2 = aY;
                        pressureData.a_z_curr_2 = aZ;
                        pressureData.fbeta_curr_2 = 1.0;
                        pressureData.rho_l_curr_2 = rho;
                    }
                    else if (!isCurrentTank && k == 1)
                    {
                        pressureData.a_x_adj_1 = aX;
                        pressureData.a_y_adj_1 = aY;
                        pressureData.a_z_adj_1 = aZ;
                        pressureData.fbeta_adj_1 = 1.0;
                        pressureData.rho_l_adj_1 = rho;
                    }
                    else if (!isCurrentTank && k == 2)
                    {
                        pressureData.a_x_adj_2 = aX;
                        pressureData.a_y_adj_2 = aY;
                        pressureData.a_z_adj_2 = aZ;
                        pressureData.fbeta_adj_2 = 1.0;
                        pressureData.rho_l_adj_2 = rho;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (logActive)
                {
                    _FalseLog();
                }

                retVal = false;
            }

            if (logActive)
            {
                rts.ExitPredicate(new string[] { "Pbd" }, new object[] { Pbd });
            }

            return (retVal);
        }
#endif

        /// <summary>
        /// Returns true with pCW = 0 for any dry bulk load where the lower stool zero-pressure rule
        /// does not apply. It makes no slope or height test.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool PcwS_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pCW)
        {
            bool retVal = false;
            if (rts is not null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool logActive = (rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (logActive)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, assessment });
            }

            pCW = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed = true;

            retVal = (IsDryBulkCargo_OK(compLoad.LoadType) && !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads));
            if (retVal)
            {
                if (logActive)
                {
                    _TrueLog();
                }

                try
                {
                    pCW = 0; // pCW is already initialized to 0
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (logActive)
                {
                    _FalseLog();
                }

                retVal = false;
            }

            if (logActive)
            {
                rts.ExitPredicate(new string[] { "pCW" }, new object[] { pCW });
            }

            return (retVal);
        }
#endif

        /// <summary>
        /// Dynamic shear load on sloped plating under dry bulk cargo.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool PcwS_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pCW)
        {
            bool retVal = false;
            if (rts is not null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool logActive = (rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (logActive)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, assessment });
            }

            pCW = 0;
            double rho = 0;
            double xG = 0;
            double yG = 0;
            double aZ = 0;
            double Kc = 0;
            double hC = 0;
            double hDB = 0;
            double z = 0;
            double slopeDegrees = 0;
            double slopeRadians = 0;
            double fBeta = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed = true;

            try
            {
                rho = compLoad.Density;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // IsSloped_OK comes before the slope conversions, so the tangent below is taken only
            // for a slope that passed it. The slope goes through Slope_OK to degrees and then to
            // radians. xG and yG must come before aZ, which takes them as inputs.
            retVal = (IsDryBulkCargo_OK(compLoad.LoadType) && !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads) && IsSloped_OK(slope) && xG_OK(shipHM, compData.xCg, out xG) && yG_OK(compData.yCg * 1000, out yG) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZ) && Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) && hDB_OK(innerBottomHeightAtCL, out hDB) && z_OK(zl, out z) && Slope_OK(slope, out slopeDegrees) && DegreesToRadians_OK(HSRCommon, slopeDegrees, out slopeRadians) && fBeta_OK(shipHM, rlsdef, assessment, out fBeta));
            if (retVal)
            {
                if (logActive)
                {
                    _TrueLog();
                }

                try
                {
                    if (z < (hDB + hC))
                    {
                        // Double division does not throw. A slope whose tangent is 0 would give
                        // infinity or NaN here, not an exception. Example: fBeta = 1, rho = 3, aZ
                        // = 2, Kc = 0.5, depth 9.5, slope 45° (tan = 1) gives 28.5.
                        pCW = fBeta * rho * aZ * (1 - Kc) * (hC + hDB - z) / Math.Tan(slopeRadians);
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
            else if (!retVal)
            {
                if (logActive)
                {
                    _FalseLog();
                }

                retVal = false;
            }

            if (logActive)
            {
                rts.ExitPredicate(new string[] { "pCW" }, new object[] { pCW });
            }

            return (retVal);
        }
#endif

        /// <summary>
        /// Zero static shear load where the lower stool zero-pressure rule applies. It is the
        /// counterpart of PcsS_OK_Sub2.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
        private bool PcsS_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double pCS)
        {
            bool retVal = false;
            if (rts is not null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool logActive = (rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (logActive)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads });
            }

            pCS = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed = true;

            retVal = (IsDryBulkCargo_OK(compLoad.LoadType) && IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads));
            if (retVal)
            {
                if (logActive)
                {
                    _TrueLog();
                }

                try
                {
                    pCS = 0; // pCS is already initialized to 0
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (logActive)
                {
                    _FalseLog();
                }

                retVal = false;
            }

            if (logActive)
            {
                rts.ExitPredicate(new string[] { "pCS" }, new object[] { pCS });
            }

            return (retVal);
        }
#endif

        /// <summary>
        /// Static shear load for dry bulk cargo where the lower stool zero-pressure rule does not
        /// apply.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool PcsS_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double pCS)
        {
            bool retVal = false;
            if (rts is not null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool logActive = (rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (logActive)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads });
            }

            pCS = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed = true;

            // pCS comes straight from PcsSSBase_OK's out value; there is no separate action step.
            // If that call returns false, the value it wrote is still what the caller receives.
            retVal = (IsDryBulkCargo_OK(compLoad.LoadType) && !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads) && PcsSSBase_OK(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, out pCS));
            if (retVal)
            {
                if (logActive)
                {
                    _TrueLog();
                }
            }
            else if (!retVal)
            {
                if (logActive)
                {
                    _FalseLog();
                }

                retVal = false;
            }

            if (logActive)
            {
                rts.ExitPredicate(new string[] { "pCS" }, new object[] { pCS });
            }

            return (retVal);
        }
#endif

        /// <summary>
        /// Default permeability for bulk or iron ore cargo when none is given. A false return
        /// leaves perm at 0, which is not a usable permeability, so callers must check the return
        /// value.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.92.cs
        private bool Permeability_OK_Sub1(DNVRV5CompartmentLoad compLoad, out double perm)
        {
            bool retVal = false;
            if (rts is not null)
            {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }

            bool logActive = (rts is not null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (logActive)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compLoad" }, new object[] { compLoad });
            }

            perm = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed = true;

            // An explicit permeability always takes precedence, because this rule fails as soon as
            // one is specified. Either load type is enough.
            retVal = (IsNotPermeabilitySpecified_OK(compLoad.Permeability) && (IsCargoBulk_OK(compLoad.LoadType) || IsCargoIronOre_OK(compLoad.LoadType)));
            if (retVal)
            {
                if (logActive)
                {
                    _TrueLog();
                }

                try
                {
                    perm = 0.3;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (logActive)
                {
                    _FalseLog();
                }

                retVal = false;
            }

            if (logActive)
            {
                rts.ExitPredicate(new string[] { "perm" }, new object[] { perm });
            }

            return (retVal);
        }
#endif
    }
}
