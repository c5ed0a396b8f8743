using Allegro.TaskExecution;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces;
using RuleInterfaces.MELVENIX_RV5;
using System.Diagnostics.Contracts;
using System.Linq;
using System;
using System.Reflection;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Checks the dynamic liquid pressure Pld for a watertight segment carrying a liquid load,
        /// and reports the intermediate density, fill factors and angles. It returns false and
        /// leaves every out value at zero when any precondition fails. An exception in the formula
        /// is logged rather than thrown, and the method still returns true with the outputs at
        /// zero.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
        public bool Pld_Param_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double x_dist, double yl, double zl, double aX, double aY, double aZ, double xRef, double yRef, double zRef, double xG, double yG, bool isWatertight, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isCurrentTank, bool isPartiallyFilled, out double Pld, out double out_rhoL, out double out_full_l, out double out_full_t, out double out_l_fs, out double out_b_top, out double out_phi, out double out_theta)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                // The name array must stay in the same order and length as the value array, or the
                // trace will pair names with the wrong values.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compartment", "HSRCommon", "compLoad", "x_dist", "yl", "zl", "aX", "aY", "aZ", "xRef", "yRef", "zRef", "xG", "yG", "isWatertight", "rlsdef", "HSRDesignLoads", "assessment", "isCurrentTank", "isPartiallyFilled" }, new object[] { shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, aX, aY, aZ, xRef, yRef, zRef, xG, yG, isWatertight, rlsdef, HSRDesignLoads, assessment, isCurrentTank, isPartiallyFilled });
            }
#pragma warning disable 219 
            Pld = default(double);
            out_rhoL = default(double);
            out_full_l = default(double);
            out_full_t = default(double);
            out_l_fs = default(double);
            out_b_top = default(double);
            out_phi = default(double);
            out_theta = default(double);
#pragma warning restore 219 
            double rhoL = default(double);
            double x = default(double);
            double y = default(double);
            double z = default(double);
            double full_l = default(double);
            double full_t = default(double);
            double l_fs = default(double);
            double b_top = default(double);
            double phi = default(double);
            double theta = default(double);
            double liquidDensity = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_Param_OKDynamicLiquidPressure_Executed = true;
            // The conditions short-circuit left to right, so every out value set by a later check
            // stays zero when an earlier one fails. full_l_OK and full_t_OK must stay last because
            // they need rhoL and the coordinates to be settled first.
            ruleResult = IsLiquidLoad_OK(compLoad.LoadType) && IsSegmentWatertight_OK(isWatertight) && DensityForLiquidPressure(compartment, compLoad, out liquidDensity) && RhoL_OK(liquidDensity, out rhoL) && x_OK(shipHM, x_dist, out x) && y_OK(yl, out y) && z_OK(zl, out z) && full_l_OK(shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, zRef, isPartiallyFilled, out l_fs, out phi, out full_l) && full_t_OK(shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, zRef, isPartiallyFilled, out b_top, out theta, out full_t);
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    // A rolling moonpool overrides the caller's reference point with (xG, yG,
                    // FillingHeight) and sets both full factors to 1. This replaces the values
                    // that full_l_OK and full_t_OK just computed, although their l_fs, b_top, phi
                    // and theta are still reported.
                    if (compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.RollingMoonpool)
                    {
                        xRef = xG;
                        yRef = yG;
                        zRef = compLoad.FillingHeight;
                        full_l = 1d;
                        full_t = 1d;
                    }
                    // Dynamic liquid pressure from the tank's acceleration about a reference
                    // point: rhoL * (aZ*(zRef-z) + full_l*aX*(xRef-x) + full_t*aY*(yRef-y)). For
                    // example, rhoL=1.025, aZ=9.81, zRef-z=10, full_l=0.6, aX=1, xRef-x=-5,
                    // full_t=0.7, aY=2 and yRef-y=3 give 1.025*(98.1-3+4.2)=101.8. The result is
                    // not clamped, so it can be negative where the point lies above or beyond the
                    // reference.
                    Pld = rhoL * (aZ * (zRef - z) + full_l * aX * (xRef - x) + full_t * aY * (yRef - y));
                    out_rhoL = rhoL;
                    out_full_l = full_l;
                    out_full_t = full_t;
                    out_l_fs = l_fs;
                    out_b_top = b_top;
                    out_phi = phi;
                    out_theta = theta;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "Pld", "out_rhoL", "out_full_l", "out_full_t", "out_l_fs", "out_b_top", "out_phi", "out_theta" }, new object[] { Pld, out_rhoL, out_full_l, out_full_t, out_l_fs, out_b_top, out_phi, out_theta });
            }
            return ruleResult;
        }
#endif
        /// <summary>
        /// Static harbour pressure P_ls_3 for a liquid-loaded watertight segment. The caller
        /// supplies the top level zTop and the valve setting Ppv.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
        public bool P_ls_3_Param_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, bool isWaterTight, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double zTop, double Ppv, out double P_ls_3)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "zl", "isWaterTight", "HSRCommon", "rlsdef", "assessment", "zTop", "Ppv" }, new object[] { shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment, zTop, Ppv });
            }
#pragma warning disable 219 
            P_ls_3 = default(double);
#pragma warning restore 219 
            double rhoL = default(double);
            double g = default(double);
            double ztk = default(double);
            double P_0 = default(double);
            double liquidDensity = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_Param_OKHarbourCargoTanks_Executed = true;
            // Applies only to strength assessment in a harbour condition with a positive filling
            // height. A tank with zero filling height returns false and reports P_ls_3 = 0.
            ruleResult = IsSegmentWatertight_OK(isWaterTight) && IsLiquidLoad_OK(compLoad.LoadType) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength && IsHarbourCondition_OK(rlsdef) && compLoad.FillingHeight > 0d && DensityForLiquidPressure(compData, compLoad, out liquidDensity) && RhoL_OK(liquidDensity, out rhoL) && g_OK(HSRCommon, out g) && ztk_OK(zl, zTop, out ztk) && P_0_OK(shipHM, compData, out P_0);
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    // The valve setting Ppv replaces P_0 only when the valve is both applicable
                    // and enabled. In every other case the P_0 from P_0_OK is added to the static
                    // head.
                    if (compData.IsPressureValveApplicable && compData.IsPressureValveEnabled)
                    {
                        P_ls_3 = rhoL * g * ztk + Ppv;
                    }
                    else
                    {
                        P_ls_3 = rhoL * g * ztk + P_0;
                    }
                    // The result is clamped at zero, so a point above the liquid top (ztk < 0) can
                    // never give suction. For example, rhoL=1.025, g=9.81 and ztk=8 with P_0=25
                    // give 80.4+25=105.4.
                    P_ls_3 = Math.Max(P_ls_3, 0d);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "P_ls_3" }, new object[] { P_ls_3 });
            }
            return ruleResult;
        }
#endif
        /// <summary>
        /// Overfilling pressure P_ls_4 for ballast and wing tanks. It returns false and zero for
        /// any other compartment type.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
        public bool P_ls_4_Param_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, bool isWaterTight, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double zTop, out double P_ls_4)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "HSRCommon", "compData", "compLoad", "zl", "isWaterTight", "assessment", "zTop" }, new object[] { HSRCommon, compData, compLoad, zl, isWaterTight, assessment, zTop });
            }
#pragma warning disable 219 
            P_ls_4 = default(double);
#pragma warning restore 219 
            double rhoL = default(double);
            double g = default(double);
            double ztk = default(double);
            double hairOrCargoTanksHair = default(double);
            double overpump = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_Param_OKBallastWaterTanksOverfilling_Executed = true;
            // Applies only to wing or ballast compartments under strength assessment. This check
            // reads the density directly from compLoad.Density rather than going through
            // DensityForLiquidPressure.
            ruleResult = IsSegmentWatertight_OK(isWaterTight) && IsLiquidLoad_OK(compLoad.LoadType) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength && (compData.Type == CSRCompartmentTypeEnum.WingTank || compData.Type == CSRCompartmentTypeEnum.Ballast) && (compLoad.FillingHeight > 0d && RhoL_OK(compLoad.Density, out rhoL) && g_OK(HSRCommon, out g) && ztk_OK(zl, zTop, out ztk) && hair_OK(compData, compLoad, assessment, out hairOrCargoTanksHair) && P_drop_2_OK(compData.OverpumpingPressure, out overpump));
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    // The overfilling head adds hair above the tank top, plus the overpumping
                    // pressure. For example, rhoL=1.025, g=9.81, ztk=5 and hair=2 with overpump=25
                    // give 70.4+25=95.4 before the clamp.
                    P_ls_4 = rhoL * g * (ztk + hairOrCargoTanksHair) + overpump;
                    P_ls_4 = Math.Max(P_ls_4, 0d);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "P_ls_4" }, new object[] { P_ls_4 });
            }
            return ruleResult;
        }
#endif
        /// <summary>
        /// Fatigue static liquid pressure Pls = rhoL*g*ztk, clamped at zero. It applies only when
        /// the assessment is Fatigue and the filling height is positive.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
        public bool Pls_Param_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, bool isWaterTight, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double zTop, out double Pls)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compLoad", "zl", "isWaterTight", "HSRCommon", "assessment", "zTop" }, new object[] { shipHM, compLoad, zl, isWaterTight, HSRCommon, assessment, zTop });
            }
#pragma warning disable 219 
            Pls = default(double);
#pragma warning restore 219 
            double rhoL = default(double);
            double g = default(double);
            double ztk = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Param_OKFatigue_Executed = true;
            ruleResult = IsSegmentWatertight_OK(isWaterTight) && IsLiquidLoad_OK(compLoad.LoadType) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && compLoad.FillingHeight > 0d && RhoL_OK(compLoad.Density, out rhoL) && g_OK(HSRCommon, out g) && ztk_OK(zl, zTop, out ztk);
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    Pls = rhoL * g * ztk;
                    Pls = Math.Max(Pls, 0d);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "Pls" }, new object[] { Pls });
            }
            return ruleResult;
        }
#endif
        /// <summary>
        /// Always succeeds and passes compLoad.Density through unchanged. The chained rule checks
        /// depend on it returning true.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        public bool DensityForLiquidPressure(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, out double liquidDensity)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compData", "compLoad" }, new object[] { compData, compLoad });
            }
#pragma warning disable 219 
            liquidDensity = default(double);
#pragma warning restore 219 
            HSR_Ch4_Sc6_InternalPressuresAndForces_DensityForLiquidPressureLiquidPressure_Executed = true;
            ruleResult = true;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    liquidDensity = compLoad.Density;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "liquidDensity" }, new object[] { liquidDensity });
            }
            return ruleResult;
        }
#endif
        /// <summary>
        /// Harbour pressure P_ls_3 for prismatic gas tanks. It uses the filling height as the top
        /// of the tank and adds no valve pressure.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        public bool P_ls_3_GasTypeAB_LBHD_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, bool isWaterTight, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double P_ls_3)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "zl", "isWaterTight", "HSRCommon", "rlsdef", "assessment" }, new object[] { shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment });
            }
#pragma warning disable 219 
            P_ls_3 = default(double);
#pragma warning restore 219 
            double Ppv = default(double);
            double Z = default(double);
            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OKHarbourCargoTanksGasCarrierPrismatic_Executed = true;
            try
            {
                // The filling height is scaled by 1000 and passed on as zTop. For example, a
                // FillingHeight of 12.5 becomes 12500.
                Z = compLoad.FillingHeight * 1000d;
                // Ppv is zero, so a tank with an enabled pressure valve gets only the static head
                // here, while a tank without one still gets P_0 added.
                Ppv = 0d;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // This method's result is exactly the result of P_ls_3_Param_OK. If the pre-step above
            // throws, Z and Ppv stay zero and are passed on unchanged.
            ruleResult = P_ls_3_Param_OK(shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment, Z, Ppv, out P_ls_3);
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "P_ls_3" }, new object[] { P_ls_3 });
            }
            return ruleResult;
        }
#endif
        /// <summary>
        /// Fills in the shared constants on HSRCommon, which the pressure rules read back later
        /// through g_OK and rho_seawater. It must run before those rules, or they will see whatever
        /// values HSRCommon already held.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.30.cs
        public bool CommonValues_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "HSRCommon" }, new object[] { HSRCommon });
            }
            HSR_CommonValues_CommonValues_Executed = true;
            ruleResult = true;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    // The value 1.025 for seawater density puts densities in units where fresh
                    // water is about 1, so compLoad.Density must use the same scale.
                    HSRCommon.g = 9.81d;
                    HSRCommon.rho_seawater = 1.025d;
                    HSRCommon.pi = 3.141592653d;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }
            return ruleResult;
        }
#endif
        /// <summary>
        /// True only for the inner bottom position at level 1.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        bool IsInnerBottomPlating_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            }
            UtilityMethods_IsInnerBottomPlating_OK_Executed = true;
            ruleResult = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ilInnerBottom_110;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }
            return ruleResult;
        }
#endif
        /// <summary>
        /// True only for the inner side and bulkhead position at level 1. No level-2 filter is
        /// applied.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        bool IsInnerSidePlate_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            }
            UtilityMethods_IsInnerSidePlate_OK_Executed = true;
            ruleResult = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ilInnerSideAndBhd_112;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }
            return ruleResult;
        }
#endif
        /// <summary>
        /// Needs both side shell at level 1 and plating at level 2, so side shell stiffeners return
        /// false.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        bool IsSideShellPlating_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "level2Pos" }, new object[] { level1Pos, level2Pos });
            }
            UtilityMethods_IsSideShellPlating_OK_Executed = true;
            ruleResult = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ilSideShell_105 && level2Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Plating_0;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { }, new object[] { });
            }
            return ruleResult;
        }
#endif
        /// <summary>
        /// Distances for a circular (radiused) bracket. d_L is the length from the support,
        /// including sup_d, to where the curved edge reaches the stiffener's mid-height above the
        /// toe. d_X is the remaining part of the bracket length b_br.
        /// </summary>
        public bool Get_dL_dX_Circ(double h_stf, double sup_d, double R, double b_br, out double d_L, out double d_X)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "h_stf", "sup_d", "R", "b_br" }, new object[] { h_stf, sup_d, R, b_br });
            }
#pragma warning disable 219 
            d_L = default(double);
            d_X = default(double);
#pragma warning restore 219 
            double temp = default(double);
            double temp1 = default(double);
            double temp2 = default(double);
            double theta3 = default(double);
            double t_stf = default(double);
            double t = default(double);
            GeometryFunctions_CircularBracket_Executed = true;
            try
            {
                temp2 = h_stf / 2d;
                // This is 45 degrees in radians, the angle used to place the arc centre relative
                // to the bracket corner.
                theta3 = 45 * Math.PI / 180d;
                d_L = 0;
                d_X = 0;
                t = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            // Requires a radius of at least b_br. Since the toe height is non-negative, this keeps
            // the Asin argument at or below sqrt(2)/2, so it stays defined.
            ruleResult = R >= b_br;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    GetDefaultToeHeight(out t);
                    // temp2 is how far the stiffener mid-height lies above the toe. It is zero
                    // when the stiffener is too shallow to rise above the toe.
                    temp2 = Math.Max(0, h_stf / 2d - t);
                    d_L = b_br;
                    d_X = 0;
                    // If half the stiffener height does not exceed the toe height, the defaults
                    // stay: d_L = b_br and d_X = 0.
                    if (h_stf / 2d > t)
                    {
                        if (h_stf / 2d < b_br)
                        {
                            temp1 = Math.Asin(0.5 * (b_br - t) * Math.Sqrt(2) / R);
                            temp = b_br - t + R * Math.Cos(temp1 + theta3);
                            t_stf = Math.Acos((R * Math.Sin(temp1 + theta3) - temp2) / R);
                            d_L = temp - R * Math.Sin(t_stf);
                            d_X = b_br - t - d_L;
                            d_L = d_L + t;
                        }
                        else
                        {
                            d_L = 0;
                            d_X = b_br;
                        }
                    }
                    // sup_d is added last so that it never enters d_X.
                    d_L = sup_d + d_L;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "d_L", "d_X" }, new object[] { d_L, d_X });
            }
            return ruleResult;
        }
        /// <summary>
        /// Distances for a straight triangular bracket. For example, h_stf=300 and a toe of 15 give
        /// temp1=135. With b_br=200 this gives d_L=65 and d_X=135, and then sup_d is added to d_L.
        /// </summary>
        public bool Get_dL_dX_TriBracket(double h_stf, double sup_d, double b_br, out double d_L, out double d_X)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "h_stf", "sup_d", "b_br" }, new object[] { h_stf, sup_d, b_br });
            }
#pragma warning disable 219 
            d_L = default(double);
            d_X = default(double);
#pragma warning restore 219 
            double temp1 = default(double);
            double temp2 = default(double);
            GeometryFunctions_TriangularBracket_Executed = true;
            try
            {
                d_L = 0;
                d_X = 0;
                temp1 = 0;
                temp2 = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            ruleResult = true;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    GetDefaultToeHeight(out temp2);
                    temp1 = Math.Max(0, h_stf / 2d - temp2);
                    // When half the stiffener height reaches b_br, d_L stays 0 and the whole
                    // bracket length goes to d_X.
                    if (h_stf / 2d < b_br)
                    {
                        d_L = Math.Max(0, b_br - temp1);
                    }
                    d_X = b_br - d_L;
                    d_L = sup_d + d_L;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "d_L", "d_X" }, new object[] { d_L, d_X });
            }
            return ruleResult;
        }
        /// <summary>
        /// Tripping bracket combined with an end bracket. The end bracket length is found without
        /// the support distance, because 0 is passed as sup_d. The inner d_X and the inner return
        /// value are both discarded.
        /// </summary>
        public bool Get_dL_dX_TripAndBracket(double h_stf, bool bUseAft, double trip_brbottom, double toeL, double b_br, double brR, out double d_L, out double d_X)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "h_stf", "bUseAft", "trip_brbottom", "toeL", "b_br", "brR" }, new object[] { h_stf, bUseAft, trip_brbottom, toeL, b_br, brR });
            }
#pragma warning disable 219 
            d_L = default(double);
            d_X = default(double);
#pragma warning restore 219 
            double temp1 = default(double);
            GeometryFunctions_TrippingBracketAndBracket_Executed = true;
            try
            {
                d_L = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            ruleResult = true;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    // A positive radius selects the circular bracket, and zero or a negative
                    // radius selects the triangular one.
                    if (brR > 0)
                    {
                        Get_dL_dX_Circ(h_stf, 0, brR, b_br, out d_L, out temp1);
                    }
                    else
                    {
                        Get_dL_dX_TriBracket(h_stf, 0, b_br, out d_L, out temp1);
                    }
                    if (bUseAft == true)
                    {
                        // Measured from the aft side, d_X spans from the tripping bracket bottom
                        // plus its toe back to the end of d_L. For example, 400+50-65 gives 385.
                        d_X = trip_brbottom + toeL - d_L;
                    }
                    else
                    {
                        d_X = b_br - d_L;
                    }
                    // The clamp keeps d_X at or above zero when d_L runs past the reference point.
                    d_X = Math.Max(d_X, 0);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "d_L", "d_X" }, new object[] { d_L, d_X });
            }
            return ruleResult;
        }
        /// <summary>
        /// Fixed toe height of 15, shared by all bracket geometry routines. Changing it moves every
        /// d_L and d_X they compute.
        /// </summary>
        public bool GetDefaultToeHeight(out double toeHeight)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { }, new object[] { });
            }
#pragma warning disable 219 
            toeHeight = default(double);
#pragma warning restore 219 
            GeometryFunctions_Name_GetDefaultToeHeight_Executed = true;
            ruleResult = true;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    toeHeight = 15d;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "toeHeight" }, new object[] { toeHeight });
            }
            return ruleResult;
        }
        /// <summary>
        /// Soft-toe end. temp1 is the height of the toe arc at distance toe_L. For example, R=100
        /// and toe_L=50 give sqrt(10000-2500)=86.6.
        /// </summary>
        public bool Get_dL_dX_SoftToe(double h_stf, double sup_d, double R, double toe_L, out double d_L, out double d_X)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "h_stf", "sup_d", "R", "toe_L" }, new object[] { h_stf, sup_d, R, toe_L });
            }
#pragma warning disable 219 
            d_L = default(double);
            d_X = default(double);
#pragma warning restore 219 
            double temp1 = default(double);
            double temp2 = default(double);
            double t = default(double);
            GeometryFunctions_SoftToe_Executed = true;
            try
            {
                d_L = sup_d;
                d_X = 0;
                t = 0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            ruleResult = true;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    GetDefaultToeHeight(out t);
                    temp1 = 0;
                    // A radius shorter than toe_L leaves temp1 at 0. Any stiffener that rises
                    // above the toe then takes d_L = 0.
                    if (R >= toe_L)
                    {
                        temp1 = Math.Sqrt(2 * R * toe_L - Math.Pow(toe_L, 2));
                    }
                    temp2 = Math.Max(0, h_stf / 2d - t);
                    d_L = toe_L;
                    if (h_stf / 2d > t)
                    {
                        // Continuing the example with h_stf=200 and a toe of 15: temp2=85 is below
                        // 86.6, so d_L=100-sqrt(10000-1.6^2), about 0.013, and d_X is about
                        // 49.987.
                        if (temp2 < temp1)
                        {
                            d_L = R - Math.Sqrt(Math.Pow(R, 2) - Math.Pow(temp1 - temp2, 2));
                        }
                        else
                        {
                            d_L = 0;
                        }
                    }
                    // d_X is measured before sup_d is added, so d_L + d_X equals toe_L plus the
                    // support distance.
                    d_X = toe_L - d_L;
                    d_L = d_L + sup_d;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "d_L", "d_X" }, new object[] { d_L, d_X });
            }
            return ruleResult;
        }
        /// <summary>
        /// Total corrosion addition for a plate: tC1 + tC2 + 0.5. It is capped at 20% of t_gr_off
        /// unless offshore rules with a user-defined addition apply. For example, 1.5+1.0+0.5=3.0,
        /// capped to 2.4 when t_gr_off=12.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
        public bool GetPlate_tC(double tC1, double tC2, double t_gr_off, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, bool isOBBEBEXOffshoreRules, bool userDefinedCorrAdd, out double tC)
        {
            bool ruleResult = false;
            bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
            bool IsActualService = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ActualServices;
            if (IsActualService)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "tC1", "tC2", "t_gr_off", "steelType", "isOBBEBEXOffshoreRules", "userDefinedCorrAdd" }, new object[] { tC1, tC2, t_gr_off, steelType, isOBBEBEXOffshoreRules, userDefinedCorrAdd });
            }
#pragma warning disable 219 
            tC = default(double);
#pragma warning restore 219 
            double tC_default = default(double);
            double tC_maxDefault = default(double);
            HSR_TotalCorrosionAddition_GetPlate_TC_Executed = true;
            try
            {
                tC_default = 0.5;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            ruleResult = true;
            if (ruleResult == true)
            {
                if (IsActualService)
                {
                    _TrueLog();
                }
                try
                {
                    // Composite material ignores tC1, tC2 and the cap, and always gets the fixed
                    // 0.5.
                    if (steelType == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Composite)
                    {
                        tC = tC_default;
                    }
                    else
                    {
                        tC = tC1 + tC2 + tC_default;
                        // The cap is skipped only when both flags are true. If t_gr_off is zero or
                        // negative, the cap drives tC to zero or below.
                        if (!(isOBBEBEXOffshoreRules && userDefinedCorrAdd == true))
                        {
                            tC_maxDefault = 0.2 * t_gr_off;
                            tC = Math.Min(tC, tC_maxDefault);
                        }
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (ruleResult == false)
            {
                if (IsActualService)
                {
                    _FalseLog();
                }
                ruleResult = false;
            }
            if (IsActualService)
            {
                rts.ExitPredicate(new string[] { "tC" }, new object[] { tC });
            }
            return ruleResult;
        }
#endif
    }
}
