using System;



namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// Runtime services handle for the rule engine. It is never assigned in this file and has
        /// no initializer, so it stays null until other code sets it.
        /// </summary>
        private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif
        //Flags to check if the tab is Executed
        public Boolean TableDamageExtentCollision_Tablerule_Executed = false;
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// Each flag is a public, writable field that starts false. Nothing in this file sets one
        /// to true or back to false, so any "already run" state is kept only by whatever code
        /// writes to these fields.
        /// </summary>
        public Boolean TableHSR_CorrAddTable_Tablerule_Executed = false;
        public Boolean TableHSR_CorrosionMinCorrosion_Tablerule_Executed = false;
        public Boolean TableHSR_Ch8_Sec5_F_Long_Tablerule_Executed = false;
#endif
        public Boolean TableCH5_Sec2_PartialSafetyFactors_Tablerule_Executed = false;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// The LCF, LCF_Jul2018, LCF_Jan2017 and LCFFatigue table flags are separate fields.
        /// Setting one has no effect on the others, so each variant is tracked on its own.
        /// </summary>
        public Boolean LCF_OK_Tablerule_Executed = false;
        public Boolean LCF_Jul2018_OK_Tablerule_Executed = false;
        public Boolean LCFFatigue_OK_Tablerule_Executed = false;
        public Boolean TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed = false;
        /// <summary>
        /// The Kp, PW, Fyz and Ka table flags come in per load case pairs, strength and Fatigue.
        /// Each pair member is an independent field.
        /// </summary>
        public Boolean Kp_FSM_Tablerule_Executed = false;
        public Boolean Kp_HSA_OK_Tablerule_Executed = false;
        public Boolean Kp_HSM_OK_Tablerule_Executed = false;
        public Boolean Kp_OSA_OK_Tablerule_Executed = false;
        /// <summary>
        /// This static field starts as null and is never assigned in this file, so anything that
        /// reads it here sees null until other code sets it.
        /// </summary>
        public Boolean Kp_OST_OK_Tablerule_Executed = false;
        public Boolean KpFatigue_FSM_Tablerule_Executed = false;
        public Boolean KpFatigue_HSM_OK_Tablerule_Executed = false;
        public Boolean KpFatigue_OST_OK_Tablerule_Executed = false;
        public Boolean PW_BSP_Tablerule_Executed = false;
        public Boolean PW_BSR_Tablerule_Executed = false;
        public Boolean PW_FSM_Tablerule_Executed = false;
        public Boolean PW_HSA_Tablerule_Executed = false;
        public Boolean PW_HSM_Tablerule_Executed = false;
        public Boolean PW_OSA_Tablerule_Executed = false;
        public Boolean PW_OST_Tablerule_Executed = false;
        public Boolean PWFatigue_BSP_Tablerule_Executed = false;
        public Boolean PWFatigue_BSR_Tablerule_Executed = false;
        public Boolean PWFatigue_FSM_Tablerule_Executed = false;
        public Boolean PWFatigue_HSM_Tablerule_Executed = false;
        public Boolean PWFatigue_OST_Tablerule_Executed = false;
        /// <summary>
        /// Flags below this point up to the flooded tables cover single tables with no load case
        /// suffix.
        /// </summary>
        public Boolean DistributionFactorCF_OK_Tablerule_Executed = false;
        public Boolean CoefficientbOfCh4Sc5_OK_Tablerule_Executed = false;
        public Boolean PDmin_OK_Tablerule_Executed = false;
        public Boolean Fyz_BSP_OK_Tablerule_Executed = false;
        public Boolean Fyz_OSA_OK_Tablerule_Executed = false;
        public Boolean Fyz_OST_OK_Tablerule_Executed = false;
        public Boolean FyzFatigue_BSP_OK_Tablerule_Executed = false;
        public Boolean FyzFatigue_OST_OK_Tablerule_Executed = false;
        public Boolean Ka_FSM_OK_Tablerule_Executed = false;
        public Boolean Ka_HSA_OK_Tablerule_Executed = false;
        public Boolean Ka_HSM_OK_Tablerule_Executed = false;
        public Boolean Ka_OSA_OK_Tablerule_Executed = false;
        public Boolean Ka_OST_OK_Tablerule_Executed = false;
        public Boolean KaFatigue_FSM_OK_Tablerule_Executed = false;
        public Boolean KaFatigue_HSM_OK_Tablerule_Executed = false;
        public Boolean KaFatigue_OST_OK_Tablerule_Executed = false;
        /// <summary>
        /// The flooded pressure and force flags sit apart from the Table7 resultant flags. Marking
        /// one table as run does not mark the others.
        /// </summary>
        public Boolean PressureFlooded_OK_Tablerule_Executed = false;
        public Boolean ForceFlooded_OK_Tablerule_Executed = false;
        public Boolean TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = false;
        public Boolean TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = false;
        public Boolean TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed = false;
        public Boolean TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = false;
        public Boolean TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = false;
        /// <summary>
        /// The TestingLoadHeight table has several dated variants, each with its own flag. A run
        /// that uses one variant leaves the others false.
        /// </summary>
        public Boolean TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed = false;
        public Boolean TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed = false;
        /// <summary>
        /// Each corrosion addition table variant has its own flag, so switching variants cannot
        /// reuse another variant's run state.
        /// </summary>
        public Boolean TableOBBEBEX_CorrAddTableJan2018_Tablerule_Executed = false;
        public Boolean TableOBBEBEX_CorrAddTableJul2019_Tablerule_Executed = false;
        public Boolean LCF_Jan2017_OK_Tablerule_Executed = false;
        public Boolean Ka_OSA_Jan2017_OK_Tablerule_Executed = false;
        public Boolean TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed = false;
        public Boolean TableDNVGLS11A_CorrAddTableJul2018_Tablerule_Executed = false;
        public Boolean TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2020_Tablerule_Executed = false;
        public Boolean TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed = false;
        public Boolean TableCorrAddTable_IACS_MELVENIX_Tablerule_Executed = false;
        public Boolean TableCorrAddTable_IACS_S11_Tablerule_Executed = false;
        /// <summary>
        /// From here on the flags are named after a rule group followed by a method. The ones above
        /// are named after tables and end in _Tablerule_Executed.
        /// </summary>
        public Boolean GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed = false;
        /// <summary>
        /// Corrosion addition method flags. Plate and stiffener lookups are tracked separately, so
        /// running one leaves the other false.
        /// </summary>
        public Boolean HSR_TotalCorrosionAddition_GetPlate_TC_Executed = false;
        public Boolean HSR_TotalCorrosionAddition_GetStiffener_TC_Executed = false;
        public Boolean HSR_TotalCorrosionAddition_GetGrossThickness_Executed = false;
        public Boolean HSR_TotalCorrosionAddition_Get_TC1side_Executed = false;
        public Boolean HSR_TotalCorrosionAddition_Get_TC1sideS11A_Executed = false;
        public Boolean HSR_TotalCorrosionAddition_GetGrossRequiredThickness_Executed = false;
        public Boolean HSR_TotalCorrosionAddition_GetMax_TC_Executed = false;
        public Boolean HSR_TotalCorrosionAddition_GetAppliedCorrAddForStiffener_OK_Executed = false;
        public Boolean HSR_TotalCorrosionAddition_GetAppliedCorrAdd_OK_Executed = false;
#endif
        /// <summary>
        /// Flags for the load-end shortening curve methods, one per method in that rule group.
        /// </summary>
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_ElastoPlasticCollapseOfStructuralElements_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_EdgeFunction_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_EquivalentMinYieldStress_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_RelativeStrain_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_StrainAtYieldStress_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_BeamColumnBuckling_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_CriticalStress_C1_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_EquivalentMinYieldStress_R_EHB_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveArea_ApE1_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_EulerColumnBucklingStress_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_Beta_E_OK_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveWidth_B_E1_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveWidth_B_E_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_NetSectionalArea_ApE_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_CalculateNetSectionalProperties_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesShortenedStiffenedPlateElement_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesShortenedStiffenerElement_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesLengthenedElement_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesHardCornerElement_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_TorsionalBuckling_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_CriticalStress_C2_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_BucklingStress_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_EulerTorsionalBucklingStress_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_WebLocalBucklingFlatbar_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_WebLocalBucklingFlangedProfiles_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveHeight_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_Beta_W_OK_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_CriticalStress_C4_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_LocalEulerBucklingStress_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_PlateBuckling_Executed = false;
        public Boolean LoadEndShorteningCurves_Ch5_App3_3_4_GetStiffenerArea_Executed = false;
        /// <summary>
        /// Flags for the incremental iterative method group.
        /// </summary>
        public Boolean IncrementalIterative_Ch5_Sec3_3_3_ElementStrain_Executed = false;
        public Boolean IncrementalIterative_Ch5_Sec3_3_3_AngleHardCornerLimit_OK_Executed = false;
        public Boolean IncrementalIterative_Ch5_Sec3_3_3_HardCornerElementExtentFactor_OK_Executed = false;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = false;
        public Boolean StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = false;
        public Boolean StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = false;
        public Boolean StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = false;
        /// <summary>
        /// Flags for the buckling capacity methods. Names with Case suffixes are separate fields
        /// per case split, so each branch is recorded on its own.
        /// </summary>
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Sigma_E_OKReferenceStress_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_F_Long_OKCorrFactorForBCOfStiffeners_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase345_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCaseNot134591113_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase91113_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase1_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase12_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase1014_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2678101214_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase678_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Ppp_OKCaseNot1516171819_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Ppp_OKCase15161718And19_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCaseNot1_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCase1_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCaseNot2A2BAnd3_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCase2A2BAnd3_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCaseNot4_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCase4_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Tau_C_Pc_OKCriticalStress_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Lambda_Pc_OKRefDegreeOfSlenderness_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Limit_Sc_OKStateLimitStiffenerCapacity_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Sc_OKStressMultiplyerAtCollapse_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_B_Eff_Sc_OKEffectiveBreadthOfAttachedPlates_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_T_W_Reduced_Sc_OKReducedThicknessWebOfFlatBar_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Sigma_A_Sc_OKCompressiveAxialEffectiveStress_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Sigma_B_Sc_OKBendingStressInStiffener_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_W_1_Sc_OKDeformationOfStiffenerDueToP_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_W_0_Sc_OKAssumedImperfectumForStiffener_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Epsilon_Sc_OKDegreeOfFixation_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Sigma_ET_Sc_OKReferenceStressTorsionalStiffenerBuckling_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Phi_Sc_OKPhiFactorTorsionalStiffenerBuckling_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Y_W_Sc_OKHorizontalDistanceCentroidToFreeEdgePoint_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Sigma_Warping_Sc_OKStressDueToTorsionalDeformation_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Tau_1_Sc_OKStressDueToBendingDeformation_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Sigma_Xl_Sc_OKLateralStressInStiffenerDueToMembraneStresses_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_P_Z_Sc_OKNominalLateralLoadStiffener_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_F_E_Sc_OKIdealElasticBucklingForceStiffener_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_M_0_Sc_OKBendingMomentDueToWOfStiffener_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_M_1_Sc_OKBendingMomentDueToP_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_F_Sc_OKElasticSupportByTheStiffener_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_E_F_Sc_OKDistanceFromPlateToCentreOfFlange_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_LimitValid_Sc_OKValidateStateLimitStiffenerCapacity_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_MinReq_I_Sc_OKMinimumRequiredMomentOfInertiaForStiffenerCapacity_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Elastic_Sc_OKStressMultiplierFactorForElasticBucklingLimitSate_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_C_1_OKFactorC1_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_B_Eff_1_Sc_OKEffectiveBreadthOfAttachedPlatesWithoutShearLag_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_F_Tran_OKCorrFactor_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses_Executed = false;
        public Boolean HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK_Executed = false;
#endif
        /// <summary>
        /// Flags for the ultimate strength criteria and safety factor methods.
        /// </summary>
        public Boolean HullGirderUltimateStrength_Ch5_Sec2_VerticalHGBendingMomentCriteria_OK_Executed = false;
        public Boolean HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorUltimateBending_OK_Executed = false;
        public Boolean HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorDoubleBottomBending_OK_Executed = false;
        public Boolean HullGirderUltimateStrength_Ch5_Sec2_HG_UltimateBendingLoads_OK_Executed = false;
        public Boolean HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorMaterialGeometricPrediction_OK_Executed = false;
        public Boolean HullGirderUltimateStrength_Ch5_Sec2_CH5_Sec2_PartialSafetyFactors_OK_Executed = false;
        public Boolean HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorWideContainerShips_OK_Executed = false;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        /// <summary>
        /// Hull girder load flags. Condition checks such as IsSaggingCondition and
        /// IsNotHarbourCondition each have their own field, even where one is the negation of
        /// another.
        /// </summary>
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSectionScantlings_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging3_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging2_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging3_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging2_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed = false;
        /// <summary>
        /// The _2024 suffixed methods have flags separate from their unsuffixed namesakes further
        /// down, so the two versions do not share run state.
        /// </summary>
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Cw_2024_OKWaveCoefficient_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fm_2024_OKWaveVBMDistributionFactor_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Qwvppos_OKVerticalWaveShearForceHarbourPositive_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSDCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_2024_OKNonlinearEffectsHog_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_IsTestingCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OKWaveVBMDistributionFactorBuckling_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_C_V_OKFactor_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_C_AV_OKFactor_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OKMaxWaveVBMDistributionFactor_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fqs_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mst_Max_OKMaximumAbsoluteValueOfMstAlongTheShip_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_MwtLC_Max_OKMaximumAbsouluteWaveTorsionalMomentAlongShipLenght_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_S11A_OK_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mst_OKPermissibleStillWaterTorsionMomentInSeagoingCondition_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mst_P_OKPermissibleStillWaterTorsionMomentInHarbourCondition_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Mst_P_Max_OKMaximumAbsoluteValueOfMst_PAlongTheShip_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Max_OKMaxWaveSFMDistributionFactor_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Max_OKMaxWaveSFMDistributionFactor_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Buckling_OKWaveSFDistributionFactorBuckling_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Buckling_OKWaveSFDistributionFactorBuckling_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed = false;
        public Boolean HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed = false;
        /// <summary>
        /// Flags for the basic symbol methods such as rule length and draught. Many other rules
        /// read these values, but each flag only marks its own method.
        /// </summary>
        public Boolean HSR_Ch1_Symbols_L_OKRuleLength_Executed = false;
        public Boolean HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = false;
        public Boolean HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = false;
        public Boolean HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = false;
        public Boolean HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = false;
        public Boolean HSR_Ch1_Symbols_V_OKShipSSpeed_Executed = false;
        public Boolean HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = false;
        public Boolean HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = false;
        public Boolean HSR_Ch1_Symbols_PrLev_OKProbabilityLevel_Executed = false;
        public Boolean HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed = false;
        public Boolean HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed = false;
        public Boolean HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = false;
        public Boolean HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = false;
        public Boolean HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = false;
        public Boolean HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = false;
        public Boolean HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed = false;
        public Boolean HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed = false;
        public Boolean HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed = false;
        public Boolean HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed = false;
        public Boolean HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed = false;
        public Boolean HSR_Ch1_Symbols_T_SCScantlingDraught_Executed = false;
        public Boolean HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed = false;
        public Boolean HSR_Ch1_Symbols_L_1_MinThk_OK_Executed = false;
        public Boolean HSR_Ch1_Symbols_L_2_MinThk_OK_Executed = false;
        public Boolean HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed = false;
        public Boolean HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed = false;
        public Boolean HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = false;
        public Boolean HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed = false;
        /// <summary>
        /// Flags for the motion and acceleration methods. The Fp variants for each motion component
        /// are separate fields.
        /// </summary>
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = false;
        /// <summary>
        /// These ExternalPressure Fp flags sit inside the motions block but belong to the
        /// ExternalPressure group by name. Only the name matters, not where the field appears in
        /// the file.
        /// </summary>
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchange_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactorsFatigue_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed = false;
        public Boolean HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed = false;
        /// <summary>
        /// Load case factor flags come in LCF and LCFFatigue pairs, one field each.
        /// </summary>
        public Boolean HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed = false;
        /// <summary>
        /// The per-side load case checks (1P, 2P, 1S, 2S) and the combined checks below them are
        /// tracked independently. Running a combined check does not mark its parts.
        /// </summary>
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_1_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_2_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_1_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_2_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_1_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_2_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1P_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2P_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1S_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2S_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1P_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2P_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1S_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2S_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1P_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2P_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1S_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2S_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1P_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2P_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1S_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2S_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_LC_Enum_OKLoadCaseEDW_Executed = false;
        public Boolean HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed = false;
        /// <summary>
        /// Flags for methods that read reference coordinates from the local structure.
        /// </summary>
        public Boolean HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed = false;
        public Boolean HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed = false;
        public Boolean HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed = false;
        public Boolean HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed = false;
        public Boolean HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed = false;
        public Boolean HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed = false;
        public Boolean HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed = false;
        public Boolean HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed = false;
        public Boolean HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed = false;
        public Boolean HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed = false;
        /// <summary>
        /// External pressure method flags. Overloads per load case or condition each get their own
        /// field.
        /// </summary>
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1ExtremeOperationAtSea_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1BallastWaterExchange_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOST_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSP_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK2_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK5_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_L2_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressure_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Is3rdTierOfDeckhouse_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Is4thTierOfDeckhouse_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Is5thTierOfDeckhouse_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Is6thTierOfDeckhouse_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Is7thAndAboveTierOfDeckhouse_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsFreeboardDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsForecastleDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_SuperstructureAndDeckHouse_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Is1stTierOfDeckhouse_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsProtectedFrontBulkhead_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsSideBulkhead_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsAftEndBulkhead_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsFrontBulkhead_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsOrdinaryStiffener_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsPrimarySupportingMember_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsNotPrimarySupportingMember_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_SetYOnLoadStruct_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSTFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSPFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_POSA_OKOSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsTypeAFreeboardShip_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_XLL_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExdyn_OKEnvelopeOfHydrodynamicPressureBelowWL_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExdynWL_OKEnvelopeOfHydrodynamicPressureAtWL_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fxl_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseSide_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsNotDeckhouseSide_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsStrengthDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsNotStrengthDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedWheelHouseTop_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureTop_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_F_U_S_OKStaticForceDueToUnitLoad_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_F_U_D_OKDynamicForceDueToUnitLoad_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_F_U_OKStaticDynamicForceDueToUnitLoad_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsExternalShell_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureSide_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Corr1_BSP_OKCorrectionFactorBSP_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Corr2_BSP_OKCorrectionFactorBSP_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Corr_OSA_OKCorrectionFactorOSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsNotFrontBulkhead_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsFreeboardOrSuperDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Corr_FSM_OKCorrectionFactorFSM_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_C_FT_HSM_HSA_OKCorrectionFactorHSMandHSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_SetWaterLinePosition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_C_X_OKCoeff_ForGirthDistr_ForHSMAndHSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_DOfCh4Sc5ExposedDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseEndBulkhead_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Ka1_OSA_OKOSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Ka2_OSA_OKOSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Corr_BSR_OKCorrectionFactorBSR_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Corr_OST_OKCorrectionFactorOST_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_SetPlateRecessVariables_OKGreenSeaPressure_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_SetStiffenerRecessVariables_OKGreenSeaPressure_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_SetTrvStiffenerRecessVariables_OKGreenSeaPressure_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_IsExposedDeckRet_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PMoonpoolPressure_OKMoonpoolPressure_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_FAULS_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_FWVULS_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_IncreaseTier_OfCh4Sc5_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_CP_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_CPA_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_CPB_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_CPC_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_CPD_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_CPE_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Pi_Pressure_OKPressureAtCLBLOrWL_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Fz_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybLtFz_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybGteFz_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PRoll_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtHwPlusTLC_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLtHwPlusTLC_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR2PBSR2S_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR1PBSR1S_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM2HSA2FSM2OSA2OST2BSP2_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM1HSA1FSM1OSA1OST1BSP1PBSP1S_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_PWWL_IACS_OK_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_Ka3_OSA_Jan2017_OKOSA_Executed = false;
        public Boolean HSR_Ch4_Sc5_ExternalPressure_RollAmplitudeForPBSR_OK_Executed = false;
        /// <summary>
        /// Internal pressure and force method flags, including sloshing and flooding.
        /// </summary>
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCargoNotLoadedToUpperDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_ST_OKStillWaterTankTestingPressure_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidLoad_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastWaterExchange_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_D_0_OKDistanceFlooding_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsCorrugated_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsForemostTransverseCorrugatedBulkhead_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsBoundaryOfCompartmentIntendedToCarryLiquids_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsPrescriptiveRuleRequirements_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldLoadedToUpperDeck_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotPermeabilitySpecified_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoIronOre_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoIronOre_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLongitudinalStiffener_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseBulkhead_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsLongitudinalBulkhead_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsSlopedUpperStoolPlate_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsSloped_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSloped_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsUpperStoolPlate_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoBallastWaterExchange_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoExtremeSeagoing_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKDryBulkCargoExtremeSea_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKEmptyHold_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotInternalPressure_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OKHeightOfTheDoubleBottomInTheCentreline2_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsHopperTankTop_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopsideTankBottomPlate_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalUpperStoolPlate_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsLowerStoolPlate_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSeaEmptyOrNone_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInNormalBallastCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsWaterBallast_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotWaterBallast_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotDryBulkCargo_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLiquidLoad_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInHeavyBallastCondition_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentWatertight_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentOpen_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastTank_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseStiffener_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsHatchCoaming_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoHold_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoHold_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoTestingAndOverfilling_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_ZDeckHatch_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_BreadthOfHatch_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticallyCorrugated_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_2_OKOverpressure_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_OKNormalOperationCargoTanks_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_OKStaticPressureInFloodedCondition_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_OKHarbourCargoTanks_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_2_OKBallastWaterExchangeFlowThrough_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_F_Slh_OKSloshingCoefficient_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Lng_OKSloshingPressureDueToLongitudinalLiquidMotion_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_T_OKSloshingPressureDueToTransverseLiquidMotion_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Min_OKMinimumSloshingPressure_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Grd_OKSloshingPressureOnInternalGirdersLongStringers_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Wf_OKSloshingPressureOnInternalWebFramesTransverseStringers_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_L_Slh_OKEffectiveSloshingLength_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WT_OKTransverseWashBhdCoefficientSloshing_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Wf_OKTransverseWebFrameCoefficientSloshing_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_F_Wf_OKFactorForTransverseWebFramesWashBulkheadsSloshing_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_B_Slh_OKEffectiveSloshingBreadth_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WL_OKLongitudinalWashBulkheadCoefficientSloshing_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Grd_OKGirderCoefficientSloshing_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_F_Grd_OKFactorForLongGirdersLongWashBulkheadsSloshing_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_H2_Pfch_OKH2PartlyFilledCargoHold_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_F_Dc_OKDryCargoFactor_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_K_C_F_OKCoefficient_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Bs_Trvbhd_OKDryBulkCargoStaticPressureTransverseBHD_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_F_Bs_Trvbhd_OKDryBulkCargoStaticForceTransverseBHD_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadCarriedOnInternalDeck_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDistributedLoad_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsTankForLiquifiedGas_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_FromTable_OKTestingLoadHeight_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_0BasicStaticPressure_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_OKBallastWaterTanksOverfilling_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_H_Fs_OKPressureHeightInFloodedCondition_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Int_OKPressureInternalStructureInTanks_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_1_OKOverpressure_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_H_Drop_OKDistanceFromTopOfFlowThroughBWEToTopOfCompartment_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHold_OKCargoHoldNotIntendedForBulkCargo_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_ZBulkheadDeck_OKZBulkheadDeck_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_Param_OKStaticPressureInFloodedCondition_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_Param_OK_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_Param_OKDynamicLiquidPressure_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_Param_OKHarbourCargoTanks_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_Param_OKBallastWaterTanksOverfilling_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Param_OKFatigue_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_DensityForLiquidPressureLiquidPressure_Executed = false;
        public Boolean HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OKHarbourCargoTanksGasCarrierPrismatic_Executed = false;
        /// <summary>
        /// Flags for the utility methods, independent of any rule group.
        /// </summary>
        public Boolean UtilityMethods_IsInnerBottomPlating_OK_Executed = false;
        public Boolean UtilityMethods_IsInnerSidePlate_OK_Executed = false;
        public Boolean UtilityMethods_IsSideShellPlating_OK_Executed = false;
        /// <summary>
        /// Flags for the structural idealisation, residual strength and superstructure methods.
        /// </summary>
        public Boolean HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_Ye_OKEffectiveBreadthOfAttachedPlatingYielding_Executed = false;
        public Boolean HSR_Ch3_Sc7_StructuralIdealisation_EquivalentBulbDimensions_OK_Executed = false;
        public Boolean HSR_Ch3_Sc7_StructuralIdealisation_Alpha_OK_Executed = false;
        public Boolean HSR_Ch3_Sc7_StructuralIdealisation_P_TrvStiffener_OKPressureTransverseStiffener_Executed = false;
#endif
        public Boolean HullGirderUltimateStrength_Ch5_Sec2_Residual_HGBendingMomentCriteria_OK_Executed = false;
        public Boolean HullGirderUltimateStrength_Ch5_Sec2_Residual_UltimateBendingLoads_OK_Executed = false;
        public Boolean HullGirderUltimateStrength_Ch5_Sec2_DamageExtentGrounding_OK_Executed = false;
        public Boolean HullGirderUltimateStrength_Ch5_Sec2_NeutralAxisCoefficient_OK_Executed = false;
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        public Boolean HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed = false;
        public Boolean HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed = false;
        public Boolean HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed = false;
        public Boolean HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed = false;
        public Boolean HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed = false;
        public Boolean HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed = false;
        public Boolean HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed = false;
        public Boolean HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Executed = false;
        public Boolean HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Executed = false;
        public Boolean HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Executed = false;
        public Boolean HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Executed = false;
        public Boolean HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Executed = false;
        /// <summary>
        /// Flags for the buckling methods under the OBBEBEX_CG_0128 name.
        /// </summary>
        public Boolean OBBEBEX_CG_0128_Buckling_ZetaWeightFactor_Executed = false;
        public Boolean OBBEBEX_CG_0128_Buckling_MomentsOfInertia_Executed = false;
        public Boolean OBBEBEX_CG_0128_Buckling_BucklingUtilisationFactorForEtaForAxiallyCompressedStrutsPillarsAndCrossTies_Executed = false;
        public Boolean OBBEBEX_CG_0128_Buckling_ElasticCompressiveColumnBucklingStressSigma_EC_Executed = false;
        public Boolean HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed = false;
        public Boolean HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed = false;
        public Boolean HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = false;
        public Boolean HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed = false;
        public Boolean HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed = false;
        public Boolean HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed = false;
        /// <summary>
        /// Flags for the OBBEBEX_Pt5_Ch2_S11A methods, named by section number.
        /// </summary>
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Check_Parameter_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Secx_Y_A_A_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Fbow_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_FNL_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_CM_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_1_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Perm_Executed = false;
        public Boolean OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_2_Executed = false;
        /// <summary>
        /// Flags for the external pressure coefficients A to H, one field for each load case name
        /// suffix.
        /// </summary>
        public Boolean ExternalPressure_Coefficients_A_Coeff_OKBSR_Executed = false;
        public Boolean ExternalPressure_Coefficients_A_Coeff_OKBSP_Executed = false;
        public Boolean ExternalPressure_Coefficients_A_Coeff_OKOST_Executed = false;
        public Boolean ExternalPressure_Coefficients_A_Coeff_OKOSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_A_Coeff_OKHSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_A_Coeff_OKFSM_Executed = false;
        public Boolean ExternalPressure_Coefficients_A_Coeff_OKHSM_Executed = false;
        public Boolean ExternalPressure_Coefficients_B_Coeff_OKBSR_Executed = false;
        public Boolean ExternalPressure_Coefficients_B_Coeff_OKBSP_Executed = false;
        public Boolean ExternalPressure_Coefficients_B_Coeff_OKOST_Executed = false;
        public Boolean ExternalPressure_Coefficients_B_Coeff_OKOSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_B_Coeff_OKHSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_B_Coeff_OKFSM_Executed = false;
        public Boolean ExternalPressure_Coefficients_B_Coeff_OKHSM_Executed = false;
        public Boolean ExternalPressure_Coefficients_C_Coeff_OKBSR_Executed = false;
        public Boolean ExternalPressure_Coefficients_C_Coeff_OKBSP_Executed = false;
        public Boolean ExternalPressure_Coefficients_C_Coeff_OKOST_Executed = false;
        public Boolean ExternalPressure_Coefficients_C_Coeff_OKOSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_C_Coeff_OKHSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_C_Coeff_OKFSM_Executed = false;
        public Boolean ExternalPressure_Coefficients_C_Coeff_OKHSM_Executed = false;
        public Boolean ExternalPressure_Coefficients_D_Coeff_OKBSR_Executed = false;
        public Boolean ExternalPressure_Coefficients_D_Coeff_OKBSP_Executed = false;
        public Boolean ExternalPressure_Coefficients_D_Coeff_OKOST_Executed = false;
        public Boolean ExternalPressure_Coefficients_D_Coeff_OKOSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_D_Coeff_OKHSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_D_Coeff_OKFSM_Executed = false;
        public Boolean ExternalPressure_Coefficients_D_Coeff_OKHSM_Executed = false;
        public Boolean ExternalPressure_Coefficients_E_Coeff_OKBSR_Executed = false;
        public Boolean ExternalPressure_Coefficients_E_Coeff_OKBSP_Executed = false;
        public Boolean ExternalPressure_Coefficients_E_Coeff_OKOST_Executed = false;
        public Boolean ExternalPressure_Coefficients_E_Coeff_OKOSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_E_Coeff_OKHSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_E_Coeff_OKFSM_Executed = false;
        public Boolean ExternalPressure_Coefficients_E_Coeff_OKHSM_Executed = false;
        public Boolean ExternalPressure_Coefficients_Lref_OKBSR_Executed = false;
        public Boolean ExternalPressure_Coefficients_Lref_OKBSP_Executed = false;
        public Boolean ExternalPressure_Coefficients_Lref_OKOST_Executed = false;
        public Boolean ExternalPressure_Coefficients_Lref_OKOSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_Lref_OKHSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed = false;
        public Boolean ExternalPressure_Coefficients_F_Coeff_OKOST_Executed = false;
        public Boolean ExternalPressure_Coefficients_F_Coeff_OKOSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_F_Coeff_OKHSMFSMHSABSPBSR_Executed = false;
        public Boolean ExternalPressure_Coefficients_G_Coeff_OKOST_Executed = false;
        public Boolean ExternalPressure_Coefficients_G_Coeff_OKOSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_G_Coeff_OKHSMFSMHSABSPBSR_Executed = false;
        public Boolean ExternalPressure_Coefficients_H_Coeff_OKOST_Executed = false;
        public Boolean ExternalPressure_Coefficients_H_Coeff_OKOSA_Executed = false;
        public Boolean ExternalPressure_Coefficients_H_Coeff_OKHSMFSMHSABSPBSR_Executed = false;
        /// <summary>
        /// Flags for the load calculation factors. The _0 names are separate fields from the
        /// similarly named LoadCases flags above.
        /// </summary>
        public Boolean LoadCalculationFactors_C_WV_0_OKOSA_Executed = false;
        public Boolean LoadCalculationFactors_C_WV_0_OKOST_Executed = false;
        public Boolean LoadCalculationFactors_C_WV_0_OKBSP_Executed = false;
        public Boolean LoadCalculationFactors_C_WV_0_OKBSR_Executed = false;
        public Boolean LoadCalculationFactors_C_WV_0_OKHSA_Executed = false;
        public Boolean LoadCalculationFactors_C_WV_0_OKFSM_Executed = false;
        public Boolean LoadCalculationFactors_C_WV_0_OKHSM_Executed = false;
        public Boolean LoadCalculationFactors_C_QW_0_OKOSA_Executed = false;
        public Boolean LoadCalculationFactors_C_QW_0_OKOST_Executed = false;
        public Boolean LoadCalculationFactors_C_QW_0_OKBSP_Executed = false;
        public Boolean LoadCalculationFactors_C_QW_0_OKBSR_Executed = false;
        public Boolean LoadCalculationFactors_C_QW_0_OKHSA_Executed = false;
        public Boolean LoadCalculationFactors_C_QW_0_OKFSM_Executed = false;
        public Boolean LoadCalculationFactors_C_QW_0_OKHSM_Executed = false;
        public Boolean LoadCalculationFactors_C_WH_0_OKOSA_Executed = false;
        public Boolean LoadCalculationFactors_C_WH_0_OKOST_Executed = false;
        public Boolean LoadCalculationFactors_C_WH_0_OKBSP_Executed = false;
        public Boolean LoadCalculationFactors_C_WH_0_OKBSR_Executed = false;
        public Boolean LoadCalculationFactors_C_WH_0_OKHSA_Executed = false;
        public Boolean LoadCalculationFactors_C_WH_0_OKFSM_Executed = false;
        public Boolean LoadCalculationFactors_C_WH_0_OKHSM_Executed = false;
        public Boolean LoadCalculationFactors_C_WT_0_OKOSA_Executed = false;
        public Boolean LoadCalculationFactors_C_WT_0_OKOST_Executed = false;
        public Boolean LoadCalculationFactors_C_WT_0_OKBSP_Executed = false;
        public Boolean LoadCalculationFactors_C_WT_0_OKBSR_Executed = false;
        public Boolean LoadCalculationFactors_C_WT_0_OKHSA_Executed = false;
        public Boolean LoadCalculationFactors_C_WT_0_OKFSM_Executed = false;
        public Boolean LoadCalculationFactors_C_WT_0_OKHSM_Executed = false;
        public Boolean LoadCalculationFactors_CXS_0_OKLCFFatigue_Executed = false;
        public Boolean LoadCalculationFactors_CXP_0_OKLCFFatigue_Executed = false;
        public Boolean LoadCalculationFactors_CXG_0_OKLCFFatigue_Executed = false;
        public Boolean LoadCalculationFactors_CYS_0_OKLCFFatigue_Executed = false;
        public Boolean LoadCalculationFactors_CYG_0_OKLCFFatigue_Executed = false;
        public Boolean LoadCalculationFactors_CYR_0_OKLCFFatigue_Executed = false;
        public Boolean LoadCalculationFactors_CZH_0_OKLCFFatigue_Executed = false;
        public Boolean LoadCalculationFactors_CZR_0_OKLCFFatigue_Executed = false;
        public Boolean LoadCalculationFactors_CZP_0_OKLCFFatigue_Executed = false;
        public Boolean LoadCalculationFactors_FTL_LC_OK_Executed = false;
        public Boolean LoadCalculationFactors_FBL_OK_Executed = false;
        private static AllRuleBases _instance = null;
#endif
    }
}
