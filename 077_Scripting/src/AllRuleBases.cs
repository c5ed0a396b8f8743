namespace Scripting
{
    using GALDALOR.BRIX.Rules.Runtime;

    public partial class AllRuleBases
    {
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// These are plain public fields, not properties, so any code holding an instance can read
        /// or overwrite them directly, and nothing here validates or records a write. Each one
        /// starts as false because instance fields of a class are zero-initialized, so false means
        /// either "not run" or "never set", and the two cannot be told apart. Each field is named
        /// for a rule or table, and the names are the only link to it here. Renaming one changes
        /// the public surface of this partial class.
        /// </summary>
        public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed;
        /// <summary>
        /// The names below this one, up to the block ending with the Fyz and PW entries, end in
        /// "_Tablerule_Executed". The later blocks end in "_Executed" alone. Keep each name exactly
        /// as it stands, because any other part of this partial class that refers to it must match
        /// it character for character.
        /// </summary>
        public bool LCF_OK_Tablerule_Executed;
        public bool LCFFatigue_OK_Tablerule_Executed;
        public bool DistributionFactorCF_OK_Tablerule_Executed;
        public bool Fyz_BSP_OK_Tablerule_Executed;
        public bool Fyz_OSA_OK_Tablerule_Executed;
        public bool Fyz_OST_OK_Tablerule_Executed;
        /// <summary>
        /// Several table names come in plain and "Fatigue" variants, for example Fyz_BSP and
        /// FyzFatigue_BSP. They are separate fields with separate state, so setting one leaves its
        /// pair false.
        /// </summary>
        public bool FyzFatigue_BSP_OK_Tablerule_Executed;
        public bool FyzFatigue_OST_OK_Tablerule_Executed;
        public bool PW_BSP_Tablerule_Executed;
        public bool PW_BSR_Tablerule_Executed;
        public bool PW_FSM_Tablerule_Executed;
        public bool PW_HSA_Tablerule_Executed;
        public bool PW_HSM_Tablerule_Executed;
        public bool PW_OSA_Tablerule_Executed;
        public bool PW_OST_Tablerule_Executed;
        public bool PWFatigue_BSP_Tablerule_Executed;
        public bool PWFatigue_BSR_Tablerule_Executed;
        public bool PWFatigue_FSM_Tablerule_Executed;
        public bool PWFatigue_HSM_Tablerule_Executed;
        public bool PWFatigue_OST_Tablerule_Executed;
        public bool Ka_FSM_OK_Tablerule_Executed;
        public bool Ka_HSA_OK_Tablerule_Executed;
        public bool Ka_HSM_OK_Tablerule_Executed;
        public bool Ka_OSA_OK_Tablerule_Executed;
        public bool Ka_OST_OK_Tablerule_Executed;
        public bool KaFatigue_FSM_OK_Tablerule_Executed;
        public bool KaFatigue_HSM_OK_Tablerule_Executed;
        public bool KaFatigue_OST_OK_Tablerule_Executed;
        /// <summary>
        /// Kp_FSM and KpFatigue_FSM carry no "_OK" in their names, unlike their neighbours. Code
        /// that builds these names from a pattern would not find them.
        /// </summary>
        public bool Kp_FSM_Tablerule_Executed;
        public bool Kp_HSA_OK_Tablerule_Executed;
        public bool Kp_HSM_OK_Tablerule_Executed;
        public bool Kp_OSA_OK_Tablerule_Executed;
        public bool Kp_OST_OK_Tablerule_Executed;
        public bool KpFatigue_FSM_Tablerule_Executed;
        public bool KpFatigue_HSM_OK_Tablerule_Executed;
        public bool KpFatigue_OST_OK_Tablerule_Executed;
        public bool PDmin_OK_Tablerule_Executed;
        public bool ForceFlooded_OK_Tablerule_Executed;
        public bool PressureFlooded_OK_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed;
        /// <summary>
        /// The names from here on follow the prefix scheme section_topic_rule. Fields that share a
        /// prefix are still independent booleans, and no field here is derived from another.
        /// </summary>
        public bool HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed;
        public bool HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed;
        public bool HSR_Ch3_Sc1_Material_Ry_OKNominalYieldStress_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_DeckhousePlating_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_DeckhouseBeamsAndStiffeners_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_Coefficient_Ma_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_Coefficient_C_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_GirdersAndTransverses_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_DeckhouseBulkheadPlating_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_DeckhouseBulkheadStiffeners_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_SuperstructureCh11_OK_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_PlateCh6_OK_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_SuperstructurePosCode_OK_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_SuperstructurePartOfSideShell_OK_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_StiffenerCh6_OK_Executed;
        public bool HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_TrvStiffenerCh6_OK_Executed;
        /// <summary>
        /// The fields with the CommonFunctions prefix are flags named for shared helpers. Like
        /// every other field here, each is a single bool per instance, so it can record only
        /// whether something happened, not how many times.
        /// </summary>
        public bool CommonFunctions_X_Rule_Executed;
        public bool CommonFunctions_Deg2Rad_Executed;
        public bool CommonFunctions_Rad2Deg_Executed;
        public bool CommonFunctions_LinIntYofX_Executed;
        public bool CommonFunctions_InterpolCubSpline_Executed;
        public bool CommonFunctions_PrincipalStress_Executed;
        public bool CommonFunctions_QuadraticInterpolation_Executed;
        public bool CommonFunctions_LineParameters_Executed;
        public bool CommonFunctions_RuleLengthL0_Executed;
        public bool CommonFunctions_RuleLengthL1_Executed;
        public bool CommonFunctions_RuleLengthL2_Executed;
        public bool CommonFunctions_FxL_To_DistAP_OK_Executed;
        /// <summary>
        /// The entries in this ExternalPressure block come in positive and negative pairs, such as
        /// IsExposedDeck and IsNotExposedDeck. Each pair is two independent fields, so both can be
        /// true or both false at once. Nothing in this class keeps them mutually exclusive.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSide_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSMBallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSMExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSMExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSMBallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAHarbourAndShelteredWater_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOST_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSP_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK2_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK_Executed;
        /// <summary>
        /// Numbered suffixes such as OK, OK2 and OK5 mark distinct fields, and the number does not
        /// give an execution order. The declaration order here does not match the numbering either,
        /// for example OK5 is declared before OK.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK5_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKNotFreeboardDeck_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFreeboardDeck_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc55_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc54_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc53_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc52_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc5_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PLateralExposedWheelHouseTop_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK2_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsForecastleDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSideOfSuperstructure_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is1stTierOfDeckhouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsProtectedFrontBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSideBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsAftEndBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsFrontBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExposedDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotForecastleDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotFreeboardDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotSuperDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSTFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSPFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_POSA_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeAFreeboardShip_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_XLL_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExdyn_OKEnvelopeOfHydrodynamicPressureBelowWL_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExdynWL_OKEnvelopeOfHydrodynamicPressureAtWL_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fxl_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed;
        /// <summary>
        /// Fp entries appear under two prefixes, Sc2_MotionsAndAccelerations and
        /// Sc5_ExternalPressure, and the two kinds are interleaved in this block. Group them by
        /// their full name, not by their position in the list.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_Fd_ForPressureOnDeckhouse_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_ExternalPressuresOnSuperstructureAndDeckhouses_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientFn_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PAminEndBulkheadsOfSuperstructuresAndDeckhouseWalls_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotSuperSide_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperSide_OK_Executed;
        public bool HSR_Ch1_Symbols_L_OKRuleLength_Executed;
        public bool HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed;
        public bool HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed;
        public bool HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed;
        public bool HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed;
        public bool HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed;
        public bool HSR_Ch1_Symbols_D_OKDepthOfShip_Executed;
        public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed;
        public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed;
        public bool HSR_Ch1_Symbols_Cw_90To300_OKWaveCoefficient_Executed;
        public bool HSR_Ch1_Symbols_Cw_ToStruct_OKWaveCoefficient_Executed;
        public bool HSR_Ch1_Symbols_Cw_300To350_OKWaveCoefficient_Executed;
        public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed;
        public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed;
        public bool HSR_Ch1_Symbols_X_R_OK_Executed;
        public bool HSR_Ch1_Symbols_Cw_350To500_OKWaveCoefficient_Executed;
        public bool HSR_Ch1_Symbols_L2_OKRuleLength_Executed;
        public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficient_Executed;
        public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficient_Executed;
        public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed;
        /// <summary>
        /// The names in the HullGirderLoads block are spelled as declared, including "Minumum" in
        /// Mswsmin and "XProme" in the XPrime_Hwbm entry. Correcting the spelling renames the
        /// field.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient3_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient4_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor7_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor6_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor5_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor4_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor3_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor5_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor4_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor3_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor9_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor8_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor7_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor6_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor5_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor4_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor3_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor1_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor9_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor8_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor7_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor6_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor5_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor4_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor3_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor1_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OK2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OK1_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogFatigueAssessment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagFatigueAssessment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_IACS_OKWaveCoefficient2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_IACS_OKWaveCoefficient1_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_OKFunctionFaX_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_OKFunctionFmX_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_OKFunctionFfX_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt_Aft_OKAftTorsionalWaveBendingMoment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed;
        /// <summary>
        /// The DesignLoads GetFromLocalStruct entries come in X, Y, Z and XG, YG, ZG sets. ZG has
        /// two general variants plus a distributed-load variant, each its own field.
        /// </summary>
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed;
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed;
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed;
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed;
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed;
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed;
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed;
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed;
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed;
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed;
        /// <summary>
        /// The LoadCases block pairs each coefficient with an LCF and an LCFFatigue field. The
        /// IsLoadCase entries exist both per sub-case (1P, 2P, 1S, 2S) and per family (BSR, BSP and
        /// so on). The family flag and the sub-case flags are not tied together in this class.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip2_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_1_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_2_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_1_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_2_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_1_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_2_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1P_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2P_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1S_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2S_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1P_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2P_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1S_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2S_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1P_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2P_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1S_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2S_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1P_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2P_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1S_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2S_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_Alpha_Vib_OKFactorAccountingForVibrationsFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_FBL_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_FTL_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_FTL_LC_OK_Executed;
        /// <summary>
        /// In the MotionsAndAccelerations block, APicthZ and the "Conition" entries are spelled as
        /// declared. Keep the spelling, because these names are part of the public surface.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaults_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaultsFullLoadConition_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaultsNormalBallastConition_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaultsHeavyBallastConition_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKHarbourAndShelteredWater_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchangeAndAccidentalFlooded_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed;
        /// <summary>
        /// The InternalPressuresAndForces block is the largest. Its numbered RhoC fields are
        /// declared in the order OK8, OK7, OK6, OK5, OK4, OK2, OK3, OK, so do not assume adjacent
        /// declarations have adjacent numbers.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vh_OKVolumeOfCargoHoldExcludingHatchCoaming_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Sc_OKSpacingOfCorrugations_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_CompStru_OKCompartmentOrStructure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HLS_OKMeanHeightOfTheLowerStool_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZFD_OKFreeboardDeck_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Zh_OKTopOfHatch_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValvesFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsWatertightDoorBelowFreeboardDeck_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsChainLocker_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsIndependentTank_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastDuct_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_BallastHold_OKBallastHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_ChainLocker_OKChainLocker_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_IndependentTank_OKIndependentTank_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_WatertightDoorBelowFreeboardDeck_OKWatertightDoorBelowFreeboardDeck_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_BallastDuct_OKBallastDuct_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTLH_OKTestingLoadHeight_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_OKStillWaterTestingLoadheight_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PST_OKStillWaterTankTestingPressure2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PST_OKStillWaterTankTestingPressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1ForhcCh4_OKVerticalDistance_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeGeneral_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeIronOre_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastWaterExchange_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_D0_OKAboveOrEqual120m_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_D0_OKLessThan120m_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_FB_OKForceOnACorrugationInNoneFloodedBulkCargoLoadedHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCarrierNotation_BC_A_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCarrierNotation_BC_B_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCarrierNotation_BC_C_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Mh_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Mhd_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Mfull_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoDensitySpecified_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCorrugated_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsForemostTransverseCorrugatedBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBoundaryOfCompartmentIntendedToCarryLiquids_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_BulkCargoDensityLimit_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHomogenousLoadingCondition_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkNotCylindricalAndPrescriptiveRuleRequirements_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsPrescriptiveRuleRequirements_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsFatigueAnalysis_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCylindricalNotLoadedToUpperDeck_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldLoadedToUpperDeck_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsAngleOfReposeSpecified_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotAngleOfReposeSpecified_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotPermeabilitySpecified_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoBulk_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoIronOre_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoIronOre_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeBulk_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsPermeabilitySpecified_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotFatigueAnalysis_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLongitudinalBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSlopedUpperStoolPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass4_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass3_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vfull_OKVolumeOfCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeSpecified_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSloped_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsUpperStoolPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKFlooded_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoBallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoExtremeSeagoing_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKDryBulkCargoExtremeSea_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKEmptyHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotInternalPressure_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OKHeightOfTheDoubleBottomInTheCentreline2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHopperTankTop_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopsideTankBottomPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalUpperStoolPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLowerStoolPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTakingBallastInNormalBallastCondition_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInNormalBallastCondition_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsWaterBallast_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotWaterBallast_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotDryBulkCargo_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLiquidCargo_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTakingBallastInHeavyBallastCondition_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInHeavyBallastCondition_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo4_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo3_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsShipLengthLessThan150m_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_ShipLengthLessThan150m_OKSpecified_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoDensitySpecified_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_C_OKDensityOfBulkCargo_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentWatertight_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentOpen_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVoidSpace_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK8_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK7_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK6_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK5_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK4_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK3_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastTank_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoHold_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoHold_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsAlternateLoadingCondition_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoCSpecified_OKBulkCargoDensity_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_YB_Test_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZDeckHatch_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_BreadthOfHatch_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_YB_Value_OK2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_YB_Value_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticallyCorrugated_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Fatigue_OKLiquidCargoLateralPressureStillWater_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_HeavyBulkBelowHopper_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_HeavyBulkBelowHopper_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pdrop_OKOverpressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PsiX_OKRotationAngleToFindReferencePoint_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PsiY_OKRotationAngleToFindReferencePoint_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKBallastWaterExchangeFlowThrough_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKBallastWaterExchangeSequential_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKHarbourOtherTanks_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKHarbourCargoTanks_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKNormalOperationOtherTanks_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKHarbourBallastTanks_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKNormalOperationCargoTanks_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKOpenSegment_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Zflood_OKZcoordinateOfFreeboardDeck2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Zflood_OKZcoordinateOfFreeboardDeck1_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pfs_OKStaticPressureInFloodedCondition2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pfs_OKStaticPressureInFloodedCondition_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pfd_OKDynamicPressureInFloodedCondition2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pfd_OKDynamicPressureInFloodedCondition_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_HeavyBulkBelowHopper_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZRotatedPo_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZRotatedSb_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bfs_OKTankBreadthAtTopOfTank_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HRoll_OKRollHeight_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HPitch_OKPitchHeight_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Z_0FD_OKZCoOrdinateReferencePointFlooded_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_Flooded_OKUllageFactorLongAccFlooded_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_Flooded_OKUllageFactorTransAccFlooded_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Slh_OKSloshingCoefficient_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Lng_OKSloshingPressureDueToLongitudinalLiquidMotion_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_T_OKSloshingPressureDueToTransverseLiquidMotion_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Min_OKMinimumSloshingPressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Grd_OKSloshingPressureOnInternalGirdersLongStringers_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Wf_OKSloshingPressureOnInternalWebFramesTransverseStringers_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_L_Slh_OKEffectiveSloshingLength_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WT_OKTransverseWashBhdCoefficientSloshing_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Wf_OKTransverseWebFrameCoefficientSloshing_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Wf_OKFactorForTransverseWebFramesWashBulkheadsSloshing_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B_Slh_OKEffectiveSloshingBreadth_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WL_OKLongitudinalWashBulkheadCoefficientSloshing_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Grd_OKGirderCoefficientSloshing_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Grd_OKFactorForLongGirdersLongWashBulkheadsSloshing_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H2_Pfch_OKH2PartlyFilledCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqualTo0_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Dc_OKDryCargoFactor_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_K_C_F_OKCoefficient_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Bs_Trvbhd_OKDryBulkCargoStaticPressureTransverseBHD_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Bs_Trvbhd_OKDryBulkCargoStaticForceTransverseBHD_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadsOnNonExposedDecksAndPlattorms_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PStaticPressureInternal_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed;
        /// <summary>
        /// The UtilityMethods fields sit outside the HSR prefix scheme but behave the same way: a
        /// public bool, false until something writes to it.
        /// </summary>
        public bool UtilityMethods_IsInnerBottomPlating_OK_Executed;
        public bool UtilityMethods_IsInnerSidePlate_OK_Executed;
        public bool UtilityMethods_IsSideShellPlating_OK_Executed;

        /// <summary>
        /// This static field belongs to the type, not to an instance, so every instance of this
        /// class sees the same value. It starts as null, and nothing shown assigns it, so code
        /// reading it must allow for null.
        /// </summary>
        private static AllRuleBases _instance;
        /// <summary>
        /// This holds a rule runtime services reference per instance and starts as null. Anything
        /// that dereferences it before it has been assigned will throw a NullReferenceException.
        /// </summary>
        private IRuleRuntimeServices rts;
#endif
    }
}
