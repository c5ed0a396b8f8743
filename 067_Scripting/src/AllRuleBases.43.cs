/*
 * Rule predicates that classify a level-1 position, a compartment type or a load, and that compute
 * tank pressures and related values into out parameters when their conditions pass. Conditions are
 * chained with short-circuit &&, so later lookups and their out values run only after earlier
 * gates succeed, and a single-rule predicate's outputs start at 0.0. Each single-rule predicate
 * sets its own _Executed flag. When rts reports the AssessmentJustification level, it also
 * brackets its work with EnterPredicate and ExitPredicate. full_l_OK, full_t_OK and Pld_OK instead
 * try numbered variants and keep the first that passes.
 */
#nullable disable
namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Passes when IsSectionScantlings_OK accepts HSRDesignLoads and the bulk cargo mass read
        /// from compLoad is not negative; M then takes that mass unchanged. shipHM, compData and
        /// rlsdef go only into the trace and play no part in the result. Example: a mass of 1500.0
        /// gives true and M = 1500.0, while a mass of -1.0 gives false with M left at 0.0.
        /// </summary>
        public bool M_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double M)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            // Tracing is on only when rts exists and its service level is AssessmentJustification.
            // With rts null, every trace and log call below is skipped and the boolean result is
            // the same.
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                // Records this method and its named inputs. The ExitPredicate at the end reports
                // the outputs, and the method has a single return, so the two calls stay paired on
                // every path.
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, compData, compLoad, rlsdef, HSRDesignLoads });
            }

            // Assigned before any check so that M is defined on a false result and when the
            // assignment in the true branch throws.
            M = 0.0;

            double BulkCargoMass = 0.0;

            // Set before the checks, so the flag shows that the rule was entered whatever its
            // outcome.
            HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass_Executed = true;
            try
            {
                // If this read throws, the exception is logged and BulkCargoMass stays 0.0. That
                // still meets the >= 0.0 test below, so the result then rests on
                // IsSectionScantlings_OK alone and M becomes 0.0.
                BulkCargoMass = compLoad.BulkCargoMass;
            }
            catch (System.Exception _RuleExceptionPre)
            {
                _PreActionExceptionLog(_RuleExceptionPre);
            }

            // A false IsSectionScantlings_OK ends the && before the mass test. A mass of exactly
            // 0.0 counts as a pass.
            __retVal = IsSectionScantlings_OK(HSRDesignLoads) && BulkCargoMass >= 0.0 /*DEFAULT_PASS_CONDITION*/;
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    // _TrueLog runs before M is assigned, so the logged true outcome comes before
                    // the value that ExitPredicate reports.
                    _TrueLog();
                }
                try
                {
                    M = BulkCargoMass;
                }
                catch (System.Exception _RuleExceptionTrue)
                {
                    _TrueActionExceptionLog(_RuleExceptionTrue);
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                // Only M is reported, and it is 0.0 whenever the result is false.
                rts.ExitPredicate(new string[] { "M" }, new object[] { M });
            }
            return __retVal;
        }


        /// <summary>
        /// True for a Lvl1Transverses_Shed position whose slope, as returned by Slope_OK in
        /// slope_deg_OUT, lies in the closed range 70.0 to 90.0. Example: 70.0 and 90.0 both pass
        /// and 69.9 fails. Slope_OK is not called when the position check fails, and a false
        /// Slope_OK ends the chain before the range test.
        /// </summary>
        private bool IsVerticalTransverseUpperStoolPlate_OK(global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "slope" }, new object[] { level1Pos, slope });
            }

            // Stays 0.0 when Slope_OK is not reached, and the && has already stopped by then. The
            // value is local and is not reported at exit.
            double slope_deg_OUT = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed = true;
            // Both bounds are inclusive, so changing >= or <= to a strict test would reject the
            // exact 70.0 and 90.0 cases.
            __retVal = IsTransverseUpperStoolPlate_OK(level1Pos) && Slope_OK(slope, out slope_deg_OUT) && slope_deg_OUT >= 70.0 && slope_deg_OUT <= 90.0;
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                // The predicate has no out values, so the exit trace carries empty arrays.
                rts.ExitPredicate(new string[0] { }, new object[0] { });
            }
            return __retVal;
        }
        /// <summary>
        /// True only when level1Pos equals Lvl1Transverses_Shed. It is also the first gate of
        /// IsVerticalTransverseUpperStoolPlate_OK, so a change here changes that rule too.
        /// </summary>
        private bool IsTransverseUpperStoolPlate_OK(global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            }


            HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed = true;
            __retVal = level1Pos == global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Lvl1Transverses_Shed;
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[0] { }, new object[0] { });
            }
            return __retVal;
        }
        /// <summary>
        /// True only for Lvl1Transverses_Shed_LowerEdge, a different enum member from the one
        /// IsTransverseUpperStoolPlate_OK tests, so a position can satisfy at most one of the two.
        /// </summary>
        private bool IsTransverseUpperStoolBottomPlate_OK(global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            }


            HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed = true;
            __retVal = level1Pos == global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Lvl1Transverses_Shed_LowerEdge;
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[0] { }, new object[0] { });
            }
            return __retVal;
        }
        /// <summary>
        /// True only for Lvl1Transverses_Plane. It is the gate of
        /// IsZeroPressureForLowerStoolTopPlate_OK.
        /// </summary>
        private bool IsTransverseLowerStoolTopPlate_OK(global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
            }


            HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed = true;
            __retVal = level1Pos == global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Lvl1Transverses_Plane;
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[0] { }, new object[0] { });
            }
            return __retVal;
        }
        /// <summary>
        /// True for a Lvl1Transverses_Plane position when HSRDesignLoads.shedderArr is 1 or 2; any
        /// other value, such as 0 or 3, gives false. HSRDesignLoads is read only after the position
        /// check passes.
        /// </summary>
        private bool IsZeroPressureForLowerStoolTopPlate_OK(global::GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, global::RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "HSRDesignLoads" }, new object[] { level1Pos, HSRDesignLoads });
            }


            HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed = true;
            // The inner call traces itself and sets its own flag, so a traced run shows
            // IsTransverseLowerStoolTopPlate_OK nested inside this predicate.
            __retVal = IsTransverseLowerStoolTopPlate_OK(level1Pos) && (
                    HSRDesignLoads.shedderArr == 1
                    ||
                    HSRDesignLoads.shedderArr == 2
                    );
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[0] { }, new object[0] { });
            }
            return __retVal;
        }
        /// <summary>
        /// Passes when z_OK succeeds for zl, the zMaxPlate it returns lies strictly above
        /// fillingHeight divided by 1000, and the stiffener's ang_plate is below 40.0 or above
        /// 140.0. Example: fillingHeight 12500.0 becomes 12.5, so zMaxPlate 13.0 passes and 12.5
        /// fails. For the angle, ang_plate 30.0 or 150.0 passes, while 40.0, 90.0 and 140.0 all
        /// fail.
        /// </summary>
        private bool IsTopOfTank_OK(double zl, double fillingHeight, global::RuleInterfaces.MELVENIX_RV5.RULEST stiffener)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "zl", "fillingHeight", "stiffener" }, new object[] { zl, fillingHeight, stiffener });
            }

            // Left at 0.0 when z_OK fails, but the && then stops before the comparison reads it.
            double zMaxPlate = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed = true;
            // The angle test is reached only after both height conditions hold, so stiffener is
            // not read for a plate that fails them.
            __retVal = z_OK(zl, out zMaxPlate) && zMaxPlate > fillingHeight / 1000.0 && (stiffener.ang_plate < 40.0 || stiffener.ang_plate > 140.0);
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[0] { }, new object[0] { });
            }
            return __retVal;
        }
        /// <summary>
        /// Seven compartment types count as cargo tanks whatever compLoadType is. CargoDryBulkTank
        /// counts only with BulkCargoLoad or BulkDensityCargoLoad. Example: CargoOilTankCOT with
        /// any load type gives true, while CargoDryBulkTank with any other load type gives false.
        /// </summary>
        private bool IsCargoTank_OK(global::GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compDataType, global::GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum compLoadType)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "compDataType", "compLoadType" }, new object[] { compDataType, compLoadType });
            }


            HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed = true;
            // Adding a term here also changes IsNotCargoTank_OK, which negates this method for the
            // same pair of inputs.
            __retVal = compDataType == global::GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TypeA_Tank
                    ||
                    compDataType == global::GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoOilTankCOT
                    ||
                    compDataType == global::GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.LpgPCarrierTank
                    ||
                    compDataType == global::GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.LpgRefTank
                    ||
                    compDataType == global::GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.LpgSCarrierTank
                    ||
                    compDataType == global::GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.LpgTank
                    ||
                    compDataType == global::GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.LpgTCarrierTank
                    ||
                    (compDataType == global::GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoDryBulkTank && compLoadType == global::GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BulkCargoLoad)
                    ||
                    (compDataType == global::GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoDryBulkTank && compLoadType == global::GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BulkDensityCargoLoad)
                    ;
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[0] { }, new object[0] { });
            }
            return __retVal;
        }
        /// <summary>
        /// The exact complement of IsCargoTank_OK for the same pair. The inner call runs its own
        /// trace and sets its own flag, so a traced run shows both predicates with the inner one
        /// nested.
        /// </summary>
        private bool IsNotCargoTank_OK(global::GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compDataType, global::GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum compLoadType)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "compDataType", "compLoadType" }, new object[] { compDataType, compLoadType });
            }


            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed = true;
            __retVal = !IsCargoTank_OK(compDataType, compLoadType);
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[0] { }, new object[0] { });
            }
            return __retVal;
        }
        /// <summary>
        /// Dispatches to four variants that all receive the same inputs. Unlike the single-rule
        /// predicates, it opens no trace and sets no executed flag, so only the variants appear in
        /// the trace.
        /// </summary>
        public bool full_l_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, global::RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double zl, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            // The four variants are tried in order, and the first that returns true stops the
            // chain. Under exhaustive evaluation all four run, and the result is true if any of
            // them passed. l_fs, phi and full_l hold what the first variant that passed wrote.
            __retVal = full_l_OK_Sub1(shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out l_fs, out phi, out full_l);
            if (!__retVal || exhaustiveEvaluation)
            {
                // Later variants write into fresh locals that are copied out only when that
                // variant passes and no earlier one did. If all four fail, l_fs, phi and full_l
                // keep whatever full_l_OK_Sub1 wrote.
                if (full_l_OK_Sub2(shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out var l_fs2, out var phi2, out var full_l2) && !__retVal) { l_fs = l_fs2; phi = phi2; full_l = full_l2; __retVal = true; }
            }
            if (!__retVal || exhaustiveEvaluation)
            {
                if (full_l_OK_Sub3(shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out var l_fs3, out var phi3, out var full_l3) && !__retVal) { l_fs = l_fs3; phi = phi3; full_l = full_l3; __retVal = true; }
            }
            if (!__retVal || exhaustiveEvaluation)
            {
                if (full_l_OK_Sub4(shipHM, compartment, compLoad, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out var l_fs4, out var phi4, out var full_l4) && !__retVal) { l_fs = l_fs4; phi = phi4; full_l = full_l4; __retVal = true; }
            }

            return __retVal;
        }
        /// <summary>
        /// Same dispatch scheme as full_l_OK, with b_top, theta and full_t as outputs. Here zl
        /// comes before HSRCommon in the parameter list, and every variant is called in this order.
        /// Like full_l_OK, it opens no trace and sets no flag of its own.
        /// </summary>
        public bool full_t_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, global::RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z0, bool isPartiallyFilled, out double b_top, out double theta, out double full_t)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            // The variants are tried in order and the chain stops at the first success, unless
            // evaluation is exhaustive. In that case every variant runs, but b_top, theta and
            // full_t keep the values from the first success.
            __retVal = full_t_OK_Sub1(shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out b_top, out theta, out full_t);
            // If every variant fails, the outputs hold what full_t_OK_Sub1 wrote, because a
            // failing later variant's locals are never copied out.
            if (!__retVal || exhaustiveEvaluation)
            {
                if (full_t_OK_Sub2(shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out var b_top2, out var theta2, out var full_t2) && !__retVal) { b_top = b_top2; theta = theta2; full_t = full_t2; __retVal = true; }
            }
            if (!__retVal || exhaustiveEvaluation)
            {
                if (full_t_OK_Sub3(shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out var b_top3, out var theta3, out var full_t3) && !__retVal) { b_top = b_top3; theta = theta3; full_t = full_t3; __retVal = true; }
            }
            if (!__retVal || exhaustiveEvaluation)
            {
                if (full_t_OK_Sub4(shipHM, compartment, compLoad, zl, HSRCommon, rlsdef, HSRDesignLoads, assessment, z0, isPartiallyFilled, out var b_top4, out var theta4, out var full_t4) && !__retVal) { b_top = b_top4; theta = theta4; full_t = full_t4; __retVal = true; }
            }

            return __retVal;
        }
        /// <summary>
        /// Always passes and clamps dpDyn at zero from below. Example: -3.2 gives 0.0 and 4.5 gives
        /// 4.5. Math.Max returns NaN when dpDyn is NaN, so a NaN passes through unclamped.
        /// </summary>
        private bool P_drop_2_OK(double dpDyn, out double P_drop_2)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "dpDyn" }, new object[] { dpDyn });
            }

            P_drop_2 = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_2_OKOverpressure_Executed = true;
            __retVal = true /*DEFAULT_PASS_CONDITION*/;
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
                try
                {
                    // P_drop_2 is assigned 0.0 first, so if this line threw, the output would
                    // still be 0.0 and the result would still be true.
                    P_drop_2 = System.Math.Max(dpDyn, 0.0);
                }
                catch (System.Exception _RuleExceptionTrue)
                {
                    _TrueActionExceptionLog(_RuleExceptionTrue);
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[] { "P_drop_2" }, new object[] { P_drop_2 });
            }
            return __retVal;
        }
        /// <summary>
        /// Tries Pld_OK_Sub1, then Pld_OK_Sub2 only when the first fails or evaluation is
        /// exhaustive, and Pld keeps the value from the first variant that passes. Like the other
        /// dispatchers, it has no trace or flag of its own.
        /// </summary>
        public bool Pld_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, global::RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double x_dist, double yl, double zl, double innerBottomHeightAtCL, bool isWatertight, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, global::RuleInterfaces.MELVENIX_RV5.PressureData pressureData, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, int k, bool isCurrentTank, out double Pld)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            __retVal = Pld_OK_Sub1(shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out Pld);
            if (!__retVal || exhaustiveEvaluation)
            {
                // Pld2 replaces Pld only when Sub2 passes and Sub1 did not. If both fail, Pld is
                // whatever Pld_OK_Sub1 wrote.
                if (Pld_OK_Sub2(shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out var Pld2) && !__retVal) { Pld = Pld2; __retVal = true; }
            }

            return __retVal;
        }
        /// <summary>
        /// Computes P_ls_1 after the scenario gate IsSeagoingExtremeCondition_OK. Ppv_OK then
        /// derives Ppv_OUT from the pressure valve setting, and P_ls_1_Param_OK writes P_ls_1 using
        /// the filling height in millimetres. P_ls_1 stays 0.0 when either gate fails.
        /// </summary>
        public bool P_ls_1_OK(global::RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, bool isWaterTight, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double P_ls_1)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon", "compData", "compLoad", "zl", "isWaterTight", "rlsdef", "assessment" }, new object[] { HSRCommon, compData, compLoad, zl, isWaterTight, rlsdef, assessment });
            }

            // Assigned first because P_ls_1_Param_OK, which writes it, may never be reached.
            P_ls_1 = 0.0;

            double Ppv_OUT = 0.0;
            double FillingHeightInMMs = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_OKNormalOperationCargoTanks_Executed = true;
            try
            {
                // FillingHeight is scaled by 1000, so 14.2 becomes 14200.0. If the read throws,
                // the exception is logged and 0.0 is passed on instead.
                FillingHeightInMMs = compLoad.FillingHeight * 1000.0;
            }
            catch (System.Exception _RuleExceptionPre)
            {
                _PreActionExceptionLog(_RuleExceptionPre);
            }

            // Order matters here. PressureValveSettingS is read only after the scenario gate
            // passes, and P_ls_1_Param_OK runs only with a Ppv_OUT that Ppv_OK accepted. The
            // result is this conjunction itself, since the true branch computes nothing further.
            __retVal = IsSeagoingExtremeCondition_OK(rlsdef) && Ppv_OK(compLoad.PressureValveSettingS, out Ppv_OUT) && P_ls_1_Param_OK(HSRCommon, compData, compLoad, zl, isWaterTight, assessment, FillingHeightInMMs, Ppv_OUT, out P_ls_1);
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[] { "P_ls_1" }, new object[] { P_ls_1 });
            }
            return __retVal;
        }
        /// <summary>
        /// Subtracts zMaxTank from the filling height, with hfill_tank given in millimetres and
        /// divided by 1000 first. Example: hfill_tank 14200.0 and zMaxTank 3.0 give ztk = 14.2 -
        /// 3.0 = 11.2. The result is not clamped, so a filling height below zMaxTank yields a
        /// negative ztk. P_ls_2_OK clamps only its final pressure.
        /// </summary>
        private bool ztk_OK(double zl, double hfill_tank, out double ztk)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "zl", "hfill_tank" }, new object[] { zl, hfill_tank });
            }

            ztk = 0.0;

            double zMaxTank = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed = true;
            // If z_OK fails, ztk stays 0.0 and the result is false, so callers chained with &&
            // stop here.
            __retVal = z_OK(zl, out zMaxTank);
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
                try
                {
                    // Callers must pass millimetres. A value already in metres would be divided by
                    // 1000 a second time.
                    ztk = hfill_tank / 1000.0 - zMaxTank;
                }
                catch (System.Exception _RuleExceptionTrue)
                {
                    _TrueActionExceptionLog(_RuleExceptionTrue);
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[] { "ztk" }, new object[] { ztk });
            }
            return __retVal;
        }
        /// <summary>
        /// Computes P_fs as rhoSeawater * g * hfs, clamped at zero, after three lookups that run in
        /// order and stop at the first failure. A non-watertight segment still returns true, but
        /// with P_fs = 0.0, because the watertight test sits inside the true branch rather than in
        /// the condition. Example: 1.025 * 9.81 * 2.0 = 20.1105, while a negative hfs gives 0.0.
        /// </summary>
        public bool P_fs_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double xPosInmm, double yl, double zl, bool isWatertight, out double P_fs)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "xPosInmm", "yl", "zl", "isWatertight" }, new object[] { shipHM, HSRCommon, compData, compLoad, xPosInmm, yl, zl, isWatertight });
            }

            P_fs = 0.0;

            double rhoSeawater = 0.0;
            double g = 0.0;
            double hfs = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_OKStaticPressureInFloodedCondition_Executed = true;
            // rhoSeawater and g come from HSRCommon. hfs depends on the ship, compartment, load
            // and the position given by xPosInmm, yl and zl.
            __retVal = rho_seawater_OK(HSRCommon, out rhoSeawater) && g_OK(HSRCommon, out g) && h_fs_OK(shipHM, compData, compLoad, xPosInmm, yl, zl, out hfs);
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
                try
                {
                    // If IsSegmentWatertight_OK throws, the exception is logged and P_fs keeps the
                    // 0.0 assigned at the start.
                    if (IsSegmentWatertight_OK(isWatertight)) P_fs = System.Math.Max(rhoSeawater * g * hfs, 0.0);
                    else P_fs = 0.0;
                }
                catch (System.Exception _RuleExceptionTrue)
                {
                    _TrueActionExceptionLog(_RuleExceptionTrue);
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[] { "P_fs" }, new object[] { P_fs });
            }
            return __retVal;
        }
        /// <summary>
        /// Works like P_ls_1_OK but reads PressureValveSettingS_Harbour and calls P_ls_3_Param_OK.
        /// It has no scenario gate of its own; rlsdef and shipHM are passed through to
        /// P_ls_3_Param_OK. P_ls_3 stays 0.0 when Ppv_OK fails.
        /// </summary>
        public bool P_ls_3_OK(global::GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, bool isWaterTight, global::RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double P_ls_3)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "compData", "compLoad", "zl", "isWaterTight", "HSRCommon", "rlsdef", "assessment" }, new object[] { shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment });
            }

            P_ls_3 = 0.0;

            double Ppv_OUT = 0.0;
            double FillingHeightInMMs = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_OKHarbourCargoTanks_Executed = true;
            try
            {
                // Same millimetre scaling as in P_ls_1_OK, with 0.0 passed on if the read throws.
                FillingHeightInMMs = compLoad.FillingHeight * 1000.0;
            }
            catch (System.Exception _RuleExceptionPre)
            {
                _PreActionExceptionLog(_RuleExceptionPre);
            }

            // Ppv_OK runs first, so P_ls_3_Param_OK never sees a valve setting that Ppv_OK
            // rejected.
            __retVal = Ppv_OK(compLoad.PressureValveSettingS_Harbour, out Ppv_OUT) && P_ls_3_Param_OK(shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment, FillingHeightInMMs, Ppv_OUT, out P_ls_3);
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[] { "P_ls_3" }, new object[] { P_ls_3 });
            }
            return __retVal;
        }
        /// <summary>
        /// Negation of IsBallastTank_OK for the same compartment type. The inner predicate traces
        /// and flags itself separately.
        /// </summary>
        private bool IsNotBallastTank_OK(global::GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum compDataType)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "compDataType" }, new object[] { compDataType });
            }


            HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed = true;
            __retVal = !IsBallastTank_OK(compDataType);
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[0] { }, new object[0] { });
            }
            return __retVal;
        }
        /// <summary>
        /// Computes P_ls_2 = rhoL * g * (ztk + hdrop) + P_drop_1, clamped at zero. It runs only for
        /// a Strength assessment whose rlsdef IsBallastWaterExchange_OK accepts, on a watertight
        /// segment of a ballast tank with a liquid load, BallastWaterExchangeByFlowThrough set and
        /// a positive filling height. Example: rhoL 1.025, g 9.81, ztk 11.2, hdrop 2.0 and P_drop_1
        /// 25.0 give 10.05525 * 13.2 + 25.0 = 157.7293.
        /// </summary>
        public bool P_ls_2_OK(global::RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, bool isWaterTight, global::RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double P_ls_2)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon", "compData", "compLoad", "zl", "isWaterTight", "rlsdef", "assessment" }, new object[] { HSRCommon, compData, compLoad, zl, isWaterTight, rlsdef, assessment });
            }

            P_ls_2 = 0.0;

            double rhoL = 0.0;
            double g = 0.0;
            double ztk = 0.0;
            double hdrop = 0.0;
            double P_drop_1 = 0.0;
            double FillingHeightInMMs = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_2_OKBallastWaterExchangeFlowThrough_Executed = true;
            try
            {
                // The millimetre value feeds only ztk_OK, while the positive-height test below
                // reads FillingHeight directly.
                FillingHeightInMMs = compLoad.FillingHeight * 1000.0;
            }
            catch (System.Exception _RuleExceptionPre)
            {
                _PreActionExceptionLog(_RuleExceptionPre);
            }

            // The twelve conditions short-circuit from left to right. The type, scenario and flag
            // checks come first, and the value lookups RhoL_OK, g_OK, ztk_OK, h_drop_OK and
            // P_drop_1_OK run only once all gates pass, each only after the one before it
            // succeeds. A FillingHeight of exactly 0.0 fails here.
            __retVal = IsSegmentWatertight_OK(isWaterTight) && IsLiquidLoad_OK(compLoad.LoadType) && assessment == global::RuleInterfaces.MELVENIX_RV5.AssessmentType.Strength && IsBallastWaterExchange_OK(rlsdef) && IsBallastTank_OK(compData.Type) && compData.BallastWaterExchangeByFlowThrough && compLoad.FillingHeight > 0.0 && RhoL_OK(compLoad.Density, out rhoL) && g_OK(HSRCommon, out g) && ztk_OK(zl, FillingHeightInMMs, out ztk) && h_drop_OK(compData, compLoad, assessment, out hdrop) && P_drop_1_OK(compData.OverpressureFlowThroughBWE, out P_drop_1);
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
                try
                {
                    // The sum is clamped only after P_drop_1 is added. Example: ztk -5.0, hdrop
                    // 1.0 and P_drop_1 0.0 give 10.05525 * -4.0 = -40.221, which is clamped to
                    // 0.0.
                    P_ls_2 = rhoL * g * (ztk + hdrop) + P_drop_1; P_ls_2 = System.Math.Max(P_ls_2, 0.0);
                }
                catch (System.Exception _RuleExceptionTrue)
                {
                    _TrueActionExceptionLog(_RuleExceptionTrue);
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                rts.ExitPredicate(new string[] { "P_ls_2" }, new object[] { P_ls_2 });
            }
            return __retVal;
        }
        /// <summary>
        /// Always passes and forwards aX, aY and aZ to compartment.ReferencePoint, whose three out
        /// values become x0, y0 and z0. If that call throws, the exception is logged and the method
        /// still returns true. The outputs then hold 0.0 or whatever the call wrote before
        /// throwing, since out arguments refer to these same variables.
        /// </summary>
        private bool ReferencePoint_OK(global::GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, double aX, double aY, double aZ, out double x0, out double y0, out double z0)
        {
            bool __retVal = false;
            bool exhaustiveEvaluation = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool isServiceLevelAssessmentJustification = rts != null && rts.ServiceLevel == global::GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.AssessmentJustification;
            if (isServiceLevelAssessmentJustification)
            {
                rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "compartment", "aX", "aY", "aZ" }, new object[] { compartment, aX, aY, aZ });
            }

            // Assigned before the call because C# requires out parameters to be set before return,
            // and the call may throw before setting them.
            x0 = 0.0;
            y0 = 0.0;
            z0 = 0.0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed = true;
            __retVal = true /*DEFAULT_PASS_CONDITION*/;
            if (__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _TrueLog();
                }
                try
                {
                    compartment.ReferencePoint(aX, aY, aZ, out x0, out y0, out z0);
                }
                catch (System.Exception _RuleExceptionTrue)
                {
                    _TrueActionExceptionLog(_RuleExceptionTrue);
                }
            }
            else if (!__retVal)
            {
                if (isServiceLevelAssessmentJustification)
                {
                    _FalseLog();
                }
                __retVal = false;
            }

            if (isServiceLevelAssessmentJustification)
            {
                // All three coordinates are reported together, including the case where
                // ReferencePoint threw and they stayed 0.0.
                rts.ExitPredicate(new string[] { "x0", "y0", "z0" }, new object[] { x0, y0, z0 });
            }
            return __retVal;
        }
    }
}
#nullable restore
