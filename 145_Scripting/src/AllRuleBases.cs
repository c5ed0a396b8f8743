using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Expressions;
using GALDALOR.BRIX.Rules.SymbolTable;
using GALDALOR.Common.MessageHandler;
using MELVENIX.ShipRules.Common;
using MELVENIX.ShipRules.RuleServices.Instructions;
using MELVENIX.ShipRules.TaskContracts;
using MELVENIX.ShipRules.RuleServices;
using MELVENIX.ShipRules.TaskServices;
using MELVENIX.ShipRules.SecurityToken;
using CSRH = MELVENIX.ShipRules.RuleInterfaces.CSRH;
using CSRHTasks = MELVENIX.ShipRules.RuleInterfaces.CSRH.Tasks;
using CSIS = GALDALOR.Nauticus.Hull.CsisModel;
using HullGirderULS = GALDALOR.Nauticus.Hull.GlobalULSComponent;
using Strength = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using Panel = OBBEBEX.ShipRules.PanelCalcComponent;
using HM = GALDALOR.Nauticus.Hull.HullModel;
using PE = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using PanelCalcComponent = GALDALOR.Nauticus.Hull.PanelCalcComponent;

namespace Scripting
{
	public partial class AllRuleBases
	{
#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
		/// <summary>
		/// Runtime services handle for the rule engine. It is left unset here, so anything reading
		/// it must not assume it has a value until it is assigned.
		/// </summary>
		private IRuleRuntimeServices rts;

		/// <summary>
		/// Shared slot for an instance of this class. It starts null, and being static, one
		/// assignment is seen by every caller in the process.
		/// </summary>
		private static AllRuleBases _instance = null;
#endif


#if CSRH_REPEAT // one copy: 098_Scripting/src/AllRuleBases.cs
		/// <summary>
		/// Each public bool below records whether one named rule or table rule has run. Every flag
		/// starts false on a new instance. Once set true, a flag stays true for the life of that
		/// instance unless it is assigned false again, so a reused instance carries over what
		/// earlier runs recorded.
		/// </summary>
		public bool TableDamageExtentCollision_Tablerule_Executed = false;
#endif


#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
		/// <summary>
		/// The plain corrosion addition table and its IACS variant have separate flags. Marking one
		/// as run says nothing about the other.
		/// </summary>
		public bool TableHSR_CorrAddTable_Tablerule_Executed = false;


		public bool TableHSR_CorrosionMinCorrosion_Tablerule_Executed = false;


		public bool TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_Executed = false;


		public bool TableHSR_Ch8_Sec5_F_Long_Tablerule_Executed = false;
#endif


#if CSRH_REPEAT // one copy: 098_Scripting/src/AllRuleBases.cs
		public bool TableCH5_Sec2_PartialSafetyFactors_Tablerule_Executed = false;
#endif


#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
		/// <summary>
		/// The LCF table and the LCFFatigue table are tracked apart. Strength and fatigue runs of
		/// the same table must each set their own flag.
		/// </summary>
		public bool LCF_OK_Tablerule_Executed = false;


		public bool LCFFatigue_OK_Tablerule_Executed = false;


		/// <summary>
		/// Kp, PW, Fyz and Ka tables are flagged per load case code, and each code has its own
		/// flag. The set of codes is not the same across groups: Kp has no BSP or BSR entry, while
		/// PW has both.
		/// </summary>
		public bool Kp_FSM_Tablerule_Executed = false;


		public bool Kp_HSA_OK_Tablerule_Executed = false;


		public bool Kp_HSM_OK_Tablerule_Executed = false;


		public bool Kp_OSA_OK_Tablerule_Executed = false;


		public bool Kp_OST_OK_Tablerule_Executed = false;


		/// <summary>
		/// The fatigue table variants cover fewer load case codes than the strength variants. A
		/// code that is missing here has no fatigue flag to set.
		/// </summary>
		public bool KpFatigue_FSM_Tablerule_Executed = false;


		public bool KpFatigue_HSM_OK_Tablerule_Executed = false;


		public bool KpFatigue_OST_OK_Tablerule_Executed = false;


		public bool PW_BSP_Tablerule_Executed = false;


		public bool PW_BSR_Tablerule_Executed = false;


		public bool PW_FSM_Tablerule_Executed = false;


		public bool PW_HSA_Tablerule_Executed = false;


		public bool PW_HSM_Tablerule_Executed = false;


		public bool PW_OSA_Tablerule_Executed = false;


		public bool PW_OST_Tablerule_Executed = false;


		public bool PWFatigue_BSP_Tablerule_Executed = false;


		public bool PWFatigue_BSR_Tablerule_Executed = false;


		public bool PWFatigue_FSM_Tablerule_Executed = false;


		public bool PWFatigue_HSM_Tablerule_Executed = false;


		public bool PWFatigue_OST_Tablerule_Executed = false;


		public bool DistributionFactorCF_OK_Tablerule_Executed = false;


		public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed = false;


		public bool PDmin_OK_Tablerule_Executed = false;


		public bool Fyz_BSP_OK_Tablerule_Executed = false;


		public bool Fyz_OSA_OK_Tablerule_Executed = false;


		public bool Fyz_OST_OK_Tablerule_Executed = false;


		public bool FyzFatigue_BSP_OK_Tablerule_Executed = false;


		public bool FyzFatigue_OST_OK_Tablerule_Executed = false;


		public bool Ka_FSM_OK_Tablerule_Executed = false;


		public bool Ka_HSA_OK_Tablerule_Executed = false;


		public bool Ka_HSM_OK_Tablerule_Executed = false;


		public bool Ka_OSA_OK_Tablerule_Executed = false;


		public bool Ka_OST_OK_Tablerule_Executed = false;


		public bool KaFatigue_FSM_OK_Tablerule_Executed = false;


		public bool KaFatigue_HSM_OK_Tablerule_Executed = false;


		public bool KaFatigue_OST_OK_Tablerule_Executed = false;


		public bool PressureFlooded_OK_Tablerule_Executed = false;


		public bool ForceFlooded_OK_Tablerule_Executed = false;


		public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = false;


		public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = false;


		public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed = false;


		public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = false;


		public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = false;


		public bool TableHSR_Ch3_Sc7_HP_Bulb_Profiles_Tablerule_Executed = false;


		public bool TableHSR_Ch3_Sc7_JIS_Bulb_Profiles_Tablerule_Executed = false;


		public bool TableHSR_CorrAddTable_IACS_Tablerule_Executed = false;


		/// <summary>
		/// From here on, flags are named group, then rule, then "_Executed". The group prefix keeps
		/// rules with the same short name in different groups from sharing a flag.
		/// </summary>
		public bool GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed = false;


		public bool HSR_TotalCorrosionAddition_GetHSRtCtotal_Executed = false;


		public bool HSR_TotalCorrosionAddition_Get_TC1side_Executed = false;
#endif


#if CSRH_REPEAT // one copy: 098_Scripting/src/AllRuleBases.cs
		/// <summary>
		/// The LoadEndShorteningCurves rules each have their own flag, including helpers such as
		/// GetStiffenerArea. Running a curve rule does not mark its helper rules as run.
		/// </summary>
		public bool LoadEndShorteningCurves_Ch5_App3_3_4_ElastoPlasticCollapseOfStructuralElements_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_EdgeFunction_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_EquivalentMinYieldStress_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_RelativeStrain_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_StrainAtYieldStress_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_BeamColumnBuckling_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_CriticalStress_C1_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_EquivalentMinYieldStress_R_EHB_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveArea_ApE1_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_EulerColumnBucklingStress_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_Beta_E_OK_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveWidth_B_E1_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveWidth_B_E_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_NetSectionalArea_ApE_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_CalculateNetSectionalProperties_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesShortenedStiffenedPlateElement_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesShortenedStiffenerElement_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesLengthenedElement_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesHardCornerElement_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_TorsionalBuckling_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_CriticalStress_C2_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_BucklingStress_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_EulerTorsionalBucklingStress_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_WebLocalBucklingFlatbar_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_WebLocalBucklingFlangedProfiles_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveHeight_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_Beta_W_OK_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_CriticalStress_C4_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_LocalEulerBucklingStress_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_PlateBuckling_Executed = false;


		public bool LoadEndShorteningCurves_Ch5_App3_3_4_GetStiffenerArea_Executed = false;


		public bool IncrementalIterative_Ch5_Sec3_3_3_ElementStrain_Executed = false;


		public bool IncrementalIterative_Ch5_Sec3_3_3_AngleHardCornerLimit_OK_Executed = false;


		public bool IncrementalIterative_Ch5_Sec3_3_3_HardCornerElementExtentFactor_OK_Executed = false;
#endif


#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
		public bool StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = false;


		public bool StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = false;


		public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = false;


		public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_E_OKReferenceStress_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_F_Long_OKCorrFactorForBCOfStiffeners_Executed = false;


		/// <summary>
		/// The C_X, C_Y, C_Tau, C_Ax and C_Tg rules are split by the case numbers in their names.
		/// Each split, including the "CaseNot..." complement, is a separate flag, so a check for
		/// coverage has to look at both halves.
		/// </summary>
		public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCaseNot134591113_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase91113_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase345_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase1_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase678_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase12_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase1014_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2678101214_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Ppp_OKCaseNot1516171819_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Ppp_OKCase15161718And19_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCaseNot1_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCase1_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCaseNot2A2BAnd3_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCase2A2BAnd3_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCaseNot4_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCase4_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Tau_C_Pc_OKCriticalStress_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Lambda_Pc_OKRefDegreeOfSlenderness_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Limit_Sc_OKStateLimitStiffenerCapacity_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Sc_OKStressMultiplyerAtCollapse_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_B_Eff_Sc_OKEffectiveBreadthOfAttachedPlates_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_T_W_Reduced_Sc_OKReducedThicknessWebOfFlatBar_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_A_Sc_OKCompressiveAxialEffectiveStress_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_B_Sc_OKBendingStressInStiffener_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_W_1_Sc_OKDeformationOfStiffenerDueToP_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_W_0_Sc_OKAssumedImperfectumForStiffener_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Epsilon_Sc_OKDegreeOfFixation_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_ET_Sc_OKReferenceStressTorsionalStiffenerBuckling_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Phi_Sc_OKPhiFactorTorsionalStiffenerBuckling_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Y_W_Sc_OKHorizontalDistanceCentroidToFreeEdgePoint_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Warping_Sc_OKStressDueToTorsionalDeformation_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Tau_1_Sc_OKStressDueToBendingDeformation_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Xl_Sc_OKLateralStressInStiffenerDueToMembraneStresses_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_P_Z_Sc_OKNominalLateralLoadStiffener_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_F_E_Sc_OKIdealElasticBucklingForceStiffener_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_M_0_Sc_OKBendingMomentDueToWOfStiffener_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_M_1_Sc_OKBendingMomentDueToP_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_F_Sc_OKElasticSupportByTheStiffener_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_E_F_Sc_OKDistanceFromPlateToCentreOfFlange_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_LimitValid_Sc_OKValidateStateLimitStiffenerCapacity_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_MinReq_I_Sc_OKMinimumRequiredMomentOfInertiaForStiffenerCapacity_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Elastic_Sc_OKStressMultiplierFactorForElasticBucklingLimitSate_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_C_1_OKFactorC1_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_B_Eff_1_Sc_OKEffectiveBreadthOfAttachedPlatesWithoutShearLag_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_F_Tran_OKCorrFactor_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Zeta_Ytau_OKFactor_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Zeta_Xtau_OKFactor_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Kappa_X3_OKCoefficient_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Kappa_Y3_OKCoefficient_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Kappa_X4_OKCoefficient_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Kappa_Y4_OKCoefficient_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx1_OKCriticalStress_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx2_OKCriticalStress_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx3_OKCriticalStress_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy1_OKCriticalStress_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy2_OKCriticalStress_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy3_OKCriticalStress_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses_Executed = false;


		public bool HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK_Executed = false;
#endif


#if CSRH_REPEAT // one copy: 098_Scripting/src/AllRuleBases.cs
		public bool HullGirderUltimateStrength_Ch5_Sec2_VerticalHGBendingMomentCriteria_OK_Executed = false;


		public bool HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorUltimateBending_OK_Executed = false;


		public bool HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorDoubleBottomBending_OK_Executed = false;


		public bool HullGirderUltimateStrength_Ch5_Sec2_HG_UltimateBendingLoads_OK_Executed = false;


		public bool HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorMaterialGeometricPrediction_OK_Executed = false;
#endif


#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = false;


		/// <summary>
		/// Paired Is... and IsNot... condition rules, such as sagging and hogging or intact and
		/// flooded, are flagged separately. Both can be false at once if neither has run.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed = false;


		/// <summary>
		/// Numbered suffixes such as WaveCoefficient1 to 4 or factors 1 to 9 are distinct rules,
		/// each with its own flag. The numbers do not give an execution order.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient3_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient4_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor7_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor6_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor5_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor4_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor3_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor2_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor5_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor4_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor3_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor2_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor9_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor8_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor7_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor6_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor5_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor4_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor3_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor2_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor1_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor9_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor8_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor7_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor6_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor5_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor4_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor3_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor2_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor1_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OK2_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OK1_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed = false;


		/// <summary>
		/// Fatigue and strength versions of the same nonlinear factor are separate flags. Setting
		/// one does not set the other.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogFatigueAssessment_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagFatigueAssessment_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed = false;


		/// <summary>
		/// The IACS wave coefficient rules are tracked apart from the plain Cw rules above.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_IACS_OKWaveCoefficient2_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_IACS_OKWaveCoefficient1_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_OKFunctionFaX_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_OKFunctionFmX_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_OKFunctionFfX_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt_Aft_OKAftTorsionalWaveBendingMoment_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed = false;


		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed = false;


		public bool HSR_Ch1_Symbols_L_OKRuleLength_Executed = false;


		public bool HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = false;


		public bool HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = false;


		public bool HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = false;


		public bool HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = false;


		public bool HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = false;


		public bool HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = false;


		public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = false;


		public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = false;


		public bool HSR_Ch1_Symbols_Cw_90To300_OKWaveCoefficient_Executed = false;


		public bool HSR_Ch1_Symbols_Cw_ToStruct_OKWaveCoefficient_Executed = false;


		public bool HSR_Ch1_Symbols_Cw_300To350_OKWaveCoefficient_Executed = false;


		public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = false;


		public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = false;


		public bool HSR_Ch1_Symbols_X_R_OK_Executed = false;


		public bool HSR_Ch1_Symbols_Cw_350To500_OKWaveCoefficient_Executed = false;


		public bool HSR_Ch1_Symbols_L2_OKRuleLength_Executed = false;


		public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficient_Executed = false;


		public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficient_Executed = false;


		public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = false;


		/// <summary>
		/// These Fp flags belong to the ExternalPressure group even though they sit among the
		/// MotionsAndAccelerations Fp flags. The group prefix, not where a flag sits in the list,
		/// decides which rule it tracks.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaults_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaultsFullLoadConition_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaultsNormalBallastConition_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_KrAndGMDefaultsHeavyBallastConition_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKHarbourAndShelteredWater_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchangeAndAccidentalFlooded_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed = false;


		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed = false;


		/// <summary>
		/// Every load case coefficient comes as an LCF and an LCFFatigue pair, and each half of the
		/// pair has its own flag.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed = false;


		/// <summary>
		/// Rules that end in "2" sit before their unnumbered or "1" counterparts in some places.
		/// Declaration order has no bearing on how the flags are used.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip2_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_1_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_2_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_1_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_2_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_1_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_2_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1P_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2P_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1S_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2S_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1P_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2P_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1S_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2S_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1P_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2P_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1S_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2S_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1P_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2P_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1S_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2S_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_Alpha_Vib_OKFactorAccountingForVibrationsFatigue_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_FBL_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_FTL_OK_Executed = false;


		public bool HSR_Ch4_Sc4_LoadCases_FTL_LC_OK_Executed = false;


		/// <summary>
		/// These flags cover the coordinate lookups taken from the local structure. ZG has two
		/// flags, one for partly filled bulk cargo holds and one for the general case.
		/// </summary>
		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed = false;


		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed = false;


		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed = false;


		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed = false;


		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed = false;


		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed = false;


		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed = false;


		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed = false;


		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed = false;


		public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSide_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSMBallastWaterExchange_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSMExtremeOperationAtSea_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSMExtremeOperationAtSea_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSMBallastWaterExchange_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAHarbourAndShelteredWater_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOST_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSP_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK2_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK5_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKNotFreeboardDeck_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFreeboardDeck_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc55_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc54_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc53_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc52_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressureOfCh4_Sc5_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PLateralExposedWheelHouseTop_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK2_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsForecastleDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsSideOfSuperstructure_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Is1stTierOfDeckhouse_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsProtectedFrontBulkhead_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsSideBulkhead_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsAftEndBulkhead_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsFrontBulkhead_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExposedDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotForecastleDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotFreeboardDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotSuperDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PWDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PWDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSTFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSPFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = false;


		/// <summary>
		/// The interpolation helper used by external pressure has its own flag, apart from the
		/// CommonFunctions interpolation flags further down.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_POSA_OKOSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeAFreeboardShip_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_XLL_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExdyn_OKEnvelopeOfHydrodynamicPressureBelowWL_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExdynWL_OKEnvelopeOfHydrodynamicPressureAtWL_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fxl_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_Fd_ForPressureOnDeckhouse_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_ExternalPressuresOnSuperstructureAndDeckhouses_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientFn_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_PAminEndBulkheadsOfSuperstructuresAndDeckhouseWalls_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotSuperSide_OK_Executed = false;


		public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperSide_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vh_OKVolumeOfCargoHoldExcludingHatchCoaming_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Sc_OKSpacingOfCorrugations_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_CompStru_OKCompartmentOrStructure_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HLS_OKMeanHeightOfTheLowerStool_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZFD_OKFreeboardDeck_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Zh_OKTopOfHatch_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValvesFatigue_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsWatertightDoorBelowFreeboardDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsChainLocker_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsIndependentTank_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastDuct_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_BallastHold_OKBallastHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_ChainLocker_OKChainLocker_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_IndependentTank_OKIndependentTank_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_WatertightDoorBelowFreeboardDeck_OKWatertightDoorBelowFreeboardDeck_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_BallastDuct_OKBallastDuct_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTLH_OKTestingLoadHeight_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_OKStillWaterTestingLoadheight_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PST_OKStillWaterTankTestingPressure2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PST_OKStillWaterTankTestingPressure_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1ForhcCh4_OKVerticalDistance_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeGeneral_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeIronOre_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastWaterExchange_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_D0_OKAboveOrEqual120m_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_D0_OKLessThan120m_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_FB_OKForceOnACorrugationInNoneFloodedBulkCargoLoadedHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCarrierNotation_BC_A_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCarrierNotation_BC_B_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCarrierNotation_BC_C_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Mh_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Mhd_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Mfull_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoDensitySpecified_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCorrugated_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsForemostTransverseCorrugatedBulkhead_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBoundaryOfCompartmentIntendedToCarryLiquids_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_BulkCargoDensityLimit_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHomogenousLoadingCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkNotCylindricalAndPrescriptiveRuleRequirements_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsPrescriptiveRuleRequirements_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsFatigueAnalysis_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCylindricalNotLoadedToUpperDeck_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldLoadedToUpperDeck_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsAngleOfReposeSpecified_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotAngleOfReposeSpecified_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotPermeabilitySpecified_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoBulk_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoIronOre_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoIronOre_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeBulk_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsPermeabilitySpecified_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotFatigueAnalysis_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseBulkhead_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLongitudinalBulkhead_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSlopedUpperStoolPlate_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass4_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass3_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vfull_OKVolumeOfCargoHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfReposeSpecified_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSloped_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsUpperStoolPlate_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKFlooded_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoBallastWaterExchange_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoExtremeSeagoing_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKDryBulkCargoExtremeSea_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKEmptyHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotInternalPressure_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OKHeightOfTheDoubleBottomInTheCentreline2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHopperTankTop_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopsideTankBottomPlate_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalUpperStoolPlate_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLowerStoolPlate_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTakingBallastInNormalBallastCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInNormalBallastCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsWaterBallast_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotWaterBallast_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotDryBulkCargo_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLiquidCargo_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTakingBallastInHeavyBallastCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInHeavyBallastCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo4_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo3_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_A_And_BC_B_OKDensityOfBulkCargo_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsShipLengthLessThan150m_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_ShipLengthLessThan150m_OKSpecified_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoDensitySpecified_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_BC_C_OKDensityOfBulkCargo_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentWatertight_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentOpen_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVoidSpace_OK_Executed = false;


		/// <summary>
		/// The panel angle rule and its three GetPanelAlpha outcomes, Value, 90 and 0, are flagged
		/// separately. Each outcome rule sets only its own flag.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK8_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK7_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK6_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK5_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK4_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK3_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_NotCylindricalAndPrescriptiveRuleRequirements_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastTank_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoHold_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoHold_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsAlternateLoadingCondition_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoCSpecified_OKBulkCargoDensity_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_YB_Test_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZDeckHatch_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_BreadthOfHatch_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_YB_Value_OK2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_YB_Value_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticallyCorrugated_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Fatigue_OKLiquidCargoLateralPressureStillWater_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoC_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_HeavyBulkBelowHopper_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_HeavyBulkBelowHopper_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pdrop_OKOverpressure_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PsiX_OKRotationAngleToFindReferencePoint_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PsiY_OKRotationAngleToFindReferencePoint_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKBallastWaterExchangeFlowThrough_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKBallastWaterExchangeSequential_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKHarbourOtherTanks_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKHarbourCargoTanks_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKNormalOperationOtherTanks_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKHarbourBallastTanks_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKNormalOperationCargoTanks_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKOpenSegment_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Zflood_OKZcoordinateOfFreeboardDeck2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Zflood_OKZcoordinateOfFreeboardDeck1_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pfs_OKStaticPressureInFloodedCondition2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pfs_OKStaticPressureInFloodedCondition_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pfd_OKDynamicPressureInFloodedCondition2_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pfd_OKDynamicPressureInFloodedCondition_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_HeavyBulkBelowHopper_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZRotatedPo_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZRotatedSb_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bfs_OKTankBreadthAtTopOfTank_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HRoll_OKRollHeight_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HPitch_OKPitchHeight_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Z_0FD_OKZCoOrdinateReferencePointFlooded_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_Flooded_OKUllageFactorLongAccFlooded_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_Flooded_OKUllageFactorTransAccFlooded_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Slh_OKSloshingCoefficient_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Lng_OKSloshingPressureDueToLongitudinalLiquidMotion_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_T_OKSloshingPressureDueToTransverseLiquidMotion_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Min_OKMinimumSloshingPressure_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Grd_OKSloshingPressureOnInternalGirdersLongStringers_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Wf_OKSloshingPressureOnInternalWebFramesTransverseStringers_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_L_Slh_OKEffectiveSloshingLength_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WT_OKTransverseWashBhdCoefficientSloshing_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Wf_OKTransverseWebFrameCoefficientSloshing_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Wf_OKFactorForTransverseWebFramesWashBulkheadsSloshing_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B_Slh_OKEffectiveSloshingBreadth_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WL_OKLongitudinalWashBulkheadCoefficientSloshing_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Grd_OKGirderCoefficientSloshing_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Grd_OKFactorForLongGirdersLongWashBulkheadsSloshing_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H2_Pfch_OKH2PartlyFilledCargoHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqualTo0_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Dc_OKDryCargoFactor_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_K_C_F_OKCoefficient_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Bs_Trvbhd_OKDryBulkCargoStaticPressureTransverseBHD_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Bs_Trvbhd_OKDryBulkCargoStaticForceTransverseBHD_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadsOnNonExposedDecksAndPlattorms_Executed = false;


		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PStaticPressureInternal_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = false;


		public bool UtilityMethods_IsInnerBottomPlating_OK_Executed = false;


		public bool UtilityMethods_IsInnerSidePlate_OK_Executed = false;


		public bool UtilityMethods_IsSideShellPlating_OK_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_Ye_OKEffectiveBreadthOfAttachedPlatingYielding_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_EquivalentBulbDimensions_OK_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_Alpha_OK_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_P_TrvStiffener_OKPressureTransverseStiffener_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_Z_Pl_Impact_OKEffectiveNetPlasticSectionModulusOfStiffeners_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_GetNetParametersDerivedNetStiffenerParameters_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_LSMEffectiveBreadthOfAttachedPlatingStiffeners_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_PlasticShearArea_StiffenerEffectiveNetPlasticShearAreaOfStiffeners_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_Z_Pl_StiffenerEffectiveNetPlasticSectionModulusOfStiffeners_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_NetShearArea_StiffenerNetElasticShearAreaOfStiffeners_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_Zpl_F_W_ShearfactorWebShearStressFactor_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_Zpl_Gamma_BetaCoefficientsBetaAndGamma_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_ShearDepth_StiffenerEffectiveShearDepthOfStiffeners_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_PSMEffectiveBreadthOfAttachedPlatingPSM_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_H_Eff_PSMEffectiveWebHeightPSM_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_NetShearArea_PSMNetEffectiveShearAreaOfPSM_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_A_Eff_CurvedFacePlateEffectiveAreaOfCurvedFacePlateAndAttachedPlatingPSM_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_Beta_CoeffCoefficientBetaPSM_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_C_F1_CoeffCoefficientCf1PSM_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_L_Shr_OKEffectiveShearSpanM_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_EffectiveShearSpanM_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_EffectiveBendingSpanM_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_BulbDimensionsNet_OKNetBulbDimensionsMm_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_BulbDimensionsGross_OKGrossBulbDimensionsMm_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_NetElasticSectionModulusOfStiffenerParams_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_GrossElasticSectionModulusOfStiffenerParams_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_NetElasticMomentOfInertiaOfStiffenerParams_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_NetElasticSectionModulusOfStiffener_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_GrossElasticSectionModulusOfStiffener_Executed = false;


		public bool HSR_Ch3_Sc7_StructuralIdealisation_NetElasticMomentOfInertiaOfStiffener_Executed = false;
#endif


#if CSRH_REPEAT // one copy: 098_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch3_Sc7_StructuralIdealisation_K1_CoeffCoefficientK1PSM_Executed = false;


		public bool HullGirderUltimateStrength_Ch5_Sec2_Residual_HGBendingMomentCriteria_OK_Executed = false;


		public bool HullGirderUltimateStrength_Ch5_Sec2_Residual_UltimateBendingLoads_OK_Executed = false;


		public bool HullGirderUltimateStrength_Ch5_Sec2_DamageExtentGrounding_OK_Executed = false;


		public bool HullGirderUltimateStrength_Ch5_Sec2_NeutralAxisCoefficient_OK_Executed = false;
#endif


#if CSRH_REPEAT // one copy: 113_Scripting/src/AllRuleBases.cs
		/// <summary>
		/// The CommonFunctions helpers are tracked like rule-based rules. A helper flag shows that
		/// the helper was called at least once, not which caller called it.
		/// </summary>
		public bool CommonFunctions_X_Rule_Executed = false;


		public bool CommonFunctions_Deg2Rad_Executed = false;


		public bool CommonFunctions_Rad2Deg_Executed = false;


		public bool CommonFunctions_LinIntYofX_Executed = false;


		public bool CommonFunctions_InterpolCubSpline_Executed = false;


		public bool CommonFunctions_PrincipalStress_Executed = false;


		public bool CommonFunctions_QuadraticInterpolation_Executed = false;


		public bool CommonFunctions_LineParameters_Executed = false;


		public bool CommonFunctions_RuleLengthL0_Executed = false;


		public bool CommonFunctions_RuleLengthL1_Executed = false;


		public bool CommonFunctions_RuleLengthL2_Executed = false;


		public bool CommonFunctions_FxL_To_DistAP_OK_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_Mdf_OKShearForceCorrectionBulkCarrires_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_C_D_OKDistibutionCoefficient_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_VerticalShearCapacity_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_PermissibleVerticalShearForce_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sfi_N50_OKEffectiveNetThicknessOfLongBHDPlate_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Delta_I_OKThicknessDeductionForLongBHDPlate_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_DeltaQ_3_OKShearForceCorrectionInWayOfTrvBHD_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_K_3_OKCorrectionFactor2LongBhd_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_K_3_OKCorrectionFactor1LongBhd_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OKShearForceDistributionFactor2LongBhd_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OKShearForceDistributionFactor1LongBhd_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OKShearForceDistributionFactorOutsideCargoRegion_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_R_SFC_OKLoadRatio_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_R_SFC_OKTotalEfficiencyOfTransversePSM_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Gamma_SFC_OKFactorForTotalEfficiencyOfTransversePSM_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Sti_K_N50_OKEquivalentNetThicknessInWayOfTrvBhdStringer_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Tau_Sti_K_OKShearStressInPlate_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Q_St_K_OKShearStressInPlate_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_St_K_OKTotalStringerSupportingForce_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_P_St_K_OKPressureOnStringer_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Db_OKMaximumResultingForceOnDoubleBottomInTank_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_T_Cor_N50_OKEquivalentNetThicknessOfCorrugatedBulkhead_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_I_YR_OKMinimumNetMomentOfInertiaAtMidshipSection_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Z_R_OKMinimumBverticalHullGirderNetSectionModulusAtMidshipSection_Executed = false;


		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength_Executed = false;


		/// <summary>
		/// The A to H coefficient rules are flagged per load case code. F, G and H merge several
		/// codes into one rule, so a single flag covers all of them.
		/// </summary>
		public bool ExternalPressure_Coefficients_A_Coeff_OKBSR_Executed = false;


		public bool ExternalPressure_Coefficients_A_Coeff_OKBSP_Executed = false;


		public bool ExternalPressure_Coefficients_A_Coeff_OKOST_Executed = false;


		public bool ExternalPressure_Coefficients_A_Coeff_OKOSA_Executed = false;


		public bool ExternalPressure_Coefficients_A_Coeff_OKHSA_Executed = false;


		public bool ExternalPressure_Coefficients_A_Coeff_OKFSM_Executed = false;


		public bool ExternalPressure_Coefficients_A_Coeff_OKHSM_Executed = false;


		public bool ExternalPressure_Coefficients_B_Coeff_OKBSR_Executed = false;


		public bool ExternalPressure_Coefficients_B_Coeff_OKBSP_Executed = false;


		public bool ExternalPressure_Coefficients_B_Coeff_OKOST_Executed = false;


		public bool ExternalPressure_Coefficients_B_Coeff_OKOSA_Executed = false;


		public bool ExternalPressure_Coefficients_B_Coeff_OKHSA_Executed = false;


		public bool ExternalPressure_Coefficients_B_Coeff_OKFSM_Executed = false;


		public bool ExternalPressure_Coefficients_B_Coeff_OKHSM_Executed = false;


		public bool ExternalPressure_Coefficients_C_Coeff_OKBSR_Executed = false;


		public bool ExternalPressure_Coefficients_C_Coeff_OKBSP_Executed = false;


		public bool ExternalPressure_Coefficients_C_Coeff_OKOST_Executed = false;


		public bool ExternalPressure_Coefficients_C_Coeff_OKOSA_Executed = false;


		public bool ExternalPressure_Coefficients_C_Coeff_OKHSA_Executed = false;


		public bool ExternalPressure_Coefficients_C_Coeff_OKFSM_Executed = false;


		public bool ExternalPressure_Coefficients_C_Coeff_OKHSM_Executed = false;


		public bool ExternalPressure_Coefficients_D_Coeff_OKBSR_Executed = false;


		public bool ExternalPressure_Coefficients_D_Coeff_OKBSP_Executed = false;


		public bool ExternalPressure_Coefficients_D_Coeff_OKOST_Executed = false;


		public bool ExternalPressure_Coefficients_D_Coeff_OKOSA_Executed = false;


		public bool ExternalPressure_Coefficients_D_Coeff_OKHSA_Executed = false;


		public bool ExternalPressure_Coefficients_D_Coeff_OKFSM_Executed = false;


		public bool ExternalPressure_Coefficients_D_Coeff_OKHSM_Executed = false;


		public bool ExternalPressure_Coefficients_E_Coeff_OKBSR_Executed = false;


		public bool ExternalPressure_Coefficients_E_Coeff_OKBSP_Executed = false;


		public bool ExternalPressure_Coefficients_E_Coeff_OKOST_Executed = false;


		public bool ExternalPressure_Coefficients_E_Coeff_OKOSA_Executed = false;


		public bool ExternalPressure_Coefficients_E_Coeff_OKHSA_Executed = false;


		public bool ExternalPressure_Coefficients_E_Coeff_OKFSM_Executed = false;


		public bool ExternalPressure_Coefficients_E_Coeff_OKHSM_Executed = false;


		public bool ExternalPressure_Coefficients_Lref_OKBSR_Executed = false;


		public bool ExternalPressure_Coefficients_Lref_OKBSP_Executed = false;


		public bool ExternalPressure_Coefficients_Lref_OKOST_Executed = false;


		public bool ExternalPressure_Coefficients_Lref_OKOSA_Executed = false;


		public bool ExternalPressure_Coefficients_Lref_OKHSA_Executed = false;


		public bool ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed = false;


		public bool ExternalPressure_Coefficients_F_Coeff_OKOST_Executed = false;


		public bool ExternalPressure_Coefficients_F_Coeff_OKOSA_Executed = false;


		public bool ExternalPressure_Coefficients_F_Coeff_OKHSMFSMHSABSPBSR_Executed = false;


		public bool ExternalPressure_Coefficients_G_Coeff_OKOST_Executed = false;


		public bool ExternalPressure_Coefficients_G_Coeff_OKOSA_Executed = false;


		public bool ExternalPressure_Coefficients_G_Coeff_OKHSMFSMHSABSPBSR_Executed = false;


		public bool ExternalPressure_Coefficients_H_Coeff_OKOST_Executed = false;


		public bool ExternalPressure_Coefficients_H_Coeff_OKOSA_Executed = false;


		public bool ExternalPressure_Coefficients_H_Coeff_OKHSMFSMHSABSPBSR_Executed = false;


		/// <summary>
		/// The "_0" hull girder load factors are separate rules from the Ch4 Sc4 load case
		/// coefficients with similar names. Each has its own flag.
		/// </summary>
		public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKOSA_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKOST_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKBSP_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKBSR_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKHSA_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKFSM_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WV_0_OKHSM_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKOSA_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKOST_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKBSP_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKBSR_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKHSA_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKFSM_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_QW_0_OKHSM_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKOSA_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKOST_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKBSP_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKBSR_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKHSA_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKFSM_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WH_0_OKHSM_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKOSA_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKOST_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKBSP_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKBSR_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKHSA_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKFSM_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_C_WT_0_OKHSM_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_CXS_0_OKLCFFatigue_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_CXP_0_OKLCFFatigue_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_CXG_0_OKLCFFatigue_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_CYS_0_OKLCFFatigue_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_CYG_0_OKLCFFatigue_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_CYR_0_OKLCFFatigue_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_CZH_0_OKLCFFatigue_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_CZR_0_OKLCFFatigue_Executed = false;


		public bool LoadCalculationFactors_HullGirderLoads_CZP_0_OKLCFFatigue_Executed = false;
#endif
	}
}
