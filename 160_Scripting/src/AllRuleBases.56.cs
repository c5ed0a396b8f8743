using System;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool pInternalPressureStatic_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pI)
        {
            bool ret = false;
            // exhaustiveEvaluation is computed here but is not read in this method.
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool level0Logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Level0;
            if (level0Logging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM","compData","compLoad","prCSDimensions","x","yl","zl","isWaterTight","level1Pos","slope","level2Pos","HSRCommon","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,compData,compLoad,prCSDimensions,x,yl,zl,isWaterTight,level1Pos,slope,level2Pos,HSRCommon,rlsdef,HSRDesignLoads,assessment});
            }
            pI = 0.0;
            double pI_obj_1_ls_sea = 0.0;
            double pI_obj_2_st_test_over = 0.0;
            // The executed flag is set whether or not the guard passes, so it records that the
            // rule was evaluated, not that it applied.
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoTestingAndOverfilling_Executed = true;
            // Because && short-circuits, P_ls_ST_OK only runs, and only fills
            // pI_obj_2_st_test_over, once every cheaper check before it has passed. It is still a
            // condition of the guard, so a false from it rejects the whole case.
            ret = IsTestingCondition_OK(rlsdef) && ((compData.Type == CSRCompartmentTypeEnum.WBT || (IsLiquidLoad_OK(compLoad.LoadType))) && !(compData.Type == CSRCompartmentTypeEnum.VoidSpace) && assessment == AssessmentType.AVERAGE && P_ls_ST_OK(shipHM, compData, compLoad.LoadType, compLoad.PressureValveSettingS, zl, isWaterTight, rlsdef, assessment, out pI_obj_2_st_test_over));
            if (ret)
            {
                if (level0Logging)
                {
                    _TrueLog();
                }

                try
                {
                    bool seaPressureUsed = false;
                    if (IsWaterBallast_OK(compLoad.LoadType) || compLoad.LoadType == CompLoadTypeEnum.GrainLoading)
                    {
                        // Water ballast and grain loading also take the sea-pressure term, and the
                        // larger of the two pressures governs. If P_ls_4_OK fails, the code falls
                        // back to the testing overfill pressure alone.
                        if (P_ls_4_OK(HSRCommon, compData, compLoad, zl, isWaterTight, assessment, out pI_obj_1_ls_sea))
                        {
                            pI = Math.Max(pI_obj_1_ls_sea, pI_obj_2_st_test_over);
                            seaPressureUsed = true;
                        }
                    }
                    if (!seaPressureUsed)
                    {
                        pI = Math.Max(pI_obj_2_st_test_over, 0.0);
                    }
                    // Negative results are clamped to zero, so pI is never below 0.0 on the true
                    // branch.
                    pI = Math.Max(pI, 0.0);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!ret)
            {
                if (level0Logging)
                {
                    _FalseLog();
                }
                ret = false;
            }

            if (level0Logging)
            {
                rts.ExitPredicate(new string[] {"pI"}, new object[] {pI});
            }
            return ret;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool pInternalPressureStatic_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pI)
        {
            bool ret = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool level0Logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Level0;
            if (level0Logging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM","compData","compLoad","prCSDimensions","x","yl","zl","isWaterTight","level1Pos","slope","level2Pos","HSRCommon","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,compData,compLoad,prCSDimensions,x,yl,zl,isWaterTight,level1Pos,slope,level2Pos,HSRCommon,rlsdef,HSRDesignLoads,assessment});
            }
            pI = 0.0;
            double pI_obj_1_ls_seaS = 0.0;
            double pI_obj_2_intS = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed = true;
            ret = IsHarbourSCondition_OK(rlsdef) && (IsLiquidLoad_OK(compLoad.LoadType));
            if (ret)
            {
                if (level0Logging)
                {
                    _TrueLog();
                }

                try
                {
                    // The sea pressure takes precedence. P_int_OK is tried only when P_ls_3_OK
                    // returns false, and if both fail pI stays 0.0 while the method still returns
                    // true.
                    if (P_ls_3_OK(shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment, out pI_obj_1_ls_seaS))
                    {
                        pI = Math.Max(pI_obj_1_ls_seaS, 0.0);
                    }
                    else if (P_int_OK(compLoad.LoadType, isWaterTight, out pI_obj_2_intS))
                    {
                        pI = Math.Max(pI_obj_2_intS, 0.0);
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!ret)
            {
                if (level0Logging)
                {
                    _FalseLog();
                }
                ret = false;
            }

            if (level0Logging)
            {
                rts.ExitPredicate(new string[] {"pI"}, new object[] {pI});
            }
            return ret;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool pInternalPressureStatic_OK_Sub3(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pI)
        {
            bool ret = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool level0Logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Level0;
            if (level0Logging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM","compData","compLoad","prCSDimensions","x","yl","zl","isWaterTight","level1Pos","slope","level2Pos","HSRCommon","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,compData,compLoad,prCSDimensions,x,yl,zl,isWaterTight,level1Pos,slope,level2Pos,HSRCommon,rlsdef,HSRDesignLoads,assessment});
            }
            pI = 0.0;
            double pI_obj_1_bsS = 0.0;
            double pI_obj_2_HeightOfDoubleBottom_HG = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed = true;
            try
            {
                // The inner bottom height at the centreline is read before the guard because
                // Pbs_OK takes it as an argument. If the read throws, it is logged and 0.0 is
                // passed on.
                pI_obj_2_HeightOfDoubleBottom_HG = prCSDimensions.InnerBottomHeightCL;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            ret = IsHarbourSCondition_OK(rlsdef) && IsDryBulkCargo_OK(compLoad.LoadType) && Pbs_OK(shipHM, compData, compLoad, level1Pos, level2Pos, slope, pI_obj_2_HeightOfDoubleBottom_HG, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out pI_obj_1_bsS);
            if (ret)
            {
                if (level0Logging)
                {
                    _TrueLog();
                }

                try
                {
                    pI = Math.Max(pI_obj_1_bsS, 0.0);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!ret)
            {
                if (level0Logging)
                {
                    _FalseLog();
                }
                ret = false;
            }

            if (level0Logging)
            {
                rts.ExitPredicate(new string[] {"pI"}, new object[] {pI});
            }
            return ret;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool pInternalPressureStatic_OK_Sub4(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pI)
        {
            bool ret = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool level0Logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Level0;
            if (level0Logging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM","compData","compLoad","prCSDimensions","x","yl","zl","isWaterTight","level1Pos","slope","level2Pos","HSRCommon","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,compData,compLoad,prCSDimensions,x,yl,zl,isWaterTight,level1Pos,slope,level2Pos,HSRCommon,rlsdef,HSRDesignLoads,assessment});
            }
            pI = 0.0;
            double pI_obj_1_fs = 0.0;
            double pI_obj_2_x1 = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed = true;
            try
            {
                // x is scaled by 1000 before it is passed to P_fs_OK, which takes the position in
                // the scaled unit. For example, x = 12.5 becomes 12500.
                pI_obj_2_x1 = x * 1000.0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            ret = IsFloodedSCondition_OK(rlsdef) && P_fs_OK(shipHM, HSRCommon, compData, compLoad, pI_obj_2_x1, yl, zl, isWaterTight, out pI_obj_1_fs);
            if (ret)
            {
                if (level0Logging)
                {
                    _TrueLog();
                }

                try
                {
                    pI = Math.Max(pI_obj_1_fs, 0.0);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!ret)
            {
                if (level0Logging)
                {
                    _FalseLog();
                }
                ret = false;
            }

            if (level0Logging)
            {
                rts.ExitPredicate(new string[] {"pI"}, new object[] {pI});
            }
            return ret;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool pInternalPressureStatic_OK_Sub5(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pI)
        {
            bool ret = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool level0Logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Level0;
            if (level0Logging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM","compData","compLoad","prCSDimensions","x","yl","zl","isWaterTight","level1Pos","slope","level2Pos","HSRCommon","rlsdef","HSRDesignLoads","assessment"}, new object[] {shipHM,compData,compLoad,prCSDimensions,x,yl,zl,isWaterTight,level1Pos,slope,level2Pos,HSRCommon,rlsdef,HSRDesignLoads,assessment});
            }
            pI = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed = true;
            // This is the fallback case with no condition, so it always returns true with pI set
            // to 0.0.
            ret = true;
            if (ret)
            {
                if (level0Logging)
                {
                    _TrueLog();
                }

                try
                {
                    pI = 0.0;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!ret)
            {
                if (level0Logging)
                {
                    _FalseLog();
                }
                ret = false;
            }

            if (level0Logging)
            {
                rts.ExitPredicate(new string[] {"pI"}, new object[] {pI});
            }
            return ret;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool full_l_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
        {
            bool ret = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool level0Logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Level0;
            if (level0Logging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM","compartment","compLoad","HSRCommon","zl","rlsdef","HSRDesignLoads","assessment","z0","isPartiallyFilled"}, new object[] {shipHM,compartment,compLoad,HSRCommon,zl,rlsdef,HSRDesignLoads,assessment,z0,isPartiallyFilled});
            }
            l_fs = 0.0;
            phi = 0.0;
            full_l = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed = true;
            try
            {
                phi = 0.0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            // The || isPartiallyFilled sits outside the ULTIMATE clause, so a partially filled
            // compartment gets full_l = 1.0 under any assessment. This case overlaps Sub3 for
            // AVERAGE with partial filling, and both give 1.0.
            ret = (assessment == AssessmentType.ULTIMATE && (IsNotCargoTank_OK(compartment.Type, compLoad.LoadType) && (IsNotBulkCargoHold_OK(compartment.Type) || IsFloodedCondition_OK(rlsdef)))) || isPartiallyFilled;
            if (ret)
            {
                if (level0Logging)
                {
                    _TrueLog();
                }

                try
                {
                    full_l = 1.0;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!ret)
            {
                if (level0Logging)
                {
                    _FalseLog();
                }
                ret = false;
            }

            if (level0Logging)
            {
                rts.ExitPredicate(new string[] {"l_fs","phi","full_l"}, new object[] {l_fs,phi,full_l});
            }
            return ret;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool full_l_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
        {
            bool ret = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool level0Logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Level0;
            if (level0Logging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM","compartment","compLoad","HSRCommon","zl","rlsdef","HSRDesignLoads","assessment","z0","isPartiallyFilled"}, new object[] {shipHM,compartment,compLoad,HSRCommon,zl,rlsdef,HSRDesignLoads,assessment,z0,isPartiallyFilled});
            }
            l_fs = 0.0;
            phi = 0.0;
            full_l = 0.0;
            double z_0 = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed = true;
            try
            {
                // l_fs is read before the guard, so a failure to read it goes to the pre-action
                // log while the guard is still evaluated. This value is reported in the outputs
                // even when the guard rejects.
                l_fs = compartment.TankTopLength;
                phi = 0.0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            // PitchAmplitude_OK comes last in the chain, so phi is only overwritten once every
            // earlier check has passed. If the guard fails, phi keeps the 0.0 set above and is
            // logged as such.
            ret = assessment == AssessmentType.ULTIMATE && !IsFloodedCondition_OK(rlsdef) && !isPartiallyFilled && (IsCargoTank_OK(compartment.Type, compLoad.LoadType) || IsBulkCargoHold_OK(compartment.Type)) && z_OK(zl, out z_0) && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out phi);
            if (ret)
            {
                if (level0Logging)
                {
                    _TrueLog();
                }

                try
                {
                    // Worked example: z0 = 20, z_0 = 18, l_fs = 40, phi = 5 gives 0.5 + (2 / 40) *
                    // 180 / (5 * pi) = 0.5 + 0.05 * 11.46 = about 1.07, clamped to 1.0. The factor
                    // 180 / pi turns phi from degrees to radians, so phi must be in degrees. A phi
                    // of zero makes the quotient infinite and the clamp then gives 1.0; an l_fs of
                    // zero with z0 equal to z_0 gives NaN, which Math.Max and Math.Min pass
                    // through unchanged.
                    full_l = 0.5 + Math.Abs(z0 - z_0) / l_fs * 180.0 / (phi * Math.PI);
                    // The result is kept within 0 to 1. The lower clamp only matters if l_fs or
                    // phi comes in negative, since the absolute value keeps the height term
                    // non-negative.
                    full_l = Math.Max(0.0, full_l);
                    full_l = Math.Min(full_l, 1.0);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!ret)
            {
                if (level0Logging)
                {
                    _FalseLog();
                }
                ret = false;
            }

            if (level0Logging)
            {
                rts.ExitPredicate(new string[] {"l_fs","phi","full_l"}, new object[] {l_fs,phi,full_l});
            }
            return ret;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool full_l_OK_Sub3(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
        {
            bool ret = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool level0Logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Level0;
            if (level0Logging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM","compartment","compLoad","HSRCommon","zl","rlsdef","HSRDesignLoads","assessment","z0","isPartiallyFilled"}, new object[] {shipHM,compartment,compLoad,HSRCommon,zl,rlsdef,HSRDesignLoads,assessment,z0,isPartiallyFilled});
            }
            l_fs = 0.0;
            phi = 0.0;
            full_l = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed = true;
            try
            {
                phi = 0.0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            // This is the complement of Sub4 under AVERAGE: exactly one of the two matches for any
            // AVERAGE input.
            ret = assessment == AssessmentType.AVERAGE && (!IsCargoTank_OK(compartment.Type, compLoad.LoadType) || IsFloodedCondition_OK(rlsdef) || isPartiallyFilled);
            if (ret)
            {
                if (level0Logging)
                {
                    _TrueLog();
                }

                try
                {
                    full_l = 1.0;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!ret)
            {
                if (level0Logging)
                {
                    _FalseLog();
                }
                ret = false;
            }

            if (level0Logging)
            {
                rts.ExitPredicate(new string[] {"l_fs","phi","full_l"}, new object[] {l_fs,phi,full_l});
            }
            return ret;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool full_l_OK_Sub4(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, HSRCommonType HSRCommon, double zl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
        {
            bool ret = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool level0Logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Level0;
            if (level0Logging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM","compartment","compLoad","HSRCommon","zl","rlsdef","HSRDesignLoads","assessment","z0","isPartiallyFilled"}, new object[] {shipHM,compartment,compLoad,HSRCommon,zl,rlsdef,HSRDesignLoads,assessment,z0,isPartiallyFilled});
            }
            l_fs = 0.0;
            phi = 0.0;
            full_l = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed = true;
            try
            {
                phi = 0.0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            ret = assessment == AssessmentType.AVERAGE && IsCargoTank_OK(compartment.Type, compLoad.LoadType) && !isPartiallyFilled && !IsFloodedCondition_OK(rlsdef);
            if (ret)
            {
                if (level0Logging)
                {
                    _TrueLog();
                }

                try
                {
                    // Non-flooded, fully filled cargo tanks under the AVERAGE assessment use the
                    // fixed factor 0.62.
                    full_l = 0.62;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!ret)
            {
                if (level0Logging)
                {
                    _FalseLog();
                }
                ret = false;
            }

            if (level0Logging)
            {
                rts.ExitPredicate(new string[] {"l_fs","phi","full_l"}, new object[] {l_fs,phi,full_l});
            }
            return ret;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/Scripting.AllRuleBases.cs
        private bool full_t_OK_Sub1(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double b_top, out double theta, out double full_t)
        {
            bool ret = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool level0Logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Level0;
            if (level0Logging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM","compartment","compLoad","zl","HSRCommon","rlsdef","HSRDesignLoads","assessment","z0","isPartiallyFilled"}, new object[] {shipHM,compartment,compLoad,zl,HSRCommon,rlsdef,HSRDesignLoads,assessment,z0,isPartiallyFilled});
            }
            b_top = 0.0;
            theta = 0.0;
            full_t = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed = true;
            try
            {
                theta = 0.0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            // Same admission rule as full_l_OK_Sub1: partial filling alone is enough to give
            // full_t = 1.0 under any assessment.
            ret = (assessment == AssessmentType.ULTIMATE && (IsNotCargoTank_OK(compartment.Type, compLoad.LoadType) && (IsNotBulkCargoHold_OK(compartment.Type) || IsFloodedCondition_OK(rlsdef)))) || isPartiallyFilled;
            if (ret)
            {
                if (level0Logging)
                {
                    _TrueLog();
                }

                try
                {
                    full_t = 1.0;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!ret)
            {
                if (level0Logging)
                {
                    _FalseLog();
                }
                ret = false;
            }

            if (level0Logging)
            {
                rts.ExitPredicate(new string[] {"b_top","theta","full_t"}, new object[] {b_top,theta,full_t});
            }
            return ret;
        }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.93.cs
        private bool full_t_OK_Sub2(Ship shipHM, DNVRV5CompartmentData compartment, DNVRV5CompartmentLoad compLoad, double zl, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z0, bool isPartiallyFilled, out double b_top, out double theta, out double full_t)
        {
            bool ret = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool level0Logging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Level0;
            if (level0Logging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM","compartment","compLoad","zl","HSRCommon","rlsdef","HSRDesignLoads","assessment","z0","isPartiallyFilled"}, new object[] {shipHM,compartment,compLoad,zl,HSRCommon,rlsdef,HSRDesignLoads,assessment,z0,isPartiallyFilled});
            }
            b_top = 0.0;
            theta = 0.0;
            full_t = 0.0;
            double z_0 = 0.0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed = true;
            try
            {
                theta = 0.0;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }

            // RollAmplitude_OK runs before z_OK here, the reverse of the longitudinal case. A
            // false from z_OK can therefore leave a filled theta in the logged outputs while
            // full_t stays at 0.0.
            ret = assessment == AssessmentType.ULTIMATE && !IsFloodedCondition_OK(rlsdef) && !isPartiallyFilled && (IsCargoTank_OK(compartment.Type, compLoad.LoadType) || IsBulkCargoHold_OK(compartment.Type)) && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out theta) && z_OK(zl, out z_0);
            if (ret)
            {
                if (level0Logging)
                {
                    _TrueLog();
                }

                try
                {
                    if (IsCargoTank_OK(compartment.Type, compLoad.LoadType))
                    {
                        // Cargo tanks use the tank top breadth and bulk cargo holds the hatch
                        // breadth. Both were admitted by the guard, so the else branch covers only
                        // holds here.
                        b_top = compartment.TankTopBreadth;
                    }
                    else
                    {
                        b_top = compartment.BreadthOfHatch;
                    }

                    // Same form as the longitudinal factor, with b_top in place of l_fs and the
                    // roll amplitude theta, in degrees, in place of phi. Worked example: z0 = 20,
                    // z_0 = 19, b_top = 30, theta = 20 gives 0.5 + (1 / 30) * 180 / (20 * pi) =
                    // 0.5 + 0.0333 * 2.865 = about 0.595. A theta of zero gives infinity, clamped
                    // to 1.0.
                    full_t = 0.5 + Math.Abs(z0 - z_0) / b_top * 180.0 / (theta * Math.PI);
                    full_t = Math.Max(0.0, full_t);
                    full_t = Math.Min(full_t, 1.0);
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!ret)
            {
                if (level0Logging)
                {
                    _FalseLog();
                }
                ret = false;
            }

            if (level0Logging)
            {
                rts.ExitPredicate(new string[] {"b_top","theta","full_t"}, new object[] {b_top,theta,full_t});
            }
            return ret;
        }
#endif
    }
}
