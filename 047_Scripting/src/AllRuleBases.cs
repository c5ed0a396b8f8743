using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting {
    public partial class AllRuleBases {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// Private and not assigned in this file, so it holds null until some other member of this
        /// partial class sets it. Anything that reads it before then gets a null reference.
        /// </summary>
        IRuleRuntimeServices rts;
#endif
        /// <summary>
        /// A public mutable double that starts at 0.0. Code that reads it before a rule assigns it
        /// gets zero, not an error, so a read that comes too early fails silently. Any instance can
        /// overwrite it, and the last write wins.
        /// </summary>
        public double log10K2;
        /// <summary>
        /// Every flag below is a public bool field with the default value false. False therefore
        /// means "not yet set" as well as "explicitly cleared", and the field alone cannot tell
        /// these apart. A flag set to true stays true until some code resets it. Nothing in this
        /// class clears the flags.
        /// </summary>
        public bool TableCSRHFatigue_TimeInCorrosiveEnvironment_Tablerule_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// Names ending in _OK_Tablerule_Executed and names ending only in _Tablerule_Executed are
        /// separate fields, even where the stem is the same. Setting one has no effect on the
        /// other.
        /// </summary>
        public bool LCF_OK_Tablerule_Executed;
        public bool LCFFatigue_OK_Tablerule_Executed;
        public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed;
        public bool DistributionFactorCF_OK_Tablerule_Executed;
        public bool Fyz_BSP_OK_Tablerule_Executed;
        public bool Fyz_OSA_OK_Tablerule_Executed;
        public bool Fyz_OST_OK_Tablerule_Executed;
        public bool FyzFatigue_BSP_OK_Tablerule_Executed;
        public bool FyzFatigue_OST_OK_Tablerule_Executed;
        /// <summary>
        /// The PW_ and PWFatigue_ flags are separate sets of fields, and their load-case suffixes
        /// do not match one for one. There is PW_HSA and PW_OSA, but no PWFatigue_HSA or
        /// PWFatigue_OSA. Code that loops over suffixes must not assume both sets have the same
        /// members.
        /// </summary>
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
        /// <summary>
        /// The Ka, KaFatigue, Kp and KpFatigue groups also have different suffix sets. Kp_FSM and
        /// KpFatigue_FSM have no _OK in their names, while the other Kp flags do. Find each field
        /// by its exact name, not by building the name from a pattern.
        /// </summary>
        public bool Ka_FSM_OK_Tablerule_Executed;
        public bool Ka_HSA_OK_Tablerule_Executed;
        public bool Ka_HSM_OK_Tablerule_Executed;
        public bool Ka_OSA_OK_Tablerule_Executed;
        public bool Ka_OST_OK_Tablerule_Executed;
        public bool KaFatigue_FSM_OK_Tablerule_Executed;
        public bool KaFatigue_HSM_OK_Tablerule_Executed;
        public bool KaFatigue_OST_OK_Tablerule_Executed;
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
#endif
        public bool TableFatigue_Table2_Tablerule_Executed;
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool TableHSR_CorrAddTable_Tablerule_Executed;
        public bool TableHSR_CorrosionMinCorrosion_Tablerule_Executed;
#endif
        public bool TableHP2Equivalent_Tablerule_Executed;
        public bool TableConnType_Tablerule_Executed;
        public bool EffSpanTable_Tablerule_Executed;
        public bool TableConnTypeMirrored_Tablerule_Executed;
        public bool TableEffSpanTableMirr_Tablerule_Executed;
        public bool TableKdStressFactorRelDisp_Tablerule_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed;
        /// <summary>
        /// Several table flags differ only by a trailing period tag such as _Jan2017, _July2020 or
        /// _Jul2024. Each tag is its own field. Setting one never marks a different period variant
        /// as done.
        /// </summary>
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed;
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed;
        public bool LCF_Jan2017_OK_Tablerule_Executed;
        public bool Ka_OSA_Jan2017_OK_Tablerule_Executed;
        public bool TableOBBEBEX_CorrAddTableJan2018_Tablerule_Executed;
        public bool TableOBBEBEX_CorrAddTableJul2019_Tablerule_Executed;
        public bool TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed;
        public bool LCF_Jul2018_OK_Tablerule_Executed;
        public bool TableDNVGLS11A_CorrAddTableJul2018_Tablerule_Executed;
#endif
        public bool TableFatigue_Table2_Jan2018_Tablerule_Executed;
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool TableCh5_Sec1_PermissableHullGirderBendingStress_Tablerule_Executed;
#endif
        public bool TableS_N_CurvesAir_Tablerule_Executed;
        public bool TableThicknExponent_Tablerule_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2020_Tablerule_Executed;
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed;
        public bool TableCorrAddTable_IACS_MELVENIX_Tablerule_Executed;
        public bool TableCorrAddTable_IACS_S11_Tablerule_Executed;
#endif
        public bool TableS_N_CurvesAir_Jul2024_Tablerule_Executed;
        /// <summary>
        /// From here on, names follow a group_subgroup_rule_Executed pattern. The pattern is only a
        /// naming convention: the fields are not grouped in any structure, and there is no
        /// collection that would let code enumerate them.
        /// </summary>
        public bool CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffect_StiffenerRules_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffect_StiffenerOverwritten_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_ThicknessExponents_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_FatigueStressRangeForLoadCaseStiffener_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_MeanStressEffectIgnore_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_MeanStressEffectBaseMaterial_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_MeanStressEffectWeldedDetail_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_IsLowerPartOfHold_OKNotCargoHold_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_IsLowerPartOfHold_OKCargoHold_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_TimeInCorrosiveEnvironment_OK_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_IsPressureToBeZeroForDeck_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffectRules_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_SN_Param_Air_XRules_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec2_MaterialFactorRules_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotStressRange_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotMeanStress_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToSWHullGirderBM_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToDynamicPressure_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_EffectiveBreadthAtEnds_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToStaticPressure_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_UnsymmetricalStiffenerWebSymmetrical_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_UnsymmetricalStiffenerWebUnsymmetrical_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_Beta_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_BreadthOfFlangeFromWebCL_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_PSI_Z_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_Lambda_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_GetFlangeDimensionsHPBulb_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_GetFlangeDimensionsAngle_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressCorrectionFactor_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_F_NA_CorrectionFactor_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JDNVOffshore_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JRoroAndPassengerShip_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JBulkCarrierAndDryCargoShips_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JOtherVessels_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JContainerCarrier_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JTankAndGasVessels_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToRelDefTanker_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_WavePressureCorrection_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_FA_OffsetFactor_OK_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HPEquivalentGeneral_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotStressRange_HotSpotLoadCase_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HotSpotMeanStress_HotSpotLoadCase_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToSWHullGirderBM_HotSpotLoadCase_Executed;
        public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_C_Ht_Fatigue_OKReductionCoeffDueToCombWithWarpingStress_Executed;
        /// <summary>
        /// Convert_LoadCaseKGV2EJ and Convert_LoadCaseKGV2EJenum are two fields whose names differ
        /// only by a suffix. Do not merge them or swap one for the other.
        /// </summary>
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCaseKGV2EJ_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCase_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_SigmaGDStress_HullGirderWaveMoment_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_ToStruct_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_TopOfStiffener_M_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert2Struct4ExternalPressure_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_PressureExternalFatigue_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_PressureInternalFatigue_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert2Struct4InternalPressure_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Ka_Kb_FactorGeometricalStressFactors_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_DistStiffEdgeAttachmentFootNote2NoAttachment_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_DistStiffEdgeAttachmentFootNote2Attachment_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_StressDueToRelDef_FEMethodAftOfTBHD4_2_6_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_EnumCSRHFatLoadCases_ToString_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_WaterheadEqToPressureAtWaterline_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCaseKGV2EJenum_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_InitializeHSRDesignLoads_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Initialize_RLOAD_SCENARIO_ForFatigue_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Initialize_RLOADS_ForFatigue_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_StressDueToRelDef_FEMethodFwdOfTBHD4_2_6_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_FatigueStressConcentrationFactorsRulesGeometricalStressFactors_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_SigmaGD_HotSpotLoadCaseStress_HullGirderWaveMoment_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_OST_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_BSP_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_BSR_Executed;
        public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_HSMFSM_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// The symbol flags, such as L, G, T and Pi, are plain bools with nothing linking them to
        /// each other. A true value here does not set any dependent flag further down.
        /// </summary>
        public bool HSR_Ch1_Symbols_L_OKRuleLength_Executed;
        public bool HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed;
        public bool HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed;
        public bool HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed;
        public bool HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed;
        public bool HSR_Ch1_Symbols_V_OKShipSSpeed_Executed;
        public bool HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed;
        public bool HSR_Ch1_Symbols_D_OKDepthOfShip_Executed;
        public bool HSR_Ch1_Symbols_PrLev_OKProbabilityLevel_Executed;
        public bool HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed;
        public bool HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed;
        public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed;
        public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed;
        public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed;
        public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed;
        public bool HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed;
        public bool HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed;
        public bool HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed;
        public bool HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed;
        public bool HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed;
        public bool HSR_Ch1_Symbols_T_SCScantlingDraught_Executed;
        public bool HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed;
        public bool HSR_Ch1_Symbols_L_1_MinThk_OK_Executed;
        public bool HSR_Ch1_Symbols_L_2_MinThk_OK_Executed;
        public bool HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed;
        public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed;
        public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed;
        public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed;
        /// <summary>
        /// The GetFromLocalStruct flags for X, Y and Z, and for their centre-of-gravity variants,
        /// are independent of each other. Marking one coordinate done says nothing about the
        /// others.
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
        /// The motion and acceleration flags include near-duplicate pairs, such as AX_OK and
        /// AX_Param_OK, or Fp_OK variants for each motion. Each is its own field with its own
        /// default of false.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed;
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
        /// <summary>
        /// APicthZ is spelled this way in the field name. Code that refers to it must use the exact
        /// spelling, or it will not compile.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchange_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactorsFatigue_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed;
        /// <summary>
        /// The hull girder load flags contain numbered variants, such as QSW with suffix 2 or 3 and
        /// Msw_SectionScantlings with OK2 to OK6. The numbers are part of the names only and do not
        /// imply any ordering in this class.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed;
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
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSectionScantlings_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging3_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging3_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed;
        /// <summary>
        /// The _2024-tagged flags (Cw, Fm, Fnlvh, Fnlvs) sit next to untagged flags with the same
        /// stem further down. The two are separate fields.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_2024_OKWaveCoefficient_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_2024_OKWaveVBMDistributionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvppos_OKVerticalWaveShearForceHarbourPositive_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSDCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_2024_OKNonlinearEffectsHog_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsTestingCondition_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OKWaveVBMDistributionFactorBuckling_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_C_V_OKFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_C_AV_OKFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OKMaxWaveVBMDistributionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqs_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_Max_OKMaximumAbsoluteValueOfMstAlongTheShip_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_Max_OKMaximumAbsouluteWaveTorsionalMomentAlongShipLenght_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_S11A_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_OKPermissibleStillWaterTorsionMomentInSeagoingCondition_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_P_OKPermissibleStillWaterTorsionMomentInHarbourCondition_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_P_Max_OKMaximumAbsoluteValueOfMst_PAlongTheShip_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Max_OKMaxWaveSFMDistributionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Max_OKMaxWaveSFMDistributionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Buckling_OKWaveSFDistributionFactorBuckling_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Buckling_OKWaveSFDistributionFactorBuckling_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed;
#endif
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogFatiguehAssessment_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed;
#endif
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagFatigueAssessment_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed;
#endif
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwh_Max_OKMaxHorizontalWaveBendingMoment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwh_Aft_OKAftTorsionalWaveBendingMoment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_OKFunctionFaX_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_OKFunctionFmX_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_OKFunctionFfX_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_VSFpos_OKWaveShearForce_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_VSFneg_OKWaveShearForce_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// The load-case factor flags come in LCF and LCFFatigue pairs. Only CWH also has an
        /// LCFStrength flag, so not every group has the same three members.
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
#endif
        public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCFStrength_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed;
        /// <summary>
        /// LC_OKInternalLoadCaseNumber1 and LC_OKInternalLoadCaseNumber2 are declared with 2 first.
        /// Declaration order has no effect on behaviour, and nothing here reads these fields in
        /// order.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed;
        /// <summary>
        /// The IsLoadCase flags cover each load case and its port/starboard variants (1P, 2P, 1S,
        /// 2S) as separate fields. The combined flags, such as IsLoadCaseBSRorBSP, are also
        /// separate and are not derived from the individual ones.
        /// </summary>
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
        public bool HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_LC_Enum_OKLoadCaseEDW_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed;
        /// <summary>
        /// The external pressure flags are the largest group. Many of them differ only by a
        /// load-case suffix, and each one must be set by its own exact name.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1ExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1BallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed;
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
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK5_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_L2_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressure_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdTierOfDeckhouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is4thTierOfDeckhouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is5thTierOfDeckhouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is6thTierOfDeckhouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is7thAndAboveTierOfDeckhouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsForecastleDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_SuperstructureAndDeckHouse_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed;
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
        public bool HSR_Ch4_Sc5_ExternalPressure_IsOrdinaryStiffener_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsPrimarySupportingMember_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotPrimarySupportingMember_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_SetYOnLoadStruct_OK_Executed;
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
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed;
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
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fxl_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseSide_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotDeckhouseSide_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsStrengthDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotStrengthDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedWheelHouseTop_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureTop_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_F_U_S_OKStaticForceDueToUnitLoad_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_F_U_D_OKDynamicForceDueToUnitLoad_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_F_U_OKStaticDynamicForceDueToUnitLoad_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalShell_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureSide_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr1_BSP_OKCorrectionFactorBSP_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr2_BSP_OKCorrectionFactorBSP_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr_OSA_OKCorrectionFactorOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotFrontBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardOrSuperDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr_FSM_OKCorrectionFactorFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_C_FT_HSM_HSA_OKCorrectionFactorHSMandHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_SetWaterLinePosition_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_C_X_OKCoeff_ForGirthDistr_ForHSMAndHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_DOfCh4Sc5ExposedDeck_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseEndBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka1_OSA_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka2_OSA_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr_BSR_OKCorrectionFactorBSR_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr_OST_OKCorrectionFactorOST_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_SetPlateRecessVariables_OKGreenSeaPressure_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_SetStiffenerRecessVariables_OKGreenSeaPressure_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_SetTrvStiffenerRecessVariables_OKGreenSeaPressure_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeckRet_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PMoonpoolPressure_OKMoonpoolPressure_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_FAULS_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_FWVULS_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_IncreaseTier_OfCh4Sc5_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CP_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CPA_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CPB_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CPC_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CPD_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_CPE_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Pi_Pressure_OKPressureAtCLBLOrWL_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fz_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybLtFz_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybGteFz_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PRoll_OK_Executed;
        /// <summary>
        /// The PW_IACS flags encode a position range and a load-case set in their names. They are
        /// still plain bools, and this class does not check any of the conditions the names
        /// describe.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtHwPlusTLC_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLtHwPlusTLC_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR2PBSR2S_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR1PBSR1S_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM2HSA2FSM2OSA2OST2BSP2_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM1HSA1FSM1OSA1OST1BSP1PBSP1S_Executed;
#endif
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLt2HwPlusTLCFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGt2HwPlusTLCFatigue_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_IACS_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka3_OSA_Jan2017_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_RollAmplitudeForPBSR_OK_Executed;
        /// <summary>
        /// The internal pressure and force flags include matching Is and IsNot pairs, such as
        /// IsSloped and IsNotSloped. Both fields default to false and are never kept opposite to
        /// each other, so both can be false, or both true, at the same time.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCargoNotLoadedToUpperDeck_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_ST_OKStillWaterTankTestingPressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidLoad_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastWaterExchange_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_D_0_OKDistanceFlooding_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCorrugated_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsForemostTransverseCorrugatedBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBoundaryOfCompartmentIntendedToCarryLiquids_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsPrescriptiveRuleRequirements_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldLoadedToUpperDeck_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotPermeabilitySpecified_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoIronOre_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoIronOre_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLongitudinalStiffener_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLongitudinalBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSlopedUpperStoolPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSloped_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSloped_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsUpperStoolPlate_OK_Executed;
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
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSeaEmptyOrNone_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInNormalBallastCondition_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsWaterBallast_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotWaterBallast_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotDryBulkCargo_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLiquidLoad_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInHeavyBallastCondition_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentWatertight_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentOpen_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastTank_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseStiffener_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHatchCoaming_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoHold_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoHold_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoTestingAndOverfilling_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZDeckHatch_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_BreadthOfHatch_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticallyCorrugated_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed;
        /// <summary>
        /// The Full_L and Full_T ullage flags come in four variants each: Other, Cargo, and the
        /// Fatigue version of each. These are eight independent fields.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_2_OKOverpressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_OKNormalOperationCargoTanks_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_OKStaticPressureInFloodedCondition_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_OKHarbourCargoTanks_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_2_OKBallastWaterExchangeFlowThrough_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed;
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
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H2_Pfch_OKH2PartlyFilledCargoHold_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Dc_OKDryCargoFactor_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_K_C_F_OKCoefficient_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Bs_Trvbhd_OKDryBulkCargoStaticPressureTransverseBHD_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Bs_Trvbhd_OKDryBulkCargoStaticForceTransverseBHD_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadCarriedOnInternalDeck_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDistributedLoad_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTankForLiquifiedGas_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_FromTable_OKTestingLoadHeight_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_0BasicStaticPressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_OKBallastWaterTanksOverfilling_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Fs_OKPressureHeightInFloodedCondition_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Int_OKPressureInternalStructureInTanks_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_1_OKOverpressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Drop_OKDistanceFromTopOfFlowThroughBWEToTopOfCompartment_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHold_OKCargoHoldNotIntendedForBulkCargo_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZBulkheadDeck_OKZBulkheadDeck_Executed;
        /// <summary>
        /// The _Param_ flags are separate from their non-Param counterparts, such as P_Fs and
        /// P_Fs_Param. Setting one does not set the other.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_Param_OKStaticPressureInFloodedCondition_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_Param_OK_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_Param_OKDynamicLiquidPressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_Param_OKHarbourCargoTanks_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_Param_OKBallastWaterTanksOverfilling_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Param_OKFatigue_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_DensityForLiquidPressureLiquidPressure_Executed;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OKHarbourCargoTanksGasCarrierPrismatic_Executed;
        /// <summary>
        /// From here the flags belong to utility, geometry, corrosion and span groups. They follow
        /// the same rules: public, false by default, and set one field at a time.
        /// </summary>
        public bool HSR_CommonValues_CommonValues_Executed;
        public bool UtilityMethods_IsInnerBottomPlating_OK_Executed;
        public bool UtilityMethods_IsInnerSidePlate_OK_Executed;
        public bool UtilityMethods_IsSideShellPlating_OK_Executed;
#endif
        public bool GeometryFunctions_CircularBracket_Executed;
        public bool GeometryFunctions_TriangularBracket_Executed;
        public bool GeometryFunctions_TrippingBracketAndBracket_Executed;
        public bool GeometryFunctions_Name_GetDefaultToeHeight_Executed;
        public bool GeometryFunctions_SoftToe_Executed;
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// The corrosion-addition flags include S11A variants, such as Get_TC1side and
        /// Get_TC1sideS11A, as distinct fields.
        /// </summary>
        public bool HSR_TotalCorrosionAddition_GetPlate_TC_Executed;
        public bool HSR_TotalCorrosionAddition_GetStiffener_TC_Executed;
        public bool HSR_TotalCorrosionAddition_GetGrossThickness_Executed;
        public bool HSR_TotalCorrosionAddition_Get_TC1side_Executed;
        public bool HSR_TotalCorrosionAddition_Get_TC1sideS11A_Executed;
        public bool HSR_TotalCorrosionAddition_GetGrossRequiredThickness_Executed;
        public bool HSR_TotalCorrosionAddition_GetMax_TC_Executed;
        public bool HSR_TotalCorrosionAddition_GetAppliedCorrAddForStiffener_OK_Executed;
        public bool HSR_TotalCorrosionAddition_GetAppliedCorrAdd_OK_Executed;
        public bool GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed;
#endif
        public bool EffectiveBendingSpan_EffBendingSpanDoubleSkin_Executed;
        public bool EffectiveBendingSpan_EffBendingSpanHS1andHS2_Executed;
        public bool EffectiveBendingSpan_GetConnTypeNo_Executed;
        public bool WarpingSpan_GetWarpingSpan_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed;
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed;
        public bool HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed;
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed;
        public bool HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed;
        public bool HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed;
        public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed;
        public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Executed;
        public bool HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Executed;
        public bool HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Executed;
        public bool HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Executed;
        public bool HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Executed;
        /// <summary>
        /// The hull girder yielding strength flags include two C_D_OK fields with different
        /// suffixes and a separate C_D_Tau_OK field. They are three independent fields.
        /// </summary>
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_Mdf_OKShearForceCorrectionBulkCarrires_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_OKDistibutionCoefficient_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_RVerticalShearCapacity_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_PermissibleVerticalShearForce_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sti_K_N50_OKEquivalentNetThicknessInWayOfTrvBhdStringer_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Sti_K_OKShearStressInPlate_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_St_K_OKShearStressInPlate_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_St_K_OKTotalStringerSupportingForce_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_P_St_K_OKPressureOnStringer_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_XA_OKDist_FromAEToFwdBhdOfER_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Cor_N50_OKEquivalentNetThicknessOfCorrugatedBulkhead_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_OKDistributionCoefficientM_SigStM_SigStPAndM_SigWtLC_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_L_C_OKCharacteristicalTorsionLenght_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_Tau_OKDistributionCoefficientM_TauStAndM_TauWtLC_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Lambda_Warp_OKWarpingFactor_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_XA_OKCoefficient_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_XA_Lc_OKCoefficient_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Sig_St_OKStllWaterBiMomentInSeagoingCondition_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Sig_Wt_LC_OKDynamicBiMoment_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_St_OKNormalStressDueToStillWaterTorsionMomentInSeagoingCondition_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Wt_LC_OKNormalStressDueToWaveTorsionalMoment_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Tau_St_OKStaticMomentRelatedToShearInducedByStaticTorsionInSeagoingCondition_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_M_Tau_Wt_LC_OKDynamicMomentRelatedToShearInducedByWaveTorsion_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_St_OKShearStressDueToStillWaterTorsionSeagoingCondition_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Wt_LC_OKShearStressDueToWaveTorsion_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Hg_Perm_OKPermissibleLongitudinalNormalStressSigma_Hg_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Hg_Perm_OKPermissibleShearStressTau_Hg_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_V_Perm_OKPermissibleEquivalentStressSigma_V_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_Perm_OKPermissibleLongitudinalNormalStress_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_V_OKEquivalentStressRelatedToNormalAdShearStresses_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_A_N50_OKSectionModulus_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Sigma_L_OKNormalStressInducedByVerticalBendingMoment_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_LC_OKSignCoefficientM_Sig_Wt_LC_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_R_OKReductionCoefficient_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_H_OKReductionCoefficientDueToHorizontalShearForce_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_I_YR_OKMinimumGrossMomentOfInertiaAtMidshipSection_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_R_OKMinimumVerticalHullGirderNetSectionModulusAtMidshipSection_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_I_Perm_OKPermissibleShearStress_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Har_OKWaveCorrectionFactorForHarbourForOreCarriers_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Har_OKCorrectionFactorForHarbourInGeneral_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Cw0_OKWaveParameter_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_SigmaPerm_OKPermissibleLongitudinalNormalStress_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_D_St_OK_Executed;
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_D_Wt_OK_Executed;
#endif
        /// <summary>
        /// The relative deflection estimate flags come in With and Without Stringers pairs for both
        /// the static and the dynamic case. That is four independent fields.
        /// </summary>
        public bool CN30_7_Sec4_MaxStaticRelativeDeflectionEstimateForDesignWithStringers_Executed;
        public bool CN30_7_Sec4_MaxStaticRelativeDeflectionEstimateForDesignWithoutStringers_Executed;
        public bool CN30_7_Sec4_MaxDynamicRelativeDeflectionEstimateForDesignWithStringers_Executed;
        public bool CN30_7_Sec4_MaxDynamicRelativeDeflectionEstimateForDesignWithoutStringers_Executed;
        public bool CN30_7_Sec4_RelativeDeflectionEstimate_Executed;
        public bool CN30_7_Sec4_EstimateStressDueToPrescriptiveRelativeDisplacement_Executed;
        public bool CN30_7_Sec4_RelativeDeflectionSignFactor_Executed;
        public bool CN30_7_Sec4_GetSymmetricLoadCase_Executed;
        public bool CN30_7_Sec4_Ki_OK_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed;
        public bool HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed;
        public bool StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed;
        public bool StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed;
        public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed;
        public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed;
#endif
        /// <summary>
        /// The fatigue strength flags (design life, damage, S-N parameters) are separate from the
        /// log10K2 field above. Setting any of them does not assign log10K2, and assigning log10K2
        /// does not set them.
        /// </summary>
        public bool CG0129_Sec3_FatigueStrengthRepr_DesignLife_Executed;
        public bool CG0129_Sec3_FatigueStrengthRepr_FatigueLifeCalculation_Executed;
        public bool CG0129_Sec3_FatigueStrengthRepr_CombinedFatigueDamage_Executed;
        public bool CG0129_Sec3_FatigueStrengthRepr_ElementaryFatigueDamage_Executed;
        public bool CG0129_Sec3_FatigueStrengthRepr_ChangeInSlopeOfSNCurve_Executed;
        public bool CG0129_Sec3_FatigueStrengthRepr_CorrectionFactorFcFEAnalysis_Executed;
        public bool CG0129_Sec3_FatigueStrengthRepr_S_N_ParamsAir_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// The S11A group names repeat the OBBEBEX_Pt5_Ch2 prefix inside the field name. That doubled
        /// prefix is part of the identifier and must be kept when referring to these fields.
        /// </summary>
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Check_Parameter_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Secx_Y_A_A_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Fbow_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_FNL_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_CM_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_1_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Perm_Executed;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_2_Executed;
#endif
        /// <summary>
        /// The FatiguePlate flags are separate from the CSRHFatigue stiffener flags above,
        /// including ones with similar stems such as HotSpotStressRange.
        /// </summary>
        public bool FatiguePlate_HotSpotStressRange_Plate_Executed;
        public bool FatiguePlate_SigmaGD_PlateStress_HullGirderWaveMoment_Executed;
        public bool FatiguePlate_HotSpotMeanStress_Plate_Executed;
        public bool FatiguePlate_StressDueToSWHullGirderBM_Plate_Executed;
        public bool FatiguePlate_FatigueStressRangeForLoadCasePlate_Executed;
        public bool FatiguePlate_EffectiveThicknessOfWelds_Executed;
        public bool FatiguePlate_WidthOfWeld_Executed;
        public bool FatiguePlate_ThicknessExponentRule_Executed;
        public bool FatiguePlate_ThicknessEffect_PlateRules_Executed;
        public bool FatiguePlate_FAT4snCurveRules_Executed;
        public bool FatiguePlate_StressDueToSWHullGirderBM_LocalPlateBendingFatigue_Executed;
        public bool FatiguePlate_SigmaGD_LocalPlateBendingFatigueStress_HullGirderWaveMoment_Executed;
        public bool MELVENIX_CG0129_AppD_TransversePlateBendingStressAtLongEdgeWave_OK_Executed;
        public bool MELVENIX_CG0129_AppD_TransversePlateBendingStressAtLongEdgeStatic_OK_Executed;
        public bool MELVENIX_CG0129_AppD_LongitudinalPlateBendingStressAtShortEdgeWave_OK_Executed;
        public bool MELVENIX_CG0129_AppD_LongitudinalPlateBendingStressAtShortEdgeStatic_OK_Executed;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// The coefficient flags A to E each have seven load-case variants. Lref combines HSM and
        /// FSM into one flag, and F, G and H merge several load cases into one. So the sets are not
        /// the same size for each coefficient.
        /// </summary>
        public bool ExternalPressure_Coefficients_A_Coeff_OKBSR_Executed;
        public bool ExternalPressure_Coefficients_A_Coeff_OKBSP_Executed;
        public bool ExternalPressure_Coefficients_A_Coeff_OKOST_Executed;
        public bool ExternalPressure_Coefficients_A_Coeff_OKOSA_Executed;
        public bool ExternalPressure_Coefficients_A_Coeff_OKHSA_Executed;
        public bool ExternalPressure_Coefficients_A_Coeff_OKFSM_Executed;
        public bool ExternalPressure_Coefficients_A_Coeff_OKHSM_Executed;
        public bool ExternalPressure_Coefficients_B_Coeff_OKBSR_Executed;
        public bool ExternalPressure_Coefficients_B_Coeff_OKBSP_Executed;
        public bool ExternalPressure_Coefficients_B_Coeff_OKOST_Executed;
        public bool ExternalPressure_Coefficients_B_Coeff_OKOSA_Executed;
        public bool ExternalPressure_Coefficients_B_Coeff_OKHSA_Executed;
        public bool ExternalPressure_Coefficients_B_Coeff_OKFSM_Executed;
        public bool ExternalPressure_Coefficients_B_Coeff_OKHSM_Executed;
        public bool ExternalPressure_Coefficients_C_Coeff_OKBSR_Executed;
        public bool ExternalPressure_Coefficients_C_Coeff_OKBSP_Executed;
        public bool ExternalPressure_Coefficients_C_Coeff_OKOST_Executed;
        public bool ExternalPressure_Coefficients_C_Coeff_OKOSA_Executed;
        public bool ExternalPressure_Coefficients_C_Coeff_OKHSA_Executed;
        public bool ExternalPressure_Coefficients_C_Coeff_OKFSM_Executed;
        public bool ExternalPressure_Coefficients_C_Coeff_OKHSM_Executed;
        public bool ExternalPressure_Coefficients_D_Coeff_OKBSR_Executed;
        public bool ExternalPressure_Coefficients_D_Coeff_OKBSP_Executed;
        public bool ExternalPressure_Coefficients_D_Coeff_OKOST_Executed;
        public bool ExternalPressure_Coefficients_D_Coeff_OKOSA_Executed;
        public bool ExternalPressure_Coefficients_D_Coeff_OKHSA_Executed;
        public bool ExternalPressure_Coefficients_D_Coeff_OKFSM_Executed;
        public bool ExternalPressure_Coefficients_D_Coeff_OKHSM_Executed;
        public bool ExternalPressure_Coefficients_E_Coeff_OKBSR_Executed;
        public bool ExternalPressure_Coefficients_E_Coeff_OKBSP_Executed;
        public bool ExternalPressure_Coefficients_E_Coeff_OKOST_Executed;
        public bool ExternalPressure_Coefficients_E_Coeff_OKOSA_Executed;
        public bool ExternalPressure_Coefficients_E_Coeff_OKHSA_Executed;
        public bool ExternalPressure_Coefficients_E_Coeff_OKFSM_Executed;
        public bool ExternalPressure_Coefficients_E_Coeff_OKHSM_Executed;
        public bool ExternalPressure_Coefficients_Lref_OKBSR_Executed;
        public bool ExternalPressure_Coefficients_Lref_OKBSP_Executed;
        public bool ExternalPressure_Coefficients_Lref_OKOST_Executed;
        public bool ExternalPressure_Coefficients_Lref_OKOSA_Executed;
        public bool ExternalPressure_Coefficients_Lref_OKHSA_Executed;
        public bool ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed;
        public bool ExternalPressure_Coefficients_F_Coeff_OKOST_Executed;
        public bool ExternalPressure_Coefficients_F_Coeff_OKOSA_Executed;
        public bool ExternalPressure_Coefficients_F_Coeff_OKHSMFSMHSABSPBSR_Executed;
        public bool ExternalPressure_Coefficients_G_Coeff_OKOST_Executed;
        public bool ExternalPressure_Coefficients_G_Coeff_OKOSA_Executed;
        public bool ExternalPressure_Coefficients_G_Coeff_OKHSMFSMHSABSPBSR_Executed;
        public bool ExternalPressure_Coefficients_H_Coeff_OKOST_Executed;
        public bool ExternalPressure_Coefficients_H_Coeff_OKOSA_Executed;
        public bool ExternalPressure_Coefficients_H_Coeff_OKHSMFSMHSABSPBSR_Executed;
        /// <summary>
        /// The load calculation factor flags with a _0_ infix are different fields from the similar
        /// HSR_Ch4_Sc4_LoadCases flags, such as CXS_0 and CXS.
        /// </summary>
        public bool LoadCalculationFactors_C_WV_0_OKOSA_Executed;
        public bool LoadCalculationFactors_C_WV_0_OKOST_Executed;
        public bool LoadCalculationFactors_C_WV_0_OKBSP_Executed;
        public bool LoadCalculationFactors_C_WV_0_OKBSR_Executed;
        public bool LoadCalculationFactors_C_WV_0_OKHSA_Executed;
        public bool LoadCalculationFactors_C_WV_0_OKFSM_Executed;
        public bool LoadCalculationFactors_C_WV_0_OKHSM_Executed;
        public bool LoadCalculationFactors_C_QW_0_OKOSA_Executed;
        public bool LoadCalculationFactors_C_QW_0_OKOST_Executed;
        public bool LoadCalculationFactors_C_QW_0_OKBSP_Executed;
        public bool LoadCalculationFactors_C_QW_0_OKBSR_Executed;
        public bool LoadCalculationFactors_C_QW_0_OKHSA_Executed;
        public bool LoadCalculationFactors_C_QW_0_OKFSM_Executed;
        public bool LoadCalculationFactors_C_QW_0_OKHSM_Executed;
        public bool LoadCalculationFactors_C_WH_0_OKOSA_Executed;
        public bool LoadCalculationFactors_C_WH_0_OKOST_Executed;
        public bool LoadCalculationFactors_C_WH_0_OKBSP_Executed;
        public bool LoadCalculationFactors_C_WH_0_OKBSR_Executed;
        public bool LoadCalculationFactors_C_WH_0_OKHSA_Executed;
        public bool LoadCalculationFactors_C_WH_0_OKFSM_Executed;
        public bool LoadCalculationFactors_C_WH_0_OKHSM_Executed;
        public bool LoadCalculationFactors_C_WT_0_OKOSA_Executed;
        public bool LoadCalculationFactors_C_WT_0_OKOST_Executed;
        public bool LoadCalculationFactors_C_WT_0_OKBSP_Executed;
        public bool LoadCalculationFactors_C_WT_0_OKBSR_Executed;
        public bool LoadCalculationFactors_C_WT_0_OKHSA_Executed;
        public bool LoadCalculationFactors_C_WT_0_OKFSM_Executed;
        public bool LoadCalculationFactors_C_WT_0_OKHSM_Executed;
        public bool LoadCalculationFactors_CXS_0_OKLCFFatigue_Executed;
        public bool LoadCalculationFactors_CXP_0_OKLCFFatigue_Executed;
        public bool LoadCalculationFactors_CXG_0_OKLCFFatigue_Executed;
        public bool LoadCalculationFactors_CYS_0_OKLCFFatigue_Executed;
        public bool LoadCalculationFactors_CYG_0_OKLCFFatigue_Executed;
        public bool LoadCalculationFactors_CYR_0_OKLCFFatigue_Executed;
        public bool LoadCalculationFactors_CZH_0_OKLCFFatigue_Executed;
        public bool LoadCalculationFactors_CZR_0_OKLCFFatigue_Executed;
        public bool LoadCalculationFactors_CZP_0_OKLCFFatigue_Executed;
        public bool LoadCalculationFactors_FTL_LC_OK_Executed;
        public bool LoadCalculationFactors_FBL_OK_Executed;
        /// <summary>
        /// Static and private, and never assigned in this file, so it is null unless another member
        /// of this partial class sets it. Being static, it is one shared slot for the whole
        /// process, not one per instance.
        /// </summary>
        static AllRuleBases _instance;
#endif
    }
}
