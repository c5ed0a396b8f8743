using GALDALOR.BRIX.Rules.Runtime;
using MELVENIX.ShipRules.RuleInterfaces;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Runtime services handle from the rule engine. It is private, and this part never assigns
        /// it.
        /// </summary>
#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
        private IRuleRuntimeServices rts;
#endif

	   /// <summary>
	   /// Each public bool below is false when the object is built, meaning the calculation its
	   /// name refers to has not yet run. The fields are plain public fields, not properties, so
	   /// any code holding Instance can read or overwrite them directly and no event fires on
	   /// change. Each calculation has its own flag. Two names that differ only in a suffix or a
	   /// clause number are separate flags and must not be merged.
	   /// </summary>
#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool TableValues_T0_K_Tablerule_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool F1_Table_Tablerule_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool TableServiceRestriction_ReductionOfCw_Tablerule_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool TableAllowableBendingStress_Tablerule_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool Get_A_MinSeaPressureTable_Tablerule_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool TableValues_Of_M_Tablerule_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool Get_A_FactorsTable_Tablerule_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool TableAllowableBendingStressAlu_Tablerule_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool TableValues_T0_K_Alu_Tablerule_Executed = false;
#endif

	   /// <summary>
	   /// Flags for the steel plating calculations of Pt3 Ch2 Sc5. Slamming variants, such as the
	   /// ones for 221 and 222, have their own flags, separate from the plain clause flags.
	   /// </summary>
	   public bool HSLC_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_211_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_Ka_Pt3_Ch2_Sc5_222Ka_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_221_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_Kr_Pt3_Ch2_Sc5_222Kr_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_222_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_221Slamming_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_222Slamming_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_MinimumThicknessCoefficientsForPlatingt_Pt3_Ch2_Sc5_211_OK_Executed = false;

	   /// <summary>
	   /// Three allowable-stress flags: one for a plain table lookup, one per plate location, and
	   /// one for a table lookup with interpolation. Each marks a different calculation.
	   /// </summary>
	   public bool HSLC_Pt3_Ch2_Sc5_Plating_AllowableStresses_FromTable_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_AllowableStresses_For_Plate_At_Location_Pt3_Ch2_Sc5_131_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_AllowableStresses_FromTableWithInterpolation_Executed = false;

       /// <summary>
       /// Flags for the prescriptive utility methods. Aluminium location helpers (the
       /// PlateLocationAlu and StiffenerLocationAlu ones) are separate from their steel
       /// counterparts.
       /// </summary>
#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_PSMLocation_OKPrimarySupportingMemberLocationForCalculationOfMAndKs_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_CeilThicknessToHalfMM_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_IsPlateContributingToHullGirderStrength_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_BulkheadPlateLocationForCalculationOfMinThk_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_Tau_EH_OK_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_IsSuperstructureFrontAftBhd_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_IsDeckhouseSide_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_IsForecastleDeck_OK_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_IsFreeboardDeck_OK_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_IsFreeboardOrSuperDeck_OK_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_IsDeckhouseDeck_OK_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_IsSuperstructureSide_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_IsExternalShell_OK_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_SetSuperstructureAndDeckHouseCode_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_IsExposedDeck_OK_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_StiffenerLocation_OKLocationForCalculationOfSigma_Executed = false;
#endif

       public bool UtilityMethodsPrescriptive_EffectiveShearSpanMm_Executed = false;

       /// <summary>
       /// Tracked separately from EffectiveShearSpanMm above, even though the names overlap.
       /// </summary>
       public bool UtilityMethodsPrescriptive_L_Shr_OKEffectiveShearSpanMm_Executed = false;

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_EffectiveBendingSpanM_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_StiffenerLocation_OKLocationForMValue_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_ElasticSectionModulusOfStiffener_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_B_Eff_Ye_OKEffectiveBreadthOfAttachedPlatingYielding_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_Location_OKLocation_A_And_Min_Sea_Pressure_Factor_OK_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_ElasticMomentOfInertiaOfStiffener_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_PlateLocation_OKLocationForCalculationOfSigma_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_PlateLocationAlu_OKPlateLocationForCalculationOfMinThk_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_PlateLocationAlu_OKLocationForCalculationOfSigma_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_StiffenerLocationAlu_OKLocationForCalculationOfSigma_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_IsStrengthDeck_OK_Executed = false;
#endif

       public bool UtilityMethodsPrescriptive_IsMiscDecks_OK_Executed = false;

       /// <summary>
       /// The RC_ location flag is separate from the Location_OK flag for the same clause above.
       /// Both can be set independently.
       /// </summary>
#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
       public bool UtilityMethodsPrescriptive_RC_Location_OKLocation_A_And_Min_Sea_Pressure_Factor_OK_Executed = false;
#endif

	   /// <summary>
	   /// Flags for shared helper functions such as angle conversion, interpolation, rounding and
	   /// applicability checks.
	   /// </summary>
#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_X_Rule_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_Deg2Rad_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_Rad2Deg_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_LinIntYofX_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_PrincipalStress_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_QuadraticInterpolation_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_LineParameters_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_ProfileNameFromID_Executed = false;
#endif

	   /// <summary>
	   /// Separate from UtilityMethodsPrescriptive_CeilThicknessToHalfMM and from RoundToHalfUnit
	   /// further down. Each tracks its own routine.
	   /// </summary>
#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_RoundThicknessToHalfMM_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_VoverSqrtL_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_Cb_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_H0_From_WL_To_Loadpoint_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_Z_OKReferenceCoordinateZ_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_H_B_OKPressureHeightInFloodedCondition_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_H_S_OK_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_H_P_OK_Executed = false;
#endif

	   /// <summary>
	   /// The two scantling-reduction flags refer to different clauses, Pt3 Ch2 and Pt3 Ch3, and
	   /// are not interchangeable.
	   /// </summary>
#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_Scantling_Reduction_Sr_Pt3_Ch2_Sc1_121_OK_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_IsBowImpactApplicable_OK_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_IsBottomSlammingApplicable_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_IsWetDeckSlammingApplicable_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_IsPitchSlammingApplicable_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_Y_OKReferenceCoordinateY_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_IsSegmentWatertight_OK_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_RoundToHalfUnit_Executed = false;
#endif

#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
	   public bool CommonFunctions_Scantling_Reduction_Sr_Pt3_Ch3_Sc2_211_OK_Executed = false;
#endif

	   public bool CommonFunctions_V07overSqrtL_Executed = false;

	   /// <summary>
	   /// Flags for the design-load calculations of Pt3 Ch1 Sc3/Sc4, covering hull girder moments,
	   /// shear forces, accelerations, slamming pressures and sea, tank and deck pressures.
	   /// </summary>
	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Crest_Pt3_Ch1_Sc4_123_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Hollow_Pt3_Ch1_Sc4_133_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_AR_Hollow_Pt3_Ch1_Sc4_131_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Hog_Pt3_Ch1_Sc4_151_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Sag_Pt3_Ch1_Sc4_151_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Km_Along_Length_Pt3_Ch1_Sc4_152_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Q_Crest_Pt3_Ch1_Sc4_161_And_162_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Sigma_L_OKNormalStressInducedByVerticalBendingMoment_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_SectionModulusAtBottom_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_SectionModulusAtDeck_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Kq_Along_Length_Pt3_Ch1_Sc4_162_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Q_Hollow_Pt3_Ch1_Sc4_161_And_162_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Q_Sag_Pt3_Ch1_Sc4_161_And_162_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Q_Hog_Pt3_Ch1_Sc4_161_And_162_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Allowable_Hgshear_Pt3_Ch2_Sc4_313_OK_Executed = false;

	   /// <summary>
	   /// The "ReturningMoreParameters" flag and the plain Sigma_Hg flag track two distinct
	   /// calculations.
	   /// </summary>
	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Sigma_Hg_OKHullGirderStressReturningMoreParameters_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Sigma_Hg_OKHullGirderStress_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Tau_Hg_OKHullGirderShearStress_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_PermissibleVerticalShearForce_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_AR_Crest_Pt3_Ch1_Sc4_121_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Q_RVerticalShearCapacity_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_AddHullGirderLoadToList_Executed = false;

	   /// <summary>
	   /// Allowable hull-girder stress and shear each have a steel flag and an aluminium flag. They
	   /// are set independently.
	   /// </summary>
	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Allowable_Hgstress_Pt3_Ch2_Sc4_211_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Allowable_Hgstress_Alu_Pt3_Ch3_Sc4_213_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Allowable_Hgshear_Alu_Pt3_Ch3_Sc4_313_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_Vertical_Pt3_Ch1_Sc4_221_223_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Table1_Factors_S_Q_Pt3_Ch1_Sc4_221_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_SW_Pt3_Ch1_Sc4_225_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Q_Twin_S_Pt3_Ch1_Sc4_223_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_Pitch_Pt3_Ch1_Sc4_231_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_Torsional_Pt3_Ch1_Sc4_241_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_SWATH_Pt3_Ch1_Sc4_222_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Acgi_Pt3_Ch1_Sc3_221_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Hulltype_Pt3_Ch1_Sc3_221Table3_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Acg_Pt3_Ch1_Sc3_221_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_CHSLC_Pt3_Ch1_Sc3_221_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_CRW_Pt3_Ch1_Sc3_221_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Av_Pt3_Ch1_Sc3_222_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Kv_Pt3_Ch1_Sc3_222_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Ali_Pt3_Ch1_Sc3_231_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_At_Pt3_Ch1_Sc3_232_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_HS_Pt3_Ch1_Sc3_212_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Hsi_07VMax_Pt3_Ch1_Sc3_221_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Cw_Pt3_Ch1_Sc3_121_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Psl_Pt3_Ch1_Sc3_321_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Number_Of_Hulls_Pt3_Ch1_Sc3_321_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_A_Pt3_Ch1_Sc3_321_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Kbeta_Pt3_Ch1_Sc3_321_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Kl_Pt3_Ch1_Sc3_321_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Ppi_Pt3_Ch1_Sc3_325_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Ppi_Extension_Pt3_Ch1_Sc3_325_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Pbow_Pt3_Ch1_Sc3_331_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Pwet_Pt3_Ch1_Sc3_341_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Kc_Hullfactor_Pt3_Ch1_Sc3_341_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Kt_Factor_Pt3_Ch1_Sc3_341_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Kw_Factor_Pt3_Ch1_Sc3_341_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Pwetmin_Factor_Pt3_Ch1_Sc3_341_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Psea_Pt3_Ch1_Sc3_351_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_A_Factor_Pt3_Ch1_Sc3_351_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Ks_Factor_Pt3_Ch1_Sc3_351_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Pbhd_Pt3_Ch1_Sec3_353_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Ptank_Pt3_Ch1_Sec3_362_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Pmin_Pt3_Ch1_Sc3_351_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Pwash_Pt3_Ch1_Sec3_363_OK_Executed = false;

	   /// <summary>
	   /// Pdeck has flags for 371, 381 and the RC_ variant of 371. These are three separate flags.
	   /// </summary>
	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Pdeck_Pt3_Ch1_Sc3_371_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_MaxPressureAndIndexAndRulePressureCode_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_DesignLoadSet_OKDesignLoadSet_Executed = false;

       public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Min_Sea_Pressure_Pt3_Ch1_Sc3_351_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_Pdeck_Pt3_Ch1_Sc3_381_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_H_B_HSLC_OKPressureHeightInFloodedCondition_Executed = false;

	   /// <summary>
	   /// RC_ variants of the sea pressure, minimum sea pressure, A factor and deck pressure. They
	   /// are kept apart from the non-RC flags for the same clauses.
	   /// </summary>
	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_RC_Psea_Pt3_Ch1_Sc3_351_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_RC_Min_Sea_Pressure_Pt3_Ch1_Sc3_351_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_RC_A_Factor_Pt3_Ch1_Sc3_351_OK_Executed = false;

	   public bool HSLC_Pt3_Ch1_Sc3_DesignLoads_RC_Pdeck_Pt3_Ch1_Sc3_371_OK_Executed = false;

	   /// <summary>
	   /// Flags for the wheel-load calculations of Pt5 Ch2 Sc3. P, C, M and Sigma appear under
	   /// several clause numbers, and each clause has its own flag.
	   /// </summary>
	   public bool HSLC_Pt5_Ch2_Wheelloads_P_Pt5_Ch2_Sc3_111_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_P_Pt5_Ch2_Sc3_112_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_P0_Pt5_Ch2_Sc3_112_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_W_Pt5_Ch2_Sc3_112_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_T_Pt5_Ch2_Sc3_121_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_A_Pt5_Ch2_Sc3_112_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_B_Pt5_Ch2_Sc3_112_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_K_Pt5_Ch2_Sc3_112_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_K1_Pt5_Ch2_Sc3_112_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_K2_Pt5_Ch2_Sc3_112_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_A_Area_Pt5_Ch2_Sc3_112_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_Ka_Pt5_Ch2_Sc3_121_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_Kw_Pt5_Ch2_Sc3_121_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_C_Pt5_Ch2_Sc3_121_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_M_Pt5_Ch2_Sc3_121_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_Sigma_Pt5_Ch2_Sc3_121_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_Z_Pt5_Ch2_Sc3_131_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_Kz_Pt5_Ch2_Sc3_131_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_C_Pt5_Ch2_Sc3_131_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_D_Pt5_Ch2_Sc3_131_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_M_Pt5_Ch2_Sc3_131_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_Sigma_Pt5_Ch2_Sc3_131_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_Sigma_Max_Pt5_Ch2_Sc3_131_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_Av_Pt5_Ch2_Sc3_111_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_Sigma_Pt5_Ch2_Sc3_161_OK_Executed = false;

	   public bool HSLC_Pt5_Ch2_Wheelloads_Sigma_Pt5_Ch2_Sc3_151_OK_Executed = false;

	   /// <summary>
	   /// Flags for the steel stiffener calculations in Pt3 Ch2 Sc5 section 3.
	   /// </summary>
	   public bool HSLC_Pt3_Ch2_Sc5_Plating_Z_Pt3_Ch2_Sc5_311_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_Flat_And_WebDepth_Pt3_Ch2_Sc5_315_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_Z_Pt3_Ch2_Sc5_311Slamming_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_MValueForStiffenerst_Pt3_Ch2_Sc5_311_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_Tmin_Web_Pt3_Ch2_Sc5_315_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_FlangeWidth_B_F_Out_Pt3_Ch2_Sc5_315_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_A_Web_Shear_Pt3_Ch2_Sc5_315_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_Tmin_Flange_Pt3_Ch2_Sc5_315_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_AllowableStresses_For_Stiffener_At_Location_Pt3_Ch2_Sc5_131_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_P_TrvStiffener_OKPressureTransverseStiffener_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc5_Plating_H_W_OKHeightOfStiffenerWeb_Executed = false;

	   /// <summary>
	   /// Flags for the buckling-control calculations of Pt3 Ch2 Sc10. Some of them carry Pt3 Ch1
	   /// Sc13 clause references in their names.
	   /// </summary>
	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Eta_Pt3_Ch2_Sc10_412_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Pt3_Ch2_Sc10_412_And_512_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Psi_Pt3_Ch2_Sc10_411_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Kl_Pt3_Ch2_Sc10_411_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_C_Pt3_Ch2_Sc10_411_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Pt3_Ch2_Sc10_411_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_K_Factor_Pt3_Ch2_Sc10_411_OK_Executed = false;

	   /// <summary>
	   /// Buc_T has two flags, this one and the one for Pt3 Ch2 Sc10 411 further down. Each is set
	   /// on its own.
	   /// </summary>
	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Buc_T_Pt3_Ch1_Sc13_B201_OKTOBEUSED_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Lat_Pt3_Ch2_Sc10_511_OK_Executed = false;

	   /// <summary>
	   /// The "OKNotUnique" flag and K_Pt3_Ch1_Sc13_C301_OK below are two separate flags.
	   /// </summary>
	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_K_Pt3_Ch1_Sc13_C301_OKNotUnique_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_C_Pt3_Ch1_Sc13_C301_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Iw_Pt3_Ch1_Sc13_C301_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Ip_Pt3_Ch1_Sc13_C301_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_It_Pt3_Ch1_Sc13_C301_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_K_Pt3_Ch1_Sc13_C301_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_M_Pt3_Ch1_Sc13_C301_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Tor_Pt3_Ch1_Sc13_C301_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Web_Pt3_Ch2_Sc10_531_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Eta_Tau_Pt3_Ch2_Sc10_422_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Tau_El_Pt3_Ch2_Sc10_112_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Tau_Ep_Pt3_Ch2_Sc10_421_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_K_Factor_Pt3_Ch2_Sc10_421_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Flange_Ratio_Pt3_Ch1_Sc13_C402_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Eta_Pt3_Ch2_Sc10_512_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Eta_Pt3_Ch2_Sc10_522_And_533_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Qv_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Buc_T_Pt3_Ch2_Sc10_411_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Tau_C_Pt3_Ch2_Sc10_422_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Inertia_Pt3_Ch2_Sc10_611_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Pt3_Ch2_Sc10_112_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_Al_Pt3_Ch2_Sc10_412_And_512_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Ks_Pt3_Ch2_Sc10_411_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Tau_A_Pt3_Ch2_Sc10_422_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Lat_Pt3_Ch2_Sc10_512_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Tor_Pt3_Ch2_Sc10_522_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Web_Pt3_Ch2_Sc10_531_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Flange_Pt3_Ch2_Sc10_532_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Flange_Pt3_Ch2_Sc10_532_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Pt3_Ch2_Sc10_112_OK_Executed = false;

	   /// <summary>
	   /// Flags for the welding checks of Pt3 Ch2 Sc8.
	   /// </summary>
	   public bool HSLC_Pt3_Ch2_Sc8_Welding_Welding_Of_End_Connections_Girder_Pt3_Ch2_Sec8_352_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc8_Welding_Fw_Pt3_Ch2_Sc8_311_OK_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc8_Welding_Welding_Of_End_Connections_Continuous_Pt3_Ch2_Sec8_342_Executed = false;

	   public bool HSLC_Pt3_Ch2_Sc8_Welding_Welding_Of_End_Connections_Simply_Pt3_Ch2_Sec8_344_Executed = false;

	   /// <summary>
	   /// Flags for the aluminium plating and stiffener calculations of Pt3 Ch3 Sc5. They are
	   /// tracked apart from the steel flags of Pt3 Ch2 Sc5.
	   /// </summary>
	   public bool HSLC_Pt3_Ch3_Sc5_Plating_Alu_T_Pt3_Ch3_Sc5_211_OK_Executed = false;

	   public bool HSLC_Pt3_Ch3_Sc5_Plating_Alu_T_Pt3_Ch3_Sc5_221_OK_Executed = false;

	   public bool HSLC_Pt3_Ch3_Sc5_Plating_Alu_T_Pt3_Ch3_Sc5_232Slamming_OK_Executed = false;

	   public bool HSLC_Pt3_Ch3_Sc5_Plating_Alu_MinimumThicknessCoefficientsForPlatingAlut_Pt3_Ch3_Sc5_211_OK_Executed = false;

	   public bool HSLC_Pt3_Ch3_Sc5_Plating_Alu_AllowableStressesAlu_For_Plate_At_Location_Pt3_Ch3_Sc5_131_Executed = false;

	   public bool HSLC_Pt3_Ch3_Sc5_Stiffeners_Alu_A_Shear_Pt3_Ch3_Sc5_321Slamming_OK_Executed = false;

	   public bool HSLC_Pt3_Ch3_Sc5_Stiffeners_Alu_AllowableStressesAlu_For_Stiffener_At_Location_Pt3_Ch3_Sc5_131_Executed = false;


        /// <summary>
        /// Single shared instance, created on the first read of this property and returned
        /// unchanged on every later read. All run-state flags live on this one object, so a flag
        /// set by one calculation is seen by every other caller for as long as the instance exists.
        /// The check and the assignment are two separate steps with no lock around them.
        /// </summary>
#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
        public static AllRuleBases Instance
        {
            get
            {
                if (_instance == null)
                {
                    // This requires a parameterless constructor that this class can reach. Since
                    // the class is partial, that constructor may be declared in another part.
                    // Constructing the object runs every field initializer below, so the instance
                    // starts with all flags false.
                    _instance = new AllRuleBases();
                }
                return _instance;
            }
        }
#endif
        /// <summary>
        /// Holds the shared instance. It stays null until the Instance getter first runs, and
        /// nothing in this part ever sets it back to null.
        /// </summary>
#if HSLC_REPEAT // one copy: 004_Scripting/src/AllRuleBases*.cs
        private static AllRuleBases _instance;
#endif
	}
}
