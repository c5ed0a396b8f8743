/*
 * Declares fields of the partial class AllRuleBases, with no methods and no initializers. There is
 * a private reference of type IRuleRuntimeServices, a long run of public bool fields whose names
 * end in _Executed, and a private static field of type AllRuleBases. Each bool starts false and
 * both references start null, by C# default initialization, until some code assigns them. The bool
 * fields are independent of each other: writing one never changes another, even where two names
 * are almost alike.
 */
using GALDALOR.BRIX.Rules.Runtime;


namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// This is an instance field, so each AllRuleBases object holds its own reference, and it
        /// stays null until assigned. Because its type is an interface, any implementing object can
        /// be stored here. Being private, it can only be reached from inside the class.
        /// </summary>
        private IRuleRuntimeServices rts;
        #region Rule execution flags
        /// <summary>
        /// The flags inside this region are public, mutable instance fields, so any code holding an
        /// AllRuleBases object can read them or flip them directly. Each object carries its own
        /// copy, and a new object starts with every flag false.
        /// </summary>
        public bool TableHSR_CorrAddTable_Tablerule_Executed;

        public bool TableHSR_CorrosionMinCorrosion_Tablerule_Executed;

        public bool LCF_OK_Tablerule_Executed;

        public bool LCFFatigue_OK_Tablerule_Executed;

        public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed;

        public bool DistributionFactorCF_OK_Tablerule_Executed;

        public bool Fyz_BSP_OK_Tablerule_Executed;

        public bool Fyz_OSA_OK_Tablerule_Executed;

        public bool Fyz_OST_OK_Tablerule_Executed;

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

        public bool TableHSR_Ch8_Sec2_StiffenerSlendernessCoefficients_Tablerule_Executed;

        public bool TableHSR_Ch8_Sec5_BycklingFactorPlanePlatePanels_Tablerule_Executed;

        public bool TableHSR_Ch8_Sec5_BycklingFactorCurvedPlatePanels_Tablerule_Executed;

        public bool TableHSR_Ch8_Sec5_F_Long_Tablerule_Executed;

        public bool TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_Executed;

        public bool TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_Executed;

        public bool TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_Executed;

        public bool TableHSR_Ch8_Sec5_C_Factor_Tablerule_Executed;

        public bool TableHSR_Ch8_Sec5_M1_M2_Tablerule_Executed;

        public bool TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_Executed;

        public bool TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_Executed;

        public bool PlatingAcceptanceCriteria_OK_Tablerule_Executed;

        public bool TableHSR_Ch6_Sc5_StiffeningAccepatnceCriteria_Tablerule_Executed;

        public bool TableHSR_Ch6_Sc3_StiffenerMinimumNetThickness_Tablerule_Executed;

        public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Tablerule_Executed;

        public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed;

        public bool PlatingAcceptanceCriteriaSloshing_OK_Tablerule_Executed;

        public bool TableHSR_Ch6_Sc5_StiffeningAccepatnceCriteriaSloshing_Tablerule_Executed;

        public bool TableCh5_Sec1_PermissableHullGirderBendingStress_Tablerule_Executed;

        public bool TableHSR_Ch6_Sc4_PlatingAcceptanceCriteriaHCorrLongBhd_Tablerule_Executed;

        public bool TableCh5_Sec1_PermissibleHullGirderShearStress_Tablerule_Executed;

        /// <summary>
        /// This field and TableHSR_Ch4_Sc6_4_Table9_202401_Tablerule_Executed further down are two
        /// separate booleans. Code that sets one does not touch the other, so a reader must check
        /// the exact field it expects.
        /// </summary>
        public bool TableHSR_Ch4_Sc6_4_Table9_Tablerule_Executed;

        /// <summary>
        /// This field is a separate boolean from
        /// TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_202401_Tablerule_Executed further down, even
        /// though the names share a stem; each keeps its own value.
        /// </summary>
        public bool TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_Tablerule_Executed;

        public bool TableHSR_Pt2_Ch1_Sc3_2_Table2_K3_Tablerule_Executed;

        public bool TableHSR_Ch3_Sc7_HP_Bulb_Profiles_Tablerule_Executed;

        public bool TableHSR_Ch3_Sc7_JIS_Bulb_Profiles_Tablerule_Executed;

        public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed;

        public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed;

        public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed;

        public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed;

        public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed;

        public bool TableHSR_Ch8_Sec5_PlateBucklingWeightFactorAndCoeff_Tablerule_Executed;

        public bool TableHSR_Ch10_Sec4_PermissibleBendingStressCoeff_Tablerule_Executed;

        public bool TableHSR_Ch8_Sec5_PlateBucklingCoeffB_And_E0_Tablerule_Executed;

        public bool TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule_Executed;

        public bool TableOBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_Fc_Tablerule_Executed;

        public bool TableHSR_Ch12_Sc3_MinimumLegSize_Tablerule_Executed;

        public bool TableHSR_Ch4_Sc6_4_Table9_202401_Tablerule_Executed;

        public bool TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_202401_Tablerule_Executed;

        /// <summary>
        /// This field is distinct from TableHSR_CorrAddTable_Tablerule_Executed at the top of the
        /// region; both can hold different values at the same time.
        /// </summary>
        public bool TableHSR_CorrAddTable_IACS_Tablerule_Executed;

        /// <summary>
        /// From here on, the flag names end in _Executed without the _Tablerule part used above.
        /// They are still plain public bool fields with the same default of false.
        /// </summary>
        public bool HSR_Ch8_Sc2_SlendernessRequirements_T_P_OKMinumumNetThicknessOfPlatePanel_Executed;

        public bool HSR_Ch8_Sc2_SlendernessRequirements_T_W_Min_Sl_OKMinNetThicknessStiffenerWeb_Executed;

        public bool HSR_Ch8_Sc2_SlendernessRequirements_H_W_OKHeightOfStiffenerWebNetDimensions_Executed;

        public bool HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_OKDistanceFromMidThicknessWebToFlangeOutstandNet_Executed;

        public bool HSR_Ch8_Sc2_SlendernessRequirements_T_F_Min_Sl_OKMinimumNetFlangeThickness_Executed;

        public bool HSR_Ch8_Sc2_SlendernessRequirements_B_F_Min_Sl_OKMinNetBreadthStiffenerFlange_Executed;

        public bool HSR_Ch8_Sc2_SlendernessRequirements_I_St_Min_Sl_OKMinStiffnessOfStiffener_Executed;

        public bool HSR_Ch8_Sc2_SlendernessRequirements_S_Eff_OKEffectiveWidthOfAttachedPlate_Executed;

        public bool HSR_Ch8_Sc2_SlendernessRequirements_T_W_PSM_OKMinimumNetThicknessOfPSMWebPlate_Executed;

        public bool HSR_Ch8_Sc2_SlendernessRequirements_T_F_PSM_OKMinimumNetThicknessOfPSMFlange_Executed;

        /// <summary>
        /// Like every field in this region, this one has no accessor logic. Reading it gives
        /// exactly the last value written, or false if nothing has been written since the object
        /// was created.
        /// </summary>
        public bool GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed;

        public bool HSR_TotalCorrosionAddition_GetHSRtCtotal_Executed;

        public bool HSR_TotalCorrosionAddition_Get_TC1side_Executed;

        /// <summary>
        /// The fields from here share the prefix HSR_Ch4_Sc2_MotionsAndAccelerations_. The prefix
        /// is only part of each name and does not link the fields in any way the compiler enforces.
        /// </summary>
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

        /// <summary>
        /// This field and HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed
        /// just above are separate booleans. Both can be true, both false, or one of each.
        /// </summary>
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
        /// The fields from here share the prefix HSR_Ch4_Sc3_HullGirderLoads_. Renaming any of them
        /// changes the public surface of AllRuleBases, and every place that names the field must
        /// change with it.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed;

        /// <summary>
        /// This field and
        /// HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed further
        /// down are different fields despite the similar wording, and they hold their values
        /// independently.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed;

        /// <summary>
        /// This field is likewise independent of
        /// HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed further
        /// down.
        /// </summary>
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

        /// <summary>
        /// The Fqpos fields numbered 9 down to 1, and the Fqneg fields after them, are declared in
        /// descending order. The number is only part of each name, and no array or index ties them
        /// together.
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
        /// The fields from here share the prefix HSR_Ch4_Sc4_LoadCases_. Most come in pairs ending
        /// in OKLCFFatigue_Executed and OKLCF_Executed, and each member of a pair is a separate
        /// field.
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
        /// This field stands alone between the load-case group above and the HSR_Ch1_Symbols_ group
        /// below. It is an ordinary public bool that defaults to false.
        /// </summary>
        public bool HSR_CommonValues_CommonValues_Executed;

        /// <summary>
        /// The fields from here share the prefix HSR_Ch1_Symbols_.
        /// </summary>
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

        /// <summary>
        /// This field is separate from HSR_Ch1_Symbols_L_OKRuleLength_Executed above; each holds
        /// its own value.
        /// </summary>
        public bool HSR_Ch1_Symbols_L2_OKRuleLength_Executed;

        public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficient_Executed;

        public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficient_Executed;

        public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed;

        /// <summary>
        /// The three fields beginning UtilityMethods_ sit between the symbol group and the
        /// external-pressure group. They behave like every other flag here.
        /// </summary>
        public bool UtilityMethods_IsInnerBottomPlating_OK_Executed;

        public bool UtilityMethods_IsInnerSidePlate_OK_Executed;

        public bool UtilityMethods_IsSideShellPlating_OK_Executed;

        /// <summary>
        /// The fields from here share the prefix HSR_Ch4_Sc5_ExternalPressure_. They run down to
        /// the internal-pressure group, and each keeps its own value.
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
        /// Like its neighbours, this is only a boolean field. It is false on a new instance and
        /// changes only when code assigns it.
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

        /// <summary>
        /// The fields from here share the prefix HSR_Ch4_Sc6_InternalPressuresAndForces_, down to
        /// the design-load coordinate flags.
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

        /// <summary>
        /// The three GetPanelAlpha fields below, and PanelAngle here, are four independent
        /// booleans. Setting one of them does not imply anything about the others.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed;

        /// <summary>
        /// The RhoC_NotCylindricalAndPrescriptiveRuleRequirements fields are not declared in strict
        /// numeric order: OK2 comes before OK3. No code here depends on that order, since fields
        /// are reached by name.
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
        /// The fields from here share the prefix HSR_Ch4_DesignLoads_GetFromLocalStruct_.
        /// </summary>
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed;

        /// <summary>
        /// This field and
        /// HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed on the next
        /// declaration are separate flags with the same stem.
        /// </summary>
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed;

        /// <summary>
        /// The fields from here share the prefix HSR_Ch8_Sc5_BucklingCapacity_.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_E_OKReferenceStress_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_F_Long_OKCorrFactorForBCOfStiffeners_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCaseNot134591113_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase91113_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase345_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase1_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase678_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase12_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase1014_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2678101214_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Ppp_OKCaseNot1516171819_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Ppp_OKCase15161718And19_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCaseNot1_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCase1_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCaseNot2A2BAnd3_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCase2A2BAnd3_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCaseNot4_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCase4_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Tau_C_Pc_OKCriticalStress_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Lambda_Pc_OKRefDegreeOfSlenderness_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Limit_Sc_OKStateLimitStiffenerCapacity_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Sc_OKStressMultiplyerAtCollapse_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_B_Eff_Sc_OKEffectiveBreadthOfAttachedPlates_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_T_W_Reduced_Sc_OKReducedThicknessWebOfFlatBar_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_A_Sc_OKCompressiveAxialEffectiveStress_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_B_Sc_OKBendingStressInStiffener_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_W_1_Sc_OKDeformationOfStiffenerDueToP_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_W_0_Sc_OKAssumedImperfectumForStiffener_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Epsilon_Sc_OKDegreeOfFixation_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_ET_Sc_OKReferenceStressTorsionalStiffenerBuckling_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Phi_Sc_OKPhiFactorTorsionalStiffenerBuckling_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Y_W_Sc_OKHorizontalDistanceCentroidToFreeEdgePoint_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Warping_Sc_OKStressDueToTorsionalDeformation_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Tau_1_Sc_OKStressDueToBendingDeformation_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Xl_Sc_OKLateralStressInStiffenerDueToMembraneStresses_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_P_Z_Sc_OKNominalLateralLoadStiffener_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_F_E_Sc_OKIdealElasticBucklingForceStiffener_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_M_0_Sc_OKBendingMomentDueToWOfStiffener_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_M_1_Sc_OKBendingMomentDueToP_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_F_Sc_OKElasticSupportByTheStiffener_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_E_F_Sc_OKDistanceFromPlateToCentreOfFlange_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_LimitValid_Sc_OKValidateStateLimitStiffenerCapacity_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_MinReq_I_Sc_OKMinimumRequiredMomentOfInertiaForStiffenerCapacity_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Elastic_Sc_OKStressMultiplierFactorForElasticBucklingLimitSate_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_C_1_OKFactorC1_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_B_Eff_1_Sc_OKEffectiveBreadthOfAttachedPlatesWithoutShearLag_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_F_Tran_OKCorrFactor_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Zeta_Ytau_OKFactor_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Zeta_Xtau_OKFactor_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Kappa_X3_OKCoefficient_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Kappa_Y3_OKCoefficient_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Kappa_X4_OKCoefficient_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Kappa_Y4_OKCoefficient_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx1_OKCriticalStress_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx2_OKCriticalStress_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx3_OKCriticalStress_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy1_OKCriticalStress_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy2_OKCriticalStress_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy3_OKCriticalStress_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses_Executed;

        public bool HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK_Executed;

        /// <summary>
        /// The two HSR_Ch6_Sc2_LoadApplication_ fields start a run of small groups, each keyed by
        /// its own prefix.
        /// </summary>
        public bool HSR_Ch6_Sc2_LoadApplication_Sigma_Hg_OKHullGirderStress_Executed;

        public bool HSR_Ch6_Sc2_LoadApplication_DesignLoadSet_OKDesignLoadSet_Executed;

        /// <summary>
        /// The fields from here share the prefix HSR_Ch5_Sc1_HullGirderYieldingStrength_.
        /// </summary>
        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_Mdf_OKShearForceCorrectionBulkCarrires_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_OKDistibutionCoefficient_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_VerticalShearCapacity_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_PermissibleVerticalShearForce_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sfi_N50_OKEffectiveNetThicknessOfLongBHDPlate_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Delta_I_OKThicknessDeductionForLongBHDPlate_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_3_OKShearForceCorrectionInWayOfTrvBHD_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_K_3_OKCorrectionFactor2LongBhd_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_K_3_OKCorrectionFactor1LongBhd_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OKShearForceDistributionFactor2LongBhd_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OKShearForceDistributionFactor1LongBhd_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OKShearForceDistributionFactorOutsideCargoRegion_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_R_SFC_OKLoadRatio_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_R_SFC_OKTotalEfficiencyOfTransversePSM_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Gamma_SFC_OKFactorForTotalEfficiencyOfTransversePSM_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sti_K_N50_OKEquivalentNetThicknessInWayOfTrvBhdStringer_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Sti_K_OKShearStressInPlate_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_St_K_OKShearStressInPlate_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_St_K_OKTotalStringerSupportingForce_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_P_St_K_OKPressureOnStringer_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Db_OKMaximumResultingForceOnDoubleBottomInTank_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Cor_N50_OKEquivalentNetThicknessOfCorrugatedBulkhead_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_I_YR_OKMinimumNetMomentOfInertiaAtMidshipSection_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_R_OKMinimumBverticalHullGirderNetSectionModulusAtMidshipSection_Executed;

        public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength_Executed;

        /// <summary>
        /// This single HSR_Ch8_Sc3_ field is separate from the Ch8_Sc5 buckling flags above.
        /// </summary>
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed;

        /// <summary>
        /// The fields from here share the prefix UtilityMethodsPrescriptive_.
        /// </summary>
        public bool UtilityMethodsPrescriptive_Initialize_Lo_OKInitializeLoStruct_Executed;

        public bool UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed;

        public bool UtilityMethodsPrescriptive_PMSLocation_OKPrimarySupportingMemberLocationForCalculationOfMinThk_Executed;

        public bool UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK_Executed;

        public bool UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK_Executed;

        public bool UtilityMethodsPrescriptive_Initialize_IBucklingVertCorrBhd_OK_Executed;

        public bool UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK_Executed;

        /// <summary>
        /// The fields from here share the prefix HSR_Ch6_Sc4_Plating_.
        /// </summary>
        public bool HSR_Ch6_Sc4_Plating_Alpha_P_OKCorrectionFactorForPanelAspectRatio_Executed;

        public bool HSR_Ch6_Sc4_Plating_T_Net_Min_Lat_OKMinNetThicknessLaterlaPressure_Executed;

        public bool HSR_Ch6_Sc4_Plating_C_A_OKPermissibleBendingStressCoefficient_Executed;

        public bool HSR_Ch6_Sc4_Plating_Chi_OKCoefficient_Executed;

        public bool HSR_Ch6_Sc4_Plating_T_Net_Min_Bilge_OKMinNetThicknessBilgePlating_Executed;

        public bool HSR_Ch6_Sc4_Plating_R_Eff_Bilge_OKEffectiveBilgeRadius_Executed;

        public bool HSR_Ch6_Sc4_Plating_FenderContactZone_OKVerticalExtentOfFenderContactZoneMm_Executed;

        public bool HSR_Ch6_Sc4_Plating_T_Min_FenderContactZone_OKMinimumNetThicknessMm_Executed;

        public bool HSR_Ch6_Sc4_Plating_C_CB_OKPermissibleBendingStressCoefficientCorrugatedBhdPlating_Executed;

        public bool HSR_Ch6_Sc4_Plating_T_Net_Min_Lat_Corrbhd_OKMinNetThicknessLaterlaPressureCorrugatedBulkheadColdAndHotFormed_Executed;

        public bool HSR_Ch6_Sc4_Plating_Bilge_Epp_No_Yielding_OKBilgeEppToBeExcludedFromYieldingCalculation_Executed;

        /// <summary>
        /// The two HSR_Ch6_Sc3_Stiffening_ fields, for minimum and maximum web thickness, are
        /// independent; both may be true at once.
        /// </summary>
        public bool HSR_Ch6_Sc3_Stiffening_MinStiffenerWebNetThickness_OK_Executed;

        public bool HSR_Ch6_Sc3_Stiffening_MaxStiffenerWebNetThickness_OK_Executed;

        /// <summary>
        /// The fields from here share the prefix HSR_Ch6_Sc5_Stiffening_.
        /// </summary>
        public bool HSR_Ch6_Sc5_Stiffening_F_Shr_OKShearForceDistributionFactor_Executed;

        public bool HSR_Ch6_Sc5_Stiffening_D_Shr_OKEffectiveShearDepth_Executed;

        public bool HSR_Ch6_Sc5_Stiffening_C_T_OKPermissibleShearStressCoefficient_Executed;

        public bool HSR_Ch6_Sc5_Stiffening_Tau_EH_OK_Executed;

        public bool HSR_Ch6_Sc5_Stiffening_T_W_Min_Ye_OKMinimumNetWebThicknessYielding_Executed;

        public bool HSR_Ch6_Sc5_Stiffening_F_Bdg_OKBendingMomentFactor_Executed;

        public bool HSR_Ch6_Sc5_Stiffening_C_S_OKPermissibleBendingStressCoefficient_Executed;

        public bool HSR_Ch6_Sc5_Stiffening_Z_Min_Net_OKMinimumNetSectionModulus_Executed;

        public bool HSR_Ch6_Sc5_Stiffening_Chi_St_OKCoefficientForStiffeners_Executed;

        public bool HSR_Ch6_Sc3_Plating_L_2_MinThk_OK_Executed;

        /// <summary>
        /// The fields from here share the prefix HSR_Ch3_Sc7_StructuralIdealisation_.
        /// </summary>
        public bool HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_Ye_OKEffectiveBreadthOfAttachedPlatingYielding_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_EquivalentBulbDimensions_OK_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_Alpha_OK_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_P_TrvStiffener_OKPressureTransverseStiffener_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_Z_Pl_Impact_OKEffectiveNetPlasticSectionModulusOfStiffeners_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_GetNetParametersDerivedNetStiffenerParameters_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_LSMEffectiveBreadthOfAttachedPlatingStiffeners_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_PlasticShearArea_StiffenerEffectiveNetPlasticShearAreaOfStiffeners_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_Z_Pl_StiffenerEffectiveNetPlasticSectionModulusOfStiffeners_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_NetShearArea_StiffenerNetElasticShearAreaOfStiffeners_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_Zpl_F_W_ShearfactorWebShearStressFactor_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_Zpl_Gamma_BetaCoefficientsBetaAndGamma_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_ShearDepth_StiffenerEffectiveShearDepthOfStiffeners_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_PSMEffectiveBreadthOfAttachedPlatingPSM_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_H_Eff_PSMEffectiveWebHeightPSM_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_NetShearArea_PSMNetEffectiveShearAreaOfPSM_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_A_Eff_CurvedFacePlateEffectiveAreaOfCurvedFacePlateAndAttachedPlatingPSM_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_Beta_CoeffCoefficientBetaPSM_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_C_F1_CoeffCoefficientCf1PSM_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_L_Shr_OKEffectiveShearSpanM_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_EffectiveShearSpanM_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_EffectiveBendingSpanM_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_BulbDimensionsNet_OKNetBulbDimensionsMm_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_BulbDimensionsGross_OKGrossBulbDimensionsMm_Executed;

        /// <summary>
        /// The "Params" fields here and the plain-named fields after them are six separate
        /// booleans. For example, NetElasticSectionModulusOfStiffenerParams_Executed and
        /// NetElasticSectionModulusOfStiffener_Executed do not share a value.
        /// </summary>
        public bool HSR_Ch3_Sc7_StructuralIdealisation_NetElasticSectionModulusOfStiffenerParams_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_GrossElasticSectionModulusOfStiffenerParams_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_NetElasticMomentOfInertiaOfStiffenerParams_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_NetElasticSectionModulusOfStiffener_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_GrossElasticSectionModulusOfStiffener_Executed;

        public bool HSR_Ch3_Sc7_StructuralIdealisation_NetElasticMomentOfInertiaOfStiffener_Executed;

        /// <summary>
        /// The two HSR_Ch10_Sc4_Stiffening_ fields form their own small group.
        /// </summary>
        public bool HSR_Ch10_Sc4_Stiffening_F_Bdg_Slh_OKBendingMomentFactorSloshing_Executed;

        public bool HSR_Ch10_Sc4_Stiffening_C_S_Slh_Rule_OKPermissibleBendingStressCoefficientForSloshing_Executed;

        /// <summary>
        /// The fields beginning StrengthCarachteristics_Ch5_Sec1_ keep that spelling. Any code that
        /// names them must use it exactly.
        /// </summary>
        public bool StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed;

        public bool StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed;

        public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed;

        public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed;

        /// <summary>
        /// The fields from here share the prefix HSR_Pt2_Ch1_Sc5_HullLocalScantlings_.
        /// </summary>
        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_L_SF_OKSideFrameSpan_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Alpha_M_OKCoefficient_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_F_Bdg_Mf_OKBendingCoefficient_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_C_S_Mf_OKPermissibleBendingStressCoefficient_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Alpha_S_Mf_OKCoefficient_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_C_T_Mf_OKPermissibleShearStressCoefficient_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Z_Min_Net_Mf_OKMinimumSectionModulusMainFrame_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_A_Sh_Min_Mf_OKMinimumNetShearAreaMainFrame_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Z_Min_Net_LB_OKMinimumNetSectionModulusLowerBracket_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Z_Min_Net_UB_OKMinimumNetSectionModulusUpperBracket_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_T_Min_Net_LB_OKMinimumNetThicknessLowerBracket_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_T_Min_Net_UB_OKMinimumNetThicknessUpperBracket_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_I_Min_Net_Mf_OKMinimumMomentOfInertiaMainFrame_Executed;

        public bool HSR_Pt2_Ch1_Sc5_HullLocalScantlings_T_Min_Net_LB_CollBhd_OKMinimumNetThicknessLowerBracketImmediatelyAbaftTheCollisionBulkhead_Executed;

        /// <summary>
        /// The fields from here share the prefix HSR_Ch4_Sc6_SteelCoil_.
        /// </summary>
        public bool HSR_Ch4_Sc6_SteelCoil_CoefficientKs_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_CoefficientCk_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_MscIbT_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_MscHsT_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_FscIbStatN_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_FscIbDynN_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_SteelCoilsCoGM_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_FscHsStatN_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_FscHsDynN_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_ARMS2_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_FscIbTotalKN_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_FscHsTotalKN_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_CoefficientK3_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_CoefficientK1_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_CoefficientK2_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_N2LoadPoints_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_LlpDunnageDistance_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_T_Net_Min_Coil_OKMinNetPlateThicknessSteelCoil_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_C_T_SteelCoil_OKPermissibleShearStressCoefficient_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_T_W_Min_Coil_OKMinNetWebThicknessSteelCoil_Executed;

        public bool HSR_Ch4_Sc6_SteelCoil_Z_Min_Net_Coil_OKMinNetStiffenerSectionModulusSteelCoil_Executed;

        /// <summary>
        /// The three HSR_Pt2_Ch1_Sec6_Grab_ fields form one small group.
        /// </summary>
        public bool HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_InnerBottomPlates_OK_Executed;

        public bool HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_SidePlates_OK_Executed;

        public bool HSR_Pt2_Ch1_Sec6_Grab_MinimumGrabWeight_OK_Executed;

        /// <summary>
        /// The fields from here share the prefix HSR_Pt1_Ch10_Sec1_BottomSlamming_.
        /// </summary>
        public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_IsBottomSlammingApplicable_Executed;

        public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Min_Net_BottomSlamming_Executed;

        public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_Alpha_P_ForePart_OKCorrectionFactorForPanelAspectRatio_Executed;

        public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Web_Min_Net_BottomSlammingPrimarySupportMambers_Executed;

        public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_T_W_Min_BottomSlamming_OK_Executed;

        public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_Z_Min_Net_BottomSlamming_OKMinNetShellStiffenerSectionModulusBottomSlamming_Executed;

        /// <summary>
        /// The fields from here share the prefix HSR_Ch4_Sc5_32_BottomSlammingPressure_. They are
        /// separate from the HSR_Pt1_Ch10_Sec1_BottomSlamming_ group just above.
        /// </summary>
        public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_Pslam_Executed;

        public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_P_SL_Empty_Executed;

        public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_P_SL_Full_Executed;

        public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_F_SL_Executed;

        public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_C2_Executed;

        public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_CSL_Et_Executed;

        public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_C1_Executed;

        public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_CSL_Ft_Executed;

        /// <summary>
        /// The three HSR_Ch3_Sc1_Material_ fields form one small group.
        /// </summary>
        public bool HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed;

        public bool HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed;

        public bool HSR_Ch3_Sc1_Material_Ry_OKNominalYieldStress_Executed;

        /// <summary>
        /// The three HSR_Pt2_DesignLoadSetsPSM_ fields close the region. The Flooded and NotFlooded
        /// bulker flags are independent booleans, so code reading them cannot assume that exactly
        /// one is true.
        /// </summary>
        public bool HSR_Pt2_DesignLoadSetsPSM_DesignLoadSetForPSM_Tanker_OKTanker_Executed;

        public bool HSR_Pt2_DesignLoadSetsPSM_DesignLoadSetForPSM_Bulker_OKFlooded_Executed;

        public bool HSR_Pt2_DesignLoadSetsPSM_DesignLoadSetForPSM_Bulker_OKNotFlooded_Executed;
        #endregion

        /// <summary>
        /// The fields after the region end have the same form as those inside it: public, mutable,
        /// false by default. The region directive only groups lines in an editor and has no effect
        /// on compilation.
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
        /// The two CSRH_Pt1_Ch3_Sec2_General_ fields hold separate values for the Round and Ceil
        /// names.
        /// </summary>
        public bool CSRH_Pt1_Ch3_Sec2_General_RoundThicknessToHalfMM_Executed;

        public bool CSRH_Pt1_Ch3_Sec2_General_CeilThicknessToHalfMM_Executed;

        /// <summary>
        /// The fields from here share the prefix MELVENIX_RV5_CorrugatedBulkhead_.
        /// </summary>
        public bool MELVENIX_RV5_CorrugatedBulkhead_IsTankIntendedForPressureCBH_OKCompartmentIsTankIntendedForPressure_Executed;

        public bool MELVENIX_RV5_CorrugatedBulkhead_PressureFromOneSideOnlyCBH_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed;

        public bool MELVENIX_RV5_CorrugatedBulkhead_NetRequiredMinimumThickness_OKNetRequiredMinimumThickness_Executed;

        public bool MELVENIX_RV5_CorrugatedBulkhead_T_Net_Min_Lat_Corrbhd_Different_Tw_And_Tf_OKDifferentThicknesses_Executed;

        /// <summary>
        /// This field and ActualSectionModulusOfCorrugations_OKWebContinuityEnsuredAtEnds_Executed
        /// just below are independent, so both can be set at once.
        /// </summary>
        public bool MELVENIX_RV5_CorrugatedBulkhead_ActualSectionModulusOfCorrugations_OKWebContinuityNotEnsuredAtEnds_Executed;

        public bool MELVENIX_RV5_CorrugatedBulkhead_ActualSectionModulusOfCorrugations_OKWebContinuityEnsuredAtEnds_Executed;

        public bool MELVENIX_RV5_CorrugatedBulkhead_C_S_OKPermissibleBendingStressCoefficient_Executed;

        public bool MELVENIX_RV5_CorrugatedBulkhead_B_Eff_Corrug_OKCalculateEffectiveFlangeLength_Executed;

        public bool MELVENIX_RV5_CorrugatedBulkhead_Initialize_IBucklingPlanePlate_CBHD_OK_Executed;

        /// <summary>
        /// The fields from here share the prefix CSRH_Pt2_Ch2_Sec3_HullLocalScantling_.
        /// </summary>
        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Q_Cg_OKDesignShearForceImposedOnTheWebPlatingAtTheLowerEndOfTheCorrugationInKN_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_TheNetWebPlatingThicknessOfTheLower15OfTheCorrugationInMm_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKLongitudinalBulkheadUpperEndOfCorrugations_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKLongitudinalBulkheadMidLengthOfCorrugations_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKLongitudinalBulkheadLowerEndOfCorrugations_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKTransverseBulkheadMidLengthOfCorrugation_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKTransverseBulkheadUpperEndOfCorrugation_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKTransverseBulkheadLowerEndOfCorrugations_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_R_Bt_OKR_BtCoeffTrvBhd_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_R_Bl_OKR_BlCoeffLongBhd_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_M_Cg_OKVerticalBendingMomentKNm_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_L_O_OKEffectiveBendingSpanInM_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Z_Cg_OKNetSectionModulus_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_C_S_Cg_OKPermissibleBendingStressCoefficientMiddle_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_C_S_Cg_OKPermissibleBendingStressCoefficientUpperAndLower_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_C_T_Cg_OKPermissibleShearStressCoefficient_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Sigma_Bdg_Max_OKMaximumValueOfTheVerticalBendingStressesInNMm2InTheFlange_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_T_F_Corrugation_OKNetThicknessesFlangesOfCorrugatedBulkheadsInMmForTwoThirdsOfTheCorrugationLength_Executed;

        public bool CSRH_Pt2_Ch2_Sec3_HullLocalScantling_C_E_OKCoefficient_Executed;

        /// <summary>
        /// The fields from here share the prefix CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_.
        /// </summary>
        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_BendingCapacity_CorrBhdFlood_OKTrueIfOK_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_B_Eff_CorrBhdFlood_OKEffectiveFlangeWidthLowerEndCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_I_SH_CorrBhdFlood_OKEffectiveShedderPlatesCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_T_Net_ColdFormed_CorrBhdFlood_OKColdFormedCorrNetPlateThickness_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_T_Net_BuiltUp_CorrBhdFlood_OKBuiltUpCorrNetFlangeWebThickness_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_CorrBhd_OKSectionModulusOfOneHalfPitchCorrugation_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Z_Na_CorrBhd_OKNeutralAxisForHalfPitchCorrugation_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_I_CorrBhd_OKAreaMomentOfInertiaForHalfPitchCorrugation_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_M_CorrBhdFlood_OKBendingMomentInACorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_LE_CorrBhdFlood_OKNetSectionModulusLowerEndOfOneHalfPitchCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Q_CorrBhdFlood_OKShearForceLowerEndCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Tau_CorrBhdFlood_OKShearStressCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_G_CorrBhdFlood_OKNetSectionModulusIwoSheddarGussetOfOneHalfPitchCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_M_CorrBhdFlood_OKNetSectionModulusMidSpanOfOneHalfPitchCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_ShearCapacity_CorrBhdFlood_OKTrueIfOK_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_A_Shr_CorrBhdFlood_OKNetShearAreaCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_W_LE_M_CorrBhdFlood_OKMaxNetSectionModulusLowerEndOfOneHalfPitchCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Tau_C_CorrBhdFlood_OKCriticalShearBucklingCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Tau_E_CorrBhdFlood_OKEulerShearBucklingStressCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_ShearBucklingCheck_CorrBhdFlood_OKTrueIfOK_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_Beta_CorrBhdFlood_OKBetaCoeffForEffFlangeWidthCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_I_G_CorrBhdFlood_OKEffectiveGussetPlatesCorrugationFlooded_Executed;

        public bool CSRH_Pt2_Ch1_Sec3_TrvVertCorrBhdFlooded_WebEfficient_CorrBhdFlood_OKWebEfficientCoeffCorrugationFlooded_Executed;

        /// <summary>
        /// The four HSR_Ch4_Sc5_33_BowImpactPressure_ fields form one small group.
        /// </summary>
        public bool HSR_Ch4_Sc5_33_BowImpactPressure_P_BowImpact_Executed;

        public bool HSR_Ch4_Sc5_33_BowImpactPressure_FFB_Executed;

        public bool HSR_Ch4_Sc5_33_BowImpactPressure_CFB_Executed;

        public bool HSR_Ch4_Sc5_33_BowImpactPressure_Vim_Executed;

        /// <summary>
        /// The fields from here share the prefix CSRH_Pt1_Ch10_Sec1_BowImpact_.
        /// </summary>
        public bool CSRH_Pt1_Ch10_Sec1_BowImpact_IsBowImpactApplicable_Executed;

        public bool CSRH_Pt1_Ch10_Sec1_BowImpact_T_Net_BowImpact_OKSideShellPlateThicknessForBowImpact_Executed;

        public bool CSRH_Pt1_Ch10_Sec1_BowImpact_Z_Pl_BowImpact_OKSideShellStiffenersPlasticSectModBowImpact_Executed;

        public bool CSRH_Pt1_Ch10_Sec1_BowImpact_T_W_BowImpact_OKSideShellStiffenersNetWebThicknessBowImpact_Executed;

        public bool CSRH_Pt1_Ch10_Sec1_BowImpact_F_Bdg_ForePart_OKBendingMomentFactorForePart_Executed;

		/// <summary>
		/// This declaration is indented with a tab rather than spaces. That makes no difference to
		/// the compiled field. The fields from here share the prefix
		/// OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_.
		/// </summary>
		public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_TotalLoad_W_Ok_Executed;

        public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_Alpha_A_Ok_Executed;

        public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_W1_Ok_Executed;

        public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_F1_Ok_Executed;

        public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_W2_Ok_Executed;

        public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_SigmaW_Ok_Executed;

        public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_SigmaWc_Ok_Executed;

        public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_TauW_Ok_Executed;

        public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1_Ok_Executed;

        public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1d_Ok_Executed;

        public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_A1c_Ok_Executed;

        public bool OBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_CS_Ls_Ok_Executed;

        /// <summary>
        /// The fields from here share the prefix OBBEBEX_RU_SHIP_Pt6_Ch6_. They cover the names
        /// with Sec1, Sec2 and Sec5 in turn.
        /// </summary>
        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec1_BasicIceClass_MachineryRequiredOutputInkWRule_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticPlateRequirementRule_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticAdditionalReqForIce1AxFRule_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticTransverseFrameRequirementRule_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticLongitudinalFrameRequirementRule_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceWebThicknessReqRule_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticWebFramesForLongitudinalsWithinIceBeltRequirementRule_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticTransverseFrameBoundaryConditionM0_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticLongitudinalFrameBoundaryConditionM1_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IceBalticAbrasionAndCorrosionIncrementTc_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassIcePressureBowRule_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassShellPlateRequirement_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassTransverseStiffenerShearAreaRequirement_Executed;

        public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_PolarClassFlangeRequirementForWeldedProfiles_Executed;

        #region CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints

        /// <summary>
        /// These fields sit in their own region, which groups them in an editor without changing
        /// how they compile or behave.
        /// </summary>
        public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_Fyd_Ok_Executed;

        public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_F1_Ok_Executed;

        public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_F2_Ok_Executed;

        public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_F3_Ok_Executed;

        public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_Tleg_Executed;
        
        public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_ConnectionStrength_Fweld_Executed;

        public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_MinLongStiff_Executed;

        public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_Tleg_Fweld_Executed;

        public bool CSRH_Pt1_Ch12_Sc3_DesignOfWeldJoints_Welding_Tthroat_Executed;

        #endregion

        /// <summary>
        /// The fields from here share the prefix HSR_Pt1_Ch11_Sec1_3_DeckhouseScantlings_.
        /// </summary>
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
        /// The fields from here share the prefix CSR_Pt2_Ch1_Sc5_CargoHatchCovers_. The first two,
        /// for No1 hatch coaming and other hatch coamings, are separate flags.
        /// </summary>
        public bool CSR_Pt2_Ch1_Sc5_CargoHatchCovers_WaveLateralPressureHatchCoaming_OKOtherThanNo1HatchCoaming_Executed;

        public bool CSR_Pt2_Ch1_Sc5_CargoHatchCovers_WaveLateralPressureHatchCoaming_OKNo1HatchCoaming_Executed;

        public bool CSR_Pt2_Ch1_Sc5_CargoHatchCovers_HatchCoamingPlateNetThickness_OK_Executed;

        public bool CSR_Pt2_Ch1_Sc5_CargoHatchCovers_HatchCoamingStiffenerNetSecMod_OK_Executed;

        /// <summary>
        /// The fields from here share the prefix ExternalPressure_Coefficients_. Each lettered
        /// coefficient name has one flag per suffix, so A_Coeff alone has seven independent fields.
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

        /// <summary>
        /// The Lref fields merge the HSM and FSM suffixes into one field, OKHSMFSM, so there are
        /// six Lref flags here rather than seven.
        /// </summary>
        public bool ExternalPressure_Coefficients_Lref_OKBSR_Executed;

        public bool ExternalPressure_Coefficients_Lref_OKBSP_Executed;

        public bool ExternalPressure_Coefficients_Lref_OKOST_Executed;

        public bool ExternalPressure_Coefficients_Lref_OKOSA_Executed;

        public bool ExternalPressure_Coefficients_Lref_OKHSA_Executed;

        public bool ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed;

        /// <summary>
        /// The F, G and H coefficient fields each have three flags. The last of each set merges
        /// several suffixes into one name.
        /// </summary>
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
        /// The fields from here share the prefix LoadCalculationFactors_HullGirderLoads_. The
        /// C_WV_0, C_QW_0, C_WH_0 and C_WT_0 sets each have one flag per suffix.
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

        /// <summary>
        /// These _0 fatigue fields are separate from the HSR_Ch4_Sc4_LoadCases_ fields with similar
        /// stems further up, for example CXS_OKLCFFatigue_Executed. Each keeps its own value.
        /// </summary>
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
        /// Being static, this single field is shared by the type rather than held per object, and
        /// it is null until assigned. Being private, only code inside AllRuleBases can read or
        /// replace it.
        /// </summary>
        private static AllRuleBases _instance;
    }
}
