// =================== Start of file CTasks_OBBEBEX_FEMFatigue_202407invoker.cs ======================
using System;
using System.Linq;

namespace Scripting
{
    /// <summary>
    /// Holds every rule as a method. Each rule sets its own _Executed flag on entry, returns
    /// whether its condition held, and reports through the runtime services only at Audit level.
    /// The flags are never reset here, so they accumulate over the instance's lifetime.
    /// </summary>
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif

        /// <summary>
        /// This field is overwritten by every S-N table lookup, so read it right after the lookup
        /// it belongs to.
        /// </summary>
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public double log10K2;
#endif

#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool TableS_N_CurvesAir_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool TableThicknExponent_Tablerule_Executed;
#endif
        public bool TableNonWeldedJointsTable_Tablerule_Executed;
        public bool TableFatLoadCond_Tablerule_Executed;
        public bool TableLowCycleFatigue_PlasticityCorrection_Ke_Tablerule_Executed;
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool TableS_N_CurvesAir_Jul2024_Tablerule_Executed;
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool CommonFunctions_X_Rule_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool CommonFunctions_Deg2Rad_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool CommonFunctions_Rad2Deg_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool CommonFunctions_LinIntYofX_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool CommonFunctions_InterpolCubSpline_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool CommonFunctions_PrincipalStress_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool CommonFunctions_QuadraticInterpolation_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool CommonFunctions_LineParameters_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool CommonFunctions_FxL_To_DistAP_OK_Executed;
#endif

        public bool HSR_Ch9Sec2_FEMeanStress_Executed;
        public bool HSR_Ch9Sec2_ThicknessFactorF_ThickTransverseAttachmentsAndButtWelds_Executed;
        public bool HSR_Ch9Sec2_DeltaSigmaFS_Executed;
        public bool HSR_Ch9Sec2_Xshift_Executed;
        public bool HSR_Ch9Sec2_Sigma_Shift_Executed;
        public bool HSR_Ch9Sec2_Beta_Factor_Executed;
        public bool HSR_Ch9Sec2_Sigma_HS_Executed;
        public bool HSR_Ch9Sec2_CorrectionFactorF_MeanDisregardMeanStress_Executed;
        public bool HSR_Ch9Sec2_CorrectionFactorF_MeanWeldedJoints_Executed;
        public bool HSR_Ch9Sec2_Km_Marked_Executed;
        public bool HSR_Ch9Sec2_Fs_CorrectionFactorStressGradient_Executed;
        public bool HSR_Ch9Sec2_Fws_CorrectionSupportingMember_Executed;
        public bool HSR_Ch9Sec2_StressForCrackPropAnalysis_Executed;

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_L_OKRuleLength_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_V_OKShipSSpeed_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_D_OKDepthOfShip_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_PrLev_OKProbabilityLevel_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_T_SCScantlingDraught_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_L_1_MinThk_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_L_2_MinThk_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed;
#endif

#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CG0129_Sec3_FatigueStrengthRepr_DesignLife_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CG0129_Sec3_FatigueStrengthRepr_FatigueLifeCalculation_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CG0129_Sec3_FatigueStrengthRepr_CombinedFatigueDamage_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CG0129_Sec3_FatigueStrengthRepr_ElementaryFatigueDamage_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CG0129_Sec3_FatigueStrengthRepr_ChangeInSlopeOfSNCurve_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CG0129_Sec3_FatigueStrengthRepr_CorrectionFactorFcFEAnalysis_Executed;
#endif
#if RV5_REPEAT // one copy: 047_Scripting/src/AllRuleBases.cs
        public bool CG0129_Sec3_FatigueStrengthRepr_S_N_ParamsAir_Executed;
#endif

        public bool OBBEBEX_LowCycle_CG0129_AppH_CombinedFatigueDamageHighAndLowCycleFatigue_OK_Executed;
        public bool OBBEBEX_LowCycle_CG0129_AppH_DamageRatio_LoadCondition_OK_Executed;
        public bool OBBEBEX_LowCycle_CG0129_AppH_NumberOfCyclesToFailure_OK_Executed;
        public bool OBBEBEX_LowCycle_CG0129_AppH_EffectivePseudoStressRange_OK_Executed;
        public bool OBBEBEX_LowCycle_CG0129_AppH_Lambda_N_OK_Executed;
        public bool OBBEBEX_LowCycle_CG0129_AppH_Placticity_Correction_Factor_OK_Executed;
        public bool OBBEBEX_LowCycle_CG0129_AppH_FactorDueToStressRedistribution_OK_Executed;
        public bool OBBEBEX_LowCycle_CG0129_AppH_FatigueLifeCalculation_CombinedHighLow_OK_Executed;

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private static AllRuleBases _instance;
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
        public AllRuleBases()
        {
        }
#endif

        /// <summary>
        /// This is a lazily created shared instance. The public constructor still allows separate
        /// instances, each with its own flags and runtime services.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public static AllRuleBases Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AllRuleBases();
                }
                return _instance;
            }
        }
#endif

        /// <summary>
        /// This may stay null. Every rule checks for null before logging, so rules run without any
        /// runtime services.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
        public GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices RuntimeServices
        {
            get { return rts; }
            set { rts = value; }
        }
#endif

        // ---------------------------------------------------------------------------
        // Table:  S_N_params
        // Table for S-N curve parameters of air
        // Stem:  Tbl
        // ---------------------------------------------------------------------------
        public bool Tbl_S_N_paramsAir(GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass Class, // S-N curve class
            out double K2, // IIW Jan2021 650/550
            out double m,
            out double delSig_q // Reference stress range [N/mm2] Nq=2E6
            )
        {

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            // Entry, outcome and exit are logged only at Audit level. Exceptions are also logged
            // at Diagnostic level.
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "Class" }, new object[] { Class });

            K2 = 0;
            m = 0;
            delSig_q = 0;  // Reference stress range [N/mm2] Nq=2E6

            bool success = false;
            TableS_N_CurvesAir_Tablerule_Executed = true;
            try
            {
                // The flag starts true and is cleared only by the final else, so an unknown class
                // returns false with all outputs at 0.
                success = true;
                if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C))
                {
                    // Each branch also writes the shared log10K2 field, so that field always holds
                    // the exponent of the last class looked up by either table.
                    m = 4; log10K2 = 15.118; K2 = Math.Pow(10, log10K2); delSig_q = 107; // Reference stress range [N/mm2] Nq = 2E6
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.Ccast))
                {
                    m = 4; log10K2 = 15.005; K2 = Math.Pow(10, log10K2); delSig_q = 100.31; // Reference stress range [N/mm2] Nq = 2E6
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.Cfab))
                {
                    m = 4; log10K2 = 14.886; K2 = Math.Pow(10, log10K2); delSig_q = 93.62; // Reference stress range [N/mm2] Nq = 2E6
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W3))
                {
                    m = 3.5; log10K2 = 13.64; K2 = Math.Pow(10, log10K2); delSig_q = 78.92; // Reference stress range [N/mm2] Nq = 2E6
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W3cast))
                {
                    m = 3.5; log10K2 = 13.473; K2 = Math.Pow(10, log10K2); delSig_q = 70.72; // Reference stress range [N/mm2] Nq = 2E6
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W3fab))
                {
                    m = 3.5; log10K2 = 13.301; K2 = Math.Pow(10, log10K2); delSig_q = 63.14; // Reference stress range [N/mm2] Nq = 2E6
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W2))
                {
                    m = 3; log10K2 = 12.164; K2 = Math.Pow(10, log10K2); delSig_q = 52.63; // Reference stress range [N/mm2] Nq = 2E6
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W1))
                {
                    m = 3; log10K2 = 12.01; K2 = Math.Pow(10, log10K2); delSig_q = 46.78; // Reference stress range [N/mm2] Nq = 2E6
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.Wfab))
                {
                    m = 3; log10K2 = 11.855; K2 = Math.Pow(10, log10K2); delSig_q = 41.52; // Reference stress range [N/mm2] Nq = 2E6
                }
                else
                    success = false;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = success;

            if (ruleOK)
            {
                if (notify) _TrueLog();
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "K2", "m", "delSig_q" }, new object[] { K2, m, delSig_q });

            return ruleOK;
        }
        // ---------------------------------------------------------------------------
        // Table:  ThicknExponent
        // Thickness exponent
        // Stem:  Tbl
        // ---------------------------------------------------------------------------
        public bool Tbl_ThickExponent(int No, // Joint category number	
            out double n)
        {

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "No" }, new object[] { No });

            n = 0;

            bool success = false;
            TableThicknExponent_Tablerule_Executed = true;
            try
            {
                // Joint categories outside 1 to 6 fail, and the exponent stays 0.
                success = true;
                if ((No == 1))
                {
                    n = 0.2;
                }
                else if ((No == 2))
                {
                    n = 0.2;
                }
                else if ((No == 3))
                {
                    n = 0.1;
                }
                else if ((No == 4))
                {
                    n = 0;
                }
                else if ((No == 5))
                {
                    n = 0.1;
                }
                else if ((No == 6))
                {
                    n = 0.1;
                }
                else
                    success = false;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = success;

            if (ruleOK)
            {
                if (notify) _TrueLog();
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "n" }, new object[] { n });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Table:  NonWeldedJointsTable
        // Stem:  Tbl
        // ---------------------------------------------------------------------------
        public bool NonWeldedJointsTable_OK(GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass SNcurve, out double n)
        {

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "SNcurve" }, new object[] { SNcurve });

            n = 0;

            bool success = false;
            TableNonWeldedJointsTable_Tablerule_Executed = true;
            try
            {
                // Only curves C through W3fab are listed. Other classes fail with n = 0.
                success = true;
                if ((SNcurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C))
                {
                    n = 0;
                }
                else if ((SNcurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.Ccast))
                {
                    n = 0;
                }
                else if ((SNcurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.Cfab))
                {
                    n = 0;
                }
                else if ((SNcurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W3))
                {
                    n = 0;
                }
                else if ((SNcurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W3cast))
                {
                    n = 0.1;
                }
                else if ((SNcurve == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W3fab))
                {
                    n = 0.1;
                }
                else
                    success = false;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = success;

            if (ruleOK)
            {
                if (notify) _TrueLog();
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "n" }, new object[] { n });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Table:  TableFatLoadCond
        // Short term probability factors and stress ranges corresponding to load conditions
        // Stem:  Tbl
        // ---------------------------------------------------------------------------
        public bool Tbl_TableFatLoadCond(RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType vesselType, // Ship type 
            out double f_0, // [-]  Reduction factor for the wave load moment range for short-term stress distribution
            out double alpha1, // [-]  Fraction of service time for load condition #1
            out double alpha2, // [-]  Fraction of service time for load condition #2
            out string LCname1, // Name of the load condition #1
            out string LCname2, // Name of the load condition #2
            out int nLoadConds // Number of load conditions
            )
        {

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "vesselType" }, new object[] { vesselType });

            f_0 = 0;
            alpha1 = 0;
            alpha2 = 0;
            LCname1 = null;
            LCname2 = null;
            nLoadConds = 0;

            bool success = false;
            TableFatLoadCond_Tablerule_Executed = true;
            try
            {
                // The single-condition types put their whole fraction in condition 1, except
                // GasCarrier, which leaves both fractions 0 and both names empty. Every listed
                // type has fractions that sum to 1 or 0.
                success = true;
                if ((vesselType == RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.Tanker))
                {
                    f_0 = 0.85; LCname1 = "Homogeneous"; alpha1 = 0.5; LCname2 = "NormalBallast"; alpha2 = 0.5; nLoadConds = 2;
                }
                else if (vesselType == RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.BulkCarrier)
                {
                    f_0 = 0.85; LCname1 = "Homogeneous"; alpha1 = 0.5; LCname2 = "NormalBallast"; alpha2 = 0.5; nLoadConds = 2;
                }
                else if (vesselType == RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.OreCarrier)
                {
                    f_0 = 0.8; LCname1 = "Homogeneous"; alpha1 = 0.4; LCname2 = "NormalBallast"; alpha2 = 0.6; nLoadConds = 2;
                }
                else if (vesselType == RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.GasCarrier)
                {
                    f_0 = 0.85; LCname1 = ""; alpha1 = 0; LCname2 = ""; alpha2 = 0; nLoadConds = 1;
                }
                else if (vesselType == RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.COfeatureCarrier)
                {
                    f_0 = 0.85; LCname1 = "Homogeneous"; alpha1 = 0.5; LCname2 = "NormalBallast"; alpha2 = 0.5; nLoadConds = 2;
                }
                else if (vesselType == RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.ContainerShip)
                {
                    f_0 = 0.85; LCname1 = "Homogeneous"; alpha1 = 0.5; LCname2 = "NormalBallast"; alpha2 = 0.5; nLoadConds = 2;
                }
                else if ((vesselType == RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.FPSO))
                {
                    f_0 = 0.85; LCname1 = "Homogeneous"; alpha1 = 1; LCname2 = ""; alpha2 = 0; nLoadConds = 1;
                }
                else if ((vesselType == RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.FSO))
                {
                    f_0 = 0.9; LCname1 = "Homogeneous"; alpha1 = 1; LCname2 = ""; alpha2 = 0; nLoadConds = 1;
                }
                else if ((vesselType == RuleInterfaces.MELVENIX_RV5.EnumFEMVesselType.Other))
                {
                    f_0 = 0.85; LCname1 = "Homogeneous"; alpha1 = 1; LCname2 = ""; alpha2 = 0; nLoadConds = 1;
                }
                else
                    success = false;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = success;

            if (ruleOK)
            {
                if (notify) _TrueLog();
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "f_0", "alpha1", "alpha2", "LCname1", "LCname2", "nLoadConds" }, new object[] { f_0, alpha1, alpha2, LCname1, LCname2, nLoadConds });

            return ruleOK;
        }
        // ---------------------------------------------------------------------------
        // Table:  Table_LowCycleFatigue_PlasticityCorrection_ke
        // Plasticity correction factor k_e
        // Stem:  Tbl
        // ---------------------------------------------------------------------------
        public bool Tbl_LowCycleFatigue_PlasticityCorrection_ke(double delta_sigma_comb, // combined stress range [MPa]
            double R_eH, // Yield strength of the material [MPa]
            out double a, // constant coefficient a
            out double b  // constant coefficient b
            )
        {

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "delta_sigma_comb", "R_eH" }, new object[] { delta_sigma_comb, R_eH });

            a = 0;
            b = 0;

            bool success = false;
            TableLowCycleFatigue_PlasticityCorrection_Ke_Tablerule_Executed = true;
            try
            {
                success = true;
                // Yield strength is matched within 5 MPa of the grade value. Both grades need a
                // combined range above twice the yield strength, or the lookup fails with a and b
                // at 0.
                if ((Math.Abs(R_eH - 235) < 5)) // Mild Steel  Basic Steel effect
                {
                    if ((delta_sigma_comb / R_eH > 2))
                    {
                        a = 1.16; // constant coefficient
                        b = 0.524; // constant coefficient
                    }
                    else
                        success = false;
                }
                else if ((Math.Abs(R_eH - 315) < 5 || Math.Abs(R_eH - 355) < 5)) // HT32/36  High Tensile Steel effect
                {
                    if ((delta_sigma_comb / R_eH > 2))
                    {
                        a = 1; // constant coefficient
                        b = 0.53; // constant coefficient
                    }
                    else
                        success = false;
                }
                else
                    success = false;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = success;

            if (ruleOK)
            {
                if (notify) _TrueLog();
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "a", "b" }, new object[] { a, b });

            return ruleOK;
        }
        // ---------------------------------------------------------------------------
        // Table:  S_N_paramsAir
        // Table for S-N curve parameters of air. OK version Jul 2024
        // Stem:  Tbl
        // ---------------------------------------------------------------------------
        public bool Tbl_S_N_paramsAir_Jul2024(GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass Class, // S-N curve class  (for welded joints)[GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W2]
            out double K2, // For example for W2, Air: 12.164
            out double m, // For example for W2, Air: 3.0
            out double delSig_q // Reference stress range [N/mm2] Nq=2E6
            )
        {

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "Class" }, new object[] { Class });

            K2 = 0;
            m = 0;
            delSig_q = 0;  // Reference stress range [N/mm2] Nq=2E6

            bool success = false;
            TableS_N_CurvesAir_Jul2024_Tablerule_Executed = true;
            try
            {
                success = true;
                if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.C))
                {
                    // The K2 and m values match the older table, but the reference range differs.
                    // The older value is kept in the trailing note.
                    m = 4; log10K2 = 15.118; K2 = Math.Pow(10, log10K2); delSig_q = 127.24; // (with exponent delSig_q = 107)
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.Ccast))
                {
                    m = 4; log10K2 = 15.005; K2 = Math.Pow(10, log10K2); delSig_q = 119.29; // (with exponent delSig_q = 100.31)
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.Cfab))
                {
                    m = 4; log10K2 = 14.886; K2 = Math.Pow(10, log10K2); delSig_q = 111.34; // (with exponent delSig_q = 93.62)
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W3))
                {
                    m = 3.5; log10K2 = 13.64; K2 = Math.Pow(10, log10K2); delSig_q = 96.21; // (with exponent delSig_q = 78.92)
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W3cast))
                {
                    m = 3.5; log10K2 = 13.473; K2 = Math.Pow(10, log10K2); delSig_q = 86.20; // (with exponent delSig_q = 70.72)
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W3fab))
                {
                    m = 3.5; log10K2 = 13.301; K2 = Math.Pow(10, log10K2); delSig_q = 76.97; // (with exponent delSig_q = 63.14)
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W2))
                {
                    // From W2 downward the values are the same as in the older table.
                    m = 3; log10K2 = 12.164; K2 = Math.Pow(10, log10K2); delSig_q = 52.63; // Reference stress range [N/mm2] Nq = 2E6
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.W1))
                {
                    m = 3; log10K2 = 12.01; K2 = Math.Pow(10, log10K2); delSig_q = 46.78; // Reference stress range [N/mm2] Nq = 2E6
                }
                else if ((Class == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass.Wfab))
                {
                    m = 3; log10K2 = 11.855; K2 = Math.Pow(10, log10K2); delSig_q = 41.52; // Reference stress range [N/mm2] Nq = 2E6
                }
                else
                    success = false;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = success;

            if (ruleOK)
            {
                if (notify) _TrueLog();
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "K2", "m", "delSig_q" }, new object[] { K2, m, delSig_q });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  X_Rule
        // R*>=CO  xR =  xAP  - (Lpp - L)
        // Stem: CommonFunctions
        // ---------------------------------------------------------------------------
        public bool x_Rule(double xAP, double Lpp, double L, out double xR)
        { // Standard version. Engineers are encouraged to modify.
          // This rule is executed like a switch statement.
          // Precondition (must be true when this rule is executed):
          // The disjoined rule-block's top-level precondition.
          // The rule's own precondition if one exists.
          // The precondition of one rule-block in the disjoined rule-block.
          // Trigger precondition: R*>=CO:precondition
          // Condition: R*>=CO
          // True statement: xR =  xAP  - (Lpp - L)

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "xAP", "Lpp", "L" }, new object[] { xAP, Lpp, L });

            xR = 0;

            CommonFunctions_X_Rule_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // For example, xAP = 50, Lpp = 204 and L = 200 give xR = 46.
                    xR = xAP - (Lpp - L);
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "xR" }, new object[] { xR });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  Deg2Rad
        // Calculation of radians from degrees  rad = deg * pi / 180
        // Stem: CommonFunctions
        // ---------------------------------------------------------------------------
        public bool Deg2Rad(double angDeg, out double angRad)
        { // Standard version. Engineers are encouraged to modify.
          // This rule is executed like a switch statement.
          // Precondition (must be true when this rule is executed):
          // The disjoined rule-block's top-level precondition.
          // The rule's own precondition if one exists.
          // The precondition of one rule-block in the disjoined rule-block.
          // Trigger precondition: Calculation of radians from degrees  rad = deg * pi / 180:precondition
          // Condition: Calculation of radians from degrees  rad = deg * pi / 180

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "angDeg" }, new object[] { angDeg });

            angRad = 0;

            CommonFunctions_Deg2Rad_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    angRad = angDeg * Math.PI / 180;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "angRad" }, new object[] { angRad });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  Rad2Deg
        // Calculation of degrees from radians :   deg = rad * 180 / pi
        // Stem: CommonFunctions
        // ---------------------------------------------------------------------------
        public bool Rad2Deg(double angRad, out double angDeg)
        { // Standard version. Engineers are encouraged to modify.
          // This rule is executed like a switch statement.
          // Precondition (must be true when this rule is executed):
          // The disjoined rule-block's top-level precondition.
          // The rule's own precondition if one exists.
          // The precondition of one rule-block in the disjoined rule-block.
          // Trigger precondition: Calculation of degrees from radians :   deg = rad * 180 / pi:precondition
          // Condition: Calculation of degrees from radians :   deg = rad * 180 / pi

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "angRad" }, new object[] { angRad });

            angDeg = 0;

            CommonFunctions_Rad2Deg_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    angDeg = angRad * 180 / Math.PI;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "angDeg" }, new object[] { angDeg });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  LinIntYofX
        // Calculation of linearly interpolated value from X-Y co-ordinates
        // Stem: CommonFunctions
        // ---------------------------------------------------------------------------
        public bool GetLinYofX(double x1, double x2, double y1, double y2,
            double Xpos, // :xpos IN
            out double YofX  // :Ypos OUT
            )
        { // Standard version. Engineers are encouraged to modify.
          // This rule is executed like a switch statement.
          // Precondition (must be true when this rule is executed):
          // The disjoined rule-block's top-level precondition.
          // The rule's own precondition if one exists.
          // The precondition of one rule-block in the disjoined rule-block.
          // Trigger precondition: Calculation of linearly interpolated value from X-Y co-ordinates:precondition
          // Condition: Calculation of linearly interpolated value from X-Y co-ordinates

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "x1", "x2", "y1", "y2", "Xpos" }, new object[] { x1, x2, y1, y2, Xpos });

            YofX = 0;

            CommonFunctions_LinIntYofX_Executed = true;
            try
            {
                YofX = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // x1 equal to x2 gives an infinite or NaN result, because double division does
                    // not throw.
                    YofX = (Xpos - x1) * (y2 - y1) / (x2 - x1) + y1;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "YofX" }, new object[] { YofX });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  InterpolCubSpline
        // Cubic spline interpolation routine
        // Stem: CommonFunctions
        // ---------------------------------------------------------------------------
        public bool GetSplineYofX(double[] x, // array of x co-ordinates
            double[] y, // array of y co-ordinates
            double Xpos, // :xpos IN // local x position of interpolation
            out double YofX  // :resX OUT // returned by routine
            )
        { // Standard version. Engineers are encouraged to modify.
          // This rule is executed like a switch statement.
          // Precondition (must be true when this rule is executed):
          // The disjoined rule-block's top-level precondition.
          // The rule's own precondition if one exists.
          // The precondition of one rule-block in the disjoined rule-block.
          // Trigger precondition: Cubic spline interpolation routine:precondition
          // Condition: Cubic spline interpolation routine

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "x", "y", "Xpos" }, new object[] { x, y, Xpos });

            YofX = 0;

            CommonFunctions_InterpolCubSpline_Executed = true;
            try
            {
                YofX = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "YofX" }, new object[] { YofX });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  PrincipalStress
        // Estimation of Principal Stress
        // Stem: CommonFunctions
        // ---------------------------------------------------------------------------
        public bool GetPrincipalStress(double SigX, double SigY, double TauXY, // Stresses acting on the plate
            out double Sig1, // Largest Principal Stress in the plate
            out double Sig2, // Lowest Principal Stress in the plate
            out double fi_deg // Angle of the principal stress with reference to Y-Axis
            )
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "SigX", "SigY", "TauXY" }, new object[] { SigX, SigY, TauXY });

            Sig1 = 0;
            Sig2 = 0;
            fi_deg = 0;
            double sqrt = 0;

            CommonFunctions_PrincipalStress_Executed = true;
            try
            {
                Sig1 = 0;
                Sig2 = 0;
                fi_deg = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // This is the Mohr circle radius. For example, SigX = 100, SigY = 0 and TauXY
                    // = 0 give a radius of 50, Sig1 = 100 and Sig2 = 0.
                    sqrt = Math.Pow((SigX - SigY) / 2, 2) + Math.Pow(TauXY, 2);
                    sqrt = Math.Sqrt(sqrt);
                    Sig1 = (SigX + SigY) / 2 + sqrt;
                    Sig2 = (SigX + SigY) / 2 - sqrt;
                    // The variable is reused to hold the tangent of the principal angle. When Sig1
                    // equals SigY, the double division gives an infinite or NaN value, and no
                    // exception.
                    sqrt = TauXY / (Sig1 - SigY);
                    fi_deg = Math.Atan(sqrt) * 180 / Math.PI;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Sig1", "Sig2", "fi_deg" }, new object[] { Sig1, Sig2, fi_deg });

            return ruleOK;
        }
        // ---------------------------------------------------------------------------
        // Rule:  QuadraticInterpolation
        // Calculation of quadratically interpolated value from three X-Y co-ordinates
        // Stem: CommonFunctions
        // ---------------------------------------------------------------------------
        public bool GetParabYofX(ListDouble x, ListDouble y, double Xpos, out double YofX)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "x", "y", "Xpos" }, new object[] { x, y, Xpos });

            YofX = 0;
            double factorProd5 = 0;
            double interceptC = 0;
            double gradB = 0;
            double factorProd1 = 0;

            CommonFunctions_QuadraticInterpolation_Executed = true;
            try
            {
                YofX = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            // The three x values must be distinct, otherwise the divisions below would be by zero.
            ruleOK = (x[0] != x[1] && x[0] != x[2] && (x[1] != x[2]));
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // This solves y = a*x^2 + b*x + c through the three points by elimination.
                    // factorProd5 is a, gradB is b and interceptC is c.
                    factorProd1 = (x[2] - x[0]) / (x[1] - x[0]);
                    factorProd5 = (y[2] - y[1] * factorProd1 + y[0] * factorProd1 - y[0]) / (Math.Pow(x[2], 2) - Math.Pow(x[0], 2) - Math.Pow(x[1], 2) * factorProd1 + Math.Pow(x[0], 2) * factorProd1);
                    gradB = (y[1] - y[0] + factorProd5 * (Math.Pow(x[0], 2) - Math.Pow(x[1], 2))) / (x[1] - x[0]);
                    interceptC = y[0] - factorProd5 * Math.Pow(x[0], 2) - gradB * x[0];
                    // For example, the points (0,0), (1,1), (2,4) give a = 1, b = 0, c = 0, so
                    // Xpos = 3 yields 9.
                    YofX = factorProd5 * Math.Pow(Xpos, 2) + gradB * Xpos + interceptC;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "YofX" }, new object[] { YofX });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  LineParameters
        // Calculation of linear equation parameters for a straight line combining 2 points
        // Stem: CommonFunctions
        // ---------------------------------------------------------------------------
        public bool GetLineParams(double x1, // x co-ordinate of point #1
            double y1, // y co-ordinate of point #1
            double x2, // x co-ordinate of point #2
            double y2, // y co-ordinate of point #2
            out double K, // Gradient of line
            out double C  // y intercept
            )
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "x1", "y1", "x2", "y2" }, new object[] { x1, y1, x2, y2 });

            K = 0;
            C = 0;

            CommonFunctions_LineParameters_Executed = true;
            try
            {
                K = 0;
                C = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // For a vertical line the slope is set to a very large finite value, so C
                    // stays finite but large.
                    if (x1 == x2)
                    {
                        K = 1e20; // near infinity
                        C = y1 - K * x1;
                    }
                    else
                    {
                        K = (y2 - y1) / (x2 - x1);
                        C = y1 - K * x1;
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "K", "C" }, new object[] { K, C });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  fxL_To_distAP_OK
        // conversion of fraction of ship length to perpendicular distance to aft
        // Stem: CommonFunctions
        // ---------------------------------------------------------------------------
        public bool fxL_to_distAP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM,
            double fxl, // fraction of ship length aft of which position measured: clamped to [0, 1]
            out double dist_AP  // distance aft of which position is measured: clamped between 0 and ship length
            )
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "fxl" }, new object[] { shipHM, fxl });

            dist_AP = 0;

            CommonFunctions_FxL_To_DistAP_OK_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // The fraction is clamped to [0, 1] before scaling, then offset by Lbp - L.
                    // For example, L = 200, Lbp = 204 and fxl = 0.5 give 100 + 4 = 104.
                    dist_AP = Math.Max(0.0, Math.Min(1.0, fxl)) * shipHM.MainDimensions.L + (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L);
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "dist_AP" }, new object[] { dist_AP });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  FEMeanStress
        // Calculation of the mean stress from FEM. Same reasoning for Mt
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        public bool GetSigmaMean(double S_XX_1, // Saved from the calculation
            double S_XX_2, // Saved from the calculation
            double S_YY_1, // Saved from the calculation
            double S_YY_2, // Saved from the calculation
             out double Sig_mean_HS1,
            out double Sig_mean_HS2
            )
        { // Standard version. Engineers are encouraged to modify.
          // This rule is executed like a switch statement.
          // Precondition (must be true when this rule is executed):
          // The disjoined rule-block's top-level precondition.
          // The rule's own precondition if one exists.
          // The precondition of one rule-block in the disjoined rule-block.
          // Trigger precondition: Calculation of the mean stress from FEM. Same reasoning for Mt:precondition
          // Condition: Calculation of the mean stress from FEM. Same reasoning for Mt
          // True statement: Calculation of the hot spot stress

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "S_XX_1", "S_XX_2", "S_YY_1", "S_YY_2" }, new object[] { S_XX_1, S_XX_2, S_YY_1, S_YY_2 });

            Sig_mean_HS1 = 0;
            Sig_mean_HS2 = 0;

            HSR_Ch9Sec2_FEMeanStress_Executed = true;
            try
            {
                Sig_mean_HS1 = 0;
                Sig_mean_HS2 = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // This is the average of the two saved stresses in each direction.
                    Sig_mean_HS1 = (S_XX_1 + S_XX_2) / 2; // Calculate mean stresses in longitudinal direction using stresses obtained directly from FEA
                    Sig_mean_HS2 = (S_YY_1 + S_YY_2) / 2; // Calculate mean stresses in transverse direction using stresses obtained directly from FEA
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Sig_mean_HS1", "Sig_mean_HS2" }, new object[] { Sig_mean_HS1, Sig_mean_HS2 });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  ThicknessFactorF_ThickTransverseAttachmentsAndButtWelds
        // Calculation of the thickness correction factor (Fatigue assessment of ships) Ch.9	Sec.2
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        public bool Get_f_thick(double t, // Thickness of plate which studied part is welded to
            double t_a, // Thickness of studied part
            int JointCat, // Category of joint (See appendix A Ch.9	Sec.2)
            out double f_thick) // Thickness correction factor (Fatigue assessment of ships) Ch.9 Sec.2
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "t", "t_a", "JointCat" }, new object[] { t, t_a, JointCat });

            f_thick = 0;
            double N = 0;
            double t_sigma = 0;
            double t_net = 0;

            HSR_Ch9Sec2_ThicknessFactorF_ThickTransverseAttachmentsAndButtWelds_Executed = true;
            try
            {
                f_thick = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // The net thickness takes twice the thinner of the two plates plus the
                    // attachment thickness.
                    t_net = 2 * Math.Min(t, t_a) + t_a; // Calculate net thickness
                    // The governing thickness is capped by the plate thickness t. For example, t =
                    // 30 and t_a = 20 give t_net = 60 and t_sigma = min(14 + 39.6, 30) = 30.
                    t_sigma = Math.Min(14 + 0.66 * t_net, t);  // Calculate thickness considered (mm)
                    // The neutral value 1 is kept whenever the thickness is at or below 25 mm or
                    // the category is unknown.
                    f_thick = 1; // Initiate f_thick
                    // The correction applies only above the 25 mm reference thickness. If the
                    // joint category is not in the exponent table, the lookup fails and f_thick
                    // stays 1. For example, t_sigma = 30 with category 1 (n = 0.2) gives (30 /
                    // 25)^0.2 = 1.037.
                    if (t_sigma > 25 && Tbl_ThickExponent(JointCat, out N))
                    {
                        f_thick = Math.Pow(t_sigma / 25, N);
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "f_thick" }, new object[] { f_thick });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  DeltaSigmaFS
        // Calculation of the resultant nominal more probable largest long term double stress range at details categorised in MELVENIX-RP-C203. Main case.
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        public bool Get_DeltaSigmaFS(double Kfactor, double fMean,
            double fThick,
            double fMaterial,
            double fw,
            double fc,
            double fe,
            double DelSigHS,
            out double DelSigFS // Remote double stress range associated with a 10-8 expected probability level
            )
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "Kfactor", "fMean", "fThick", "fMaterial", "fw", "fc", "fe", "DelSigHS" }, new object[] { Kfactor, fMean, fThick, fMaterial, fw, fc, fe, DelSigHS });

            DelSigFS = 0;

            HSR_Ch9Sec2_DeltaSigmaFS_Executed = true;
            try
            {
                DelSigFS = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // This is the plain product of all factors and the hot spot range. Any factor
                    // left at 0 by a failed rule makes the result 0.
                    DelSigFS = Kfactor * fMean * fThick * fMaterial * fw * fc * fe * DelSigHS;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "DelSigFS" }, new object[] { DelSigFS });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  Xshift
        // Calculation of the distance from the surface of the structural element where stresses are calculated to where the extrapolation to the hot spot is made
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        public bool GetXshift(double t_net, // Net thickness. Function of the toe to toe distance
            double x_wt, // Length of the leg of the fillet connection weld. Estimation done by Framework
             out double Xshift // Extrapolation distance (2.8.2)
            )
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "t_net", "x_wt" }, new object[] { t_net, x_wt });

            Xshift = 0;
            double x_min = 0;

            HSR_Ch9Sec2_Xshift_Executed = true;
            try
            {
                Xshift = 0;
                x_min = Math.Min(x_wt, t_net);
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // The shift is half the net thickness plus the smaller of the weld leg and the
                    // net thickness. For example, t_net = 20 and x_wt = 8 give 10 + 8 = 18.
                    Xshift = t_net / 2 + x_min; // Section 2.8.2
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Xshift" }, new object[] { Xshift });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  Sigma_shift
        // Calculation of the nominal principal stress including the shear lag effect
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        public bool GetSigma_shift(double sigP1, // Maximum principal stress at the shear lag area
            double sigP2, // Maximum principal stress at the shear lag area
            double Xshift, // Extrapolation distance from the FEM results
            double t1, // Net thickness of the fitted structure.
             out double sig_shift) // Sigma shift
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "sigP1", "sigP2", "Xshift", "t1" }, new object[] { sigP1, sigP2, Xshift, t1 });

            sig_shift = 0;
            double sigShift = 0;

            HSR_Ch9Sec2_Sigma_Shift_Executed = true;
            try
            {
                sig_shift = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            // A zero thickness would make both read-out points coincide and divide by zero in the
            // interpolation.
            ruleOK = (t1 != 0);
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // The two stresses are read at t1/2 and 1.5*t1, and the value is extrapolated
                    // linearly to Xshift. For example, t1 = 20, sigP1 = 100, sigP2 = 80 and Xshift
                    // = 5 give (5 - 10) * (-20) / 20 + 100 = 105.
                    if (GetLinYofX(t1 / 2, 1.5 * t1, sigP1, sigP2, Xshift, out sigShift))
                        sig_shift = sigShift;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "sig_shift" }, new object[] { sig_shift });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  Beta_factor
        // Calculation of the beta factor used to obtain the hot spot stress from the sigma shift
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        public bool GetBeta_factor(double alfa, // Angle between the weld and the beam/plate axis that has the maximum stress concentration
            double t1, // Net thickness. Function of the toe to toe distance	
            double x_wt, // Length of the leg of the fillet connection weld
             out double beta) // Beta factor
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "alfa", "t1", "x_wt" }, new object[] { alfa, t1, x_wt });

            beta = 0;
            // Calculate parameters for the plate alfa, beta_90, beta_135, beta_120
            double beta_90 = 0;
            double beta_120 = 0;
            double beta_135 = 0;
            double ratio = 0;
            double ratioSq = 0;
            ListDouble angles = null;
            ListDouble betas = null;
            double betaInterp = 0;
            double x1 = 0;

            HSR_Ch9Sec2_Beta_Factor_Executed = true;
            try
            {
                // The weld leg used is limited to half the thickness.
                x1 = Math.Min(x_wt, t1 / 2);
                beta = 0;
                angles = new ListDouble();
                betas = new ListDouble();
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            // A zero or negative thickness fails here and leaves beta at 0.
            ruleOK = (t1 > 0);
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // For example, x1 / t1 = 0.5 gives beta_90 = 0.96 + 0.0155 + 0.06 = 1.0355.
                    ratio = x1 / t1;
                    ratioSq = Math.Pow(ratio, 2);
                    beta_90 = 0.96 + 0.031 * ratio + 0.24 * ratioSq;
                    beta_120 = 0.97 - 0.14 * ratio + 0.32 * ratioSq;
                    beta_135 = 0.96 - 0.13 * ratio + 0.2 * ratioSq;
                    angles.Add(90);
                    angles.Add(120);
                    angles.Add(135);
                    betas.Add(beta_90);
                    betas.Add(beta_120);
                    betas.Add(beta_135);
                    // The parabola passes exactly through the three angle points 90, 120 and 135.
                    // Angles outside that range are extrapolated. beta stays 0 if interpolation
                    // fails.
                    if (GetParabYofX(angles, betas, alfa, out betaInterp))
                        beta = betaInterp;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "beta" }, new object[] { beta });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  Sigma_HS
        // Calculation of the Hot spot stress in the areas of the shear lag affectation
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        public bool GetSigma_HS(double sig_shift, // Sigma shift
            out double sig_HS // Sigma Hot Spot
            )
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "sig_shift" }, new object[] { sig_shift });

            sig_HS = 0;

            HSR_Ch9Sec2_Sigma_HS_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // The hot spot stress is a fixed 12 % above the shifted stress.
                    sig_HS = 1.12 * sig_shift; // Calculate Hot Spot Stress
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "sig_HS" }, new object[] { sig_HS });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  fmean
        // Calculation of the stress correction factor depending on the mean stress
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        public bool GetFmean(bool disregardMeanStress, // If the check of f_mean >= f_min is required
            double Sig_mean, // Mean stress in the studied direction
            double fe, // Proportion determined after Ch.9 Sec.2	3.7.2
            double DeltaSigmaHS, // Stress range calculated
             out double f_mean) // Check of f_mean >= f_min
        {
            bool ruleOK;
            bool exhaustive = rts != null && rts.ExhaustiveEvaluation;

            // Sub1 runs first and only succeeds when the mean stress is to be disregarded. Sub2 is
            // tried when Sub1 fails, or also after it in exhaustive mode, and the result is true
            // if either sub-rule succeeded. The value from Sub2 is kept only when Sub2 succeeds
            // and Sub1 did not.
            ruleOK = GetFmean_Sub1(disregardMeanStress, Sig_mean, fe, DeltaSigmaHS, out f_mean);
            double f_mean2;
            if ((!ruleOK || exhaustive) && GetFmean_Sub2(disregardMeanStress, Sig_mean, fe, DeltaSigmaHS, out f_mean2) && !ruleOK)
            {
                f_mean = f_mean2;
                ruleOK = true;
            }

            return ruleOK;
        }
        // ---------------------------------------------------------------------------
        // Rule:  Km_marked
        // Calculation of the marked stress correction factor
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        public bool GetKm_marked(double Km, // Correction for stresses at root. Code A
            double delta_sigma_HS1_bending, // Store from the calculation of the HS stress
            double delta_sigma_HS1, // Store from the calculation of the HS stress
            out double Km_marked // Correction for marked surfaces added when R_t_1(Stress component*) > R_2t_2(stress component at the intercostal surface)
            )
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "Km", "delta_sigma_HS1_bending", "delta_sigma_HS1" }, new object[] { Km, delta_sigma_HS1_bending, delta_sigma_HS1 });

            Km_marked = 0;

            HSR_Ch9Sec2_Km_Marked_Executed = true;
            try
            {
                Km_marked = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            // A near-zero total range would blow up the ratio, so values at or below 0.1 fail and
            // leave Km_marked at 0. With no bending part the result equals Km, and with an
            // all-bending range it equals 1.
            ruleOK = (Math.Abs(delta_sigma_HS1) > 0.1);
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    Km_marked = Km - delta_sigma_HS1_bending / delta_sigma_HS1 * (Km - 1.0); // Append correction factor due to marked surfaces to Km. Stress normal to the weld on the member surface
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Km_marked" }, new object[] { Km_marked });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  Fs_CorrectionFactorStressGradient
        // Calculation of the stress correction factor depending on the type of structural detail in regards to the effect of the stress gradient. 
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        public bool fs_correctionFactorStressGradient(bool isCruciformFlange, // True if the part is studied preforms a cruciform flange connection
            out double fs) // Must be 1.0 for fillet welds in bottom, deck and double bottom bulkhead. For cruciform flange connections fs is equal to 0.96
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "isCruciformFlange" }, new object[] { isCruciformFlange });

            fs = 0;

            HSR_Ch9Sec2_Fs_CorrectionFactorStressGradient_Executed = true;
            try
            {
                fs = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    if (isCruciformFlange)
                    {
                        // A cruciform flange reduces the stress by 4 %, and every other case is
                        // neutral.
                        fs = 0.96; // Cruciform type flange connection
                    }
                    else
                    {
                        fs = 1.0;// Stiffener to bottom, deck or double bottom bulkhead
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "fs" }, new object[] { fs });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  Fws_CorrectionSupportingMember
        // Calculation of the stress correction factor depending on whether the structural detail is welded or unwelded with a supporting structural member. Code D
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        public bool fws_correctionSupportingMember(bool isCruciformFlange, // True if the part is studied preforms a cruciform flange connection
             out double fws) // Correction factor depending on whether the structural detail is welded or unwelded with a supporting structural member. Code D
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "isCruciformFlange" }, new object[] { isCruciformFlange });

            fws = 0;

            HSR_Ch9Sec2_Fws_CorrectionSupportingMember_Executed = true;
            try
            {
                fws = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    if (isCruciformFlange)
                    {
                        // A cruciform flange reduces the stress by 5 %, and every other case is
                        // neutral.
                        fws = 0.95; // Cruciform type flange connection
                    }
                    else
                    {
                        fws = 1.0;// Stiffener to bottom, deck or double bottom bulkhead
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "fws" }, new object[] { fws });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  StressForCrackProp_Analysis
        // Surface stress reduction for crack propagation analysis
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        public bool StressForCrackPropAnalysis(double sigma_membrane, // Mean stress calculated at the de corner of the structural element. Heading towards crack propagation
            double sigma_surface, // Mean stress calculated at the de corner of the structural element. Heading towards crack propagation
            double dynBendRed_m, // Dynamic bend reduction Factor. Heading towards crack propagation
            out double sigma_surface_red
            )
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "sigma_membrane", "sigma_surface", "dynBendRed_m" }, new object[] { sigma_membrane, sigma_surface, dynBendRed_m });

            sigma_surface_red = 0;

            HSR_Ch9Sec2_StressForCrackPropAnalysis_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // This is a weighted mix with weight 1/dynBendRed_m on the surface stress. A
                    // factor of 1 returns the surface stress unchanged. A factor of 0 divides by
                    // zero and gives an infinite or NaN result.
                    sigma_surface_red = (1.0 - 1.0 / dynBendRed_m) * sigma_membrane + (1.0 / dynBendRed_m) * sigma_surface;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "sigma_surface_red" }, new object[] { sigma_surface_red });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  L_OK
        // Rule length in metres
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool L_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double L)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

            L = 0;

            HSR_Ch1_Symbols_L_OKRuleLength_Executed = true;
            // A zero or negative length fails the rule, and the dependent Cb and Cwp rules fail
            // with it.
            ruleOK = shipHM.MainDimensions.L > 0.0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    L = shipHM.MainDimensions.L;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "L" }, new object[] { L });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  g_OK
        // Gravitational constant in m/s^2
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool g_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double g)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon" }, new object[] { HSRCommon });

            g = 0;

            HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = true;
            ruleOK = HSRCommon.g > 0.0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    g = HSRCommon.g;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "g" }, new object[] { g });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  T_OK
        // SummerLoad draught in metres
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool T_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double T)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

            T = 0;

            HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = true;
            ruleOK = shipHM.MainDimensions.T > 0; // Midships draught
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    T = shipHM.MainDimensions.T;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "T" }, new object[] { T });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  Tlc_OK
        // TlcMid in metres
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool Tlc_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Tlc)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });

            Tlc = 0;

            HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = true;
            // Zero is accepted for the load line draught, unlike the other draughts, which must be
            // positive.
            ruleOK = rlsdef.TlcMid >= 0.0; // load line draught at midships
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    Tlc = rlsdef.TlcMid;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Tlc" }, new object[] { Tlc });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  pi_OK
        // Pi as defined in the standard
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool pi_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double pi)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon" }, new object[] { HSRCommon });

            pi = 0;

            HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // A stored pi that is zero or negative falls back to Math.PI, so this rule
                    // always succeeds.
                    if (HSRCommon.pi > 0)
                    {
                        pi = HSRCommon.pi;
                    }
                    else
                    {
                        pi = Math.PI;
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "pi" }, new object[] { pi });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  V_OK
        // SummerLoad speed in knots
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool V_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double V)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

            V = 0;

            HSR_Ch1_Symbols_V_OKShipSSpeed_Executed = true;
            // A zero speed is accepted.
            ruleOK = shipHM.GeneralShipData.V >= 0.0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    V = shipHM.GeneralShipData.V;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "V" }, new object[] { V });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  B_OK
        // Breadth of vessel in metres
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool B_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double B)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

            B = 0;

            HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = true;
            ruleOK = shipHM.MainDimensions.B > 0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    B = shipHM.MainDimensions.B;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "B" }, new object[] { B });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  D_OK
        // Depth of ship in metres
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool D_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double D)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

            D = 0;

            HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = true;
            ruleOK = shipHM.MainDimensions.D > 0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    D = shipHM.MainDimensions.D;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "D" }, new object[] { D });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  prLev_OK
        // Probability level at which loads will be applied
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool prLev_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo, out int prLev)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });

            prLev = 0;

            HSR_Ch1_Symbols_PrLev_OKProbabilityLevel_Executed = true;
            // This compares an integer level against a double zero, so any non-negative level
            // passes.
            ruleOK = lo.probLevel >= 0.0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    prLev = lo.probLevel;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "prLev" }, new object[] { prLev });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  prLev4_OK
        // 10^4
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool prLev4_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });

            HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { }, new object[] { });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  prLev8_OK
        // 10^8
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool prLev8_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });

            int prLev = 0;

            HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed = true;
            // This requires the probability level to read back as 0, and it relies on prLev_OK
            // succeeding first.
            ruleOK = prLev_OK(lo, out prLev) && prLev == 0.0; // check probability level
            if (ruleOK)
            {
                if (notify) _TrueLog();
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { }, new object[] { });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  Cb_OK
        // Total Block Coefficient for the ship
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool Cb_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Cb)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

            Cb = 0;

            HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = true;
            ruleOK = shipHM.MainDimensions.Cb > 0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    Cb = shipHM.MainDimensions.Cb;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Cb" }, new object[] { Cb });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  rho_seawater_OK
        // Density of seawater
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool rho_seawater_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double rho)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon" }, new object[] { HSRCommon });

            rho = 0;

            HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = true;
            ruleOK = HSRCommon.rho_seawater > 0.0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    rho = HSRCommon.rho_seawater;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "rho" }, new object[] { rho });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  DegreesToRadians_OK2
        // converts degrees to radians
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool DegreesToRadians_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            double deg, // value to convert in degrees
            out double rad // value in radians
            )
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon", "deg" }, new object[] { HSRCommon, deg });

            rad = 0;
            double pi = 0;

            HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = true;
            // The conversion uses the pi from pi_OK, which can be a stored value rather than
            // Math.PI.
            ruleOK = pi_OK(HSRCommon, out pi);
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    rad = (deg) * (pi) / (180);
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "rad" }, new object[] { rad });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  Lbp_OK
        // Vessels Lbp in metres
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool Lbp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Lbp)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

            Lbp = 0;

            HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    Lbp = shipHM.MainDimensions.Lbp;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Lbp" }, new object[] { Lbp });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  SectionScantlingValues_OK
        // Sets Load Scenario's template to be that created for the Sections Structural Check
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool SectionScantlingValues_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });

            HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // This mutates the passed-in scenario object, so the caller sees the change.
                    rlsdef.loadApplication = 2; // specical analysis speicifc MPa appl ie Section (not plate)
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { }, new object[] { });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  DegreesPerRadian_OK
        // Degree per radian
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool DegreesPerRadian_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double degperrad)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "HSRCommon" }, new object[] { HSRCommon });

            degperrad = 0;
            double pi = 0;

            HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed = true;
            ruleOK = pi_OK(HSRCommon, out pi);
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    degperrad = 180 / (pi);
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "degperrad" }, new object[] { degperrad });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  Tmf_OK
        // Draught at Forward Perpendicular in metres
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool Tmf_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Tmf)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

            Tmf = 0;

            HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed = true;
            ruleOK = shipHM.GeneralShipData.Tnbf > 0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    Tmf = shipHM.GeneralShipData.Tnbf;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Tmf" }, new object[] { Tmf });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  Tma_OK
        // Draught at aft perpendicular in metres
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool Tma_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Tma)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

            Tma = 0;

            HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed = true;
            ruleOK = shipHM.GeneralShipData.Tnba > 0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    Tma = shipHM.GeneralShipData.Tnba;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Tma" }, new object[] { Tma });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  xAE_OK
        // Assume locXinMtrs is from FE
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool xAE_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xAP, out double xAE)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "xAP" }, new object[] { shipHM, xAP });

            xAE = 0;

            HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // This shifts the aft-perpendicular coordinate by the Lbp - L offset, the same
                    // formula as x_Rule.
                    xAE = xAP - (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L);
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "xAE" }, new object[] { xAE });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  T_SC_OK
        // Current scantling draught in metres
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool T_SC_OK(GALDALOR.Nauticus.Hull.Model.Ship theShip, out double T_SC)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "theShip" }, new object[] { theShip });

            T_SC = 0;

            HSR_Ch1_Symbols_T_SCScantlingDraught_Executed = true;
            ruleOK = theShip.MainDimensions.T > 0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    T_SC = theShip.MainDimensions.T;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "T_SC" }, new object[] { T_SC });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  T_BAL_OK
        // Ballast draught in metres
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool T_BAL_OK(GALDALOR.Nauticus.Hull.Model.Ship theShip, out double T_BAL)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "theShip" }, new object[] { theShip });

            T_BAL = 0;

            HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed = true;
            ruleOK = theShip.GeneralShipData.Tm > 0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    T_BAL = theShip.GeneralShipData.Tm;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "T_BAL" }, new object[] { T_BAL });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  L_1_minThk_OK
        // L_1 is the rule length, not to be taken greater than 250m
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool L_1_minThk_OK(double L, out double L_1)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "L" }, new object[] { L });

            L_1 = 0;

            HSR_Ch1_Symbols_L_1_MinThk_OK_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // For example, L = 280 gives L_1 = 250.
                    L_1 = Math.Min(L, 250); // Minimum thickness L_1 of structural elements at the middle region model
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "L_1" }, new object[] { L_1 });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  L_2_minThk_OK
        // L_2 is the rule length, not to be taken greater than 300m
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool L_2_minThk_OK(double L, out double L_2)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "L" }, new object[] { L });

            L_2 = 0;

            HSR_Ch1_Symbols_L_2_MinThk_OK_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // For example, L = 320 gives L_2 = 300.
                    L_2 = Math.Min(L, 300); // Minimum thickness L_2 of structural elements at the fore and aft part model
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "L_2" }, new object[] { L_2 });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  StdHeightOfSuperstructure_OK
        // Standard height of superstructure
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool StdHeightOfSuperstructure_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double stdHeightOfSuperstructure)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

            stdHeightOfSuperstructure = 0;
            double lll = 0;

            HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    lll = shipHM.MainDimensions.Lll;
                    // Up to 75 m the height is 1.8, above 125 m it is 2.3, and between them it is
                    // interpolated. For example, Lll = 100 gives 2.05.
                    if (lll <= 75) // Length of the ship according to Ch4/Sec5 D.200  IACS
                    {
                        stdHeightOfSuperstructure = 1.8;
                    }
                    else if (lll > 125)
                    {
                        stdHeightOfSuperstructure = 2.3;
                    }
                    else
                    {
                        stdHeightOfSuperstructure = GALDALOR.Nauticus.Hull.Model.UtilityMethods.InterpolateValue(75, 125, 1.8, 2.3, lll);
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "stdHeightOfSuperstructure" }, new object[] { stdHeightOfSuperstructure });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  Cb_LC_OK
        // Total Block Coefficient for the ship for a specified load case
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool Cb_LC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Cb)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });

            Cb = 0;
            double L = 0;
            double B = 0;

            HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed = true;
            ruleOK = L_OK(shipHM, out L)
                && B_OK(shipHM, out B)
                && rlsdef.Tlc > 0;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // The 1.025 is taken as seawater density, independent of rho_seawater_OK. L, B
                    // and Tlc must all be positive, or the rule fails with Cb = 0.
                    Cb = ((rlsdef.displacement) / (1.025 * L * B * rlsdef.Tlc));
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Cb" }, new object[] { Cb });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  Cwp_OK
        // Waterplane Block Coefficient for the ship
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool Cwp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Cwp)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

            Cwp = 0;
            double L = 0;
            double B = 0;

            HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = true;
            ruleOK = L_OK(shipHM, out L)
                && B_OK(shipHM, out B);
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // A missing waterplane area gives Cwp = 0, and the rule still succeeds once L
                    // and B are positive.
                    Cwp = shipHM.FlareArea.AreaOfWaterplaneAtTSC_Aw / (L * B);
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Cwp" }, new object[] { Cwp });

            return ruleOK;
        }
#endif

        // ---------------------------------------------------------------------------
        // Rule:  Cwp_LC_OK
        // Waterplane Block Coefficient for the ship for a specified load case
        // Stem: HSR_Ch1_Symbols
        // ---------------------------------------------------------------------------
        public bool Cwp_LC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Cwp)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });

            Cwp = 0;
            double L = 0;
            double B = 0;

            HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed = true;
            ruleOK = L_OK(shipHM, out L)
                && B_OK(shipHM, out B);
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    Cwp = rlsdef.waterPlaneArea / (L * B);
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Cwp" }, new object[] { Cwp });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  DesignLife
        // Ship service life in years
        // Stem: CG0129_Sec3_FatigueStrengthRepr
        // ---------------------------------------------------------------------------
        public bool DesignLife(out double T_D)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { }, new object[] { });

            T_D = 0;

            CG0129_Sec3_FatigueStrengthRepr_DesignLife_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // The design life is fixed at 25 years, and FatigueLifeCalculation and
                    // CombinedFatigueDamage both depend on it.
                    T_D = 25;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "T_D" }, new object[] { T_D });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  FatigueLifeCalculation
        // Calculation of the final fatigue life for a given SN curve
        // Stem: CG0129_Sec3_FatigueStrengthRepr
        // See Eq.6.1.9 and 6.1.10 
        // ---------------------------------------------------------------------------
        public bool FatigueLifeCalculation(double T_C_25,
            double D_air,
            double D, // D_E_j only for one component
            double T_DF,  // Additional fatigue life costant decay rule
            out double T_F)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "T_C_25", "D_air", "D", "T_DF" }, new object[] { T_C_25, D_air, D, T_DF });

            T_F = 0;
            double T_D = 0;

            CG0129_Sec3_FatigueStrengthRepr_FatigueLifeCalculation_Executed = true;
            ruleOK = DesignLife(out T_D);
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // All three bands compare the life implied by damage, T_DF / D, with the
                    // design life T_D (25 years) less T_C_25. A zero D makes the ratio infinite,
                    // so the last branch gives an infinite life. A NaN ratio matches no branch and
                    // leaves T_F at 0.
                    if (((T_DF) / (D)) <= (T_D - T_C_25))
                    {
                        T_F = 1.0 / D_air;
                    }
                    else if ((T_D - T_C_25) < ((T_DF) / (D)) && ((T_DF) / (D)) <= T_D)
                    {
                        // In the middle band the life is the average of the two candidate lives.
                        // For example, T_C_25 = 5 and D_air = 0.05 give 0.5 * (20 + 20) = 20
                        // years.
                        T_F = 0.5 * (T_D - T_C_25 + 1.0 / D_air);
                    }
                    else if (((T_DF) / (D)) > T_D)
                    {
                        // Once the damage-implied life exceeds the design life, it is used
                        // directly.
                        T_F = (T_DF) / (D);
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "T_F" }, new object[] { T_F });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  CombinedFatigueDamage
        // Combined fatigue damage for all the load conditions
        // Stem: CG0129_Sec3_FatigueStrengthRepr
        // See Eq. 6.1.8
        // ---------------------------------------------------------------------------
        public bool CombinedFatigueDamage(double D_E_j,
            double T_C_25, // Only for one component
            double T_DF,  // Additional fatigue life costant decay rule
            out double D_j)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "D_E_j", "T_C_25", "T_DF" }, new object[] { D_E_j, T_C_25, T_DF });

            D_j = 0;
            double m_c = 0;
            double T_D = 0;

            CG0129_Sec3_FatigueStrengthRepr_CombinedFatigueDamage_Executed = true;
            ruleOK = DesignLife(out T_D);
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // The design life scales the decay term. For example, T_C_25 = 5 and T_DF = 25
                    // give m_c = 5, so D_j = D_E_j * 30.
                    m_c = (T_C_25) * (T_DF) / (T_D); // decay
                    D_j = D_E_j * ((T_DF) + (m_c));
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "D_j" }, new object[] { D_j });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  ElementaryFatigueDamage
        // Stem: CG0129_Sec3_FatigueStrengthRepr
        // ---------------------------------------------------------------------------
        public bool ElementaryFatigueDamage(double L,
            double delta_sigma_FS_j,
            double m,
            double K_2,
            double delta_Sigma_q,
            double Ti0,
            out double N_D,
            out double v_j, // used for eq. 6.1.12
            out double mu_j,
            out double D_E_j)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "L", "delta_sigma_FS_j", "m", "K_2", "delta_Sigma_q", "Ti0" }, new object[] { L, delta_sigma_FS_j, m, K_2, delta_Sigma_q, Ti0 });

            N_D = 0;
            v_j = 0;
            mu_j = 0;
            D_E_j = 0;
            double Nq = 0;
            double q = 0;
            double k2sig2 = 0;
            double LogdelSigq = 0;
            double gama = 0;

            CG0129_Sec3_FatigueStrengthRepr_ElementaryFatigueDamage_Executed = true;
            try
            {
                Nq = 100;
                q = 1;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            // The slope-change factors must be computed first, because mu_j multiplies the damage
            // below. Nq here is a cycle count of 100, passed as N_R.
            ruleOK = ChangeInSlopeOfSNCurve(delta_sigma_FS_j, Nq, m, delta_Sigma_q, out v_j, out mu_j);
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // N_D is the number of cycles over the design life, and it shrinks with ship
                    // length through log10(L). For example, L = 300 gives 31.557e6 / (4 * 2.477) =
                    // 3.19e6. L must exceed 1, otherwise the divisor is zero or negative.
                    N_D = 31.557 * Math.Pow(10, 6) / (4 * Math.Log(L, 10)); // Eq. 6.1.6
                    k2sig2 = Math.Pow(delta_sigma_FS_j, m);
                    LogdelSigq = Math.Log(Nq, Math.E);
                    // This divides by (ln Nq)^(m/q). With Nq = 100 and q = 1, that is (4.605)^m.
                    k2sig2 = k2sig2 / Math.Pow(LogdelSigq, m / q);
                    gama = GALDALOR.Nauticus.Hull.FatigueComponent.FatigueFunctions.DGAMMA(1.0 + m / q);
                    // The elementary damage is the cycle ratio times the scaled stress term, the
                    // slope-change factor mu_j and Gamma(1 + m/q).
                    D_E_j = (N_D / K_2) * k2sig2 * mu_j * gama;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "N_D", "v_j", "mu_j", "D_E_j" }, new object[] { N_D, v_j, mu_j, D_E_j });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  ChangeInSlopeOfSNCurve
        // Stem: CG0129_Sec3_FatigueStrengthRepr
        // ---------------------------------------------------------------------------
        private bool ChangeInSlopeOfSNCurve(double delta_sigma_FS_j,
            double N_R,
            double m,
            double delta_Sigma_q,
            out double v_j,
            out double mu_j)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "delta_sigma_FS_j", "N_R", "m", "delta_Sigma_q" }, new object[] { delta_sigma_FS_j, N_R, m, delta_Sigma_q });

            v_j = 0;
            mu_j = 0;
            double mc = 0;
            double q = 0;
            double fm_mc = 0;
            double vj_mc_mu = 0;
            double gama_f1 = 0;

            CG0129_Sec3_FatigueStrengthRepr_ChangeInSlopeOfSNCurve_Executed = true;
            try
            {
                mc = 2.0;
                q = 1.0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // v_j grows as the stress range falls below the reference range. A zero stress
                    // range divides by zero here, and the double result is infinite instead of an
                    // exception.
                    v_j = Math.Pow(delta_Sigma_q / delta_sigma_FS_j, q) * Math.Log(N_R, Math.E);
                    double gama_f = GALDALOR.Nauticus.Hull.FatigueComponent.FatigueFunctions.DGAMI(1.0 + m / q, v_j);
                    vj_mc_mu = GALDALOR.Nauticus.Hull.FatigueComponent.FatigueFunctions.DGAMI(1.0 + (m + mc) / q, v_j);
                    gama_f1 = GALDALOR.Nauticus.Hull.FatigueComponent.FatigueFunctions.DGAMMA(1.0 + m / q);
                    // mc = 2 is the slope change of the lower curve segment. mu_j is 1 minus the
                    // weighted difference of the incomplete gamma terms, taken relative to the
                    // complete gamma.
                    fm_mc = gama_f - Math.Pow(v_j, -mc / q) * vj_mc_mu;
                    mu_j = 1.0 - fm_mc / gama_f1;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "v_j", "mu_j" }, new object[] { v_j, mu_j });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  Get_fc_FEM
        // Correction factor related to FE modeling
        // Stem: CG0129_Sec3_FatigueStrengthRepr
        // ---------------------------------------------------------------------------
        public bool Get_fc_FEM(bool isGross,  // true if G calculation false if N calculation
            out double f_c)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "isGross" }, new object[] { isGross });

            f_c = 0;

            CG0129_Sec3_FatigueStrengthRepr_CorrectionFactorFcFEAnalysis_Executed = true;
            try
            {
                f_c = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // The net-scantling calculation reduces the stress by 5 %, while the gross
                    // calculation leaves it unchanged.
                    if (isGross)
                    {
                        f_c = 1;
                    }
                    else
                    {
                        f_c = 0.95;
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "f_c" }, new object[] { f_c });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  S_N_paramsAir
        // S Variable amplitude loading. Stress range histogram. Note 2
        // Stem: CG0129_Sec3_FatigueStrengthRepr
        // ---------------------------------------------------------------------------
        public bool S_N_paramsAir(GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass Class, // S-N curve class  (for welded joints)
            out double K2, // Class
            out double m, // Class
            out double delSig_q // Class
            )
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "Class" }, new object[] { Class });

            K2 = 0;
            m = 0;
            delSig_q = 0;

            CG0129_Sec3_FatigueStrengthRepr_S_N_ParamsAir_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // The table's own success flag is ignored, so for a class not in the table the
                    // outputs stay 0 while this rule still reports true.
                    Tbl_S_N_paramsAir_Jul2024(Class, out K2, out m, out delSig_q); // Nominal stress values for fatigue calculations.
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "K2", "m", "delSig_q" }, new object[] { K2, m, delSig_q });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  ____CombinedFatigueDamageHighAndLowCycleFatigue_OK
        // Fatigue damage calculation (by Palmgren-Miner rule)
        // Stem: OBBEBEX_LowCycle_CG0129_AppH
        // ---------------------------------------------------------------------------
        public bool CombinedFatigueDamageHighAndLowCycleFatigue_OK(double D_HCF,
            double D_LCF, out double D_F, out bool statusIsOK)
        { // Standard version. Engineers are encouraged to modify.
          // This rule is executed like a switch statement.
          // Precondition (must be true when this rule is executed):
          // The disjoined rule-block's top-level precondition.
          // The rule's own precondition if one exists.
          // The precondition of one rule-block in the disjoined rule-block.
          // Trigger precondition: Fatigue damage calculation (by Palmgren-Miner rule):precondition
          // Condition: Fatigue damage calculation (by Palmgren-Miner rule)

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "D_HCF", "D_LCF" }, new object[] { D_HCF, D_LCF });

            D_F = 0;
            statusIsOK = false;

            OBBEBEX_LowCycle_CG0129_AppH_CombinedFatigueDamageHighAndLowCycleFatigue_OK_Executed = true;
            try
            {
                statusIsOK = false;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // From 0.25 upward the low-cycle damage counts only above that threshold,
                    // scaled onto the range 0.25 to 1. It is then combined with the high-cycle
                    // damage as a root sum of squares. For example, D_HCF = 0.6 and D_LCF = 0.55
                    // give sqrt(0.36 + (0.3 / 0.75)^2) = sqrt(0.52) = 0.721, which is OK.
                    if (0.25 <= D_LCF) // (LCF part) Eq 3.1.12 fatigue criteria
                    {
                        D_F = Math.Sqrt(D_HCF * D_HCF + Math.Pow((D_LCF - 0.25) / 0.75, 2));
                        // The status is true only when the combined damage is at most 1. At
                        // exactly D_LCF = 1 with no high-cycle damage, D_F is 1 and still passes.
                        if (D_F <= 1) statusIsOK = true;
                    }
                    else if (D_LCF < 0.25) // Only HCF applicable. Eq 3.1.11
                    {
                        // Below the threshold the low-cycle damage is ignored entirely, so D_F
                        // equals the high-cycle damage. A NaN D_LCF matches neither branch, which
                        // leaves D_F at 0 and the status false.
                        D_F = D_HCF;
                        if (D_HCF <= 1) statusIsOK = true;
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "D_F", "statusIsOK" }, new object[] { D_F, statusIsOK });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  DamageRatio_loadCondition_OK
        // Damage ratio caclulation for 1 load condition. See eg. Eq: '6.5.2-2' CGDOC--15-8024-30
        // Stem: OBBEBEX_LowCycle_CG0129_AppH
        // ---------------------------------------------------------------------------
        public bool DamageRatio_loadCondition_OK(double n_LCF, double N_k, out double Dk_LCF)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "n_LCF", "N_k" }, new object[] { n_LCF, N_k });

            Dk_LCF = 0;

            OBBEBEX_LowCycle_CG0129_AppH_DamageRatio_LoadCondition_OK_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // This is the Miner ratio for one load condition. N_k = 0 makes the ratio
                    // infinite.
                    Dk_LCF = (n_LCF) / N_k;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "Dk_LCF" }, new object[] { Dk_LCF });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  NumberOfCyclesToFailure_OK
        // Number of Cycles to Failure For the Load Condition under Consideration. For example (ParameterStudy) 6.5.2-1 eq.
        // Stem: OBBEBEX_LowCycle_CG0129_AppH
        // ---------------------------------------------------------------------------
        public bool NumberOfCyclesToFailure_OK(double m,
            double logK2, double delta_sigma_k_eff, out double N_k)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "m", "logK2", "delta_sigma_k_eff" }, new object[] { m, logK2, delta_sigma_k_eff });

            N_k = 0;

            OBBEBEX_LowCycle_CG0129_AppH_NumberOfCyclesToFailure_OK_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // N_k = 10^(logK2 - m * log10(range)). For example, logK2 = 12.164, m = 3 and
                    // a range of 100 give 10^6.164 = 1.46e6 cycles. A range of zero or less gives
                    // a NaN or infinite exponent instead of an exception.
                    N_k = Math.Pow(10, logK2 - m * Math.Log(delta_sigma_k_eff, 10));
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "N_k" }, new object[] { N_k });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  EffectivePseudoStressRange_OK
        // Effective pseudo stress range, e.g. eq 3.1.9)
        // Stem: OBBEBEX_LowCycle_CG0129_AppH
        // ---------------------------------------------------------------------------
        public bool EffectivePseudoStressRange_OK(double R_eH, // Yield strength of the material [MPa]
            double delta_sigma_comb, double delta_sigma_k_comb,
            // INPUTS
            // Combined stress range [MPa] for the load condition
            // Combined stress range [MPa] for the load condition
            out double lambda_n,
            out double delta_sigma_k_eff) // Effective pseudo stress range [MPa].
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "R_eH", "delta_sigma_comb", "delta_sigma_k_comb" }, new object[] { R_eH, delta_sigma_comb, delta_sigma_k_comb });

            lambda_n = 0;
            delta_sigma_k_eff = 0;

            OBBEBEX_LowCycle_CG0129_AppH_EffectivePseudoStressRange_OK_Executed = true;
            try
            {
                lambda_n = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = (Lambda_n_OK(R_eH, delta_sigma_comb, out lambda_n)
                );  // CALL Sub RULE Lambda_n_OK
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // The effective range is the combined range for the load condition scaled by
                    // lambda_n. The delta_sigma_comb used to get lambda_n may differ from
                    // delta_sigma_k_comb.
                    delta_sigma_k_eff = (lambda_n) * delta_sigma_k_comb; // Eq. 6.5.5-1 CGDOC--15-8024-30
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "lambda_n", "delta_sigma_k_eff" }, new object[] { lambda_n, delta_sigma_k_eff });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  Lambda_n_OK
        // Variable lambda_n for calculation of effective pseudo stress range, e.g. eq 3.1.8
        // Stem: OBBEBEX_LowCycle_CG0129_AppH
        // ---------------------------------------------------------------------------
        public bool Lambda_n_OK(double R_eH, // Yield strength of the material [MPa]
            double delta_sigma_comb, // Combined stress range [MPa] for the load condition.
            out double lambda_n)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "R_eH", "delta_sigma_comb" }, new object[] { R_eH, delta_sigma_comb });

            lambda_n = 0;
            double k_e = 0;
            double psi = 0;

            OBBEBEX_LowCycle_CG0129_AppH_Lambda_N_OK_Executed = true;
            // Both factors must come from the listed steel grades. The second sub-rule runs only
            // if the first succeeded, so an unsupported yield strength fails the whole chain.
            ruleOK = (Placticity_Correction_Factor_OK(R_eH, delta_sigma_comb, out k_e)
                && FactorDueToStressRedistribution_OK(R_eH, delta_sigma_comb, out psi));  // CALL Sub RULE Placticity_Correction_Factor_OK // CALL Sub RULE FactorDueToStressRedistribution_OK
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // For example, R_eH = 235 and delta_sigma_comb = 600 give a ratio of 2.55.
                    // Then k_e = 1.16 * 0.6 + 0.524 = 1.22, psi = 0.9, and lambda_n = 1.098.
                    lambda_n = (psi) * (k_e);
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "lambda_n" }, new object[] { lambda_n });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  Placticity_Correction_Factor_OK
        // Plasticity correction factor for calculation of variable lambda_n
        // Stem: OBBEBEX_LowCycle_CG0129_AppH
        // ---------------------------------------------------------------------------
        public bool Placticity_Correction_Factor_OK(double R_eH, // Yield strength of the material [MPa]
            double delta_sigma_comb, // Combined stress range [MPa] for the load condition.
            out double k_e)
        { // Standard version. Engineers are encouraged to modify.
          // This rule is executed like a switch statement.
          // Precondition (must be true when this rule is executed):
          // The disjoined rule-block's top-level precondition.
          // The rule's own precondition if one exists.
          // The precondition of one rule-block in the disjoined rule-block.
          // Trigger precondition: Plasticity correction factor for calculation of variable lambda_n:precondition
          // Condition: Plasticity correction factor for calculation of variable lambda_n

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "R_eH", "delta_sigma_comb" }, new object[] { R_eH, delta_sigma_comb });

            k_e = 0;
            double a = 0;
            double b = 0;

            OBBEBEX_LowCycle_CG0129_AppH_Placticity_Correction_Factor_OK_Executed = true;
            try
            {
                k_e = 0;
                // The table's own return value is not used. When the ratio is 2 or less the table
                // leaves a and b at 0, but the branch below then sets k_e to 1 without them.
                Tbl_LowCycleFatigue_PlasticityCorrection_ke(delta_sigma_comb, R_eH, out a, out b);
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            // Only yield strengths within 5 MPa of 235, 315 or 355 are accepted. Any other grade
            // fails with k_e = 0.
            ruleOK = (Math.Abs(R_eH - 235) < 5 // Mild Steel - Basic Steel effect
                || Math.Abs(R_eH - 315) < 5 || Math.Abs(R_eH - 355) < 5);  // HT32/36  High Tensile Steel effect
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    if (delta_sigma_comb / R_eH <= 2) // If ratio > 2 <=> some plasticity
                    {
                        k_e = 1.0;
                    }
                    else
                    {
                        // The factor is floored at 1, so plasticity never reduces the stress
                        // range.
                        k_e = Math.Max(1.0, a * delta_sigma_comb / 1000 + b); // CR BV rules
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "k_e" }, new object[] { k_e });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  FactorDueToStressRedistribution_OK
        // Factor, psi,  depending on the stress redistribution. 0.9 and 0.8 are conservative. Can be heuristic variables.
        // Stem: OBBEBEX_LowCycle_CG0129_AppH
        // ---------------------------------------------------------------------------
        public bool FactorDueToStressRedistribution_OK(double R_eH, // Yield strength of the material [MPa]
            double delta_sigma_comb, // Combined stress range [MPa] for the load condition.
            out double psi)
        { // Standard version. Engineers are encouraged to modify.
          // This rule is executed like a switch statement.
          // Precondition (must be true when this rule is executed):
          // The disjoined rule-block's top-level precondition.
          // The rule's own precondition if one exists.
          // The precondition of one rule-block in the disjoined rule-block.
          // Trigger precondition: Factor, psi,  depending on the stress redistribution. 0.9 and 0.8 are conservative. Can be heuristic variables.:precondition
          // Condition: Factor, psi,  depending on the stress redistribution. 0.9 and 0.8 are conservative. Can be heuristic variables.

            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "R_eH", "delta_sigma_comb" }, new object[] { R_eH, delta_sigma_comb });

            psi = 0;

            OBBEBEX_LowCycle_CG0129_AppH_FactorDueToStressRedistribution_OK_Executed = true;
            try
            {
                psi = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            ruleOK = (Math.Abs(R_eH - 235) < 5 // Mild Steel - Basic Steel effect
                || Math.Abs(R_eH - 315) < 5 || Math.Abs(R_eH - 355) < 5);  // HT32/36  High Tensile Steel effect
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // Up to twice the yield strength no redistribution is assumed. Above it, mild
                    // steel gets 0.9 and high tensile steel gets 0.8.
                    if (delta_sigma_comb / R_eH <= 2)
                    {
                        psi = 1.0;
                    }
                    else if (Math.Abs(R_eH - 235) < 5)
                    {
                        // Mild Steel - Basic Steel effect
                        psi = 0.9;
                    }
                    else if (Math.Abs(R_eH - 315) < 5 || Math.Abs(R_eH - 355) < 5) // HT32/36  High Tensile Steel effect
                    {
                        psi = 0.8;
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "psi" }, new object[] { psi });

            return ruleOK;
        }

        // ---------------------------------------------------------------------------
        // Rule:  FatigueLifeCalculation_CombinedHighLow_OK
        // Formula 6.6.2-1 refers. Stem: OBBEBEX_LowCycle_CG0129_AppH
        // ---------------------------------------------------------------------------
        public bool FatigueLifeCalculation_CombinedHighLow_OK(double D_F,
            double T_DF, // Additional fatigue life costant decay rule
            out double T_F_combined)
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "D_F", "T_DF" }, new object[] { D_F, T_DF });

            T_F_combined = 0;

            OBBEBEX_LowCycle_CG0129_AppH_FatigueLifeCalculation_CombinedHighLow_OK_Executed = true;
            ruleOK = true;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    // A zero damage gives no finite life, and the result is left at 0 rather than
                    // infinity.
                    if (Math.Abs(D_F) > 0)
                    {
                        T_F_combined = ((T_DF) / (D_F)); // Combined case - LCF+HCF
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "T_F_combined" }, new object[] { T_F_combined });

            return ruleOK;
        }

        // Subrules____________________________________________
        // ---------------------------------------------------------------------------
        // SubRule:  FEMeanStress:subRuleBlock-CorrectionFactorF_MeanDisregardMeanStress
        // Calculation of the correction factor for mean stress CorrectionFactorF_MeanDisregardMeanStress
        // See: Ch.9	Sec.2 3.7.2 
        // ---------------------------------------------------------------------------
        private bool GetFmean_Sub1(bool disregardMeanStress, // If the check of f_mean >= f_min is required
            double Sig_mean, // Mean stress in the studied direction
            double fe, // Proportion determined after Ch.9 Sec.2	3.7.2
            double DeltaSigmaHS, // Stress range calculated
             out double f_mean) // Check of f_mean >= f_min
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "disregardMeanStress", "Sig_mean", "fe", "DeltaSigmaHS" }, new object[] { disregardMeanStress, Sig_mean, fe, DeltaSigmaHS });

            f_mean = 0;

            HSR_Ch9Sec2_CorrectionFactorF_MeanDisregardMeanStress_Executed = true;
            try
            {
                f_mean = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            // Here the flag alone decides the result. When it is set, the mean stress correction
            // is neutral (1), whatever the stresses are.
            ruleOK = disregardMeanStress;
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    f_mean = 1;
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "f_mean" }, new object[] { f_mean });

            return ruleOK;
        }

        // Subrules____________________________________________
        // ---------------------------------------------------------------------------
        // SubRule:  FEMeanStress:subRuleBlock-CorrectionFactorF_MeanWeldedJoints
        // Stem: HSR_Ch9Sec2
        // ---------------------------------------------------------------------------
        private bool GetFmean_Sub2(bool disregardMeanStress, // If the check of f_mean >= f_min is required
            double Sig_mean, // Mean stress in the studied direction
            double fe, // Proportion determined after Ch.9 Sec.2	3.7.2
            double DeltaSigmaHS, // Stress range calculated
             out double f_mean) // Check of f_mean >= f_min
        {
            bool ruleOK;
            if (rts != null && rts.ExhaustiveEvaluation)
            { }
            bool notify = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit;

            if (notify) rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "disregardMeanStress", "Sig_mean", "fe", "DeltaSigmaHS" }, new object[] { disregardMeanStress, Sig_mean, fe, DeltaSigmaHS });

            f_mean = 0;

            HSR_Ch9Sec2_CorrectionFactorF_MeanWeldedJoints_Executed = true;
            try
            {
                f_mean = 0;
            }
            catch (Exception __e) { _PreActionExceptionLog(__e); }
            // A zero stress range would divide by zero below, so it fails the rule and f_mean
            // stays 0. This sub-rule only applies when the mean stress is not disregarded.
            ruleOK = (!disregardMeanStress && DeltaSigmaHS != 0.0);
            if (ruleOK)
            {
                if (notify) _TrueLog();
                try
                {
                    if (Sig_mean < 0.0)
                    {
                        // For compressive mean stress the factor falls below 0.9 but is floored at
                        // 0.7. For example, Sig_mean = -50, fe = 0.8 and DeltaSigmaHS = 100 give
                        // 0.9 + 0.4 * -50 / 160 = 0.775.
                        f_mean = System.Math.Max(0.7, 0.9 + 0.4 * Sig_mean / (2.0 * fe * (DeltaSigmaHS))); // Correction factor
                    }
                    else
                    {
                        // For tensile or zero mean stress the factor rises from 0.9 and is capped
                        // at 1.0. For example, Sig_mean = 50, fe = 0.8 and DeltaSigmaHS = 100 give
                        // 0.9 + 0.2 * 50 / 160 = 0.9625.
                        f_mean = System.Math.Min(1.0, 0.9 + 0.2 * Sig_mean / (2.0 * fe * (DeltaSigmaHS)));
                    }
                }
                catch (Exception __e) { _TrueActionExceptionLog(__e); }
            }
            else if (!ruleOK)
            {
                if (notify) _FalseLog();
                ruleOK = false;
            }

            if (notify) rts.ExitPredicate(new string[] { "f_mean" }, new object[] { f_mean });

            return ruleOK;
        }
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
        private void _PreActionExceptionLog(System.Exception __x)
        {
            // The message, source and stack trace are captured before logging, so the log and the
            // thrown exception carry the same text.
            string failString = String.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);


            if (rts != null)
            {
                if (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit ||
                    rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    rts.Logging.Log(failString);
                }
            }

            // The exception is always rethrown with the message attached, so a failing step ends
            // the rule call instead of returning false.
            throw new System.ApplicationException(failString, __x);
        }
#endif
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
        private void _TrueLog()
        {
            if (rts != null)
            {
                if (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit)
                {
                    rts.Logging.Log("Condition = true");
                }
            }
        }
#endif
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
        private void _TrueActionExceptionLog(System.Exception __x)
        {
            string failString = String.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);


            if (rts != null)
            {
                if (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit ||
                    rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    rts.Logging.Log(failString);
                }
            }

            // Errors in the main calculation also propagate to the caller. The out values keep
            // whatever was assigned before the failure.
            throw new System.ApplicationException(failString, __x);
        }
#endif
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
        private void _FalseLog()
        {
            if (rts != null)
            {
                if (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit)
                {
                    rts.Logging.Log("Condition = false");
                }
            }
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.100.cs
        private void _FalseActionExceptionLog(System.Exception __x)
        {
            string failString = String.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);


            if (rts != null)
            {
                if (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Audit ||
                    rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Diagnostic)
                {
                    rts.Logging.Log(failString);
                }
            }

            // This is the same logging and rethrow pattern as the other exception handlers.
            throw new System.ApplicationException(failString, __x);
        }
#endif
    }
}
// ==================== End of file CTasks_OBBEBEX_FEMFatigue_202407invoker.cs =======================
