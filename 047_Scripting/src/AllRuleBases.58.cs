using System;
using GALDALOR.Nauticus.Hull;
using Model = GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting;

public partial class AllRuleBases
{
    /// <summary>
    /// External sea pressure below the waterline for the listed static and fatigue load cases: the
    /// larger of the wave pressure and the hydrostatic term. It returns false, with pW = 0, when
    /// the point or case does not apply.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
    private bool pW_IACS_OK_Sub6(
        Model.Ship shipHM,
        HSRCommonType HSRCommon,
        double x_dist,
        double yl,
        double zl,
        RLOAD_SCENARIO rlsdef,
        HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment,
        out double pW

    )
    {
        bool IsPass = false;
        // Tracing is off when rts is null, so every rts call below sits behind debugging.
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"
            }
            , new object[] {
                  shipHM
                , HSRCommon
                , x_dist
                , yl
                , zl
                , rlsdef
                , HSRDesignLoads
                , assessment
            }
            );
        }

        pW = 0.0d;
        double rho_seawater = 0;
        double g = 0;
        double z_Meter = 0;
        double Tlc = 0;
        double maxPedw = 0;

        // The _Executed flag is set before the condition is evaluated. It records that this branch
        // was tried, not that it passed.
        HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM1HSA1FSM1OSA1OST1BSP1PBSP1S_Executed = true;

        try
        {
            // zl arrives in millimetres and is compared with Tlc in metres, e.g. zl = 8500 gives
            // 8.5. If this block throws, z_Meter and Tlc stay 0, so z_Meter < Tlc is false and the
            // predicate fails.
            z_Meter = zl / 1e3d;
            double y_Meter = yl / 1e3d;
            Tlc = rlsdef.Tlc;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }

        // Short-circuit order matters: g, rho_seawater and maxPedw keep their 0 initial values
        // whenever an earlier test fails. They are only meaningful when IsPass is true. pEDW_OK is
        // evaluated last, so it runs only for static or fatigue points below Tlc in one of the
        // listed load cases.
        IsPass = ((assessment == AssessmentType.Static) || (assessment == AssessmentType.Fatigue))
          && z_Meter < Tlc &&
          (IsLoadCaseHSM_1_OK(rlsdef) || IsLoadCaseHSA_1_OK(rlsdef) || IsLoadCaseFSM_1_OK(rlsdef) || IsLoadCaseOSA_1P_OK(rlsdef) ||
          IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_1S_OK(rlsdef))
          && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) &&
          pEDW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out maxPedw);
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                // Because the condition requires z < Tlc, the hydrostatic term rho*g*(z - Tlc) is
                // never positive here, so the result is maxPedw unless maxPedw is below that term.
                pW = Math.Max(maxPedw, rho_seawater * g * (z_Meter - Tlc));
            }
            catch (Exception ex)
            {
                // An exception in the calculation is only logged. IsPass stays true and pW keeps
                // its 0 initial value.
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "pW" }
                , new object[] { pW }
            );
        }
        return IsPass;
    }
#endif

    /// <summary>
    /// External pressure for fatigue points between the waterline and Tlc + 2*hw.
    /// </summary>
    private bool pW_IACS_OK_Sub7(
        Model.Ship shipHM,
        HSRCommonType HSRCommon,
        double x_dist,
        double yl,
        double zl,
        RLOAD_SCENARIO rlsdef,
        HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment,
        out double pW

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"
            }
            , new object[] {
                  shipHM
                , HSRCommon
                , x_dist
                , yl
                , zl
                , rlsdef
                , HSRDesignLoads
                , assessment
            }
            );
        }

        pW = 0.0d;
        double rho_seawater = 0;
        double g = 0;
        double z_Meter = 0;
        double Tlc = 0;
        double hw = 0d;

        HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLt2HwPlusTLCFatigue_Executed = true;

        try
        {
            z_Meter = zl / 1e3d;
            Tlc = rlsdef.Tlc;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }

        // Fatigue band just above the waterline: Tlc < z <= Tlc + 2*hw. The upper bound is
        // inclusive here and exclusive in Sub8, so each z above Tlc falls in exactly one of the
        // two. g and rho are only fetched once the band test has passed.
        IsPass = assessment == AssessmentType.Fatigue && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hw, out double Tscant)
          && z_Meter > Tlc && z_Meter <= 2 * hw + rlsdef.Tlc && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater);
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                // pW = rho*g*(hw - (z - Tlc)/2): it equals rho*g*hw at the waterline and falls
                // linearly to 0 at z = Tlc + 2*hw, where Sub8 takes over with 0. Example: rho =
                // 1.025, g = 9.81, hw = 3, z - Tlc = 2 gives 1.025*9.81*(3 - 1) = 20.1 (kN/m2 if
                // rho is in t/m3).
                pW = rho_seawater * g * (hw) - rho_seawater * g * (z_Meter - Tlc) / 2;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "pW" }
                , new object[] { pW }
            );
        }
        return IsPass;
    }

    /// <summary>
    /// External pressure above Tlc + 2*hw in fatigue assessment, where it is always 0.
    /// </summary>
    private bool pW_IACS_OK_Sub8(
        Model.Ship shipHM,
        HSRCommonType HSRCommon,
        double x_dist,
        double yl,
        double zl,
        RLOAD_SCENARIO rlsdef,
        HSRDesignLoadsType HSRDesignLoads,
        AssessmentType assessment,
        out double pW

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"
            }
            , new object[] {
                  shipHM
                , HSRCommon
                , x_dist
                , yl
                , zl
                , rlsdef
                , HSRDesignLoads
                , assessment
            }
            );
        }

        pW = 0.0d;
        double z_Meter = 0;
        double hw = 0d;

        HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGt2HwPlusTLCFatigue_Executed = true;

        try
        {
            z_Meter = zl / 1e3d;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }

        // Fatigue points strictly above Tlc + 2*hw get no wave pressure. The Tscant out value from
        // hW_OK is not used.
        IsPass = assessment == AssessmentType.Fatigue && hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hw
         , out double Tscant) && z_Meter > 2 * hw + rlsdef.Tlc;
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                pW = 0;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "pW" }
                , new object[] { pW }
            );
        }
        return IsPass;
    }

    /// <summary>
    /// Filling height at the centreline of a partly filled hold when h1 is negative.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
    private bool hC_CL_pfch_OK_Sub1(
        Model.Ship shipHM,
        HSRCommonType HSRCommon,
        Model.DNVRV5CompartmentData compData,
        Model.DNVRV5CompartmentLoad compLoad,
        CrossSectionDimensions csDimensions,
        RLOAD_SCENARIO rlsdef,
        HSRDesignLoadsType HSRDesignLoads,
        out double B2,
        out double hC_CL

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads"
            }
            , new object[] {
                  shipHM
                , HSRCommon
                , compData
                , compLoad
                , csDimensions
                , rlsdef
                , HSRDesignLoads
            }
            );
        }

        B2 = 0.0d;
        hC_CL = 0.0d;
        double h1_pfch = 0;
        double h11_pfch = 0;
        double h22_pfch = 0;

        HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed = true;

        // This branch covers h1 < 0 only. Sub2 takes h1 >= 0, so h1 = 0 goes there. B2 comes from
        // B2_pfch_OK here but from the mean hold breadth in Sub2.
        IsPass = h1_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out h1_pfch) && h1_pfch < 0d &&
        h11_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out h11_pfch) &&
        h22_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out h22_pfch) &&
        B2_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2);
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                // With h1 negative, h1 itself is left out and the fill height at the centreline is
                // h11 + h22.
                hC_CL = h11_pfch + h22_pfch;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "B2", "hC_CL" }
                , new object[] { B2, hC_CL }
            );
        }
        return IsPass;
    }
#endif

    /// <summary>
    /// Filling height at the centreline of a partly filled hold when h1 is zero or positive.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
    private bool hC_CL_pfch_OK_Sub2(
        Model.Ship shipHM,
        HSRCommonType HSRCommon,
        Model.DNVRV5CompartmentData compData,
        Model.DNVRV5CompartmentLoad compLoad,
        CrossSectionDimensions csDimensions,
        RLOAD_SCENARIO rlsdef,
        HSRDesignLoadsType HSRDesignLoads,
        out double B2,
        out double hC_CL

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads"
            }
            , new object[] {
                  shipHM
                , HSRCommon
                , compData
                , compLoad
                , csDimensions
                , rlsdef
                , HSRDesignLoads
            }
            );
        }

        B2 = 0.0d;
        hC_CL = 0.0d;
        double h1_pfch = 0;
        double h2_pfch = 0;
        double hHPL = 0;

        HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0_Executed = true;

        // The hopper heights from csDimensions are in millimetres; hHPL_OK returns metres.
        IsPass = h1_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out h1_pfch) && h1_pfch >= 0d &&
        hHPL_OK(csDimensions.ZBotHopper, csDimensions.ZTopHopper, out hHPL) &&
        h2_pfch_OK(shipHM, HSRCommon, compLoad, csDimensions, HSRDesignLoads, out h2_pfch) &&
        Bh_OK(csDimensions.bHoldMean, out B2);
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                // The fill height at the centreline stacks the hopper height, h1 and h2, all in
                // metres.
                hC_CL = hHPL + h1_pfch + h2_pfch;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "B2", "hC_CL" }
                , new object[] { B2, hC_CL }
            );
        }
        return IsPass;
    }
#endif

    /// <summary>
    /// Bulk cargo pressure coefficient for surfaces that get no cargo pressure.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
    private bool Kc_OK_Sub1(
        HSRCommonType HSRCommon,
        Model.DNVRV5CompartmentLoad compLoad,
        MEnumLevel1 level1Pos,
        MEnumLevel2 level2Pos,
        double slope,
        out double Kc

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "HSRCommon", "compLoad", "level1Pos", "level2Pos", "slope"
            }
            , new object[] {
                  HSRCommon
                , compLoad
                , level1Pos
                , level2Pos
                , slope
            }
            );
        }

        Kc = 0.0d;

        HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed = true;

        // Kc is 0 on these surfaces, so the static bulk pressure built from Kc is 0 there as well.
        // Sloped and vertical upper stool plates are told apart only by the slope passed to the
        // position checks.
        IsPass = IsTopsideTankBottomPlate_OK(level1Pos) || IsUpperDeck_OK(level1Pos) || IsTransverseUpperStoolBottomPlate_OK(level1Pos) || IsSlopedUpperStoolPlate_OK(level1Pos, slope);
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                Kc = 0;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "Kc" }
                , new object[] { Kc }
            );
        }
        return IsPass;
    }
#endif

    /// <summary>
    /// Bulk cargo pressure coefficient from plate slope and angle of repose for bottom, hopper,
    /// bulkhead, stool and side surfaces.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
    private bool Kc_OK_Sub2(
        HSRCommonType HSRCommon,
        Model.DNVRV5CompartmentLoad compLoad,
        MEnumLevel1 level1Pos,
        MEnumLevel2 level2Pos,
        double slope,
        out double Kc

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "HSRCommon", "compLoad", "level1Pos", "level2Pos", "slope"
            }
            , new object[] {
                  HSRCommon
                , compLoad
                , level1Pos
                , level2Pos
                , slope
            }
            );
        }

        Kc = 0.0d;
        double AoR = 0;
        double AoR_rad = 0;
        double Slope = 0;
        double Slope_rad = 0;

        HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed = true;

        // Both angles are in degrees and are converted before the trigonometry. AoR comes from the
        // cargo load, and the slope is the plate's own inclination.
        IsPass = (IsInnerBottomPlating_OK(level1Pos) ||
        IsHopperTankTop_OK(level1Pos) || IsTransverseBulkhead_OK(level1Pos) || IsLongitudinalBulkhead_OK(level1Pos) || IsLowerStoolPlate_OK(level1Pos) || IsVerticalTransverseUpperStoolPlate_OK(level1Pos, slope) || IsTransverseLowerStoolTopPlate_OK(level1Pos)
        || IsInnerSidePlate_OK(level1Pos) || IsSideShellPlating_OK(level1Pos, level2Pos)) && AngleOfRepose_OK(compLoad, out AoR) && DegreesToRadians_OK(HSRCommon, AoR, out AoR_rad)
        && Slope_OK(slope, out Slope) && DegreesToRadians_OK(HSRCommon, Slope, out Slope_rad);
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                // Kc = cos²(slope) + (1 - sin(angle of repose))*sin²(slope), which always lies
                // between 1 - sin(AoR) and 1. Example: slope 0 gives 1. Slope 45° with AoR 30°
                // gives 0.5 + 0.5*0.5 = 0.75. Slope 90° with AoR 30° gives 0.5.
                Kc = Math.Pow(Math.Cos(Slope_rad), 2d) + (1 - Math.Sin(AoR_rad)) * Math.Pow(Math.Sin(Slope_rad), 2d);
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "Kc" }
                , new object[] { Kc }
            );
        }
        return IsPass;
    }
#endif

    /// <summary>
    /// In fatigue assessment the air pipe height is always 0.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
    private bool hair_OK_Sub1(
        Model.DNVRV5CompartmentData compData,
        Model.DNVRV5CompartmentLoad compLoad,
        AssessmentType assessment,
        out double hair

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "compData", "compLoad", "assessment"
            }
            , new object[] {
                  compData
                , compLoad
                , assessment
            }
            );
        }

        hair = 0.0d;

        HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed = true;

        IsPass = assessment == AssessmentType.Fatigue;
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                hair = 0;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "hair" }
                , new object[] { hair }
            );
        }
        return IsPass;
    }
#endif

    /// <summary>
    /// Static air pipe height above the compartment top.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
    private bool hair_OK_Sub2(
        Model.DNVRV5CompartmentData compData,
        Model.DNVRV5CompartmentLoad compLoad,
        AssessmentType assessment,
        out double hair

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "compData", "compLoad", "assessment"
            }
            , new object[] {
                  compData
                , compLoad
                , assessment
            }
            );
        }

        hair = 0.0d;
        double zB0 = 0;
        double zTop = 0;

        HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed = true;

        // TopOfAirPipe is scaled by 1000 before zB0_OK. zB0 and zTop are subtracted directly, so
        // they must come back in the same unit. Any assessment other than static or fatigue
        // matches neither hair branch.
        IsPass = assessment == AssessmentType.Static && zB0_OK(compData.TopOfAirPipe * 1000d, out zB0) && zTop_OK(compData, compLoad, out zTop);
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                // Bulk cargo holds always get hair = 0 in static assessment, whatever the air pipe
                // height.
                if (IsBulkCargoHold_OK(compData.Type))
                {
                    hair = 0;
                }
                else
                {
                    // Height of the air pipe top above the compartment top. An air pipe ending
                    // below the top gives 0. Example: zB0 = 25, zTop = 22 gives 3.
                    hair = Math.Max(zB0 - zTop, 0);
                }
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "hair" }
                , new object[] { hair }
            );
        }
        return IsPass;
    }
#endif

    /// <summary>
    /// Hopper height when no hopper top is defined.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
    private bool hHPL_OK_Sub1(
        double zBotHopper,
        double zTopHopper,
        out double hHPL

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "zBotHopper", "zTopHopper"
            }
            , new object[] {
                  zBotHopper
                , zTopHopper
            }
            );
        }

        hHPL = 0.0d;

        HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed = true;

        // A top-hopper height of exactly 0 is read as no hopper, giving hHPL = 0. The
        // floating-point equality is intended because 0 is the unset value.
        IsPass = zTopHopper == 0;
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                hHPL = 0;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "hHPL" }
                , new object[] { hHPL }
            );
        }
        return IsPass;
    }
#endif

    /// <summary>
    /// Hopper height from inner bottom to upper hopper intersection, in metres.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
    private bool hHPL_OK_Sub2(
        double zBotHopper,
        double zTopHopper,
        out double hHPL

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "zBotHopper", "zTopHopper"
            }
            , new object[] {
                  zBotHopper
                , zTopHopper
            }
            );
        }

        hHPL = 0.0d;

        HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed = true;

        // Needs a non-negative bottom and a top strictly above it. A nonzero top at or below the
        // bottom, or a negative bottom, matches neither hHPL branch, so the caller's chain fails.
        IsPass = zBotHopper >= 0 && zTopHopper > 0 && zTopHopper - zBotHopper > 0;
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                // Millimetres to metres, e.g. zBot 1500 and zTop 6500 give 5.0.
                hHPL = (zTopHopper - zBotHopper) / 1000;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "hHPL" }
                , new object[] { hHPL }
            );
        }
        return IsPass;
    }
#endif

    /// <summary>
    /// Static dry bulk pressure on a lower-stool top plate flagged for zero pressure.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
    private bool Pbs_OK_Sub1(
        Model.Ship shipHM,
        Model.DNVRV5CompartmentData compData,
        Model.DNVRV5CompartmentLoad compLoad,
        MEnumLevel1 level1Pos,
        MEnumLevel2 level2Pos,
        double slope,
        double innerBottomHeightAtCL,
        double yl,
        double zl,
        HSRCommonType HSRCommon,
        RLOAD_SCENARIO rlsdef,
        HSRDesignLoadsType HSRDesignLoads,
        out double p

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads"
            }
            , new object[] {
                  shipHM
                , compData
                , compLoad
                , level1Pos
                , level2Pos
                , slope
                , innerBottomHeightAtCL
                , yl
                , zl
                , HSRCommon
                , rlsdef
                , HSRDesignLoads
            }
            );
        }

        p = 0.0d;

        HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed = true;

        // For this lower-stool top plate case the static bulk pressure is forced to 0, before any
        // density or height is read.
        IsPass = IsDryBulkCargo_OK(compLoad.LoadType) && IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads);
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                p = 0;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "p" }
                , new object[] { p }
            );
        }
        return IsPass;
    }
#endif

    /// <summary>
    /// Static dry bulk pressure for all other dry bulk positions.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
    private bool Pbs_OK_Sub2(
        Model.Ship shipHM,
        Model.DNVRV5CompartmentData compData,
        Model.DNVRV5CompartmentLoad compLoad,
        MEnumLevel1 level1Pos,
        MEnumLevel2 level2Pos,
        double slope,
        double innerBottomHeightAtCL,
        double yl,
        double zl,
        HSRCommonType HSRCommon,
        RLOAD_SCENARIO rlsdef,
        HSRDesignLoadsType HSRDesignLoads,
        out double p

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads"
            }
            , new object[] {
                  shipHM
                , compData
                , compLoad
                , level1Pos
                , level2Pos
                , slope
                , innerBottomHeightAtCL
                , yl
                , zl
                , HSRCommon
                , rlsdef
                , HSRDesignLoads
            }
            );
        }

        p = 0.0d;
        double densityVal = 0;
        double g = 0;
        double Kc = 0;
        double hC = 0;
        double hDB = 0;
        double z = 0;

        HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed = true;

        try
        {
            // If reading the density throws, densityVal stays 0, and any pressure computed
            // afterwards clamps to 0.
            densityVal = compLoad.Density;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }

        // This is the complement of Sub1's lower-stool test, so for dry bulk cargo exactly one of
        // the two static branches passes. Kc, hC, hDB and z are fetched only after that split.
        IsPass = IsDryBulkCargo_OK(compLoad.LoadType) && !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads) &&
        g_OK(HSRCommon, out g) &&
        Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) &&
        hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) &&
        hDB_OK(innerBottomHeightAtCL, out hDB) &&
        z_OK(zl, out z);
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                // p = rho*g*Kc*(hC + hDB - z), with hC + hDB the cargo surface height above the
                // base line. Example: rho = 3.0, g = 9.81, Kc = 0.75, hC = 10, hDB = 1.5, z = 8
                // gives 29.43*0.75*3.5 = 77.25.
                p = densityVal * g * Kc * (hC + hDB - z);
                // Points above the cargo surface give a negative head. They are clamped to 0
                // rather than reported as suction.
                p = Math.Max(p, 0);
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "p" }
                , new object[] { p }
            );
        }
        return IsPass;
    }
#endif

    /// <summary>
    /// Dynamic dry bulk pressure on a lower-stool top plate flagged for zero pressure.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.91.cs
    private bool Pbd_OK_Sub1(
        Model.Ship shipHM,
        Model.DNVRV5CompartmentData compData,
        Model.DNVRV5CompartmentLoad compLoad,
        MEnumLevel1 level1Pos,
        MEnumLevel2 level2Pos,
        double slope,
        double innerBottomHeightAtCL,
        double x_dist,
        double yl,
        double zl,
        HSRCommonType HSRCommon,
        RLOAD_SCENARIO rlsdef,
        HSRDesignLoadsType HSRDesignLoads,
        PressureData pressureData,
        AssessmentType assessment,
        int k,
        bool isCurrentTank,
        out double Pbd

    )
    {
        bool IsPass = false;
        bool DeepDebug = rts is not null ? rts.ExhaustiveEvaluation : false;
        bool debugging = rts is not null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;

        if ((debugging))
        {
            rts.EnterPredicate(
            System.Reflection.MethodBase.GetCurrentMethod()
            , new string[] {
                  "shipHM", "compData", "compLoad", "level1Pos", "level2Pos", "slope", "innerBottomHeightAtCL", "x_dist", "yl", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank"
            }
            , new object[] {
                  shipHM
                , compData
                , compLoad
                , level1Pos
                , level2Pos
                , slope
                , innerBottomHeightAtCL
                , x_dist
                , yl
                , zl
                , HSRCommon
                , rlsdef
                , HSRDesignLoads
                , pressureData
                , assessment
                , k
                , isCurrentTank
            }
            );
        }

        Pbd = 0.0d;

        HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed = true;

        // The same lower-stool condition forces the dynamic bulk pressure to 0, so none of the
        // other inputs are used on this path.
        IsPass = IsDryBulkCargo_OK(compLoad.LoadType) && IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads);
        if (IsPass)
        {
            if ((debugging))
            {
                _TrueLog();
            }
            try
            {
                Pbd = 0;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!IsPass)
        {
            if ((debugging))
            {
                _FalseLog();
            }
            IsPass = false;
        }

        if ((debugging))
        {
            rts.ExitPredicate(
                new string[] { "Pbd" }
                , new object[] { Pbd }
            );
        }
        return IsPass;
    }
#endif

}
