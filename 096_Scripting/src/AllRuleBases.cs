using GALDALOR.BRIX.Rules.Runtime;
using MELVENIX.ShipRules.RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.Model.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Model;
using GALDALOR.Nauticus.Shared;
using Int = System.Int32;
using System;



namespace Scripting
{
  /// <summary>
  /// Holds one public bool per rule or rule table. Each flag starts false because C#
  /// zero-initialises fields, and nothing in this class ever sets one to true. Readers must not
  /// treat a false flag as proof that a rule ran and gave a negative result. It only means the flag
  /// has not been set.
  /// </summary>
  public partial class AllRuleBases
  {
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
    /// <summary>
    /// Assigned nowhere in this class, so it stays null unless other code sets it. Do not call
    /// through it from here without checking for null.
    /// </summary>
    private IRuleRuntimeServices rts;
#endif

    /// <summary>
    /// Each flag is an independent field with no link to any other. Setting one marks only that
    /// single rule or table, even where two names differ only by a suffix.
    /// </summary>
    public bool TableCSRHFatigue_TimeInCorrosiveEnvironment_Tablerule_Executed;

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
    /// <summary>
    /// The plain and the Fatigue forms of a name, such as this flag and the next, are separate
    /// fields. Marking one never marks the other, so each must be set on its own.
    /// </summary>
    public bool LCF_OK_Tablerule_Executed;

    public bool LCFFatigue_OK_Tablerule_Executed;

    public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed;

    public bool DistributionFactorCF_OK_Tablerule_Executed;

    /// <summary>
    /// The load-case tags (BSP, OSA, OST and so on) each get their own flag. The same rule
    /// evaluated for a second load case is therefore tracked separately.
    /// </summary>
    public bool Fyz_BSP_OK_Tablerule_Executed;

    public bool Fyz_OSA_OK_Tablerule_Executed;

    public bool Fyz_OST_OK_Tablerule_Executed;

    public bool FyzFatigue_BSP_OK_Tablerule_Executed;

    public bool FyzFatigue_OST_OK_Tablerule_Executed;

    /// <summary>
    /// PW has one flag per tag here, but its Fatigue group below covers fewer tags. A tag that is
    /// missing there has no Fatigue flag, so no Fatigue run of it can be recorded.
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
    /// The Ka and Kp groups mix names with and without the _OK part, for example Kp_FSM against
    /// Kp_HSA_OK. Match the exact field name when setting or reading a flag, because a lookalike
    /// name is a different field.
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


    #region Tables
    /// <summary>
    /// Table flags are grouped only for readability. The region has no effect on how the fields
    /// behave or on the order in which they are set.
    /// </summary>
    public bool TableFatigue_Table2_Tablerule_Executed;

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
    public bool TableHSR_CorrAddTable_Tablerule_Executed;

    public bool TableHSR_CorrosionMinCorrosion_Tablerule_Executed;
#endif

    public bool TableHP2Equivalent_Tablerule_Executed;

    public bool TableConnType_Tablerule_Executed;

    public bool EffSpanTable_Tablerule_Executed;

    public bool TableConnTypeMirrored_Tablerule_Executed;

    public bool TableEffSpanTableMirr_Tablerule_Executed;

    public bool TableCSRHFatigue_FractionPSWBM_Tablerule_Executed;

    public bool TableKdStressFactorRelDisp_Tablerule_Executed;

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
    public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed;

    public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed;

    public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed;

    public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed;

    public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed;
#endif

    /// <summary>
    /// This table flag and TableCSRHFatigue_TimeInCorrosiveEnvironment_Tablerule_Executed are
    /// distinct fields despite sharing a base name. Each table variant must be marked separately.
    /// </summary>
    public bool TableCSRHFatigue_TimeInCorrosiveEnvironment_Jan2017_Tablerule_Executed;

    /// <summary>
    /// This flag is separate from TableFatigue_Table2_Tablerule_Executed. Setting either one leaves
    /// the other false.
    /// </summary>
    public bool TableFatigue_Table2_Jul2018_Tablerule_Executed;

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
    public bool TableHSR_CorrAddTable_IACS_Tablerule_Executed;
#endif
    #endregion

    /// <summary>
    /// The flags from here on are named after a rule's section path plus the rule name, with
    /// _Executed added. Renaming any field breaks every caller that refers to it by name.
    /// </summary>
    public bool CSRHFatigue_Evaluation_Ch9Sec2_FatigueLifeCalculation_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_DesignLife_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_CombinedFatigueDamage_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_ElementaryFatigueDamage_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_SNCurveAir_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_ChangeInSlopeOfSNCurve_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_SNCurveCorrosive_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_SNCurveDataAir_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_SNCurveDataCorrosive_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffectRules_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_ThicknessEffectOverwritten_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_ThicknessExponents_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_FatigueStressRangeForLoadCase_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_MeanStressEffect_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_WarpingEffect_Executed;

    /// <summary>
    /// The two IsLowerPartOfHold flags cover alternative branches, cargo hold and not cargo hold.
    /// Each branch has its own flag, so both can be true in the same run.
    /// </summary>
    public bool CSRHFatigue_Evaluation_Ch9Sec2_IsLowerPartOfHold_OKNotCargoHold_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_IsLowerPartOfHold_OKCargoHold_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_Sigma_MCor_Ij_OK_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec2_TimeInCorrosiveEnvironment_OK_Executed;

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

    public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_F_NA_CorrectionFactorBulkCarrier_Executed;

    public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_F_NA_CorrectionFactorTanker_Executed;

    /// <summary>
    /// The three StillwaterBendingMomentIncludingBeta flags split one quantity into three
    /// conditions. Every condition has its own flag, and none of them implies the others.
    /// </summary>
    public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JHeavyBallastConditionAndNotBallastHold_Executed;

    public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JHeavyBallastConditionAndIsBallastHold_Executed;

    public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StillwaterBendingMomentIncludingBeta_JNotHeavyBallastCondition_Executed;

    public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressDueToRelDefTanker_Executed;

    public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_WavePressureCorrection_Executed;

    public bool CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HPEquivalentGeneral_Executed;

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

    public bool CSRHFatigue_Evaluation_Ch9Sec3_StressDueToRelDef_FEMethodFwdOfTBHD4_2_6_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec3_Rule4StressConcentrationFactors_OKGeometricalStressConcentrationFactors_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec3_ThicknessOfAttachment_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_OST_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_BSP_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_BSR_Executed;

    public bool CSRHFatigue_Evaluation_Ch9Sec3_Ti_OKStressPeriodForLoadCase_HSMFSM_Executed;

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
    public bool HSR_Ch1_Symbols_L_OKRuleLength_Executed;

    public bool HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed;

    public bool HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed;

    public bool HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed;

    public bool HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed;

    public bool HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed;

    public bool HSR_Ch1_Symbols_D_OKDepthOfShip_Executed;

    public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed;

    public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed;

    /// <summary>
    /// The Cw wave-coefficient flags are split by range into separate fields (90To300, 300To350 and
    /// 350To500). Setting one range never marks the others.
    /// </summary>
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
    /// The GetFromLocalStruct flags cover X, Y and Z separately, along with the centre-of-gravity
    /// and distributed-load variants. A coordinate that is read once does not mark its sibling
    /// coordinates.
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

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed;

    public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed;

    public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed;

    public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed;

    public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed;

    public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed;

    public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed;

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

    /// <summary>
    /// The KrAndGMDefaults flag and its per-condition variants are distinct fields. They are
    /// spelled "Conition" as they stand, so that exact spelling must be used when they are
    /// referenced.
    /// </summary>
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

    /// <summary>
    /// The numbered flags, such as Fsw up to 7, Fm up to 5, and Fqpos and Fqneg up to 9, are
    /// independent alternatives of one rule. Each number has its own field, and the set of numbers
    /// in use is fixed here.
    /// </summary>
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

    /// <summary>
    /// Fqpos and Fqneg are numbered from 9 down to 1 and both sets are complete, so a given number
    /// refers to a different field in each set.
    /// </summary>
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

    /// <summary>
    /// The MwvLC and QwvLC flags carry the suffixes OK1 and OK2 as separate fields. Each must be
    /// tracked on its own.
    /// </summary>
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
    /// Each load-case coefficient (CXG, CXP and so on) has both an LCF flag and an LCFFatigue flag.
    /// Setting one leaves the other false.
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

    /// <summary>
    /// The two LC internal-load-case-number flags are separate variants and are numbered 2 before 1
    /// here. The order of the fields has no meaning.
    /// </summary>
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

    /// <summary>
    /// The IsLoadCase flags come in sub-variants (1P, 2P, 1S, 2S) alongside combined flags further
    /// down, such as IsLoadCaseBSR_OK. The combined flag is a field of its own and is not derived
    /// from the sub-variant flags.
    /// </summary>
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

    /// <summary>
    /// IsLoadCaseBSRorBSP_OK is a separate field. Setting the BSR or BSP flag does not set it.
    /// </summary>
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

    /// <summary>
    /// This is the only InterpolateValue flag, so every caller of that rule shares it.
    /// </summary>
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

    public bool HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed;

    public bool HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed;

    public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_Fd_ForPressureOnDeckhouse_Executed;

    public bool HSR_Ch4_Sc5_ExternalPressure_ExternalPressuresOnSuperstructureAndDeckhouses_Executed;

    public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientFn_Executed;

    public bool HSR_Ch4_Sc5_ExternalPressure_PAminEndBulkheadsOfSuperstructuresAndDeckhouseWalls_Executed;

    public bool HSR_Ch4_Sc5_ExternalPressure_IsNotSuperSide_OK_Executed;

    public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperSide_OK_Executed;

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

    /// <summary>
    /// The RhoC_NotCylindrical flags are declared in the order 8, 7, 6, 5, 4, 2, 3 and then the
    /// unnumbered one. Declaration order does not affect them, and a missing number has no field.
    /// </summary>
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
    /// This single flag covers the whole CommonValues rule.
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

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
    public bool HSR_TotalCorrosionAddition_GetHSRtCtotal_Executed;

    public bool HSR_TotalCorrosionAddition_Get_TC1side_Executed;

    public bool GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed;
#endif

    public bool EffectiveBendingSpan_EffBendingSpanDoubleSkin_Executed;

    public bool EffectiveBendingSpan_EffBendingSpanHS1andHS2_Executed;

    public bool EffectiveBendingSpan_GetConnTypeNo_Executed;

    public bool WarpingSpan_GetWarpingSpan_Executed;

#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
    /// <summary>
    /// The CommonFunctions flags track helper routines such as interpolation and unit conversion.
    /// Each helper has exactly one flag, regardless of what arguments it is called with.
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
    /// The ExternalPressure coefficient flags form a grid of letters (A to E) by load-case tags. F,
    /// G and H use a merged tag, HSMFSMHSABSPBSR, so those letters have only three flags each.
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

    /// <summary>
    /// The Lref coefficient merges HSM and FSM into one flag. A run for either tag sets the same
    /// field.
    /// </summary>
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
    /// The C_..._0 flags hold one field per load-case tag for each hull-girder factor. The CXS_0 to
    /// CZP_0 flags that follow exist only in their LCFFatigue form.
    /// </summary>
    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKOSA_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKOST_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKBSP_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKBSR_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKHSA_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKFSM_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKHSM_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKOSA_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKOST_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKBSP_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKBSR_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKHSA_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKFSM_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKHSM_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKOSA_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKOST_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKBSP_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKBSR_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKHSA_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKFSM_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKHSM_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKOSA_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKOST_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKBSP_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKBSR_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKHSA_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKFSM_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKHSM_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_CXS_0_OKLCFFatigue_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_CXP_0_OKLCFFatigue_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_CXG_0_OKLCFFatigue_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_CYS_0_OKLCFFatigue_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_CYG_0_OKLCFFatigue_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_CYR_0_OKLCFFatigue_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_CZH_0_OKLCFFatigue_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_CZR_0_OKLCFFatigue_Executed;

    public bool LoadCalculationFactors_HullGirderLoads_CZP_0_OKLCFFatigue_Executed;
    /// <summary>
    /// Declared but never assigned or read in this class, so it stays null unless other code sets
    /// it.
    /// </summary>
    private static AllRuleBases _instance;
#endif
  }
}
