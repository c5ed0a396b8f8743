namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Methods

        #region Regular Predicates
        /// <summary>
        /// This predicate is true when the point lies in the band just above the load-case draught
        /// Tlc. It then returns pExmax, reduced linearly from the waterline value pexdyn.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        bool pExmax_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pExmax)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            // Entry and exit logging happens only when rts is set and at the Diagnostic service
            // level. With rts null the rule runs without any logging.
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment"},
                    new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment});
            }
            // inline output variable declaration at start of the block
            pExmax = default(double);
            double z = default(double);
            double Tlc = default(double);
            // pexdyn comes from pExdynWL_OK, which gets no zl. It is therefore the same for every
            // height at a given x_dist and yl, and height enters only through z in the band check
            // and the action.
            double pexdyn = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed = true;

            // The point must lie in the band Tlc < z <= Tlc + pexdyn/10. The strict lower bound
            // hands z == Tlc to Sub3, which uses z <= Tlc. If pexdyn is zero or negative the band
            // is empty and the predicate is false. The divisor 10 matches the factor 10 in the
            // action, so pExmax falls to exactly 0 at the top of the band.
            retVal = (z_OK(zl, out z))


             && (Tlc_OK(rlsdef, out Tlc))


             && (pExdynWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out pexdyn))


             && (Tlc < z && z <= Tlc + pexdyn / 10);

            // The true path leaves retVal unchanged, so the caller sees true even if the action
            // then throws.
            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                // pExmax falls linearly from pexdyn at Tlc to 0 at the top of the band. For
                // example, Tlc = 8 and pexdyn = 30 give a band up to 11, and z = 9.5 gives 30 -
                // 10*1.5 = 15. An exception here is only logged, and the method still returns true
                // with pExmax left at 0.
                try
                {
                // action 

                // p E,max
                // = p
                // Exdyn WL 
                // – 10
                // (z –  Tlc), in kN/m
                // 2


                pExmax = pexdyn - 10 * (z - Tlc);
                }
                        catch (System.Exception ex)
                {
                    // The exception is logged and not rethrown, so retVal stays true and the out
                    // value keeps whatever was assigned before the throw.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pExmax"}, new object[] {pExmax});
            }
            return retVal;
        }
#endif

        /// <summary>
        /// This predicate is true at or below the load-case draught, where pExmax is the dynamic
        /// pressure at the point itself.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        bool pExmax_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pExmax)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment"},
                    new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment});
            }
            // inline output variable declaration at start of the block
            pExmax = default(double);
            double z = default(double);
            double Tlc = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed = true;

            // This holds at or below Tlc, including equality, which complements the strict lower
            // bound in Sub2. Here pExmax is the point value from pExdyn_OK, which, unlike the Sub2
            // path, does receive zl.
            retVal = (z_OK(zl, out z))


             && (Tlc_OK(rlsdef, out Tlc))


             && (z <= Tlc);

            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                // pExdyn_OK writes straight into pExmax. An exception inside it is logged, and the
                // method still returns true.
                try
                {
                // action 

                    pExdyn_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pExmax);
                }
                        catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pExmax"}, new object[] {pExmax});
            }
            return retVal;
        }
#endif


        /// <summary>
        /// Static sea pressure for the flooded condition, clamped at zero.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        bool pExternalPressureStatic_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double pE)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef"},
                    new object[]{shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef});
            }
            // inline output variable declaration at start of the block
            pE = default(double);
            double T = default(double);
            double ps = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed = true;

            // For the flooded case the draught comes from T_OK(shipHM), a ship-level value, not
            // from the load case. That source of T is the only difference from Sub2. The position
            // check runs first, so skipped positions do no draught lookup.
            retVal = (IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos))


             && (IsFloodedCondition_OK(rlsdef))


             && (T_OK(shipHM, out T))


             && (ps_OK(HSRCommon, zl, T, out ps));

            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                // Math.Max keeps pE from going negative, so ps = -4 gives 0 and ps = 12 gives 12.
                try
                {
                // action 

                pE = System.Math.Max(ps, 0);
                }
                        catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pE"}, new object[] {pE});
            }
            return retVal;
        }
#endif

        /// <summary>
        /// Static sea pressure for the non-flooded condition, using the load-case draught, clamped
        /// at zero.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        bool pExternalPressureStatic_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double pE)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef"},
                    new object[]{shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef});
            }
            // inline output variable declaration at start of the block
            pE = default(double);
            double T = default(double);
            double ps = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed = true;

            // For the non-flooded case the load-case Tlci is stored in T and fed to the same ps_OK
            // as in Sub1.
            retVal = (IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos))


             && (IsNotFloodedCondition_OK(rlsdef))


             && (Tlci_OK(rlsdef, out T))


             && (ps_OK(HSRCommon, zl, T, out ps));

            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                // This clamp is the same as in Sub1, so pE is never below 0.
                try
                {
                // action 

                pE = System.Math.Max(ps, 0);
                }
                        catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pE"}, new object[] {pE});
            }
            return retVal;
        }
#endif

        /// <summary>
        /// Exposed decks get no static external pressure.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        bool pExternalPressureStatic_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double pE)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef"},
                    new object[]{shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef});
            }
            // inline output variable declaration at start of the block
            pE = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed = true;

            // An exposed deck gives 0 from level1Pos alone. zl, rlsdef and level2Pos are not read,
            // and IsExternalSeaPressureToBeCalculated_OK is not called.
            retVal = (IsExposedDeck_OK(level1Pos));

            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                try
                {
                // action 

                pE = 0.0;
                }
                        catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pE"}, new object[] {pE});
            }
            return retVal;
        }
#endif


        /// <summary>
        /// This rule gives zero static pressure whatever the inputs.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        bool pExternalPressureStatic_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double pE)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef"},
                    new object[]{shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef});
            }
            // inline output variable declaration at start of the block
            pE = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed = true;

            // The condition is unconditionally true, so this rule always returns true with pE =
            // 0.0 and reads none of its inputs.
            retVal = true;



            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                try
                {
                // action 

                pE = 0.0;
                }
                        catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pE"}, new object[] {pE});
            }
            return retVal;
        }
#endif

        /// <summary>
        /// This applies when fyb &lt; fz. pEDW blends the BILGEKEEL coefficient pressure with the
        /// bilge pressure, weighted by fz.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        bool pEDW_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pEDW)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"},
                    new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
            // inline output variable declaration at start of the block
            pEDW = default(double);
            double fyb = default(double);
            double fz = default(double);
            RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum position2 = default(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum);
            double Pi_p = default(double);
            double Pi_bilge = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybLtFz_Executed = true;

            try
            {
                // position2 gets BILGE in the setup block so that it holds a defined value when yl
                // >= 0. The action overrides it only for yl < 0, so yl == 0 keeps BILGE.
                position2 = RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.BILGE;
            }
            catch (System.Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // below is the precondition expression of this rule
            retVal = (fyb_OK(shipHM, yl, rlsdef, out fyb))


             && (fz_OK(shipHM, zl, rlsdef, out fz))


             && (fyb < fz);

            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                try
                {
                // action 
                    // below is the action statements of this rule


                    if (yl < 0)


                         {position2 = RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.BILGE_P;}


                    // The BILGEKEEL coefficient is requested without the yl-dependent switch that
                    // applies to position2.
                    Pi_pressure_OK(shipHM, x_dist, rlsdef, RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.BILGEKEEL, HSRCommon, HSRDesignLoads, assessment, out Pi_p);



                    // position2 at this point is BILGE or BILGE_P, depending on the sign of yl.
                    Pi_pressure_OK(shipHM, x_dist, rlsdef, position2, HSRCommon, HSRDesignLoads, assessment, out Pi_bilge);

                    // This is a two-point blend whose weights (1 - fz) and fz sum to 1. fyb is
                    // only used to pick this branch and does not appear in the formula. For
                    // example, with fz = 0.25, Pi_p = 20 and Pi_bilge = 40 the result is 0.75*20 +
                    // 0.25*40 = 15 + 10 = 25.
                    pEDW = (1 - fz) * Pi_p + fz * Pi_bilge;
                }
                        catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pEDW"}, new object[] {pEDW});
            }
            return retVal;
        }
#endif

        /// <summary>
        /// This applies when fyb &gt;= fz. pEDW blends BILGEKEEL, hull and bilge pressures,
        /// weighted by fyb and fz.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        bool pEDW_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pEDW)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"},
                    new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
            // inline output variable declaration at start of the block
            pEDW = default(double);
            double fyb = default(double);
            double fz = default(double);
            RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum position1 = default(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum);
            RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum position2 = default(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum);
            double Pi_hull = default(double);
            double Pi_p = default(double);
            double Pi_bilge = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybGteFz_Executed = true;

            try
            {
                // Both positions start as the variants without _P. The action switches both
                // together when yl < 0, so the hull and bilge coefficients always come from the
                // same side.
                position1 = RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.HULL;
                position2 = RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.BILGE;
            }
            catch (System.Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // below is the precondition expression of this rule
            retVal = (fyb_OK(shipHM, yl, rlsdef, out fyb))


             && (fz_OK(shipHM, zl, rlsdef, out fz))


             && (fyb >= fz);

            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                try
                {
                // action 
                    // below is the action statements of this rule


                    if (yl < 0)


                         {                    position1 = RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.HULL_P;


                    position2 = RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.BILGE_P;}


                    // As in Sub1, BILGEKEEL is requested without any yl-dependent switch.
                    Pi_pressure_OK(shipHM, x_dist, rlsdef, RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.BILGEKEEL, HSRCommon, HSRDesignLoads, assessment, out Pi_p);



                    Pi_pressure_OK(shipHM, x_dist, rlsdef, position1, HSRCommon, HSRDesignLoads, assessment, out Pi_hull);


                    Pi_pressure_OK(shipHM, x_dist, rlsdef, position2, HSRCommon, HSRDesignLoads, assessment, out Pi_bilge);

                    // The three weights (1 - fyb), (fyb - fz) and fz always sum to 1. When fyb
                    // equals fz the hull term drops out and the result equals the Sub1 formula, so
                    // the two branches meet without a jump at the boundary. For example, with fyb
                    // = 0.6, fz = 0.2, Pi_p = 10, Pi_hull = 30 and Pi_bilge = 50 the result is
                    // 0.4*10 + 0.4*30 + 0.2*50 = 4 + 12 + 10 = 26.
                    pEDW = (1 - fyb) * Pi_p + (fyb - fz) * Pi_hull + fz * Pi_bilge;
                }
                        catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pEDW"}, new object[] {pEDW});
            }
            return retVal;
        }
#endif

        /// <summary>
        /// CSR only. pW is zero above the wave height hw over the load-case draught.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        bool pW_IACS_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"},
                    new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
            // inline output variable declaration at start of the block
            pW = default(double);
            double draughtAP = default(double);
            double zl_m = default(double);
            double hw = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtHwPlusTLC_Executed = true;

            try
            {
                // zl is divided by 1000 before comparing it with hw and rlsdef.Tlc, so 13000
                // becomes 13.0. The precondition sits outside any try block, so an exception
                // thrown while evaluating it reaches the caller instead of being logged.
                zl_m = zl / 1000;
            }
            catch (System.Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // below is the precondition expression of this rule
            retVal = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.CSR)


             && (hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hw, out draughtAP))


             && (zl_m > hw + rlsdef.Tlc);

            // This is reached only for CSR points strictly above hw + Tlc, and pW becomes 0.0. For
            // example, hw = 3 and Tlc = 10 put the limit at zl = 13000. zl = 13000 itself fails
            // the strict test and is left to Sub2.
            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                try
                {
                // action 
                    // below is the action statements of this rule

                    pW = 0.0;
                }
                        catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pW"}, new object[] {pW});
            }
            return retVal;
        }
#endif

        /// <summary>
        /// CSR only. This covers points strictly above draughtFP and at or below hw + Tlc, so it
        /// takes the top edge that Sub1 excludes.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        bool pW_IACS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"},
                    new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
            // inline output variable declaration at start of the block
            pW = default(double);
            double rho_seawater = default(double);
            double g = default(double);
            double draughtAP = default(double);
            double draughtFP = default(double);
            double zl_m = default(double);
            double hw = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLtHwPlusTLC_Executed = true;

            // draughtFP is the load-case Tlc, so depth and height in the pW rules are measured
            // from the load-case draught. If this setup block throws, the exception is only logged
            // and draughtFP keeps its 0 default.
            try
            {
                zl_m = zl / 1000;
                draughtFP = rlsdef.Tlc;
            }
            catch (System.Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // below is the precondition expression of this rule
            retVal = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.CSR)


             && (hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hw, out draughtAP))


             && (zl_m > draughtFP)


             && (zl_m <= hw + rlsdef.Tlc)


             && (g_OK(HSRCommon, out g))


             && (rho_seawater_OK(HSRCommon, out rho_seawater));

            // pW drops from draughtAP, the second output of hW_OK, by the hydrostatic gradient
            // rho_seawater*g over the height above draughtFP. For example, draughtAP = 30,
            // rho_seawater = 1.025, g = 9.81 and zl_m - draughtFP = 2 give 30 - 20.11 = 9.89. g
            // and rho_seawater are read last in the precondition, so points outside the band never
            // fetch them.
            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                try
                {
                // action 
                    // below is the action statements of this rule

                    pW = draughtAP - (rho_seawater * g * (zl_m - draughtFP));
                }
                        catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pW"}, new object[] {pW});
            }
            return retVal;
        }
#endif


        /// <summary>
        /// This accepts CSR or DSR, unlike Sub1 and Sub2. The point must lie strictly below
        /// draughtFP, and the load case must be BSR-2P or BSR-2S. pEDW_OK receives the raw zl, not
        /// zl_m.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        bool pW_IACS_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"},
                    new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
            // inline output variable declaration at start of the block
            pW = default(double);
            double rho_seawater = default(double);
            double g = default(double);
            double eDW = default(double);
            double draughtFP = default(double);
            double zl_m = default(double);
            double pRoll = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR2PBSR2S_Executed = true;

            try
            {
                zl_m = zl / 1000;
                draughtFP = rlsdef.Tlc;
            }
            catch (System.Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // below is the precondition expression of this rule
            retVal = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.CSR ||
    assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.DSR)


             && (zl_m < draughtFP)


             && (IsLoadCaseBSR_2P_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef))


             && (g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && pEDW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out eDW))


             && (pRoll_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pRoll));

            // The second argument of Max is rho_seawater*g times a negative depth, because zl_m <
            // draughtFP. It acts as a floor, so pW is never lower than minus the hydrostatic head
            // at this depth. For example, with eDW = 25, pRoll = 10 and 3 below draughtFP the
            // result is max(-15, -30.17) = -15. With eDW = 50 and pRoll = 0 it is max(-50, -30.17)
            // = -30.17.
            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                try
                {
                // action 
                    // below is the action statements of this rule

                    pW = System.Math.Max(-eDW + pRoll, rho_seawater * g * (zl_m - draughtFP));
                }
                        catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pW"}, new object[] {pW});
            }
            return retVal;
        }
#endif

        /// <summary>
        /// This accepts CSR or DSR for points strictly below draughtFP in load case BSR-1P or
        /// BSR-1S. pEDW_OK and pRoll_OK must both succeed for the rule to apply.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        bool pW_IACS_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"},
                    new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
            // inline output variable declaration at start of the block
            pW = default(double);
            double rho_seawater = default(double);
            double g = default(double);
            double eDW = default(double);
            double draughtFP = default(double);
            double zl_m = default(double);
            double pRoll = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR1PBSR1S_Executed = true;

            try
            {
                zl_m = zl / 1000;
                draughtFP = rlsdef.Tlc;
            }
            catch (System.Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // below is the precondition expression of this rule
            retVal = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.CSR ||
    assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.DSR)


             && (zl_m < draughtFP)


             && (IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_1S_OK(rlsdef))


             && (g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && pEDW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out eDW))


             && (pRoll_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pRoll));

            // This is the same floor as Sub3, but eDW enters with a positive sign. For example,
            // eDW = 25 and pRoll = 10 give 35 whenever that exceeds the negative hydrostatic
            // floor.
            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                try
                {
                // action 
                    // below is the action statements of this rule

                    pW = System.Math.Max(eDW + pRoll, rho_seawater * g * (zl_m - draughtFP));
                }
                        catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pW"}, new object[] {pW});
            }
            return retVal;
        }
#endif

        /// <summary>
        /// This accepts CSR or DSR for points strictly below draughtFP in any of the nine listed
        /// load cases. No pRoll_OK call is made here.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        bool pW_IACS_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
        {
            bool retVal = false;
            GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask mask = (rts != null) ? rts.ExhaustiveEvaluation : GALDALOR.BRIX.Rules.Runtime.ExhaustiveMask.None;
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"},
                    new object[]{shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment});
            }
            // inline output variable declaration at start of the block
            pW = default(double);
            double rho_seawater = default(double);
            double g = default(double);
            double eDW = default(double);
            double draughtFP = default(double);
            double zl_m = default(double);

            // flag that this rule was reached during coverage analysis
            HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM2HSA2FSM2OSA2OST2BSP2_Executed = true;

            try
            {
                zl_m = zl / 1000;
                draughtFP = rlsdef.Tlc;
            }
            catch (System.Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            // below is the precondition expression of this rule
            retVal = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.CSR ||
    assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.DSR)


             && (zl_m < draughtFP)


             && (IsLoadCaseHSM_2_OK(rlsdef) || IsLoadCaseHSA_2_OK(rlsdef) || IsLoadCaseFSM_2_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef))


             && (g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater)) && (pEDW_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out eDW));

            // These load cases add no roll term. pW is -eDW, held at or above minus the
            // hydrostatic head at this depth. For example, eDW = 40 at 3 below draughtFP gives
            // max(-40, -30.17) = -30.17.
            if (retVal)
            {
                if (rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic))
                {
                    _TrueLog();
                }
                try
                {
                // action 
                    // below is the action statements of this rule

                    pW = System.Math.Max(-eDW, rho_seawater * g * (zl_m - draughtFP));
                }
                        catch (System.Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!retVal)
            {
                if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    _FalseLog();
                }
                retVal = false;
            }
            if (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
            {
                rts.ExitPredicate( new string[] {"pW"}, new object[] {pW});
            }
            return retVal;
        }
#endif
        #endregion
        #endregion
    }
}
