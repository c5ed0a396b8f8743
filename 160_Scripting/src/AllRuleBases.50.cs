using System;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Runtime services for the rule engine. When this is null, no predicate logging happens
        /// and every rule still evaluates normally.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif

        /// <summary>
        /// Each flag is set to true when its rule starts, before any condition is tested. It
        /// therefore records that the rule was attempted, not that it passed. Nothing here resets a
        /// flag to false, so it stays true across later evaluations.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed = false;
#endif

        /// <summary>
        /// Wave pressure for the HSM load case under hull girder fatigue assessment. Only this
        /// variant requires HULLGIRDER_FATIGUE, so it never overlaps with the HULLGIRDER variants
        /// below. Returns false with pW = 0 when any step fails.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub5(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double x_dist
            ,double yl
            ,double zl
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
            ,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
            ,out double pW) {

            bool temp_pW_OK_5 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            // Computed once, so EnterPredicate and ExitPredicate are always paired for the same
            // call.
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment);
            }
            // pW is a plain zero until the final step of the conjunction writes it. A false result
            // always leaves pW at 0.
            pW = 0;
            { // Evaluate: <Conjunction>
                int LC_C_1 = 0;
                double z_C_1 = 0;
                double P_HS_C_1 = 0;
                double g_C_1 = 0;
                double T_lc_C_1 = 0;
                double z_lc_C_1 = 0;
                double h_W_C_1 = 0;
                double h_W_MIN_C_1 = 0;
                // Set before evaluation, so a rule that fails its first check is still marked as
                // executed.
                HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed = true;
                // The && chain short-circuits. Each helper runs only if every earlier one returned
                // true, and the out values of helpers that were not reached stay 0. The assessment
                // and load-case checks come first, so the pressure helpers are not called for
                // cases this rule does not cover. The final step consumes the outputs of all the
                // earlier ones, so it must stay last.
                temp_pW_OK_5 = 
                     (
                    assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.HULLGIRDER_FATIGUE
                ) && (
                    IsLoadCaseHSM_OK(rlsdef)
                ) && (
                    LC_OK(rlsdef, assessment, out LC_C_1)
                ) && (
                    PHS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out P_HS_C_1)
                ) && (
                    g_OK(HSRCommon, out g_C_1)
                ) && (
                    rho_seawater_OK(HSRCommon, out T_lc_C_1)
                ) && (
                    Tlci_OK(rlsdef, out z_lc_C_1)
                ) && (
                    z_OK(zl, out z_C_1)
                ) && (
                    hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h_W_C_1, out h_W_MIN_C_1)
                ) && (
                    pWFatigue_HSM_OK(LC_C_1, z_C_1, z_lc_C_1, h_W_C_1, P_HS_C_1, T_lc_C_1, g_C_1, h_W_MIN_C_1, out pW)
                ) 
                ;
                if(temp_pW_OK_5) {
                    if(logMe) { _TrueLog(); }
                }
                else {
                    if(!temp_pW_OK_5) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pW_OK_5 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            // Logged on both outcomes. On a false result the logged pW is 0.
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pW" }, pW);
            }
            return temp_pW_OK_5;

        }
#endif

        /// <summary>
        /// Wave pressure for the OSA load case under HULLGIRDER assessment. It follows the same
        /// step order as the fatigue variant above, but takes its pressure from POSA_OK and
        /// finishes with pW_OSA_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub6(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double x_dist
            ,double yl
            ,double zl
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
            ,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
            ,out double pW) {

            bool temp_pW_OK_6 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment);
            }
            pW = 0;
            { // Evaluate: <Conjunction>
                int LC_C_1 = 0;
                double z_C_1 = 0;
                double P_OSA_C_1 = 0;
                double g_C_1 = 0;
                double T_lc_C_1 = 0;
                double z_lc_C_1 = 0;
                double h_W_C_1 = 0;
                double h_W_MIN_C_1 = 0;
                HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed = true;
                // The order matters for the same reason as in the fatigue variant. LC_OK needs the
                // assessment already screened, and pW_OSA_OK needs every earlier out value.
                temp_pW_OK_6 = 
                     (
                    assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.HULLGIRDER
                ) && (
                    IsLoadCaseOSA_OK(rlsdef)
                ) && (
                    LC_OK(rlsdef, assessment, out LC_C_1)
                ) && (
                    POSA_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out P_OSA_C_1)
                ) && (
                    g_OK(HSRCommon, out g_C_1)
                ) && (
                    rho_seawater_OK(HSRCommon, out T_lc_C_1)
                ) && (
                    Tlci_OK(rlsdef, out z_lc_C_1)
                ) && (
                    z_OK(zl, out z_C_1)
                ) && (
                    hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h_W_C_1, out h_W_MIN_C_1)
                ) && (
                    pW_OSA_OK(LC_C_1, z_C_1, z_lc_C_1, h_W_C_1, P_OSA_C_1, T_lc_C_1, g_C_1, h_W_MIN_C_1, out pW)
                ) 
                ;
                if(temp_pW_OK_6) {
                    if(logMe) { _TrueLog(); }
                }
                else {
                    if(!temp_pW_OK_6) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pW_OK_6 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pW" }, pW);
            }
            return temp_pW_OK_6;

        }
#endif

        /// <summary>
        /// Wave pressure for the OST load case under HULLGIRDER assessment. The input pressure
        /// comes from POST_OK and the result from pW_OST_OK. A false result leaves pW at 0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub7(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double x_dist
            ,double yl
            ,double zl
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
            ,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
            ,out double pW) {

            bool temp_pW_OK_7 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment);
            }
            pW = 0;
            { // Evaluate: <Conjunction>
                int LC_C_1 = 0;
                double z_C_1 = 0;
                double P_OST_C_1 = 0;
                double g_C_1 = 0;
                double T_lc_C_1 = 0;
                double z_lc_C_1 = 0;
                double h_W_C_1 = 0;
                double h_W_MIN_C_1 = 0;
                HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed = true;
                temp_pW_OK_7 = 
                     (
                    assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.HULLGIRDER
                ) && (
                    IsLoadCaseOST_OK(rlsdef)
                ) && (
                    LC_OK(rlsdef, assessment, out LC_C_1)
                ) && (
                    POST_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out P_OST_C_1)
                ) && (
                    g_OK(HSRCommon, out g_C_1)
                ) && (
                    rho_seawater_OK(HSRCommon, out T_lc_C_1)
                ) && (
                    Tlci_OK(rlsdef, out z_lc_C_1)
                ) && (
                    z_OK(zl, out z_C_1)
                ) && (
                    hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h_W_C_1, out h_W_MIN_C_1)
                ) && (
                    pW_OST_OK(LC_C_1, z_C_1, z_lc_C_1, h_W_C_1, P_OST_C_1, T_lc_C_1, g_C_1, h_W_MIN_C_1, out pW)
                ) 
                ;
                if(temp_pW_OK_7) {
                    if(logMe) { _TrueLog(); }
                }
                else {
                    if(!temp_pW_OK_7) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pW_OK_7 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pW" }, pW);
            }
            return temp_pW_OK_7;

        }
#endif

        /// <summary>
        /// Wave pressure for the BSP load case under HULLGIRDER assessment. The input pressure
        /// comes from PBSP_OK and the result from pW_BSP_OK. A false result leaves pW at 0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub8(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double x_dist
            ,double yl
            ,double zl
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
            ,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
            ,out double pW) {

            bool temp_pW_OK_8 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment);
            }
            pW = 0;
            { // Evaluate: <Conjunction>
                int LC_C_1 = 0;
                double z_C_1 = 0;
                double P_BSP_C_1 = 0;
                double g_C_1 = 0;
                double T_lc_C_1 = 0;
                double z_lc_C_1 = 0;
                double h_W_C_1 = 0;
                double h_W_MIN_C_1 = 0;
                HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed = true;
                temp_pW_OK_8 = 
                     (
                    assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.HULLGIRDER
                ) && (
                    IsLoadCaseBSP_OK(rlsdef)
                ) && (
                    LC_OK(rlsdef, assessment, out LC_C_1)
                ) && (
                    PBSP_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out P_BSP_C_1)
                ) && (
                    g_OK(HSRCommon, out g_C_1)
                ) && (
                    rho_seawater_OK(HSRCommon, out T_lc_C_1)
                ) && (
                    Tlci_OK(rlsdef, out z_lc_C_1)
                ) && (
                    z_OK(zl, out z_C_1)
                ) && (
                    hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h_W_C_1, out h_W_MIN_C_1)
                ) && (
                    pW_BSP_OK(LC_C_1, z_C_1, z_lc_C_1, h_W_C_1, P_BSP_C_1, T_lc_C_1, g_C_1, h_W_MIN_C_1, out pW)
                ) 
                ;
                if(temp_pW_OK_8) {
                    if(logMe) { _TrueLog(); }
                }
                else {
                    if(!temp_pW_OK_8) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pW_OK_8 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pW" }, pW);
            }
            return temp_pW_OK_8;

        }
#endif

        /// <summary>
        /// Wave pressure for the BSR load case under HULLGIRDER assessment. Unlike the other
        /// variants, the pressure helper PBSR_OK is not given zl, so its result does not vary with
        /// the vertical coordinate. zl still reaches the final step through z_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub9(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double x_dist
            ,double yl
            ,double zl
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
            ,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
            ,out double pW) {

            bool temp_pW_OK_9 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment);
            }
            pW = 0;
            { // Evaluate: <Conjunction>
                int LC_C_1 = 0;
                double z_C_1 = 0;
                double P_BSR_C_1 = 0;
                double g_C_1 = 0;
                double T_lc_C_1 = 0;
                double z_lc_C_1 = 0;
                double h_W_C_1 = 0;
                double h_W_MIN_C_1 = 0;
                HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed = true;
                temp_pW_OK_9 = 
                     (
                    assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.HULLGIRDER
                ) && (
                    IsLoadCaseBSR_OK(rlsdef)
                ) && (
                    LC_OK(rlsdef, assessment, out LC_C_1)
                ) && (
                    PBSR_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out P_BSR_C_1)
                ) && (
                    g_OK(HSRCommon, out g_C_1)
                ) && (
                    rho_seawater_OK(HSRCommon, out T_lc_C_1)
                ) && (
                    Tlci_OK(rlsdef, out z_lc_C_1)
                ) && (
                    z_OK(zl, out z_C_1)
                ) && (
                    hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h_W_C_1, out h_W_MIN_C_1)
                ) && (
                    pW_BSR_OK(LC_C_1, z_C_1, z_lc_C_1, h_W_C_1, P_BSR_C_1, T_lc_C_1, g_C_1, h_W_MIN_C_1, out pW)
                ) 
                ;
                if(temp_pW_OK_9) {
                    if(logMe) { _TrueLog(); }
                }
                else {
                    if(!temp_pW_OK_9) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pW_OK_9 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pW" }, pW);
            }
            return temp_pW_OK_9;

        }
#endif

        /// <summary>
        /// Wave pressure for the FSM load case under HULLGIRDER assessment. The input pressure
        /// comes from PFS_OK and the result from pW_FSM_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub10(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double x_dist
            ,double yl
            ,double zl
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
            ,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
            ,out double pW) {

            bool temp_pW_OK_10 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment);
            }
            pW = 0;
            { // Evaluate: <Conjunction>
                int LC_C_1 = 0;
                double z_C_1 = 0;
                double P_FS_C_1 = 0;
                double g_C_1 = 0;
                double T_lc_C_1 = 0;
                double z_lc_C_1 = 0;
                double h_W_C_1 = 0;
                double h_W_MIN_C_1 = 0;
                HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed = true;
                temp_pW_OK_10 = 
                     (
                    assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.HULLGIRDER
                ) && (
                    IsLoadCaseFSM_OK(rlsdef)
                ) && (
                    LC_OK(rlsdef, assessment, out LC_C_1)
                ) && (
                    PFS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out P_FS_C_1)
                ) && (
                    g_OK(HSRCommon, out g_C_1)
                ) && (
                    rho_seawater_OK(HSRCommon, out T_lc_C_1)
                ) && (
                    Tlci_OK(rlsdef, out z_lc_C_1)
                ) && (
                    z_OK(zl, out z_C_1)
                ) && (
                    hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h_W_C_1, out h_W_MIN_C_1)
                ) && (
                    pW_FSM_OK(LC_C_1, z_C_1, z_lc_C_1, h_W_C_1, P_FS_C_1, T_lc_C_1, g_C_1, h_W_MIN_C_1, out pW)
                ) 
                ;
                if(temp_pW_OK_10) {
                    if(logMe) { _TrueLog(); }
                }
                else {
                    if(!temp_pW_OK_10) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pW_OK_10 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pW" }, pW);
            }
            return temp_pW_OK_10;

        }
#endif

        /// <summary>
        /// Wave pressure for the HSA load case under HULLGIRDER assessment. It uses the same PHS_OK
        /// input as the HSM variants, and differs only in the load-case check and in finishing with
        /// pW_HSA_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub11(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double x_dist
            ,double yl
            ,double zl
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
            ,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
            ,out double pW) {

            bool temp_pW_OK_11 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment);
            }
            pW = 0;
            { // Evaluate: <Conjunction>
                int LC_C_1 = 0;
                double z_C_1 = 0;
                double P_HS_C_1 = 0;
                double g_C_1 = 0;
                double T_lc_C_1 = 0;
                double z_lc_C_1 = 0;
                double h_W_C_1 = 0;
                double h_W_MIN_C_1 = 0;
                HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed = true;
                temp_pW_OK_11 = 
                     (
                    assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.HULLGIRDER
                ) && (
                    IsLoadCaseHSA_OK(rlsdef)
                ) && (
                    LC_OK(rlsdef, assessment, out LC_C_1)
                ) && (
                    PHS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out P_HS_C_1)
                ) && (
                    g_OK(HSRCommon, out g_C_1)
                ) && (
                    rho_seawater_OK(HSRCommon, out T_lc_C_1)
                ) && (
                    Tlci_OK(rlsdef, out z_lc_C_1)
                ) && (
                    z_OK(zl, out z_C_1)
                ) && (
                    hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h_W_C_1, out h_W_MIN_C_1)
                ) && (
                    pW_HSA_OK(LC_C_1, z_C_1, z_lc_C_1, h_W_C_1, P_HS_C_1, T_lc_C_1, g_C_1, h_W_MIN_C_1, out pW)
                ) 
                ;
                if(temp_pW_OK_11) {
                    if(logMe) { _TrueLog(); }
                }
                else {
                    if(!temp_pW_OK_11) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pW_OK_11 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pW" }, pW);
            }
            return temp_pW_OK_11;

        }
#endif

        /// <summary>
        /// Wave pressure for the HSM load case under HULLGIRDER assessment. It shares
        /// IsLoadCaseHSM_OK and PHS_OK with the fatigue variant above. The assessment type decides
        /// which of the two can succeed, and this one finishes with pW_HSM_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub12(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double x_dist
            ,double yl
            ,double zl
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
            ,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
            ,out double pW) {

            bool temp_pW_OK_12 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment);
            }
            pW = 0;
            { // Evaluate: <Conjunction>
                int LC_C_1 = 0;
                double z_C_1 = 0;
                double P_HS_C_1 = 0;
                double g_C_1 = 0;
                double T_lc_C_1 = 0;
                double z_lc_C_1 = 0;
                double h_W_C_1 = 0;
                double h_W_MIN_C_1 = 0;
                HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed = true;
                temp_pW_OK_12 = 
                     (
                    assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.HULLGIRDER
                ) && (
                    IsLoadCaseHSM_OK(rlsdef)
                ) && (
                    LC_OK(rlsdef, assessment, out LC_C_1)
                ) && (
                    PHS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out P_HS_C_1)
                ) && (
                    g_OK(HSRCommon, out g_C_1)
                ) && (
                    rho_seawater_OK(HSRCommon, out T_lc_C_1)
                ) && (
                    Tlci_OK(rlsdef, out z_lc_C_1)
                ) && (
                    z_OK(zl, out z_C_1)
                ) && (
                    hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h_W_C_1, out h_W_MIN_C_1)
                ) && (
                    pW_HSM_OK(LC_C_1, z_C_1, z_lc_C_1, h_W_C_1, P_HS_C_1, T_lc_C_1, g_C_1, h_W_MIN_C_1, out pW)
                ) 
                ;
                if(temp_pW_OK_12) {
                    if(logMe) { _TrueLog(); }
                }
                else {
                    if(!temp_pW_OK_12) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pW_OK_12 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pW" }, pW);
            }
            return temp_pW_OK_12;

        }
#endif

        /// <summary>
        /// Upper band of the hydrodynamic pressure envelope: z lies above Tlc + pExdynWL / 10, and
        /// pExmax is 0 there. Together with the two rules below, this splits z into three
        /// non-overlapping ranges around Tlc. For example, with Tlc = 8 and pExdynWL = 30, this
        /// rule covers z &gt; 11.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pExmax_OK_Sub1(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double x_dist
            ,double yl
            ,double zl
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
            ,RuleInterfaces.MELVENIX_RV5.RULEST stiffener
            ,RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf
            ,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
            ,out double pExmax) {

            bool temp_pExmax_OK_10 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment);
            }
            pExmax = 0;
            { // Evaluate: <Conjunction>
                double z_C_1 = 0;
                double Tlc_C_1 = 0;
                double pExdynWL_C_1 = 0;
                HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed = true;
                // pExdynWL_OK must run before the comparison, because the threshold depends on its
                // output. If it fails, the rule returns false rather than comparing against a zero
                // pressure.
                temp_pExmax_OK_10 = 
                     (
                    z_OK(zl, out z_C_1)
                ) && (
                    Tlc_OK(rlsdef, out Tlc_C_1)
                ) && (
                    pExdynWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out pExdynWL_C_1)
                ) && (
                    z_C_1 > Tlc_C_1 + pExdynWL_C_1 / 10 
                ) 
                ;
                if(temp_pExmax_OK_10) {
                    if(logMe) { _TrueLog(); }
                    // An exception thrown inside the action is logged, not rethrown. The rule
                    // still returns true, and pExmax keeps whatever value it already held.
                    try {
                        pExmax = 0;
                    }
                    catch(System.Exception ex_263) {
                        _TrueActionExceptionLog(ex_263);
                    }
                }
                else {
                    if(!temp_pExmax_OK_10) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pExmax_OK_10 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pExmax" }, pExmax);
            }
            return temp_pExmax_OK_10;

        }
#endif

        /// <summary>
        /// Middle band of the envelope: Tlc &lt; z &lt;= Tlc + pExdynWL / 10. Pressure falls
        /// linearly from pExdynWL at the waterline to 0 at the top of the band.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pExmax_OK_Sub2(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double x_dist
            ,double yl
            ,double zl
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
            ,RuleInterfaces.MELVENIX_RV5.RULEST stiffener
            ,RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf
            ,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
            ,out double pExmax) {

            bool temp_pExmax_OK_11 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment);
            }
            pExmax = 0;
            { // Evaluate: <Conjunction>
                double z_C_1 = 0;
                double Tlc_C_1 = 0;
                double pExdynWL_C_1 = 0;
                HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed = true;
                // The lower bound is strict and the upper bound inclusive. This keeps z = Tlc in
                // the rule below and z = Tlc + pExdynWL / 10 in this one, so no z falls into two
                // bands. If pExdynWL is negative, the range is empty and this rule never passes.
                temp_pExmax_OK_11 = 
                     (
                    z_OK(zl, out z_C_1)
                ) && (
                    Tlc_OK(rlsdef, out Tlc_C_1)
                ) && (
                    pExdynWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out pExdynWL_C_1)
                ) &&  ( 
                    Tlc_C_1 < z_C_1
                ) && ( 
                    z_C_1 <= Tlc_C_1 + pExdynWL_C_1 / 10
                ) 
                ;
                if(temp_pExmax_OK_11) {
                    if(logMe) { _TrueLog(); }
                    try {
                        // The slope of 10 matches the /10 in the band limit, so the result reaches
                        // exactly 0 at the upper bound and joins the upper band without a step.
                        // Example: Tlc = 8, pExdynWL = 30 and z = 9.5 give 30 - 10 * 1.5 = 15. At
                        // z = 11 the result is 0.
                        pExmax = pExdynWL_C_1 - 10 * (z_C_1 - Tlc_C_1);
                    }
                    catch(System.Exception ex_256) {
                        _TrueActionExceptionLog(ex_256);
                    }
                }
                else {
                    if(!temp_pExmax_OK_11) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pExmax_OK_11 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pExmax" }, pExmax);
            }
            return temp_pExmax_OK_11;

        }
#endif

        /// <summary>
        /// Lower band of the envelope: z &lt;= Tlc. The full dynamic pressure from pExdyn_OK
        /// applies here.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pExmax_OK_Sub3(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double x_dist
            ,double yl
            ,double zl
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
            ,RuleInterfaces.MELVENIX_RV5.RULEST stiffener
            ,RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf
            ,RuleInterfaces.MELVENIX_RV5.AssessmentType assessment
            ,out double pExmax) {

            bool temp_pExmax_OK_12 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment);
            }
            pExmax = 0;
            { // Evaluate: <Conjunction>
                double z_C_1 = 0;
                double Tlc_C_1 = 0;
                HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed = true;
                // Only z and Tlc are compared here, so pExdynWL_OK is never called for points at
                // or below Tlc.
                temp_pExmax_OK_12 = 
                     (
                    z_OK(zl, out z_C_1)
                ) && (
                    Tlc_OK(rlsdef, out Tlc_C_1)
                ) && (
                    z_C_1 <= Tlc_C_1
                ) 
                ;
                if(temp_pExmax_OK_12) {
                    if(logMe) { _TrueLog(); }
                    try {
                        // pExdyn_OK runs only after the band test has passed, and it writes pExmax
                        // directly through its out parameter. The returned value of this rule is
                        // decided by the band test alone.
                        pExdyn_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pExmax);
                    }
                    catch(System.Exception ex_250) {
                        _TrueActionExceptionLog(ex_250);
                    }
                }
                else {
                    if(!temp_pExmax_OK_12) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pExmax_OK_12 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pExmax" }, pExmax);
            }
            return temp_pExmax_OK_12;

        }
#endif

        /// <summary>
        /// Static sea pressure when rlsdef is a flooded condition. The draught comes from the ship
        /// model through T_OK, not from the load case.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pExternalPressureStatic_OK_Sub1(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double zl
            ,GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos
            ,GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,out double pE) {

            bool temp_pExternalPressureStatic_OK_6 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef" }, shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef);
            }
            pE = 0;
            { // Evaluate: <Conjunction>
                double T_C_1 = 0;
                double ps_C_1 = 0;
                HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed = true;
                // The position filter runs first. Positions for which external sea pressure is not
                // calculated are rejected before the flooding state or the draught is looked at.
                temp_pExternalPressureStatic_OK_6 = 
                     (
                    IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos)
                ) && (
                    IsFloodedCondition_OK(rlsdef)
                ) && (
                    T_OK(shipHM, out T_C_1)
                ) && (
                    ps_OK(HSRCommon, zl, T_C_1, out ps_C_1)
                ) 
                ;
                if(temp_pExternalPressureStatic_OK_6) {
                    if(logMe) { _TrueLog(); }
                    try {
                        // Negative static pressure is clamped to 0, so pE is never negative. For
                        // example, ps = -5 gives pE = 0, while ps = 12 gives pE = 12.
                        pE = System.Math.Max(ps_C_1, 0);
                    }
                    catch(System.Exception ex_239) {
                        _TrueActionExceptionLog(ex_239);
                    }
                }
                else {
                    if(!temp_pExternalPressureStatic_OK_6) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pExternalPressureStatic_OK_6 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pE" }, pE);
            }
            return temp_pExternalPressureStatic_OK_6;

        }
#endif

        /// <summary>
        /// Static sea pressure when rlsdef is not a flooded condition. The draught comes from the
        /// load case through Tlci_OK, not from the ship model as in the flooded rule.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pExternalPressureStatic_OK_Sub2(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double zl
            ,GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos
            ,GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,out double pE) {

            bool temp_pExternalPressureStatic_OK_7 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef" }, shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef);
            }
            pE = 0;
            { // Evaluate: <Conjunction>
                double Tlci_C_1 = 0;
                double ps_C_1 = 0;
                HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed = true;
                // The flooding checks here and in the flooded rule are opposite predicates on the
                // same rlsdef. Which draught feeds ps_OK depends on which of the two passes.
                temp_pExternalPressureStatic_OK_7 = 
                     (
                    IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos)
                ) && (
                    IsNotFloodedCondition_OK(rlsdef)
                ) && (
                    Tlci_OK(rlsdef, out Tlci_C_1)
                ) && (
                    ps_OK(HSRCommon, zl, Tlci_C_1, out ps_C_1)
                ) 
                ;
                if(temp_pExternalPressureStatic_OK_7) {
                    if(logMe) { _TrueLog(); }
                    try {
                        // Clamped at 0, as in the flooded rule.
                        pE = System.Math.Max(ps_C_1, 0);
                    }
                    catch(System.Exception ex_235) {
                        _TrueActionExceptionLog(ex_235);
                    }
                }
                else {
                    if(!temp_pExternalPressureStatic_OK_7) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pExternalPressureStatic_OK_7 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pE" }, pE);
            }
            return temp_pExternalPressureStatic_OK_7;

        }
#endif

        /// <summary>
        /// Exposed deck: pE is 0. This rule depends only on level1Pos, and ignores zl, level2Pos
        /// and the flooding state of rlsdef.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.90.cs
        private bool pExternalPressureStatic_OK_Sub3(
             GALDALOR.Nauticus.Hull.Model.Ship shipHM
            ,RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
            ,double zl
            ,GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos
            ,GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos
            ,RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
            ,out double pE) {

            bool temp_pExternalPressureStatic_OK_8 = false;
            if(rts != null) {
                bool exhaustiveEvaluation = rts.ExhaustiveEvaluation;
            }
            bool logMe = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
            if(logMe) {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{ "shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef" }, shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef);
            }
            pE = 0;
            { // Evaluate: <Conjunction>
                HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed = true;
                // This is the only condition, so it can pass for positions that the two rules
                // above also accept. Those rules may give a nonzero pE for the same position.
                temp_pExternalPressureStatic_OK_8 = 
                     (
                    IsExposedDeck_OK(level1Pos)
                ) 
                ;
                if(temp_pExternalPressureStatic_OK_8) {
                    if(logMe) { _TrueLog(); }
                    try {
                        pE = 0;
                    }
                    catch(System.Exception ex_232) {
                        _TrueActionExceptionLog(ex_232);
                    }
                }
                else {
                    if(!temp_pExternalPressureStatic_OK_8) {
                        if(logMe) { _FalseLog(); }
                    }
                    temp_pExternalPressureStatic_OK_8 = false; // Force result to 'no result'
                }
            } // end: Conjunction
            if(logMe) {
                rts.ExitPredicate(new string[]{ "pE" }, pE);
            }
            return temp_pExternalPressureStatic_OK_8;

        }
#endif

    } // AllRuleBases
} // Scripting
