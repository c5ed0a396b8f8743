using GALDALOR.BRIX.Rules.Runtime;
using Allegro.TaskExecution;
using System.Collections.Concurrent;
using GALDALOR.Nauticus.Hull.HullModel;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;


namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// This is the runtime services handle for this object. As a reference field it is null
        /// until assigned, so any member that dereferences it depends on that assignment having
        /// happened first.
        /// </summary>
        private IRuleRuntimeServices rts;
        /// <summary>
        /// Every flag in this class is a public bool instance field, so C# sets it to false when
        /// the object is created. No member here sets a flag back to false, and none groups the
        /// flags for a bulk reset. A run that needs fresh state must use a new object or clear each
        /// field one by one.
        /// </summary>
        public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Tablerule_Executed;
        /// <summary>
        /// The dated plate table variants (Jul2019, Jul2021, and Jul2025 further down) each have
        /// their own field. Marking one leaves the undated flag and the other dated flags
        /// untouched.
        /// </summary>
        public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2019_Tablerule_Executed;
        public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2021_Tablerule_Executed;
        /// <summary>
        /// The primary supporting member and stiffener tables have flags apart from the plate
        /// tables, so a plate table flag being true says nothing about these.
        /// </summary>
        public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed;
        public bool TableHSR_Ch6_Sc3_StiffenerMinimumNetThickness_Tablerule_Executed;
        /// <summary>
        /// The Jul2018 stiffener flag and the undated one above it are separate fields. Both can be
        /// true, both false, or either one alone.
        /// </summary>
        public bool TableHSR_Ch6_Sc3_StiffenerMinimumNetThickness_Jul2018_Tablerule_Executed;
        /// <summary>
        /// The flag names do not share one suffix. Some end in _OK_Tablerule_Executed and some in
        /// _Tablerule_Executed. Later groups add _OK_Executed and plain _Executed. A search that
        /// assumes one pattern will miss some flags.
        /// </summary>
        public bool LCF_OK_Tablerule_Executed;
        public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed;
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed;
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed;
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2020_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed;
        public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed;
        /// <summary>
        /// The Kp, PW, Fyz and Ka families have one field per load-case suffix (FSM, HSA, HSM, OSA,
        /// OST, BSP, BSR). When a suffix is absent from a family, that family has no field for it,
        /// and no shared fallback flag covers all suffixes.
        /// </summary>
        public bool KpFatigue_FSM_Tablerule_Executed;
        public bool KpFatigue_HSM_OK_Tablerule_Executed;
        public bool KpFatigue_OST_OK_Tablerule_Executed;
        public bool Kp_FSM_Tablerule_Executed;
        public bool Kp_HSA_OK_Tablerule_Executed;
        public bool Kp_HSM_OK_Tablerule_Executed;
        public bool Kp_OSA_OK_Tablerule_Executed;
        public bool Kp_OST_OK_Tablerule_Executed;
        public bool PW_BSP_Tablerule_Executed;
        public bool PW_BSR_Tablerule_Executed;
        public bool PW_FSM_Tablerule_Executed;
        public bool PW_HSA_Tablerule_Executed;
        public bool PW_HSM_Tablerule_Executed;
        public bool PW_OSA_Tablerule_Executed;
        public bool PW_OST_Tablerule_Executed;
        public bool PDmin_OK_Tablerule_Executed;
        public bool Fyz_BSP_OK_Tablerule_Executed;
        public bool Fyz_OSA_OK_Tablerule_Executed;
        public bool Fyz_OST_OK_Tablerule_Executed;
        /// <summary>
        /// Each fatigue variant is its own field, apart from the plain field with the same suffix.
        /// Setting the fatigue flag never marks the plain one, and the reverse also holds.
        /// </summary>
        public bool FyzFatigue_BSP_OK_Tablerule_Executed;
        public bool FyzFatigue_OST_OK_Tablerule_Executed;
        public bool Ka_FSM_OK_Tablerule_Executed;
        public bool Ka_HSA_OK_Tablerule_Executed;
        public bool Ka_HSM_OK_Tablerule_Executed;
        public bool Ka_OSA_OK_Tablerule_Executed;
        /// <summary>
        /// Ka_OSA_Jan2017 and Ka_OSA_OK are independent fields, and each is set on its own.
        /// </summary>
        public bool Ka_OSA_Jan2017_OK_Tablerule_Executed;
        public bool Ka_OST_OK_Tablerule_Executed;
        public bool KaFatigue_FSM_OK_Tablerule_Executed;
        public bool KaFatigue_HSM_OK_Tablerule_Executed;
        public bool KaFatigue_OST_OK_Tablerule_Executed;
        public bool PWFatigue_BSP_Tablerule_Executed;
        public bool PWFatigue_BSR_Tablerule_Executed;
        public bool PWFatigue_FSM_Tablerule_Executed;
        public bool PWFatigue_HSM_Tablerule_Executed;
        public bool PWFatigue_OST_Tablerule_Executed;
        public bool LCFFatigue_OK_Tablerule_Executed;
        /// <summary>
        /// LCF_Jan2017 and LCF_Jul2018 are independent of LCF_OK at the top of this group and of
        /// LCFFatigue_OK just above.
        /// </summary>
        public bool LCF_Jan2017_OK_Tablerule_Executed;
        public bool LCF_Jul2018_OK_Tablerule_Executed;
        public bool TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed;
        /// <summary>
        /// These dated variants are declared away from their undated siblings. Field order does not
        /// change how fields are read or written, so a new variant can be declared here or next to
        /// its sibling with the same effect.
        /// </summary>
        public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Jul2022_Tablerule_Executed;
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed;
        public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2025_Tablerule_Executed;
        /// <summary>
        /// The plating flags from here on drop the Tablerule part of the name.
        /// </summary>
        public bool HSR_Ch6_Sc3_Plating_T_Min_Net_Plating_OK_Executed;
        public bool HSR_Ch6_Sc3_Plating_Coeff_T_Min_Net_Plating_OK_Executed;
        public bool HSR_Ch6_Sc3_Plating_MinimumNetThicknessCoefficientsForPlating_Executed;
        /// <summary>
        /// T_Min_Net_PSM, its Core variant and its RC variant are three separate fields, so one
        /// being true does not show whether the others ran.
        /// </summary>
        public bool HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_OK_Executed;
        public bool HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_Core_OK_Executed;
        public bool HSR_Ch6_Sc3_Plating_SetIsCargoShip_OK_Executed;
        public bool HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_RC_OK_Executed;
        /// <summary>
        /// The web thickness flag and its Rule_OK counterpart are two fields, and each must be read
        /// on its own.
        /// </summary>
        public bool HSR_Ch6_Sc3_Stiffening_MinStiffenerWebNetThickness_OK_Executed;
        public bool HSR_Ch6_Sc3_Stiffening_MinStiffenerWebNetThicknessRule_OK_Executed;
        /// <summary>
        /// Each symbol has its own flag, even symbols that look fixed such as Pi or G. These flags
        /// stay false until set directly, and no other flag implies them.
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
        /// <summary>
        /// The PrLev, PrLev4 and PrLev8 flags are independent, so marking one probability level
        /// leaves the other two false.
        /// </summary>
        public bool HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed;
        public bool HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed;
        /// <summary>
        /// Cb_OK and its loading-condition variant further down are two fields, and so are Cwp_OK
        /// and its loading-condition variant.
        /// </summary>
        public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed;
        public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed;
        /// <summary>
        /// DegreesToRadians_OK2 and DegreesPerRadian_OK are distinct fields.
        /// </summary>
        public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed;
        public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed;
        public bool HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed;
        public bool HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed;
        public bool HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed;
        public bool HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed;
        public bool HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed;
        /// <summary>
        /// T_SC and T_BAL end in _Executed with no _OK part before it.
        /// </summary>
        public bool HSR_Ch1_Symbols_T_SCScantlingDraught_Executed;
        public bool HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed;
        public bool HSR_Ch1_Symbols_L_1_MinThk_OK_Executed;
        public bool HSR_Ch1_Symbols_L_2_MinThk_OK_Executed;
        public bool HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed;
        public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed;
        public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed;
        public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed;
        /// <summary>
        /// The UtilityMethodsPrescriptive flags cover location lookups, buckling initialisation and
        /// result copying. Each is independent of the others and of the chapter flags.
        /// </summary>
        public bool UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed;
        public bool UtilityMethodsPrescriptive_PMSLocation_OKPrimarySupportingMemberLocationForCalculationOfMinThk_Executed;
        public bool UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK_Executed;
        public bool UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK_Executed;
        public bool UtilityMethodsPrescriptive_Initialize_IBucklingVertCorrBhd_OK_Executed;
        public bool UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK_Executed;
        public bool UtilityMethodsPrescriptive_StiffenerLocation_OKStiffenerLocationForCalculationOfMinThk_Executed;
        public bool UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed;
        public bool UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed;
        public bool UtilityMethodsPrescriptive_IsBulkCarrier_Executed;
        public bool UtilityMethodsPrescriptive_IsPlateContributingToHullGirderStrength_Executed;
        public bool UtilityMethodsPrescriptive_BulkheadPlateLocationForCalculationOfMinThk_Executed;
        public bool UtilityMethodsPrescriptive_CopyPlateYieldingResultPropertiesCopyAllPlateYieldingResultProertiesFromOneObjectToAnother_Executed;
        /// <summary>
        /// The RC variant of PMSLocation is a separate field from the plain PMSLocation flag near
        /// the top of this group.
        /// </summary>
        public bool UtilityMethodsPrescriptive_PMSLocation_RC_OKPrimarySupportingMemberLocationForCalculationOfMinThkInRuleCalculator_Executed;
        /// <summary>
        /// Each buckling flag is set on its own, and none is derived from the hull girder flags
        /// further down.
        /// </summary>
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed;
        /// <summary>
        /// The section modulus at bottom and the section modulus at deck each have their own flag,
        /// so one being true says nothing about the other.
        /// </summary>
        public bool StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed;
        public bool StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed;
        public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed;
        public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed;
        /// <summary>
        /// Paired conditions such as IsSaggingCondition and IsHoggingCondition, or
        /// IsFloodedCondition and IsNotFloodedCondition, are separate fields. Both members of a
        /// pair can be false at once, so do not infer one from the other.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed;
        /// <summary>
        /// These two QWV flags differ only in their Positive and Negative suffixes. The Qwvpos and
        /// Qwvneg flags further down are another pair, separate from these.
        /// </summary>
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
        /// <summary>
        /// The QSW flags numbered 2 and 3 are distinct from the unnumbered ones, for both sagging
        /// and hogging.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging3_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging3_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed;
        /// <summary>
        /// Msw_SectionScantlings has six fields, OK through OK6, declared out of numeric order.
        /// Nothing depends on that order.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed;
        /// <summary>
        /// Cw_2024 is separate from Cw_OKWaveCoefficient1 and 2. Likewise, the 2024 Fnlvh and Fnlvs
        /// flags are separate from the undated Fnlvh and Fnlvs flags near the end of this group.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_2024_OKWaveCoefficient_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed;
        /// <summary>
        /// Fm_2024, Fm_Buckling and Fm_Max are three independent fields.
        /// </summary>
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
        /// <summary>
        /// Each _Max flag is separate from its base flag: Mst against Mst_Max, Mst_P against
        /// Mst_P_Max, and MwtLC against MwtLC_Max.
        /// </summary>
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
        /// <summary>
        /// The buckling variants of Fqpos and Fqneg are separate from the base flags and from the
        /// Max flags above.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Buckling_OKWaveSFDistributionFactorBuckling_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Buckling_OKWaveSFDistributionFactorBuckling_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed;
        /// <summary>
        /// WaveCoefficient2 and WaveCoefficient1 are two fields, and the 2024 flag sets neither.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed;
        /// <summary>
        /// The XPrime flags split fatigue from strength for each quantity. The torsional and
        /// horizontal ones have a single field each.
        /// </summary>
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
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed;
        /// <summary>
        /// In the Fp family, each motion or load component has its own field, with fatigue and
        /// strength kept apart.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed;
        /// <summary>
        /// These five flags have the ExternalPressure prefix but sit among the motion flags.
        /// Declaration order carries no grouping, so they behave like the ExternalPressure flags
        /// further down.
        /// </summary>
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
        /// <summary>
        /// IsShipWithBilgeKeel and IsNotShipWithBilgeKeel are independent fields, and neither is
        /// set as the complement of the other.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed;
        /// <summary>
        /// The two Tr flags, one from GM and Kr and one specified, are separate, so knowing which
        /// one ran needs both to be read.
        /// </summary>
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
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed;
        /// <summary>
        /// The three Fps flags (fatigue, ballast exchange, extreme) are independent.
        /// </summary>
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
        /// ZG has two flags, one for a partly filled bulk cargo hold and one general, and each is
        /// tracked on its own. The distributed-load XG, YG and ZG flags are separate from the plain
        /// ones.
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
        /// The two Check_Parameter flags, one named with S11A and one without, are independent
        /// fields.
        /// </summary>
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Check_Parameter_Executed;
        public bool MELVENIX_Pt5_Ch2_OBBEBEX_Check_Parameter_Executed;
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
        /// <summary>
        /// The dynamic PExternalPressure family and the static PExternalPressureStatic family each
        /// have their own flooded, general, exposed-deck and no-pressure variants. A dynamic flag
        /// being true says nothing about the matching static one.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed;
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
        /// <summary>
        /// The Kp, Fyz, Ka and PW flags here repeat the per-suffix pattern of the Tablerule
        /// families at the top, but they are different fields, and setting one set never marks the
        /// other.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed;
        /// <summary>
        /// The Fnl flags are split by suffix and by scenario (extreme operation at sea, ballast
        /// water exchange), and HSM and FSM are split further into 1 and 2. Every combination has
        /// its own field.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1ExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1BallastWaterExchange_Executed;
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
        /// Coefficient_N has five fields, OK through OK5, plus a separate IncreaseTier flag further
        /// down.
        /// </summary>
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
        /// <summary>
        /// The 1st to 6th deckhouse tiers each have one flag, and 7th and above share one. The
        /// 3rdOrAbove and 4thOrAbove flags are further separate fields and are not derived from the
        /// single-tier ones.
        /// </summary>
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
        /// <summary>
        /// The two B1 flags differ only in their suffix and are set independently.
        /// </summary>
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
        /// <summary>
        /// Each Is/IsNot pair in this group, such as IsAftEndBulkhead and IsNotAftEndBulkhead, is
        /// two fields. Both can be false at once.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed;
        /// <summary>
        /// IsTypeBFreeboardShip, its B60 and B100 variants, IsNotTypeBFreeboardShip and
        /// IsTypeAFreeboardShip further down are all independent fields.
        /// </summary>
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
        /// The PW_IACS and PWWL_IACS flags are separate from the PW and PWWL families above.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtHwPlusTLC_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLtHwPlusTLC_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR2PBSR2S_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR1PBSR1S_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM2HSA2FSM2OSA2OST2BSP2_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM1HSA1FSM1OSA1OST1BSP1PBSP1S_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_IACS_OK_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka3_OSA_Jan2017_OKOSA_Executed;
        public bool HSR_Ch4_Sc5_ExternalPressure_RollAmplitudeForPBSR_OK_Executed;
        /// <summary>
        /// Each C coefficient has one LCF field and one LCFFatigue field.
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
        /// <summary>
        /// IsAbaftOfAmidships, IsForwardOfAmidships and IsNotForwardOfAmidships are three fields,
        /// and none is set as the complement of another.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed;
        public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed;
        /// <summary>
        /// The numbered load case flags (HSM_1, BSR_1P and so on) are separate from the combined
        /// ones below, such as IsLoadCaseBSR_OK and IsLoadCaseBSRorBSP_OK. A combined flag being
        /// true does not mark the numbered ones.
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
        /// Paired conditions in this group, such as IsCargoIronOre and IsNotCargoIronOre, are
        /// independent fields. Both can be false at once.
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
        /// <summary>
        /// The two Permeability flags (bulk and iron, specified) and IsNotPermeabilitySpecified are
        /// three independent fields.
        /// </summary>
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
        /// <summary>
        /// GetPanelAlpha has three flags, Value, 90 and 0, and each is set on its own.
        /// </summary>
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
        /// Full_L and Full_T each have four flags: cargo or other, with fatigue or without.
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
        /// These _Param_ flags are distinct from the plain P_Fs, P_Ls_1, Pld, P_Ls_3, P_Ls_4 and
        /// Pls flags above, so one set being true does not mark the other.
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
        /// Each superstructure rule flag stands alone, and none is derived from the
        /// ExternalPressure superstructure flags.
        /// </summary>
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
        public bool HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed;
        public bool HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed;
        public bool UtilityMethods_IsInnerBottomPlating_OK_Executed;
        public bool UtilityMethods_IsInnerSidePlate_OK_Executed;
        public bool UtilityMethods_IsSideShellPlating_OK_Executed;
        /// <summary>
        /// The three rounding flags are independent, so one having run does not show that the
        /// others did.
        /// </summary>
        public bool CSRH_Pt1_Ch3_Sec2_General_RoundThicknessToHalfMM_Executed;
        public bool CSRH_Pt1_Ch3_Sec2_General_CeilThicknessToHalfMM_Executed;
        public bool CSRH_Pt1_Ch3_Sec2_General_RoundToHalfUnit_Executed;
        public bool MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_2_Tmc_Executed;
        public bool MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_3_Tms_Executed;
        /// <summary>
        /// The OSV side thickness flag and the OSVPlus side thickness flag are separate fields.
        /// </summary>
        public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_OSV_Side_OKNetThicknessOfSidePlatingForOSV_Executed;
        public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_S_S_OKStandardFrameSpacing_Executed;
        public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_L_90_OKRuleLengthNotGreaterThan90M_Executed;
        public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_SuperstructureDeckhouse_OSV_OKNetThicknessInSuperstructureAndDeckhouseForOSV_Executed;
        public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_FenderArea_OKNetThicknessOfPlateInFenderAreaForStandbyVessel_Executed;
        public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_RescueZone_OKNetThicknessOfSidePlatingIwoRescueZoneForStandbyVessel_Executed;
        public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_DeckRescueZone_OKNetThicknessOfDeckPlatingIwoRescueZoneForStandbyVessel_Executed;
        public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_Z_Min_Net_OSVplus_Side_OKNetSectionModulusOfSidePlatingForOSVPlus_Executed;
        public bool MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_OSVPlus_Side_Executed;
        /// <summary>
        /// The fishing vessel flag and the two stern trawler flags are independent.
        /// </summary>
        public bool MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessFishingVessel_OK_Executed;
        public bool MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_OK_Executed;
        public bool MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_TrawlRamp_OK_Executed;
        /// <summary>
        /// The A to E coefficient flags have one field per suffix.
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
        /// <summary>
        /// F, G and H each have one field for HSM, FSM, HSA, BSP and BSR together, with OST and OSA
        /// apart. Lref likewise combines HSM with FSM. A combined field is a single bool, so it
        /// cannot record which of its suffixes ran.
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
        /// This slot is static, so every AllRuleBases object in the process shares it. It starts
        /// null. Unlike the flags above, it is not cleared when a new object is created, so it
        /// keeps its value until something assigns it again.
        /// </summary>
        private static AllRuleBases _instance;
#endif
    }
}
