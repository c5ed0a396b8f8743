



using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;



namespace Scripting
{
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		/// <summary>
		/// Shared state for one test run. The public bool fields below each record whether one rule
		/// table or formula case has run. This field holds the rule runtime services the
		/// calculations use. It has no initializer, so it is null until assigned, and any member
		/// access through it before then throws NullReferenceException. Each AllRuleBases object
		/// carries its own reference.
		/// </summary>
		IRuleRuntimeServices rts;
		/// <summary>
		/// Flags from here up to the first formula group end in _Tablerule_Executed and belong to
		/// table rules. The later flags end in plain _Executed. Every flag is a public bool field,
		/// so it starts false on a new object, and any code holding the object can set or clear it
		/// directly. A fresh object is therefore a run with nothing yet marked.
		/// </summary>
		public bool TableHSR_CorrAddTable_Tablerule_Executed;
		public bool TableHSR_CorrosionMinCorrosion_Tablerule_Executed;
		/// <summary>
		/// LCF_OK and LCFFatigue_OK are separate fields. Marking one leaves the other false. The
		/// dated LCF variants further down are also fields of their own.
		/// </summary>
		public bool LCF_OK_Tablerule_Executed;
		public bool LCFFatigue_OK_Tablerule_Executed;
		public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed;
		public bool DistributionFactorCF_OK_Tablerule_Executed;
		/// <summary>
		/// Fyz table flags are split per load-case suffix. The fatigue set names only BSP and OST,
		/// so code that loops over suffixes must not assume every strength suffix has a fatigue
		/// twin.
		/// </summary>
		public bool Fyz_BSP_OK_Tablerule_Executed;
		public bool Fyz_OSA_OK_Tablerule_Executed;
		public bool Fyz_OST_OK_Tablerule_Executed;
		public bool FyzFatigue_BSP_OK_Tablerule_Executed;
		public bool FyzFatigue_OST_OK_Tablerule_Executed;
		/// <summary>
		/// PW table flags cover seven strength suffixes and five fatigue suffixes. Each suffix is
		/// an independent field, and no aggregate flag is derived from them here.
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
		/// Ka table flags follow the same per-suffix split as PW and Fyz. Ka_OSA also has a dated
		/// variant further down, which is a separate field.
		/// </summary>
		public bool Ka_FSM_OK_Tablerule_Executed;
		public bool Ka_HSA_OK_Tablerule_Executed;
		public bool Ka_HSM_OK_Tablerule_Executed;
		public bool Ka_OSA_OK_Tablerule_Executed;
		public bool Ka_OST_OK_Tablerule_Executed;
		public bool KaFatigue_FSM_OK_Tablerule_Executed;
		public bool KaFatigue_HSM_OK_Tablerule_Executed;
		public bool KaFatigue_OST_OK_Tablerule_Executed;
		/// <summary>
		/// Exact names matter here: Kp_FSM_Tablerule_Executed and KpFatigue_FSM_Tablerule_Executed
		/// carry no _OK, while their siblings do. Any reference has to use the spelling as
		/// declared.
		/// </summary>
		public bool Kp_FSM_Tablerule_Executed;
		public bool Kp_HSA_OK_Tablerule_Executed;
		public bool Kp_HSM_OK_Tablerule_Executed;
		public bool Kp_OSA_OK_Tablerule_Executed;
		public bool Kp_OST_OK_Tablerule_Executed;
		public bool KpFatigue_FSM_Tablerule_Executed;
		public bool KpFatigue_HSM_OK_Tablerule_Executed;
		public bool KpFatigue_OST_OK_Tablerule_Executed;
		/// <summary>
		/// The flooded tables (PDmin, ForceFlooded, PressureFlooded) each have their own flag. They
		/// are unrelated by type to the Table4 to Table7 flooded flags declared below.
		/// </summary>
		public bool PDmin_OK_Tablerule_Executed;
		public bool ForceFlooded_OK_Tablerule_Executed;
		public bool PressureFlooded_OK_Tablerule_Executed;
		/// <summary>
		/// This table has dated variants further down with their own flags. Running a dated variant
		/// leaves this undated flag false.
		/// </summary>
		public bool TableHSR_Ch8_Sec2_StiffenerSlendernessCoefficients_Tablerule_Executed;
		public bool TableHSR_Ch8_Sec5_BycklingFactorPlanePlatePanels_Tablerule_Executed;
		public bool TableHSR_Ch8_Sec5_BycklingFactorCurvedPlatePanels_Tablerule_Executed;
		public bool TableHSR_Ch8_Sec5_F_Long_Tablerule_Executed;
		public bool TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_Executed;
		public bool TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_Executed;
		public bool TableHSR_Ch8_Sec5_C_Factor_Tablerule_Executed;
		public bool TableHSR_Ch8_Sec5_M1_M2_Tablerule_Executed;
		public bool TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_Executed;
		public bool PlatingAcceptanceCriteria_OK_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc5_StiffeningAcceptanceCriteria_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc3_StiffenerMinimumNetThickness_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc4_PlatingAcceptanceCriteriaHCorrLongBhd_Tablerule_Executed;
		/// <summary>
		/// Table9 and Table10 have later suffixed variants with independent flags. A check that
		/// wants either form has to test both names.
		/// </summary>
		public bool TableHSR_Ch4_Sc6_4_Table9_Tablerule_Executed;
		public bool TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_Tablerule_Executed;
		public bool TableHSR_Pt2_Ch1_Sc3_2_Table2_K3_Tablerule_Executed;
		public bool TableHSR_Ch3_Sc7_HP_Bulb_Profiles_Tablerule_Executed;
		public bool TableHSR_Ch3_Sc7_JIS_Bulb_Profiles_Tablerule_Executed;
		public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed;
		public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed;
		public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed;
		public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed;
		/// <summary>
		/// ResultantPressure and ResultantForce share a table number in their names but are
		/// distinct fields.
		/// </summary>
		public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed;
		/// <summary>
		/// TestingLoadHeight appears in several suffixed forms further down. Each is its own flag,
		/// and setting one says nothing about the others.
		/// </summary>
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed;
		public bool TableRV5_Pt3_Ch10_Sec4_PermissibleBendingStressCoeff_Tablerule_Executed;
		public bool TableCh5_Sec1_PermissableHullGirderBendingStress_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc6_Table2_PSM_Definitions_Bs_As_And_Cs_Max_Tablerule_Executed;
		public bool TableRV5_Pt3_Ch6_Sec6_Table5_PermStressCoeffGrillage_Tablerule_Executed;
		public bool TableRV5_Pt3_Ch6_Sec4_Table_3_Betas_Alphas_Cs_Max_Tablerule_Executed;
		public bool TableHSR_Ch8_Sec5_PlateBucklingCoeffB_And_E0_Tablerule_Executed;
		public bool TableOBBEBEX_Pt3_Ch13_Welding_Table2_Fweld_Tablerule_Executed;
		public bool TableOBBEBEX_Pt3_Ch6_Sc7_ConnectionStrength_Fc_Tablerule_Executed;
		public bool TableOBBEBEX_Pt3_Ch13_Welding_Table1_MinLegLength_Tablerule_Executed;
		public bool TableOBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_Tablerule_Executed;
		/// <summary>
		/// From here the table flags are mostly suffixed variants of tables declared above. Each
		/// variant is a standalone field, so a run of one variant never changes the flag of the
		/// base table or of another variant.
		/// </summary>
		public bool Ka_OSA_Jan2017_OK_Tablerule_Executed;
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed;
		public bool PlatingAcceptanceCriteria_Jan2017_OK_Tablerule_Executed;
		public bool LCF_Jan2017_OK_Tablerule_Executed;
		public bool TableOBBEBEX_Pt3_Ch10_Sc5_PlatingAcceptanceCriteriaWheelLoading_Tablerule_Executed;
		/// <summary>
		/// Corrosion addition tables exist under several names and suffixes, including the
		/// TableHSR_ ones at the top and the TableCorrAddTable_ ones further down. All of these are
		/// independent flags.
		/// </summary>
		public bool TableOBBEBEX_CorrAddTableJan2018_Tablerule_Executed;
		public bool TableOBBEBEX_CorrAddTableJul2019_Tablerule_Executed;
		public bool TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed;
		public bool TableOBBEBEX_Pt3_Ch6_Sec6_Table_2_Alpha_Beta_Cs_Max_Ct_Tablerule_Executed;
		public bool TableOBBEBEX_Ch6_Sc5_StiffeningAccepatnceCriteria_Jan2017_Tablerule_Executed;
		public bool LCF_Jul2018_OK_Tablerule_Executed;
		public bool TableDNVGLS11A_CorrAddTableJul2018_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc3_StiffenerMinimumNetThickness_Jul2018_Tablerule_Executed;
		/// <summary>
		/// PlateMinimumNetThickness has an undated flag and three suffixed ones. Keep them apart
		/// when checking which version ran.
		/// </summary>
		public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2019_Tablerule_Executed;
		public bool PlatingAcceptanceCriteriaPt5Ch2_Jul2019_OK_Tablerule_Executed;
		public bool TableOBBEBEX_Pt3_Ch8_Sec1_Table3_AllowableBucklingUtilizationFactor_Tablerule_Executed;
		public bool TableOBBEBEX_Pt5_Ch2_Sc5_StiffeningAcceptanceCriteria_Jul2020_Tablerule_Executed;
		public bool TableOBBEBEX_Pt6_Ch1_Sc4_Bulk_HC_StiffeningAcceptanceCriteria_Jul2020_Tablerule_Executed;
		public bool TableOBBEBEX_Pt6_Ch1_Sc5_OreCargo_StiffeningAcceptanceCriteria_Jul2020_Tablerule_Executed;
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2020_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2021_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Jul2022_Tablerule_Executed;
		public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed;
		public bool TableOBBEBEX_Pt3_Ch13_Welding_Table2_Fweld_Jul2023_Tablerule_Executed;
		public bool TableMELVENIX_Pt3_Ch8_Sec2_Table4_UnsuppFlangeLength_Tablerule_Executed;
		public bool TableHSR_Ch8_Sec2_StiffenerSlendernessCoefficients_Jul2021_Tablerule_Executed;
		public bool TableCorrAddTable_IACS_MELVENIX_Tablerule_Executed;
		public bool TableCorrAddTable_IACS_S11_Tablerule_Executed;
		public bool TableHSR_Ch4_Sc6_4_Table9_Jul2024_Tablerule_Executed;
		public bool TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_Jul2024_Tablerule_Executed;
		public bool TableHSR_Ch8_Sec2_StiffenerSlendernessCoefficients_Jul2025_Tablerule_Executed;
		public bool TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2025_Tablerule_Executed;
		/// <summary>
		/// Table3 and Table4 class factor flags are distinct even though their names differ by one
		/// digit.
		/// </summary>
		public bool TableMELVENIX_Pt6_Ch6_Sec5_Table3_ClassFactors_Tablerule_Executed;
		public bool TableMELVENIX_Pt6_Ch6_Sec5_Table4_ClassFactors_Tablerule_Executed;
		/// <summary>
		/// Formula flags start here, named module_formula_case_Executed. A formula with several
		/// cases has one flag per case, and none of those flags is computed from another in this
		/// class.
		/// </summary>
		public bool HSR_Ch8_Sc2_SlendernessRequirements_T_P_OKMinumumNetThicknessOfPlatePanel_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_T_W_Min_Sl_OKMinNetThicknessStiffenerWeb_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_H_W_OKHeightOfStiffenerWebNetDimensions_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_OKDistanceFromWebToFlangeOutstandNet_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_T_F_Min_Sl_OKMinimumNetFlangeThickness_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_B_F_Min_Sl_OKMinNetBreadthStiffenerFlange_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_I_St_Min_Sl_OKMinStiffnessOfWebStiffenerFittedAlongThePSMSpan_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_S_Eff_OKEffectiveWidthOfAttachedPlate_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_T_W_PSM_Min_Sl_OKMinNetThicknessOfPSMWeb_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_T_F_PSM_Min_Sl_OKMinNetThicknessOfPSMFlange_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_I_Web_St_Min_Sl_OKMinStiffnessOfAWebStiffenerFittedNormalToThePSMSpan_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_Max_OKMaximumDistanceFromWebToFlangeOutstand_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_H_W_Gr_OKHeightOfStiffenerWebGrossDimensions_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_T_W_Min_For_T_As_Bulb_OKMinNetThicknessStiffenerWeb_Executed;
		/// <summary>
		/// SlendernessCoeffFromTable_OK is a formula flag. It is separate from the slenderness
		/// table flags above, so running the formula does not mark the table and vice versa.
		/// </summary>
		public bool HSR_Ch8_Sc2_SlendernessRequirements_SlendernessCoeffFromTable_OK_Executed;
		/// <summary>
		/// The CFinput case of T_F_PSM_Min_Sl is a separate field from the plain T_F_PSM_Min_Sl
		/// case above.
		/// </summary>
		public bool HSR_Ch8_Sc2_SlendernessRequirements_T_F_PSM_Min_Sl_CFinput_OKMinNetThicknessOfPSMFlangeWithCFInput_Executed;
		public bool HSR_Ch8_Sc2_SlendernessRequirements_B_F_Min_Gr_PSM_OKMinWidthOfFlange_Executed;
		/// <summary>
		/// The module and method parts of this name are the same text; the flag is declared once.
		/// </summary>
		public bool GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed;
		/// <summary>
		/// Corrosion addition formulas. Get_TC1side and Get_TC1sideS11A are different fields, as
		/// are GetGrossThickness and GetGrossRequiredThickness.
		/// </summary>
		public bool HSR_TotalCorrosionAddition_GetPlate_TC_Executed;
		public bool HSR_TotalCorrosionAddition_GetStiffener_TC_Executed;
		public bool HSR_TotalCorrosionAddition_GetGrossThickness_Executed;
		public bool HSR_TotalCorrosionAddition_Get_TC1side_Executed;
		public bool HSR_TotalCorrosionAddition_Get_TC1sideS11A_Executed;
		public bool HSR_TotalCorrosionAddition_GetGrossRequiredThickness_Executed;
		public bool HSR_TotalCorrosionAddition_GetMax_TC_Executed;
		/// <summary>
		/// Motions and accelerations group. Pairs such as IsShipWithBilgeKeel_OK and
		/// IsNotShipWithBilgeKeel_OK are independent flags, and nothing here keeps them mutually
		/// exclusive. A run can leave both true or both false.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed;
		/// <summary>
		/// Fp has one strength case and many fatigue cases here. Several more Fp cases sit under
		/// the ExternalPressure prefix, so a search by formula name must cover both prefixes.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed;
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
		/// <summary>
		/// FBK has a with-keel case and a without-keel case. Each case has its own flag.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed;
		/// <summary>
		/// Tr has two cases, from GM and Kr and specified. Either, both or neither flag can be
		/// true.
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
		/// <summary>
		/// Fps has fatigue, ballast exchange and extreme cases. Each case has its own flag.
		/// </summary>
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
		/// <summary>
		/// The _Param forms of AX and AY are fields separate from the plain AX and AY flags above.
		/// </summary>
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed;
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed;
		/// <summary>
		/// Hull girder load group. Condition checks come in Is and IsNot pairs with separate flags,
		/// as in the motions group.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed;
		/// <summary>
		/// QWV has positive and negative cases whose names differ only after _OK. Qwvpos and Qwvneg
		/// below are further distinct fields.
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
		/// QSW cases carry numbered and unnumbered suffixes. Identifiers are case-sensitive, so
		/// QSW_ and Qsw_Min_ name different fields.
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
		/// Msw_SectionScantlings cases are numbered and declared out of numeric order. Declaration
		/// order has no effect on any field value.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed;
		/// <summary>
		/// Cw_2024 is a field separate from Cw_OKWaveCoefficient1 and Cw_OKWaveCoefficient2 further
		/// down. A run recorded under one name does not show under the others.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_2024_OKWaveCoefficient_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed;
		/// <summary>
		/// Fm_2024, Fm_Buckling and Fm_Max are three unrelated flags for one root name.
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
		/// <summary>
		/// The Fnlvh and Fnlvs flags with _2024 in the name are distinct from the Fnlvh and Fnlvs
		/// flags without it at the end of this group.
		/// </summary>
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
		/// <summary>
		/// MwvLC_FA has sagging, hogging and S11A cases. Each case has its own flag.
		/// </summary>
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
		/// <summary>
		/// This flag only marks that the method ran; it holds no list and no count.
		/// </summary>
		public bool HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed;
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed;
		/// <summary>
		/// XPrime flags split fatigue and strength cases per load effect. Each pair is two separate
		/// fields.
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
		/// Load case coefficients come in strength (_OKLCF) and fatigue (_OKLCFFatigue) pairs. The
		/// pairs are independent, so a strength run leaves the fatigue flag false.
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
		/// LC has two numbered cases here plus LC_Enum below. All three are distinct fields.
		/// </summary>
		public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed;
		public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed;
		/// <summary>
		/// Per-variant load case checks (_1, _2, _1P, _2S and so on) come first. The aggregate
		/// checks follow below them.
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
		/// <summary>
		/// These aggregate checks, including IsLoadCaseBSRorBSP_OK, are their own fields. They are
		/// not computed from the per-variant flags above.
		/// </summary>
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
		/// Single flag for the common-values rule. It has no per-case split.
		/// </summary>
		public bool HSR_CommonValues_CommonValues_Executed;
		/// <summary>
		/// Symbol rules have one flag each, constants such as Pi and G included. A flag records
		/// that the rule ran, not the value it produced.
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
		/// <summary>
		/// DegreesToRadians_OK2 and DegreesPerRadian_OK are different fields. The CommonFunctions
		/// Deg2Rad and Rad2Deg flags further down are further separate fields.
		/// </summary>
		public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed;
		public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed;
		public bool HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed;
		public bool HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed;
		public bool HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed;
		public bool HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed;
		public bool HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed;
		/// <summary>
		/// T_SCScantlingDraught and T_BALBallastDraughtMinimumMidship have no _OK segment, unlike
		/// the other symbol flags. References must match the declared spelling.
		/// </summary>
		public bool HSR_Ch1_Symbols_T_SCScantlingDraught_Executed;
		public bool HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed;
		public bool HSR_Ch1_Symbols_L_1_MinThk_OK_Executed;
		public bool HSR_Ch1_Symbols_L_2_MinThk_OK_Executed;
		public bool HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed;
		/// <summary>
		/// The loading-condition-dependent forms (_LC) of Cb and Cwp are separate from their plain
		/// forms.
		/// </summary>
		public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed;
		public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed;
		public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed;
		/// <summary>
		/// Utility checks with one flag each. IsSideShellPlating_OK here and the plate-type checks
		/// under other prefixes do not share state.
		/// </summary>
		public bool UtilityMethods_IsInnerBottomPlating_OK_Executed;
		public bool UtilityMethods_IsInnerSidePlate_OK_Executed;
		public bool UtilityMethods_IsSideShellPlating_OK_Executed;
		/// <summary>
		/// External pressure group, the largest in the class. PExternalPressure and
		/// PExternalPressureStatic both split into flooded, general, exposed deck and no-pressure
		/// cases, and the two sets are independent.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed;
		/// <summary>
		/// Lambda flags split by load case and by fatigue versus strength, one field per
		/// combination.
		/// </summary>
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
		/// <summary>
		/// Kp formula flags are distinct from the Kp_ table flags above even where the load-case
		/// suffix matches.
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
		/// Fnl flags combine a load case, sometimes with a 1 or 2 suffix, and a condition. Each
		/// combination is its own field, declared in no fixed order.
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
		/// <summary>
		/// PWWL has one flag per load case here and one more single PWWL flag further down.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOST_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSP_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed;
		/// <summary>
		/// CoefficientaInTable has a plain and an OK2 case. Coefficient_N has a plain case and OK2
		/// to OK5, declared in reverse order. Each is independent.
		/// </summary>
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
		/// <summary>
		/// Deckhouse tier flags cover single tiers and the OrAbove ranges. Setting
		/// Is4thTierOfDeckhouse_OK does not set Is4thOrAboveTierOfDeckhouse_OK, because each is its
		/// own field.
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
		/// B1 has two cases whose names differ only after _OK. Each has its own flag.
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
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed;
		/// <summary>
		/// Freeboard type checks include IsNotTypeBFreeboardShip_OK and the TypeA, TypeB, B60 and
		/// B100 forms. All of these are independent flags.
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
		/// <summary>
		/// PDExternalPressureOnExposedDeck splits into a fatigue case and two load-case groups.
		/// PDExternalPressureOnExposedWheelHouseTop further down is a different field.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_SetYOnLoadStruct_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed;
		/// <summary>
		/// Fh, Fyz and Ka formula flags here share root names with table flags above. Formula and
		/// table flags never share a field.
		/// </summary>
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
		/// <summary>
		/// Fyz_OKHSMAndHSA is one flag for both load cases, so it cannot show which of the two ran.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed;
		/// <summary>
		/// The InterpolateValue flag marks only that the method ran. It stores no interpolated
		/// value.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed;
		/// <summary>
		/// PBSR has four cases, split by side pair and by fatigue. Each case has its own flag.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_POSA_OKOSA_Executed;
		/// <summary>
		/// PW formula flags differ from the PW_ table flags by prefix and name shape, though the
		/// suffixes match.
		/// </summary>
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
		/// <summary>
		/// PExmax cases are numbered with an unnumbered first case. PExdyn and PExdynWL are
		/// separate fields.
		/// </summary>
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
		/// <summary>
		/// Correction factor flags exist per load case. BSP has two (Corr1 and Corr2), and each is
		/// independent.
		/// </summary>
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
		/// <summary>
		/// Ka1_OSA, Ka2_OSA and the suffixed Ka3_OSA further down are three fields, none tied to
		/// Ka_OKOSA.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka1_OSA_OKOSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka2_OSA_OKOSA_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Corr_BSR_OKCorrectionFactorBSR_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Corr_OST_OKCorrectionFactorOST_Executed;
		/// <summary>
		/// The recess-variable setters for plate, stiffener and transverse stiffener have one flag
		/// each.
		/// </summary>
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
		/// <summary>
		/// The CP and CPA to CPE flags are declared as six independent fields.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_Pi_Pressure_OKPressureAtCLBLOrWL_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Fz_OK_Executed;
		/// <summary>
		/// PEDW has two complementary cases by name, each with its own flag. Nothing here enforces
		/// that only one is set.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybLtFz_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybGteFz_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PRoll_OK_Executed;
		/// <summary>
		/// These PW cases are a further family, separate from the PW_OK flags above. Some cover
		/// several load cases in one flag, so they cannot show which listed case ran.
		/// </summary>
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtHwPlusTLC_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLtHwPlusTLC_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR2PBSR2S_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR1PBSR1S_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM2HSA2FSM2OSA2OST2BSP2_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM1HSA1FSM1OSA1OST1BSP1PBSP1S_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_IACS_OK_Executed;
		public bool HSR_Ch4_Sc5_ExternalPressure_Ka3_OSA_Jan2017_OKOSA_Executed;
		/// <summary>
		/// Internal pressure group. Is and IsNot checks are paired fields with no link between
		/// them, as in the earlier groups.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCargoNotLoadedToUpperDeck_OK_Executed;
		/// <summary>
		/// HC_CL_Pfch has two cases split by the sign of H1. Each case has its own flag.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed;
		/// <summary>
		/// Kc has a plain case and a numbered second case. Each has its own flag.
		/// </summary>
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
		/// <summary>
		/// Pbs, Pbd, PcwS and PcsS each have two cases. Each case sets its own flag.
		/// </summary>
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
		/// <summary>
		/// PInternalPressure and PInternalPressureStatic below split into load and condition cases.
		/// The two families are independent.
		/// </summary>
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
		/// PanelAngle and the three GetPanelAlpha cases are four separate flags.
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
		/// Full_L and Full_T split by cargo versus other and by fatigue. That gives four fields
		/// each.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed;
		/// <summary>
		/// P_Drop_1 and P_Drop_2 are separate fields, declared far apart.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_2_OKOverpressure_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed;
		/// <summary>
		/// P_Ls cases are numbered 1 to 4 and declared out of order, with gas-carrier and _Param
		/// variants further down. Every variant is its own field.
		/// </summary>
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_OKNormalOperationCargoTanks_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_OKStaticPressureInFloodedCondition_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_OKHarbourCargoTanks_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_2_OKBallastWaterExchangeFlowThrough_Executed;
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed;
		/// <summary>
		/// Sloshing pressure flags each stand alone. F_Slh, the P_Slh cases and the Alpha and F
		/// factors are not linked here.
		/// </summary>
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
		/// The _Param flags are separate from the matching non-Param flags above. A run of one form
		/// does not mark the other.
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
		/// Design load coordinate getters. ZG has a partly-filled-hold case and a general case. The
		/// _DistributedLoad forms are separate fields.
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
		/// Buckling capacity group. The C_X_Ppp, C_Y_Ppp and C_Tau_Ppp case names list case numbers
		/// as they stand. The Not forms and the listed forms are separate flags.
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
		/// <summary>
		/// The C_Ax_Cpp, C_Tg_Cpp and C_Tau_Cpp cases come in Not and listed pairs. Each pair is
		/// two independent fields.
		/// </summary>
		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCaseNot1_Executed;
		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Ax_Cpp_OKCase1_Executed;
		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCaseNot2A2BAnd3_Executed;
		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCase2A2BAnd3_Executed;
		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCaseNot4_Executed;
		public bool HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCase4_Executed;
		public bool HSR_Ch8_Sc5_BucklingCapacity_Tau_C_Pc_OKCriticalStress_Executed;
		public bool HSR_Ch8_Sc5_BucklingCapacity_Lambda_Pc_OKRefDegreeOfSlenderness_Executed;
		/// <summary>
		/// The _Sc flags for stiffener capacity each mark one formula. Limit_Sc and LimitValid_Sc
		/// are different fields.
		/// </summary>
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
		/// <summary>
		/// PlateInteractionFormula_OK and CurvedPlateInteractionFormula_OK are independent.
		/// </summary>
		public bool HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK_Executed;
		public bool HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor_Executed;
		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses_Executed;
		public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses_Executed;
		public bool HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK_Executed;
		/// <summary>
		/// Load application group. Sigma_Hg and Sigma_Hg_Parameters are separate fields.
		/// </summary>
		public bool HSR_Ch6_Sc2_LoadApplication_Sigma_Hg_OKHullGirderStress_Executed;
		public bool HSR_Ch6_Sc2_LoadApplication_DesignLoadSet_OKDesignLoadSet_Executed;
		public bool HSR_Ch6_Sc2_LoadApplication_DesignLoadSetForExternalPressures_OKDesignLoadSetForExternalPressures_Executed;
		public bool HSR_Ch6_Sc2_LoadApplication_AcceptanceCriteriaPSM_OKAcceptanceCriteriaForPSM_Executed;
		public bool HSR_Ch6_Sc2_LoadApplication_DesignLoadSetPSM_OK_Executed;
		public bool HSR_Ch6_Sc2_LoadApplication_C_Ht_OKReductionCoeffDueToCombWithWarpingStress_Executed;
		public bool HSR_Ch6_Sc2_LoadApplication_Sigma_Hg_Parameters_OKHullGirderStressReturningMoreParameters_Executed;
		/// <summary>
		/// Hull girder yielding group. C_D has two cases with different text after _OK, and C_D_Tau
		/// is a third field.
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
		/// <summary>
		/// C_XA and C_XA_Lc are separate fields.
		/// </summary>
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
		/// <summary>
		/// F_Har has an ore-carrier case and a general case. Each has its own flag.
		/// </summary>
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Har_OKWaveCorrectionFactorForHarbourForOreCarriers_Executed;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Har_OKCorrectionFactorForHarbourInGeneral_Executed;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_Cw0_OKWaveParameter_Executed;
		/// <summary>
		/// SigmaPerm_OK is a field separate from Sigma_Perm_OK above. The names differ only by an
		/// underscore.
		/// </summary>
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_SigmaPerm_OKPermissibleLongitudinalNormalStress_Executed;
		public bool HSR_Ch5_Sc1_HullGirderYieldingStrength_FBeta_Hgs_OKHeadingCorrectionFactorForHullGirderStrength_Executed;
		/// <summary>
		/// Prescriptive buckling requirements have one flag per formula.
		/// </summary>
		public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed;
		public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed;
		public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed;
		public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed;
		/// <summary>
		/// Prescriptive utility flags. PMSLocation and PMSLocation_RC are separate fields.
		/// </summary>
		public bool UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed;
		public bool UtilityMethodsPrescriptive_PMSLocation_OKPrimarySupportingMemberLocationForCalculationOfMinThk_Executed;
		/// <summary>
		/// The Initialize_IBuckling setters for plane plate, curved plate and vertical corrugated
		/// bulkhead are independent of the corrugated-bulkhead Initialize flag further down.
		/// </summary>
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
		public bool UtilityMethodsPrescriptive_PMSLocation_RC_OKPrimarySupportingMemberLocationForCalculationOfMinThkInRuleCalculator_Executed;
		/// <summary>
		/// Plating group. PlatingAcceptanceCriteria and PlatingAcceptanceCriteriaPc are separate
		/// fields, and both are distinct from the PlatingAcceptanceCriteria table flags above.
		/// </summary>
		public bool HSR_Ch6_Sc4_Plating_Alpha_P_OKCorrectionFactorForPanelAspectRatio_Executed;
		public bool HSR_Ch6_Sc4_Plating_T_Net_Min_Lat_OKMinNetThicknessLaterlaPressure_Executed;
		public bool HSR_Ch6_Sc4_Plating_C_A_OKPermissibleBendingStressCoefficient_Executed;
		public bool HSR_Ch6_Sc4_Plating_T_Net_Min_Bilge_OKMinNetThicknessBilgePlating_Executed;
		public bool HSR_Ch6_Sc4_Plating_R_Eff_Bilge_OKEffectiveBilgeRadius_Executed;
		public bool HSR_Ch6_Sc4_Plating_FenderContactZone_OKVerticalExtentOfFenderContactZoneMm_Executed;
		public bool HSR_Ch6_Sc4_Plating_T_Min_FenderContactZone_OKMinimumNetThicknessMm_Executed;
		public bool HSR_Ch6_Sc4_Plating_C_CB_OKPermissibleBendingStressCoefficientCorrugatedBhdPlating_Executed;
		public bool HSR_Ch6_Sc4_Plating_T_Net_Min_Lat_Corrbhd_OKMinNetThicknessLaterlaPressureCorrugatedBulkheadColdAndHotFormed_Executed;
		public bool HSR_Ch6_Sc4_Plating_PlatingAcceptanceCriteria_Executed;
		public bool HSR_Ch6_Sc4_Plating_PlatingAcceptanceCriteriaPc_Executed;
		public bool HSR_Ch6_Sc4_Plating_Bilge_Epp_No_Yielding_OKBilgeEppToBeExcludedFromYieldingCalculation_Executed;
		/// <summary>
		/// The two minimum web thickness flags differ by the Rule suffix.
		/// </summary>
		public bool HSR_Ch6_Sc3_Stiffening_MinStiffenerWebNetThickness_OK_Executed;
		public bool HSR_Ch6_Sc3_Stiffening_MinStiffenerWebNetThicknessRule_OK_Executed;
		/// <summary>
		/// Stiffening group. C_M and C_M_Ex are distinct fields.
		/// </summary>
		public bool HSR_Ch6_Sc5_Stiffening_F_Shr_OKShearForceDistributionFactor_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_D_Shr_OKEffectiveShearDepth_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_C_T_OKPermissibleShearStressCoefficient_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_Tau_EH_OK_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_T_W_Min_Ye_OKMinimumNetWebThicknessYielding_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_F_Bdg_OKBendingMomentFactor_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_C_S_OKPermissibleBendingStressCoefficient_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_Z_Min_Net_OKMinimumNetSectionModulus_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_F_M_OKBendingMomentRatio_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_F_U_OKFactorForUnsymmetricalProfiles_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_BendingMomentCoefficientsForTransverseStiffener_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_StiffeningAcceptanceCriteriaRule_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_C_M_OKCoefficientForCombinedAxialStressBendingStressAndShearStressInStiffener_Executed;
		public bool HSR_Ch6_Sc5_Stiffening_C_M_Ex_OKCoefficientForCombinedAxialStressBendingStressAndShearStressInStiffener_Executed;
		/// <summary>
		/// Plating minimum thickness group. T_Min_Net_PSM, _Core and _RC are three fields.
		/// </summary>
		public bool HSR_Ch6_Sc3_Plating_T_Min_Net_Plating_OK_Executed;
		public bool HSR_Ch6_Sc3_Plating_Coeff_T_Min_Net_Plating_OK_Executed;
		public bool HSR_Ch6_Sc3_Plating_MinimumNetThicknessCoefficientsForPlating_Executed;
		public bool HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_OK_Executed;
		public bool HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_Core_OK_Executed;
		public bool HSR_Ch6_Sc3_Plating_SetIsCargoShip_OK_Executed;
		public bool HSR_Ch6_Sc3_Plating_T_Min_Net_PSM_RC_OK_Executed;
		/// <summary>
		/// Structural idealisation flags, one per formula.
		/// </summary>
		public bool HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_Ye_OKEffectiveBreadthOfAttachedPlatingYielding_Executed;
		public bool HSR_Ch3_Sc7_StructuralIdealisation_EquivalentBulbDimensions_OK_Executed;
		public bool HSR_Ch3_Sc7_StructuralIdealisation_Alpha_OK_Executed;
		public bool HSR_Ch3_Sc7_StructuralIdealisation_P_TrvStiffener_OKPressureTransverseStiffener_Executed;
		/// <summary>
		/// Strength characteristics flags, one per method.
		/// </summary>
		public bool StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed;
		public bool StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed;
		public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed;
		public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed;
		/// <summary>
		/// Local scantling flags for main frames and brackets. Lower and upper bracket forms are
		/// separate.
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
		/// <summary>
		/// Steel coil flags. The coefficient flags K1 to K3 are declared out of order, and each
		/// stands alone.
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
		/// Grab flags for inner bottom, side plates and minimum grab weight.
		/// </summary>
		public bool HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_InnerBottomPlates_OK_Executed;
		public bool HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_SidePlates_OK_Executed;
		public bool HSR_Pt2_Ch1_Sec6_Grab_MinimumGrabWeight_OK_Executed;
		/// <summary>
		/// Bottom slamming scantling flags. They are distinct from the bottom slamming pressure
		/// flags below and from the later BottomSlamming group under another prefix.
		/// </summary>
		public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Min_Net_BottomSlamming_Executed;
		public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_Alpha_P_ForePart_OKCorrectionFactorForPanelAspectRatio_Executed;
		public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Web_Min_Net_BottomSlammingPrimarySupportMambers_Executed;
		public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_T_W_Min_BottomSlamming_OK_Executed;
		public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_Z_Min_Net_BottomSlamming_OKMinNetShellStiffenerSectionModulusBottomSlamming_Executed;
		/// <summary>
		/// Bottom slamming pressure flags. C1 and C2 are declared out of order.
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
		/// Material flags for the material factor and steel grade lookup.
		/// </summary>
		public bool HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed;
		public bool HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed;
		/// <summary>
		/// Common function flags. Each marks that the helper ran, not the value it returned.
		/// </summary>
		public bool CommonFunctions_X_Rule_Executed;
		public bool CommonFunctions_Deg2Rad_Executed;
		public bool CommonFunctions_Rad2Deg_Executed;
		public bool CommonFunctions_LinIntYofX_Executed;
		public bool CommonFunctions_InterpolCubSpline_Executed;
		public bool CommonFunctions_PrincipalStress_Executed;
		public bool CommonFunctions_QuadraticInterpolation_Executed;
		public bool CommonFunctions_LineParameters_Executed;
		public bool CommonFunctions_FxL_To_DistAP_OK_Executed;
		/// <summary>
		/// The rounding helper flags record calls only. No rounding happens in this class.
		/// </summary>
		public bool CSRH_Pt1_Ch3_Sec2_General_RoundThicknessToHalfMM_Executed;
		public bool CSRH_Pt1_Ch3_Sec2_General_CeilThicknessToHalfMM_Executed;
		public bool CSRH_Pt1_Ch3_Sec2_General_RoundToHalfUnit_Executed;
		/// <summary>
		/// Superstructure group. IsSuperstructureSide and IsDeckhouseSide here are separate fields
		/// from the external-pressure checks of similar name.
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
		/// <summary>
		/// Special hull structure flags for fender, tug and sea chest rules, one per formula.
		/// </summary>
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_IsWithinFenderContactZone_Executed;
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_NetThicknessOfSidePlatingWithinFenderContactZone_Executed;
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_BerthingImpactForcePf_Executed;
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_NetSectionModulusOfLongitudinalWithinFenderContactZone_Executed;
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_DisplacementOfShipAtScantlingDraught_Executed;
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_BendingMomentInducedByFenderMfKNm_Executed;
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_NetReqThicknessTugContactZone_Executed;
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_NetReqSectionModulusTugContactZone_Executed;
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_TugContactForceP_Fl_Executed;
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_GrossThicknessOfSidePSMPlatingWithinFenderContactZone_Executed;
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_BerthingImpact_C_Executed;
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_NetReqThicknessSeaChest_Executed;
		public bool MELVENIX_RV5_Pt3_Ch10_Sc7_SpecialHullStructures_NetReqSectionModulusSeaChest_Executed;
		/// <summary>
		/// Cargo containment acceleration flags. Composite flags such as
		/// AccelerationOfTankCGXYZAxAyAz are separate from the per-axis flags.
		/// </summary>
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_VerticalAccelerationOfTankCGAz_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_AccelerationParameterOfTankCGA0_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_AccelerationFactorOfTankCGK_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_LongitudinalDistanceFromAmidshipToTankCGX_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_VerticalDistanceFromWaterlineToTankCGZ_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_TransverseAccelerationOfTankCGAy_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_LongitudinalAccelerationOfTankCGAx_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_LongitudinalAccelerationOfTankCGA_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_AccelerationOfTankCGXYZAxAyAz_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_InternalLiquidPressureForLiquefiedGasTankPgdKPa_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_InternalPressureForLiquefiedGasTankPeqKPa_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_DistanceAndAccelerationOfTankCGXYZAxAyAz_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc4_CargoContainment_TransverseDistanceFromCenterLineToTankCGY_Executed;
		/// <summary>
		/// This membrane tank group is separate from the later DesignWithMembraneTanks group under
		/// a different prefix.
		/// </summary>
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_NetThicknessOfPlateSupportingMembraneTank_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_LongitudinalCompressionSressForStiffenerSupportingMembraneTankSigma_Hg_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_LongitudinalSressForPlateSupportingMembraneTankSigma_Hg_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_LongitudinalSressForMembraneTankSigma_Hg_Executed;
		/// <summary>
		/// Hull girder strength group. R_SFC has two cases with different text after _OK.
		/// </summary>
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_T_Sfi_Gr_OKEffectiveGrossThicknessOfLongBHDPlate_Executed;
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_DeltaQ_3_OKShearForceCorrectionInWayOfTrvBHD_Executed;
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_K_32_OKCorrectionFactorLongitudinalBulkhead_Executed;
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_R_SFC_OKLoadRatio_Executed;
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_R_SFC_OKTotalEfficiencyOfTransversePSM_Executed;
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_Gamma_SFC_OKFactorForTotalEfficiencyOfTransversePSM_Executed;
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_F_Db_OKMaxVertForceOnDoubleBottomInCargoHold_Executed;
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_F_32_SFC_OKShearForceDistributionFactorLonitudinalBhd_Executed;
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_C_T_OKFractionOfTheCentreHoldLoad_Executed;
		/// <summary>
		/// F_Db and F_Db_CSRH are separate fields.
		/// </summary>
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_F_Db_CSRH_OKMaxVertForceOnDoubleBottomInCargoHoldAccordingToCSRBCOTRules_Executed;
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_T_Delta_I2_OKThicknessDeductionForLongitudinalBulkheadPlate_Executed;
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_T_Delta_I1_OKThicknessDeductionForSideShellPlate_Executed;
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_F_31_SFC_OKShearForceDistributionFactorSideShell_Executed;
		public bool MELVENIX_RV5_Pt5_Ch1_Sc6_HullGirderStrength_K_31_OKCorrectionFactorSideShell_Executed;
		/// <summary>
		/// The corrugated bulkhead checks with the CBH suffix are fields separate from the
		/// prescriptive utility checks of similar name.
		/// </summary>
		public bool MELVENIX_RV5_CorrugatedBulkhead_IsTankIntendedForPressureCBH_OKCompartmentIsTankIntendedForPressure_Executed;
		public bool MELVENIX_RV5_CorrugatedBulkhead_PressureFromOneSideOnlyCBH_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed;
		public bool MELVENIX_RV5_CorrugatedBulkhead_NetRequiredMinimumThickness_OKNetRequiredMinimumThickness_Executed;
		public bool MELVENIX_RV5_CorrugatedBulkhead_NetRequiredSectionModulusCBHD_OKNetRequiredSectionModulusForCorrugatedBulkhead_Executed;
		public bool MELVENIX_RV5_CorrugatedBulkhead_T_Net_Min_Lat_Corrbhd_Different_Tw_And_Tf_OKDifferentThicknesses_Executed;
		public bool MELVENIX_RV5_CorrugatedBulkhead_ActualSectionModulusOfCorrugations_OKWebContinuityEnsuredAtEnds_Executed;
		public bool MELVENIX_RV5_CorrugatedBulkhead_C_S_OKPermissibleBendingStressCoefficient_Executed;
		public bool MELVENIX_RV5_CorrugatedBulkhead_B_Eff_Corrug_OKCalculateEffectiveFlangeLength_Executed;
		/// <summary>
		/// This Initialize flag for the corrugated bulkhead is independent of the prescriptive
		/// utility Initialize_IBucklingPlanePlate flag.
		/// </summary>
		public bool MELVENIX_RV5_CorrugatedBulkhead_Initialize_IBucklingPlanePlate_CBHD_OK_Executed;
		/// <summary>
		/// Flags for the beam analysis of primary supporting members.
		/// </summary>
		public bool MELVENIX_RV5_Pt3_Ch6_Sec6_PrimarySupportingMembersAndPillars_PSM_BeamAnalysis_C_Factors_OKCFactorsForBeamAnalysisOfPSM_Executed;
		public bool MELVENIX_RV5_Pt3_Ch6_Sec6_PrimarySupportingMembersAndPillars_C_S_BeamAnalysis_OKPermissibleBendingStressCoefficient_Executed;
		/// <summary>
		/// Independent prismatic tank flags, one per formula.
		/// </summary>
		public bool MELVENIX_RV5_Pt5_Ch7_Sec20_DesignWithIndependentPrismaticTanks_NetThicknessOfIndependentGasTankPlate_Executed;
		public bool MELVENIX_RV5_Pt5_Ch7_Sec20_DesignWithIndependentPrismaticTanks_AllowableStressForIndependentGasTankPlate_Executed;
		public bool MELVENIX_RV5_Pt5_Ch7_Sec20_DesignWithIndependentPrismaticTanks_MinimumNetThicknessOfIndependentGasTankPlate_Executed;
		public bool MELVENIX_RV5_Pt5_Ch7_Sec20_DesignWithIndependentPrismaticTanks_NetSectionModulusOfIndependentGasTankStiffener_Executed;
		public bool MELVENIX_RV5_Pt5_Ch7_Sec20_DesignWithIndependentPrismaticTanks_AllowableStressForIndependentGasTankStiffener_Executed;
		public bool MELVENIX_RV5_Pt5_Ch7_Sec20_DesignWithIndependentPrismaticTanks_OneSideOverfillingPressure_Executed;
		/// <summary>
		/// Column buckling flags, one per formula.
		/// </summary>
		public bool OBBEBEX_CG_0128_Buckling_ZetaWeightFactor_Executed;
		public bool OBBEBEX_CG_0128_Buckling_MomentsOfInertia_Executed;
		public bool OBBEBEX_CG_0128_Buckling_BucklingUtilisationFactorForEtaForAxiallyCompressedStrutsPillarsAndCrossTies_Executed;
		public bool OBBEBEX_CG_0128_Buckling_ElasticCompressiveColumnBucklingStressSigma_EC_Executed;
		/// <summary>
		/// This BottomSlamming group is a third bottom slamming family, independent of the two
		/// above.
		/// </summary>
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_IsBottomSlammingApplicable_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_C_1_Bs_OKCoefficientBottomSlammingPressure_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_C_2_Bs_OKCoefficientBottomSlammingPressure_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_X_1_Bs_OKMinDistanceFromF_E_BottomSlammingPressure_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_B_B_Bs_OKBottomBreadth_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_T_F_Bs_OKDesignSlammingDraught_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_X_Bs_OKDistanceFromF_E_BottomSlammingPressure_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_OKBottomSlammingPressure_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_NB_Red_OKReducedBottomSlammingPressureBallastCond__Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_HeightOfBottomSlammingAreaMm_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_SL_InclOffshore_OKReducedBottomSlammingPressureIncludingOffshore__Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_P_PSM_Bs_OKBottomSlammingPSMPressure_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_Ashr_Min_PSM_Bs_OKBottomSlammingPSMMinimumEffectiveShearArea_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_F_Shr_PSM_Bs_OKBottomSlammingPSMShearForceDistributionFactor_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec2_BottomSlamming_Tw__Min_Net_PSM_Bs_OKBottomSlammingPSMTwMinNetThickness_Executed;
		/// <summary>
		/// Bow impact group. Gamma_Bi has a bow-door case and a general case, each with its own
		/// flag.
		/// </summary>
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A1_OKCoefficientPlateRequirement_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A2_OKCoefficientPlateRequirement_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_K_A_OKCoefficientPlateRequirement_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_T_Min_Bi_OKPlateThicknessRequirementBowImpact_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_T_W_Min_Bi_OKWebThicknessRequirementBowImpact_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Pl_Bi_OKBendingMomentFactorBowImpact_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_Z_Pl_Min_Bi_OKMinimumNetPlasticSectionModulusBowImpact_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_N_SEndFixationFactorImpactLoads_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_IsBowImpactApplicable_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_C_F_Bi_OKCoefficientBowImpact_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_Gamma_Bi_OKCoefficientBowImpactBowDoor_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_Gamma_Bi_OKCoefficientBowImpact_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_H_0_Bi_OKVert_Dist_BowImpact_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_C_Bi_OKCoefficientBowImpact_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_P_FB_Bi_OKBowImpactPressure_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_P_PSM_Bi_OKBowImpactPSMPressure_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Shr_PSM_Bi_OKBowImpactPSMShearForceDistributionFactor_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Bdg_PSM_Bi_OKBowImpactPSMBendingMomentFactor_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_Z_Min_PSM_Bi_OKBowImpactPSMMinimumElasticSectionModulus_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_Ashr_Min_PSM_Bi_OKBowImpactPSMMinimumEffectiveShearArea_Executed;
		public bool MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_R_BowDoor_OK_Executed;
		/// <summary>
		/// Bow door plating flags. T_Gr_BowDoor_Bi and T_Gr_BowDoor are separate fields.
		/// </summary>
		public bool MELVENIX_Pt3_Ch12_Sec5_BowDoor_Alpha_P_BowDoor_OKCorrectionFactorForPanelAspectRatioBowDoor_Executed;
		public bool MELVENIX_Pt3_Ch12_Sec5_BowDoor_T_Gr_BowDoor_Bi_OKGrossPlateThicknessRequirementBowImpactBowDoor_Executed;
		public bool MELVENIX_Pt3_Ch12_Sec5_BowDoor_T_Gr_BowDoor_OKGrossPlateThicknessRequirementInnerAndOuterBowDoors_Executed;
		/// <summary>
		/// Offshore service vessel group. The names mix OSVplus and OSVPlus, and since identifiers
		/// are case-sensitive each reference must match the declared casing.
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
		/// Structural idealization group. The Params, Pc and Trv variants of each modulus flag are
		/// separate fields.
		/// </summary>
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_B_Eff_PSMEffectiveBreadthOfAttachedPlatingPSM_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_A_Eff_CurvedFacePlateEffectiveAreaOfCurvedFacePlateAndAttachedPlatingPSM_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_C_F1_CoeffCoefficientCf1PSM_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_Beta_CoeffCoefficientBetaPSM_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetShearArea_StiffenerNetElasticShearAreaOfStiffeners_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_ShearDepth_StiffenerEffectiveShearDepthOfStiffeners_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_PlasticShearArea_StiffenerEffectiveNetPlasticShearAreaOfStiffeners_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_Z_Pl_StiffenerEffectiveNetPlasticSectionModulusOfStiffeners_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_Zpl_Gamma_BetaCoefficientsBetaAndGamma_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_GetNetParametersDerivedNetStiffenerParameters_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_B_Eff_LSMEffectiveBreadthOfAttachedPlatingStiffeners_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_H_Eff_PSMEffectiveWebHeightPSM_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetShearArea_PSMNetEffectiveShearAreaOfPSM_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_StiffenerTypeToProfileType_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveNetPlacticModulusOfStiffener_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveFlangeDimensions_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveNetPlacticModulusOfTrvStiffener_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveFlangeDimensionsTrvStiff_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveBendingSpanM_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveShearSpanM_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_L_Shr_OKEffectiveShearSpanM_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetElasticSectionModulusOfStiffener_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_GrossElasticSectionModulusOfStiffener_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_TresElasticSectionModulusOfStiffener_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveGrossPlacticModulusOfTrvStiffener_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveGrossPlacticModulusOfStiffener_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetElasticMomentOfInertiaOfStiffenerParams_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveBendingSpanParamsM_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_EffectiveShearSpanParamsM_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetElasticSectionModulusOfStiffenerParams_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_TresElasticSectionModulusOfStiffenerParams_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_GrossElasticSectionModulusOfStiffenerParams_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetElasticSectionModulusOfPcStiffener_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_GrossElasticSectionModulusOfPcStiffener_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_TresElasticSectionModulusOfPcStiffener_Executed;
		public bool OBBEBEX_Pt3_Ch3_Sec7_StructuralIdealization_NetElasticMomentOfInertiaOfStiffener_Executed;
		/// <summary>
		/// Stern slamming flags, one per formula.
		/// </summary>
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_IsSternSlammingApplicable_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_A_0_Ss_OKAccelerationParamterSternSlamming_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_H_0_Ss_OKVert_Dist_SternSlamming_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_C_Ss_OKCoefficientSternSlamming_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_P_SS_OKSternSlammingPressure_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_X_Ss_OKDistanceFromAESternSlamming_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sec3_SternSlamming_P_PSM_Sl_OKSternSlammingPSMPressure_Executed;
		/// <summary>
		/// Welding flags. Tleg1, Tleg2, Tleg_S and Tleg_W are four distinct fields.
		/// </summary>
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_Tleg1_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_Fyd_Ok_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_FC_Ok_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_WeldReH_Ok_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_Tw_Ok_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_F1_Ok_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_F2_Ok_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_F3_Ok_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_F0_Ok_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_Tleg_S_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_Tleg_W_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_Fweld_CS_ImpactAndSlamming_Ok_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_Tleg2_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_WeldReH_Limit_Ok_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_RoundThicknessToQuarterMM_Executed;
		public bool OBBEBEX_Pt3_Ch13_Welding_Welding_Tthroat_Executed;
		/// <summary>
		/// Connection strength flags, one per formula.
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
		/// Ice class flags. The basic, Baltic and polar rules sit under one long prefix, with one
		/// flag each.
		/// </summary>
		public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec1_BasicIceClass_MachineryRequiredOutputInkWRule_Executed;
		public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec2_BalticIceClass_IcePressureBalticRule_Executed;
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
		public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_DesignVerticalIceShearForceAtX_Executed;
		public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_DesignVerticalIceForceAtBow_Executed;
		public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_IndentationParameter_Executed;
		public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_DesignVerticalIceBendingMomentAtX_Executed;
		public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_IceAppliedVerticalShearStressAtX_Executed;
		public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_IceAppliedVerticalBendingStressAtX_Executed;
		public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_IceTensionCriteria_OK_Executed;
		public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_IceShearCriteria_OK_Executed;
		public bool OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_IceBucklingCriteria_OK_Executed;
		/// <summary>
		/// Wheel loading group. The harbour and seagoing cases and the tyre-pressure forms are
		/// separate fields.
		/// </summary>
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_P_Wl_1_OKDesignDeckPressureHarbour_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_P_Wl_2_OKDesignDeckPressureSeagoing_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_W_Wl_OKFactorForWheelLoadPressure_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_P_Wl_1_Tp_OKDesignDeckPressureBasedOnTyrePressureHarbour_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_P_Wl_2_Tp_OKDesignDeckPressureBasedOnTyrePressureSeagoing_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_A_Wl_OKLoadAreaForWheelLoad_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_K_2_Wl_OKFactorWheelLoad_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_K_1_Wl_OKFactorWheelLoad_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_K_Wl_OKFactorWheelLoad_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_A_1_Wl_OKLoadAreaDimension_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_B_1_Wl_OKLoadAreaDimension_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_K_W_Wl_OKFactorPlatingWheelLoading_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_C_Wl_OKCoefficientPlatingWheelLoading_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_M_Pl_Wl_OKBendingMomentFactorPlatingWheelLoading_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_T_Min_Net_Wl_OKMinimumNetPlateThicknessWheelLoading_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_K_Z_Wl_OKCoefficientStiffenerWheelLoading_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_D_Wl_OKCoefficientStiffenerWheelLoading_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_M_St_Wl_OKBendingMomentFactorStiffenerWheelLoading_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_Z_Min_Net_Wl_OKMinimumNetSectionModulusWheelLoading_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_F_Shr_Wl_OKShearForceDistributionFactorWheelLoading_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_T_W_Min_Net_Wl_OKMinimumNetWebThicknessWheelLoading_Executed;
		public bool OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_P_0_Wl_OKMaximumTyrePressureWheelLoading_Executed;
		/// <summary>
		/// Flags for primary supporting members and pillars, one per formula.
		/// </summary>
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_F_Bdg_PSM_OKBendingMomentFactor_Executed;
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_Z_SectMod_PSM_OKSectionModulus_Executed;
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_C_S_PSM_OKPermissibleStressCoeffisient_Executed;
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_A_Shr_PSM_OKShearArea_Executed;
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_C_T_PSM_OKPermissibleShearCoeffisient_Executed;
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_MaximumFlangeArea_PSM_Executed;
		public bool OBBEBEX_Pt3_Ch6_Sc6_PSMandPillars_F_Shr_PSM_OKBendingMomentFactor_Executed;
		/// <summary>
		/// Two Check_Parameter flags share a tail under different prefixes. They are separate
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
		public bool MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_2_Tmc_Executed;
		public bool MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_3_Tms_Executed;
		/// <summary>
		/// Buckling general flags, one per check.
		/// </summary>
		public bool OBBEBEX_Pt3_Ch8_Sec1_Buckling_General_HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_Executed;
		public bool OBBEBEX_Pt3_Ch8_Sec1_Buckling_General_AcceptanceCriteriaForBuckling_OK_Executed;
		/// <summary>
		/// Fishing vessel minimum thickness flags. The trawl ramp case is separate from the stern
		/// trawler case.
		/// </summary>
		public bool MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessFishingVessel_OK_Executed;
		public bool MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_OK_Executed;
		public bool MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_TrawlRamp_OK_Executed;
		/// <summary>
		/// Coefficients A to E have one flag per load case. Lref, F, G and H merge some load cases
		/// into one flag (HSMFSM, HSMFSMHSABSPBSR), so those merged flags cannot show which load
		/// case ran.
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
		/// Load calculation factor flags are separate fields from the load case coefficient flags
		/// of similar name declared above.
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
		/// <summary>
		/// These fatigue factors have no strength twin in this group. Only the _OKLCFFatigue form
		/// is declared.
		/// </summary>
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
		/// Hatch coaming flags. The Type1 forms are distinct from the general forms.
		/// </summary>
		public bool MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_WaveLateralPressureHatchCoaming_OKOtherThanNo1HatchCoaming_Executed;
		public bool MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_WaveLateralPressureHatchCoaming_OKNo1HatchCoaming_Executed;
		public bool MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_HatchCoamingPlateNetThickness_OK_Executed;
		public bool MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_HatchCoamingStiffenerNetSecMod_OK_Executed;
		public bool MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_GeneralHorizontalWeatherDesignLoad_OK_Executed;
		public bool MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_HatchCoamingPlateNetThickness_Type1_OK_Executed;
		public bool MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_HatchCoamingStiffenerNetSecMod_Type1_OK_Executed;
		public bool MELVENIX_Pt3_Ch12_Sec4_HatchCoaming_HatchCoamingShearArea_Type1_OK_Executed;
		/// <summary>
		/// This DesignWithMembraneTanks group is separate from the earlier membrane tank group
		/// under the other prefix. The MinimumVapourPressure A, C and plain forms are three fields.
		/// </summary>
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_AllowableStressForPlasticDeformationTypeC_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_MinimumVapourPressureC_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_MinimumVapourPressureA_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_MinimumVapourPressure_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Pc_Cylindrical_Shell_Z_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Pc_Cylindrical_Shell_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Py_Cylindrical_Shell_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Pc_Dished_End_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Py_Dished_End_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Ix_Stiffening_Rings_Ls_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Ix_Stiffening_Rings_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_ShellsAndDishedEndsTmin_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningsNotRequiringReinforcement_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningRequiredReinforcement_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningRequiredReinforcementLimitShell_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningRequiredReinforcementLimitBranch_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_CylindricalShellsTmin_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_DishedEndsTmin_Executed;
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_SphericalShellsTmin_Executed;
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		/// <summary>
		/// Static, so one slot is shared by every AllRuleBases object in the process. It is null
		/// until assigned.
		/// </summary>
		private static AllRuleBases _instance;
#endif
	}

}
