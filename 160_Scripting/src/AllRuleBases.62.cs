#pragma warning disable

namespace Scripting
{
    /// <summary>
    /// This class contains all RuleBase implementations.
    /// </summary>
    public partial class AllRuleBases
    {
        /// <summary>RuleBase:0</summary>
        /// <remarks>sidx: {0, 0, 71, 1}, lidx: {0, 57, 3, 32}, size: {0, 0, 1, 20}.</remarks>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool e_coeff_OK_Sub4(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            // Returns the five e coefficients for an OSA load case, chosen by hull position and by
            // whether the position lies on the side named by the load case (P or S).
            bool __lastResult__ = false;
            // Prep execution states
            bool __tc__ = (rts != null) && (rts.ExhaustiveEvaluation == true);
            bool __isMC__ = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MonteCarlo);
            if (__isMC__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment }); }
            // The out parameters start at 0 so that every path, including a non-matching scenario,
            // returns defined values.
            e1 = 0;
            e2 = 0;
            e3 = 0;
            e4 = 0;
            e5 = 0;


            // The flag is set before the load-case test, so it records that this rule ran, not
            // that it matched.
            ExternalPressure_Coefficients_E_Coeff_OKOSA_Executed = true;


            // This load-case test gates everything else. When it fails, the method returns false
            // and the outputs stay 0.
            __lastResult__ = IsLoadCaseOSA_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef);

            if (__lastResult__)
            {
                if (__isMC__) { _TrueLog(); }
                try
                {
                    // Only a structural assessment assigns coefficients here. Any other assessment
                    // still returns true with all five left at 0.
                    if ((bool)(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Structural))
                    {
                        // Keel is tested first and ignores the port/starboard variant, so it gets
                        // the same five values in every OSA scenario.
                        if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Keel))
                        {
                            e1 = 0.627;
                            e2 = 0.356;
                            e3 = -1.763;
                            e4 = 0.279;
                            e5 = 0.25;
                        }
                        else if (((IsLoadCaseOSA_1P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOSA_2P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Port)) || ((IsLoadCaseOSA_1S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOSA_2S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Starboard)))
                        {
                            // This set is for the bow on the side named by the load case: 1P/2P
                            // with Bow_Port, or 1S/2S with Bow_Starboard.
                            e1 = 0.591;
                            e2 = 0.304;
                            e3 = 2.854;
                            e4 = -0.611;
                            e5 = 0.674;
                        }
                        else if (((IsLoadCaseOSA_1P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOSA_2P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Port)) || ((IsLoadCaseOSA_1S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOSA_2S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Starboard)))
                        {
                            // This set is for the bottom on the side named by the load case: 1P/2P
                            // with Bottom_Port, or 1S/2S with Bottom_Starboard.
                            e1 = 0.614;
                            e2 = 0.761;
                            e3 = 0.986;
                            e4 = -0.585;
                            e5 = 0.637;
                        }
                        else if (((IsLoadCaseOSA_1P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOSA_2P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Starboard)) || ((IsLoadCaseOSA_1S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOSA_2S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Port)))
                        {
                            // This set is for the bottom on the opposite side: 1P/2P with
                            // Bottom_Starboard, or 1S/2S with Bottom_Port. Swapping these pairings
                            // with the same-side branch changes which side gets which
                            // coefficients.
                            e1 = 1.018;
                            e2 = -0.018;
                            e3 = 5.874;
                            e4 = 0.717;
                            e5 = 0.377;
                        }
                        else if (((IsLoadCaseOSA_1P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOSA_2P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Starboard)) || ((IsLoadCaseOSA_1S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOSA_2S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Port)))
                        {
                            // This set is for the bow on the opposite side. A position, or an OSA
                            // scenario matching none of the 1P, 2P, 1S and 2S checks, falls
                            // through every branch and returns true with all five at 0. If a
                            // scenario passed both a P and an S check, the earlier branch in this
                            // chain would win.
                            e1 = 1.41;
                            e2 = -0.011;
                            e3 = -0.899;
                            e4 = -0.087;
                            e5 = 0.02;
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // Any exception in the lookup is logged and swallowed. The method still
                    // returns true, and the outputs keep whatever was assigned before the failure.
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!__lastResult__)
            {
                if (__isMC__) { _FalseLog(); }
                __lastResult__ = false;
            }
            // ExitPredicate runs after both branches, so the outputs are traced even when the load
            // case did not match or an exception was caught. It pairs with the EnterPredicate call
            // at the start.
            if (__isMC__) { rts.ExitPredicate(new string[] { "e1", "e2", "e3", "e4", "e5" }, new object[] { e1, e2, e3, e4, e5 }); }
            return __lastResult__;
        }
#endif

        /// <summary>RuleBase:0</summary>
        /// <remarks>sidx: {0, 0, 70, 1}, lidx: {0, 61, 3, 32}, size: {0, 0, 1, 20}.</remarks>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool e_coeff_OK_Sub5(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            // Returns the five e coefficients for an HSA load case by hull position.
            bool __lastResult__ = false;
            // Prep execution states
            bool __tc__ = (rts != null) && (rts.ExhaustiveEvaluation == true);
            bool __isMC__ = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MonteCarlo);
            if (__isMC__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment }); }
            e1 = 0;
            e2 = 0;
            e3 = 0;
            e4 = 0;
            e5 = 0;


            ExternalPressure_Coefficients_E_Coeff_OKHSA_Executed = true;


            __lastResult__ = IsLoadCaseHSA_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef);

            if (__lastResult__)
            {
                if (__isMC__) { _TrueLog(); }
                try
                {
                    // Only a structural assessment assigns coefficients here. A fatigue assessment
                    // returns true with all five at 0.
                    if ((bool)(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Structural))
                    {
                        // In HSA, port and starboard share the same coefficients, so unlike OSA no
                        // side-specific load-case checks are needed.
                        if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Starboard || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Port))
                        {
                            e1 = 0.01;
                            e2 = 1.001;
                            e3 = 0.39;
                            e4 = -0.765;
                            e5 = 1.835;
                        }
                        else if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Starboard || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Port))
                        {
                            e1 = 0.072;
                            e2 = 0.602;
                            e3 = 1.668;
                            e4 = -0.943;
                            e5 = 2.008;

                        }
                        else if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Keel))
                        {
                            // Keel is tested last here. The order does not matter, because the
                            // three position tests never overlap.
                            e1 = -0.015;
                            e2 = 0.732;
                            e3 = 4.151;
                            e4 = -1.066;
                            e5 = 2.409;
                        }

                    }
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!__lastResult__)
            {
                if (__isMC__) { _FalseLog(); }
                __lastResult__ = false;
            }
            if (__isMC__) { rts.ExitPredicate(new string[] { "e1", "e2", "e3", "e4", "e5" }, new object[] { e1, e2, e3, e4, e5 }); }
            return __lastResult__;
        }
#endif

        /// <summary>RuleBase:0</summary>
        /// <remarks>sidx: {0, 0, 68, 1}, lidx: {0, 65, 3, 32}, size: {0, 0, 1, 20}.</remarks>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool e_coeff_OK_Sub6(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            // Returns the five e coefficients for an FSM load case, with separate sets for
            // structural and fatigue assessment.
            bool __lastResult__ = false;
            // Prep execution states
            bool __tc__ = (rts != null) && (rts.ExhaustiveEvaluation == true);
            bool __isMC__ = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MonteCarlo);
            if (__isMC__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment }); }
            e1 = 0;
            e2 = 0;
            e3 = 0;
            e4 = 0;
            e5 = 0;

            ExternalPressure_Coefficients_E_Coeff_OKFSM_Executed = true;


            __lastResult__ = IsLoadCaseFSM_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef);

            if (__lastResult__)
            {
                if (__isMC__) { _TrueLog(); }
                try
                {
                    // Positions are grouped as bow, bottom and keel, and port and starboard share
                    // values. An assessment other than structural or fatigue, or any other
                    // position, returns true with all five at 0.
                    if ((bool)(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Structural))
                    {
                        if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Starboard || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Port))
                        {
                            e1 = 0.373;
                            e2 = 0.436;
                            e3 = -1.015;
                            e4 = 0.157;
                            e5 = 0.726;
                        }
                        else if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Starboard || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Port))
                        {
                            e1 = 0.199;
                            e2 = 1.422;
                            e3 = 0.506;
                            e4 = 0.574;
                            e5 = 0.419;
                        }
                        else if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Keel))
                        {
                            e1 = -0.56;
                            e2 = 4.644;
                            e3 = -0.671;
                            e4 = 2.229;
                            e5 = -0.249;
                        }
                    }
                    else if ((bool)(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue))
                    {
                        if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Starboard || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Port))
                        {
                            // The fatigue sets follow the same position grouping as the structural
                            // ones, but they have their own values.
                            e1 = 0.339;
                            e2 = 0.716;
                            e3 = -1.435;
                            e4 = 0.697;
                            e5 = 0.122;
                        }
                        else if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Starboard || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Port))
                        {
                            e1 = 0.285;
                            e2 = 1.764;
                            e3 = -2.282;
                            e4 = 1.286;
                            e5 = -0.358;
                        }
                        else if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Keel))
                        {
                            e1 = -0.248;
                            e2 = 3.045;
                            e3 = -2.504;
                            e4 = 1.797;
                            e5 = -0.208;
                        }
                    }
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!__lastResult__)
            {
                if (__isMC__) { _FalseLog(); }
                __lastResult__ = false;
            }
            if (__isMC__) { rts.ExitPredicate(new string[] { "e1", "e2", "e3", "e4", "e5" }, new object[] { e1, e2, e3, e4, e5 }); }
            return __lastResult__;
        }
#endif

        /// <summary>RuleBase:0</summary>
        /// <remarks>sidx: {0, 0, 66, 1}, lidx: {0, 69, 3, 32}, size: {0, 0, 1, 20}.</remarks>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool e_coeff_OK_Sub7(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            // Returns the five e coefficients for an HSM load case, with separate sets for
            // structural and fatigue assessment.
            bool __lastResult__ = false;
            // Prep execution states
            bool __tc__ = (rts != null) && (rts.ExhaustiveEvaluation == true);
            bool __isMC__ = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MonteCarlo);
            if (__isMC__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment }); }
            e1 = 0;
            e2 = 0;
            e3 = 0;
            e4 = 0;
            e5 = 0;


            ExternalPressure_Coefficients_E_Coeff_OKHSM_Executed = true;


            __lastResult__ = IsLoadCaseHSM_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef);

            if (__lastResult__)
            {
                if (__isMC__) { _TrueLog(); }
                try
                {
                    // This uses the same grouping as FSM: bow, bottom and keel, with port and
                    // starboard sharing values. Unmatched assessments or positions return true
                    // with all five at 0.
                    if ((bool)(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Structural))
                    {
                        if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Starboard || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Port))
                        {
                            e1 = 0.09;
                            e2 = 0.51;
                            e3 = 3.26;
                            e4 = -0.25;
                            e5 = 1.11;
                        }
                        else if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Starboard || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Port))
                        {
                            e1 = 0.02;
                            e2 = 0.86;
                            e3 = 3.4;
                            e4 = -0.07;
                            e5 = 0.99;
                        }
                        else if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Keel))
                        {
                            e1 = -0.25;
                            e2 = -0.97;
                            e3 = 2.04;
                            e4 = 0.35;
                            e5 = 1.62;
                        }
                    }
                    else if ((bool)(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue))
                    {
                        if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Starboard || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Port))
                        {
                            // The fatigue sets follow the structural grouping, but they have their
                            // own values.
                            e1 = -0.387;
                            e2 = 0.383;
                            e3 = 5.565;
                            e4 = -0.35;
                            e5 = 1.756;
                        }
                        else if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Starboard || posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Port))
                        {
                            e1 = -1.03;
                            e2 = 4.153;
                            e3 = 0.705;
                            e4 = 0.241;
                            e5 = 1.594;
                        }
                        else if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Keel))
                        {
                            e1 = -1.388;
                            e2 = 5.592;
                            e3 = -3.324;
                            e4 = 1.128;
                            e5 = 1.34;
                        }
                    }
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!__lastResult__)
            {
                if (__isMC__) { _FalseLog(); }
                __lastResult__ = false;
            }
            if (__isMC__) { rts.ExitPredicate(new string[] { "e1", "e2", "e3", "e4", "e5" }, new object[] { e1, e2, e3, e4, e5 }); }
            return __lastResult__;
        }
#endif

        /// <summary>RuleBase:0</summary>
        /// <remarks>sidx: {0, 0, 103, 1}, lidx: {0, 73, 3, 35}, size: {0, 0, 1, 32}.</remarks>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool Lref_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
        {
            // Returns the reference length for a BSR load case, using ship length, g and the
            // period Tr.
            bool __lastResult__ = false;
            // Prep execution states
            bool __tc__ = (rts != null) && (rts.ExhaustiveEvaluation == true);
            bool __isMC__ = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MonteCarlo);
            if (__isMC__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads }); }
            // L, g and Tr start at 0 and are filled only by the _OK calls that the && chain
            // actually reaches.
            Lref = 0;
            double L = 0;
            double g = 0;
            double Tr = 0;


            ExternalPressure_Coefficients_Lref_OKBSR_Executed = true;


            // The && chain short-circuits. L_OK, g_OK and Tr_OK run only for a BSR scenario, in
            // this order. The first one that returns false makes the method return false with Lref
            // left at 0.
            __lastResult__ = IsLoadCaseBSR_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) && L_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/shipHM, /* result.% filter:{result} expand:{resultName:{L}} %*/out L) && g_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/HSRCommon, /* result.% filter:{result} expand:{resultName:{\*Name}; sep:,} %*/out g) && Tr_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/shipHM, /* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/HSRCommon, /* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef, /* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/HSRDesignLoads, /* result.% filter:{result} expand:{resultName:{\*Name}; sep:,} %*/out Tr);

            if (__lastResult__)
            {
                if (__isMC__) { _TrueLog(); }
                try
                {
                    // Tr is capped at 30 before squaring, so any larger period gives the same Lref
                    // as 30. There is no lower bound, and a small Tr makes Lref grow with the
                    // inverse square.
                    Tr = System.Math.Min(Tr, 30);
                    // Lref = 2530·L/(g·Tr²). For example, L = 300, g = 9.81 and Tr = 12 give
                    // 2530·300/(9.81·144) ≈ 537.3. With Tr = 35, the cap gives 2530·300/(9.81·900)
                    // ≈ 86.0. Double arithmetic does not throw, so a g or Tr of 0 yields Infinity
                    // or NaN here and never reaches the catch.
                    Lref = (2530 * (L / (g * System.Math.Pow(Tr, 2))));
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!__lastResult__)
            {
                if (__isMC__) { _FalseLog(); }
                __lastResult__ = false;
            }
            if (__isMC__) { rts.ExitPredicate(new string[] { "Lref" }, new object[] { Lref }); }
            return __lastResult__;
        }
#endif

        /// <summary>RuleBase:0</summary>
        /// <remarks>sidx: {0, 0, 100, 1}, lidx: {0, 76, 3, 35}, size: {0, 0, 1, 32}.</remarks>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool Lref_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
        {
            // Returns the reference length for a BSP load case, using the ratio of ship length to
            // the scenario's Tlc.
            bool __lastResult__ = false;
            // Prep execution states
            bool __tc__ = (rts != null) && (rts.ExhaustiveEvaluation == true);
            bool __isMC__ = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MonteCarlo);
            if (__isMC__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads }); }
            Lref = 0;
            double L = 0;


            ExternalPressure_Coefficients_Lref_OKBSP_Executed = true;


            __lastResult__ = IsLoadCaseBSP_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) && L_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/shipHM, /* result.% filter:{result} expand:{resultName:{L}} %*/out L);

            if (__lastResult__)
            {
                if (__isMC__) { _TrueLog(); }
                try
                {
                    // For example, L = 300 and Tlc = 15 give 302·20^0.4 ≈ 302·3.314 ≈ 1000.9. Tlc
                    // is read straight from rlsdef with no _OK check. A Tlc of 0 gives Infinity
                    // and a negative ratio gives NaN from Math.Pow, and neither throws.
                    Lref = (302 * System.Math.Pow((L / rlsdef.Tlc), 0.4));
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!__lastResult__)
            {
                if (__isMC__) { _FalseLog(); }
                __lastResult__ = false;
            }
            if (__isMC__) { rts.ExitPredicate(new string[] { "Lref" }, new object[] { Lref }); }
            return __lastResult__;
        }
#endif

        /// <summary>RuleBase:0</summary>
        /// <remarks>sidx: {0, 0, 97, 1}, lidx: {0, 79, 3, 35}, size: {0, 0, 1, 32}.</remarks>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool Lref_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
        {
            // Returns the reference length for an OST load case. It has the same shape as the BSP
            // form but a different factor and exponent.
            bool __lastResult__ = false;
            // Prep execution states
            bool __tc__ = (rts != null) && (rts.ExhaustiveEvaluation == true);
            bool __isMC__ = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MonteCarlo);
            if (__isMC__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads }); }
            Lref = 0;
            double L = 0;


            ExternalPressure_Coefficients_Lref_OKOST_Executed = true;


            __lastResult__ = IsLoadCaseOST_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) && L_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/shipHM, /* result.% filter:{result} expand:{resultName:{L}} %*/out L);

            if (__lastResult__)
            {
                if (__isMC__) { _TrueLog(); }
                try
                {
                    // For example, L = 300 and Tlc = 15 give 375·20^0.3 ≈ 375·2.456 ≈ 921.2. Tlc
                    // has the same edge cases as the BSP form: 0 gives Infinity and a negative
                    // ratio gives NaN.
                    Lref = (375 * System.Math.Pow((L / rlsdef.Tlc), 0.3));
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!__lastResult__)
            {
                if (__isMC__) { _FalseLog(); }
                __lastResult__ = false;
            }
            if (__isMC__) { rts.ExitPredicate(new string[] { "Lref" }, new object[] { Lref }); }
            return __lastResult__;
        }
#endif

        /// <summary>RuleBase:0</summary>
        /// <remarks>sidx: {0, 0, 94, 1}, lidx: {0, 82, 3, 35}, size: {0, 0, 1, 32}.</remarks>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool Lref_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
        {
            // Returns the reference length for an OSA load case, using the ratio of ship length to
            // breadth.
            bool __lastResult__ = false;
            // Prep execution states
            bool __tc__ = (rts != null) && (rts.ExhaustiveEvaluation == true);
            bool __isMC__ = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MonteCarlo);
            if (__isMC__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads }); }
            Lref = 0;
            double L = 0;
            double B = 0;


            ExternalPressure_Coefficients_Lref_OKOSA_Executed = true;


            // B_OK runs only after the OSA check and L_OK have both passed. If any step fails, the
            // method returns false with Lref at 0.
            __lastResult__ = IsLoadCaseOSA_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) && L_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/shipHM, /* result.% filter:{result} expand:{resultName:{L}} %*/out L) && B_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/shipHM, /* result.% filter:{result} expand:{resultName:{B}} %*/out B);

            if (__lastResult__)
            {
                if (__isMC__) { _TrueLog(); }
                try
                {
                    // For example, L = 300 and B = 50 give 132·6^0.8 ≈ 132·4.193 ≈ 553.5. A B of 0
                    // gives Infinity rather than an exception.
                    Lref = (132 * System.Math.Pow((L / B), 0.8));
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!__lastResult__)
            {
                if (__isMC__) { _FalseLog(); }
                __lastResult__ = false;
            }
            if (__isMC__) { rts.ExitPredicate(new string[] { "Lref" }, new object[] { Lref }); }
            return __lastResult__;
        }
#endif

        /// <summary>RuleBase:0</summary>
        /// <remarks>sidx: {0, 0, 92, 1}, lidx: {0, 85, 3, 35}, size: {0, 0, 1, 32}.</remarks>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool Lref_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
        {
            // Returns the reference length for an HSA load case.
            bool __lastResult__ = false;
            // Prep execution states
            bool __tc__ = (rts != null) && (rts.ExhaustiveEvaluation == true);
            bool __isMC__ = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MonteCarlo);
            if (__isMC__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads }); }
            Lref = 0;


            ExternalPressure_Coefficients_Lref_OKHSA_Executed = true;


            __lastResult__ = IsLoadCaseHSA_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef);

            if (__lastResult__)
            {
                if (__isMC__) { _TrueLog(); }
                try
                {
                    // For HSA the reference length is a fixed 522. It does not depend on the ship,
                    // the scenario or the common data.
                    Lref = 522;
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!__lastResult__)
            {
                if (__isMC__) { _FalseLog(); }
                __lastResult__ = false;
            }
            if (__isMC__) { rts.ExitPredicate(new string[] { "Lref" }, new object[] { Lref }); }
            return __lastResult__;
        }
#endif

        /// <summary>RuleBase:0</summary>
        /// <remarks>sidx: {0, 0, 85, 1}, lidx: {0, 89, 3, 35}, size: {0, 0, 1, 32}.</remarks>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool Lref_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double Lref)
        {
            // Returns the reference length for HSM or FSM load cases, using the load-case value
            // Cwp_LC.
            bool __lastResult__ = false;
            // Prep execution states
            bool __tc__ = (rts != null) && (rts.ExhaustiveEvaluation == true);
            bool __isMC__ = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MonteCarlo);
            if (__isMC__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads }); }
            Lref = 0;
            double Cwp_LC = 0;


            ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed = true;


            // HSM and FSM share this one formula. Cwp_LC_OK is evaluated only after one of the two
            // load-case checks has passed.
            __lastResult__ = ((IsLoadCaseHSM_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseFSM_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && Cwp_LC_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/shipHM, /* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef, /* result.% filter:{result} expand:{resultName:{Cwp_LC}} %*/out Cwp_LC));

            if (__lastResult__)
            {
                if (__isMC__) { _TrueLog(); }
                try
                {
                    // The exponent is negative, so Lref falls as Cwp_LC rises. For example, Cwp_LC
                    // = 0.8 gives 358·0.8^-1.3 ≈ 358·1.337 ≈ 478.5. Cwp_LC = 1 gives exactly 358,
                    // and 0 gives Infinity.
                    Lref = (358 * System.Math.Pow(Cwp_LC, -1.3));
                }
                catch (System.Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!__lastResult__)
            {
                if (__isMC__) { _FalseLog(); }
                __lastResult__ = false;
            }
            if (__isMC__) { rts.ExitPredicate(new string[] { "Lref" }, new object[] { Lref }); }
            return __lastResult__;
        }
#endif

        /// <summary>RuleBase:0</summary>
        /// <remarks>sidx: {0, 0, 63, 1}, lidx: {0, 91, 3, 32}, size: {0, 0, 1, 20}.</remarks>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool f_coeff_OK_Sub1(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double F)
        {
            // Returns the single F coefficient for an OST load case by hull position, with
            // separate values for structural and fatigue assessment.
            bool __lastResult__ = false;
            // Prep execution states
            bool __tc__ = (rts != null) && (rts.ExhaustiveEvaluation == true);
            bool __isMC__ = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MonteCarlo);
            if (__isMC__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment }); }
            F = 0;


            ExternalPressure_Coefficients_F_Coeff_OKOST_Executed = true;


            __lastResult__ = IsLoadCaseOST_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef);

            if (__lastResult__)
            {
                if (__isMC__) { _TrueLog(); }
                try
                {
                    // This follows the same same-side/opposite-side pattern as the OSA e
                    // coefficients, using the OST 1P, 2P, 1S and 2S checks. Any other assessment,
                    // or an unmatched position, leaves F at 0 with a true result.
                    if ((bool)(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Structural))
                    {
                        if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Keel))
                        {
                            // Keel gives one value regardless of the side variant of the load
                            // case.
                            F = 7.528;
                        }
                        else if (((IsLoadCaseOST_1P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Port)) || ((IsLoadCaseOST_1S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Starboard)))
                        {
                            // This value is for the bow on the side named by the load case: 1P/2P
                            // with Bow_Port, or 1S/2S with Bow_Starboard.
                            F = 72.176;
                        }
                        else if (((IsLoadCaseOST_1P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Port)) || ((IsLoadCaseOST_1S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Starboard)))
                        {
                            // This value is for the bottom on the side named by the load case.
                            F = 4.143;
                        }
                        else if (((IsLoadCaseOST_1P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Starboard)) || ((IsLoadCaseOST_1S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Port)))
                        {
                            // This value is for the bottom on the opposite side from the load
                            // case.
                            F = 2.624;
                        }
                        else if (((IsLoadCaseOST_1P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Starboard)) || ((IsLoadCaseOST_1S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Port)))
                        {
                            // This value is for the bow on the opposite side from the load case.
                            F = 9.557;
                        }
                    }
                    else if ((bool)(assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue))
                    {
                        if ((bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Keel))
                        {
                            // The fatigue branch repeats the structural pairings in the same
                            // order, so the first matching branch wins in the same way.
                            F = 1.646;
                        }
                        else if (((IsLoadCaseOST_1P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Port)) || ((IsLoadCaseOST_1S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Starboard)))
                        {
                            F = 0.299;
                        }
                        else if (((IsLoadCaseOST_1P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Port)) || ((IsLoadCaseOST_1S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Starboard)))
                        {
                            F = 19.607;
                        }
                        else if (((IsLoadCaseOST_1P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Starboard)) || ((IsLoadCaseOST_1S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bottom_Port)))
                        {
                            // F can be negative, as here and for the opposite-side bow, so callers
                            // must not assume it is positive.
                            F = -0.496;
                        }
                        else if (((IsLoadCaseOST_1P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2P_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Starboard)) || ((IsLoadCaseOST_1S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef) || IsLoadCaseOST_2S_OK(/* parameters.% filter:{parameter} expand:{parameterName:{\*Name}; sep:,} %*/rlsdef)) && (bool)(posEnum == RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum.Bow_Port)))
                        {
                            F = -1.043;
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // An exception here is logged and swallowed. The method returns true and F
                    // keeps any value already assigned.
                    _TrueActionExceptionLog(e);
                }
            }
            else if (!__lastResult__)
            {
                if (__isMC__) { _FalseLog(); }
                __lastResult__ = false;
            }
            if (__isMC__) { rts.ExitPredicate(new string[] { "F" }, new object[] { F }); }
            return __lastResult__;
        }
#endif
    }
}
#pragma warning restore
