/*
 * Holds state for the AllRuleBases partial class and adds no behavior of its own: a private
 * reference typed IRuleRuntimeServices, a long run of public bool fields whose names end in
 * _Executed, and one private static slot typed as AllRuleBases itself. The using directive lets
 * IRuleRuntimeServices be written without qualification. Each bool starts false in every new
 * object and changes only when code holding a reference assigns it, because these are plain fields
 * with no accessor logic. The flags are grouped by name prefix, and since the class is partial,
 * every name here shares one member scope with the class's other parts, so a duplicate name in any
 * part fails to compile.
 */
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
  public partial class AllRuleBases
  {
        /// <summary>
        /// Per-object reference, null in a new AllRuleBases until some member of the class assigns
        /// it. Being private, it can be read or replaced only by code inside AllRuleBases, in any
        /// of its partial parts. It is not readonly, so it can also be reassigned after
        /// construction.
        /// </summary>
        private IRuleRuntimeServices rts;
        /// <summary>
        /// First of the table-rule flags, the run whose names end in _Tablerule_Executed. Each flag
        /// is a public instance field, so every AllRuleBases object has its own copy and it starts
        /// false. Any code with a reference can set or clear it directly, with no property, check
        /// or notification between the write and the stored value.
        /// </summary>
        public bool TableValues_T0_K_Tablerule_Executed;
        public bool F1_Table_Tablerule_Executed;
        public bool TableServiceRestriction_ReductionOfCw_Tablerule_Executed;
        public bool TableAllowableBendingStress_Tablerule_Executed;
        /// <summary>
        /// Despite the Get_ prefix, this flag and the Get_A_FactorsTable flag two lines down are
        /// ordinary bool fields, exactly like the neighbouring Table flags. The prefix changes only
        /// the name that code must use to reach them.
        /// </summary>
        public bool Get_A_MinSeaPressureTable_Tablerule_Executed;
        public bool TableValues_Of_M_Tablerule_Executed;
        public bool Get_A_FactorsTable_Tablerule_Executed;
        /// <summary>
        /// This flag and the next are separate fields from TableAllowableBendingStress and
        /// TableValues_T0_K above. Setting one member of such a pair leaves the other at whatever
        /// value it already held.
        /// </summary>
        public bool TableAllowableBendingStressAlu_Tablerule_Executed;
        public bool TableValues_T0_K_Alu_Tablerule_Executed;
        /// <summary>
        /// Table flags carrying the HSR_Ch8 stem start here. References must match the declared
        /// spelling exactly, including Byckling in the two flags that follow. A name that differs
        /// by one letter is a different identifier, and the compiler will reject it.
        /// </summary>
        public bool TableHSR_Ch8_Sec2_StiffenerSlendernessCoefficients_Tablerule_Executed;
        public bool TableHSR_Ch8_Sec5_PlateBucklingCoeffB_And_E0_Tablerule_Executed;
        public bool TableHSR_Ch8_Sec5_BycklingFactorCurvedPlatePanels_Tablerule_Executed;
        public bool TableHSR_Ch8_Sec5_BycklingFactorPlanePlatePanels_Tablerule_Executed;
        public bool TableHSR_Ch8_Sec5_F_Long_Tablerule_Executed;
        public bool TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_Executed;
        /// <summary>
        /// The only table flag with the OBBEBEX stem. It is an independent field, so its value has
        /// no bearing on the OBBEBEX_Pt3_Ch8_Sec1 flags declared much further down.
        /// </summary>
        public bool TableOBBEBEX_Pt3_Ch8_Sec1_Table3_AllowableBucklingUtilizationFactor_Tablerule_Executed;
        public bool TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_Executed;
        public bool TableHSR_Ch8_Sec5_M1_M2_Tablerule_Executed;
        public bool TableHSR_Ch8_Sec5_C_Factor_Tablerule_Executed;
        public bool TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_Executed;
        /// <summary>
        /// First of the RUNAV_Pt3_Ch2_Sc5_Plating flags. The T_ flags that end in _211, _221, _222,
        /// _221Slamming and _222Slamming are five independent fields, even though their stems
        /// match. Nothing in these declarations links their values.
        /// </summary>
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_211_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_Ka_Pt3_Ch2_Sc5_222Ka_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_221_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_Kr_Pt3_Ch2_Sc5_222Kr_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_222_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_221Slamming_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_T_Pt3_Ch2_Sc5_222Slamming_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_MinimumThicknessCoefficientsForPlatingt_Pt3_Ch2_Sc5_211_OK_Executed;
        /// <summary>
        /// AllowableStresses_FromTable and AllowableStresses_For_Plate_At_Location are two separate
        /// fields. The stiffener variant, declared much later in the same prefix group, is a third
        /// field and is separate from both.
        /// </summary>
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_AllowableStresses_FromTable_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_AllowableStresses_For_Plate_At_Location_Pt3_Ch2_Sc5_131_Executed;
        /// <summary>
        /// The CommonFunctions flags run from here through the
        /// NetElasticMomentOfInertiaOfStiffenerParams flag. Each flag is tied to its own name only.
        /// Paired names such as Deg2Rad and Rad2Deg, or LinIntYofX and QuadraticInterpolation,
        /// therefore hold unrelated values.
        /// </summary>
        public bool CommonFunctions_X_Rule_Executed;
        public bool CommonFunctions_Deg2Rad_Executed;
        public bool CommonFunctions_Rad2Deg_Executed;
        public bool CommonFunctions_LinIntYofX_Executed;
        public bool CommonFunctions_PrincipalStress_Executed;
        public bool CommonFunctions_QuadraticInterpolation_Executed;
        public bool CommonFunctions_LineParameters_Executed;
        public bool CommonFunctions_ProfileNameFromID_Executed;
        /// <summary>
        /// This flag is distinct from UtilityMethodsPrescriptive_CeilThicknessToHalfMM_Executed
        /// near the end of the class. The two names differ in prefix and verb, so setting either
        /// one leaves the other untouched.
        /// </summary>
        public bool CommonFunctions_RoundThicknessToHalfMM_Executed;
        public bool CommonFunctions_VoverSqrtL_Executed;
        public bool CommonFunctions_Cb_Executed;
        public bool CommonFunctions_H0_From_WL_To_Loadpoint_Executed;
        public bool CommonFunctions_Z_OKReferenceCoordinateZ_Executed;
        public bool CommonFunctions_H_B_OKPressureHeightInFloodedCondition_Executed;
        public bool CommonFunctions_H_S_OK_Executed;
        public bool CommonFunctions_H_P_OK_Executed;
        /// <summary>
        /// This Scantling_Reduction_Sr flag and the one ending Pt3_Ch3_Sc2_211_OK differ only in
        /// the section tokens of the name. They are still two fields, and code that must handle
        /// both has to assign each one.
        /// </summary>
        public bool CommonFunctions_Scantling_Reduction_Sr_Pt3_Ch2_Sc1_121_OK_Executed;
        public bool CommonFunctions_IsBowImpactApplicable_OK_Executed;
        public bool CommonFunctions_IsBottomSlammingApplicable_Executed;
        public bool CommonFunctions_IsWetDeckSlammingApplicable_Executed;
        public bool CommonFunctions_IsPitchSlammingApplicable_Executed;
        public bool CommonFunctions_Y_OKReferenceCoordinateY_Executed;
        public bool CommonFunctions_IsSegmentWatertight_OK_Executed;
        public bool CommonFunctions_RoundToHalfUnit_Executed;
        public bool CommonFunctions_Scantling_Reduction_Sr_Pt3_Ch3_Sc2_211_OK_Executed;
        /// <summary>
        /// The Params variant on the next line is a separate field. Setting this flag does not set
        /// that one, and setting that one does not set this.
        /// </summary>
        public bool CommonFunctions_NetElasticMomentOfInertiaOfStiffener_Executed;
        public bool CommonFunctions_NetElasticMomentOfInertiaOfStiffenerParams_Executed;
        /// <summary>
        /// The RUNAV_Pt3_Ch1_Sc3_DesignLoads flags start here and run to the RC_Pdeck flag. That is
        /// the largest single prefix group in the class.
        /// </summary>
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Crest_Pt3_Ch1_Sc4_123_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Hollow_Pt3_Ch1_Sc4_133_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_AR_Hollow_Pt3_Ch1_Sc4_131_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Hog_Pt3_Ch1_Sc4_151_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Sag_Pt3_Ch1_Sc4_151_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Km_Along_Length_Pt3_Ch1_Sc4_152_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Q_Crest_Pt3_Ch1_Sc4_161_And_162_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Sigma_L_OKNormalStressInducedByVerticalBendingMoment_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_SectionModulusAtBottom_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_SectionModulusAtDeck_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kq_Along_Length_Pt3_Ch1_Sc4_162_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Q_Hollow_Pt3_Ch1_Sc4_161_And_162_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Q_Sag_Pt3_Ch1_Sc4_161_And_162_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Q_Hog_Pt3_Ch1_Sc4_161_And_162_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Allowable_Hgshear_Pt3_Ch2_Sc4_313_OK_Executed;
        /// <summary>
        /// Sigma_Hg_OKHullGirderStressReturningMoreParameters and Sigma_Hg_OKHullGirderStress share
        /// a stem, but each has its own storage.
        /// </summary>
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Sigma_Hg_OKHullGirderStressReturningMoreParameters_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Sigma_Hg_OKHullGirderStress_Executed;
        /// <summary>
        /// The Tau_Hg flag on the next line belongs to the HSR_Ch8_Sc3 prefix, not this DesignLoads
        /// prefix, so the two Tau_Hg flags are different fields. The next line's placement among
        /// the DesignLoads flags does not change its group. Field order in the class carries no
        /// meaning here, because none of these fields has an initializer.
        /// </summary>
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Tau_Hg_OKHullGirderShearStress_Executed;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_PermissibleVerticalShearForce_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_AR_Crest_Pt3_Ch1_Sc4_121_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Q_RVerticalShearCapacity_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_AddHullGirderLoadToList_Executed;
        /// <summary>
        /// The plain Allowable_Hgstress flag and the _Alu variants of Hgstress and Hgshear that
        /// follow are four separate fields, counting the Hgshear flag declared earlier.
        /// </summary>
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Allowable_Hgstress_Pt3_Ch2_Sc4_211_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Allowable_Hgstress_Alu_Pt3_Ch3_Sc4_213_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Allowable_Hgshear_Alu_Pt3_Ch3_Sc4_313_OK_Executed;
        /// <summary>
        /// Twin-prefixed flags run from here to the MB_Twin_SWATH flag. Each records one name, so
        /// the Vertical, SW, Pitch, Torsional and SWATH variants hold independent values.
        /// </summary>
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_Vertical_Pt3_Ch1_Sc4_221_223_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Table1_Factors_S_Q_Pt3_Ch1_Sc4_221_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_SW_Pt3_Ch1_Sc4_225_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Q_Twin_S_Pt3_Ch1_Sc4_223_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_Pitch_Pt3_Ch1_Sc4_231_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_Torsional_Pt3_Ch1_Sc4_241_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Twin_SWATH_Pt3_Ch1_Sc4_222_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Acgi_Pt3_Ch1_Sc3_221_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Hulltype_Pt3_Ch1_Sc3_221Table3_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Acg_Pt3_Ch1_Sc3_221_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_CRUNAV_Pt3_Ch1_Sc3_221_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_CRW_Pt3_Ch1_Sc3_221_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Av_Pt3_Ch1_Sc3_222_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kv_Pt3_Ch1_Sc3_222_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Ali_Pt3_Ch1_Sc3_231_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_At_Pt3_Ch1_Sc3_232_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_HS_Pt3_Ch1_Sc3_212_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Cw_Pt3_Ch1_Sc3_121_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Psl_Pt3_Ch1_Sc3_321_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Number_Of_Hulls_Pt3_Ch1_Sc3_321_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_A_Pt3_Ch1_Sc3_321_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kbeta_Pt3_Ch1_Sc3_321_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kl_Pt3_Ch1_Sc3_321_OK_Executed;
        /// <summary>
        /// Ppi and Ppi_Extension share a section token but are two fields. Code that reads one gets
        /// no information about the other.
        /// </summary>
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Ppi_Pt3_Ch1_Sc3_325_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Ppi_Extension_Pt3_Ch1_Sc3_325_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pbow_Pt3_Ch1_Sc3_331_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pwet_Pt3_Ch1_Sc3_341_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kc_Hullfactor_Pt3_Ch1_Sc3_341_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kt_Factor_Pt3_Ch1_Sc3_341_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kw_Factor_Pt3_Ch1_Sc3_341_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pwetmin_Factor_Pt3_Ch1_Sc3_341_OK_Executed;
        /// <summary>
        /// Psea, Pmin, Min_Sea_Pressure and their RC_ counterparts below are all separate flags. An
        /// RC_ name never aliases its plain-named twin.
        /// </summary>
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Psea_Pt3_Ch1_Sc3_351_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_A_Factor_Pt3_Ch1_Sc3_351_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Ks_Factor_Pt3_Ch1_Sc3_351_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pbhd_Pt3_Ch1_Sec3_353_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Ptank_Pt3_Ch1_Sec3_362_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pmin_Pt3_Ch1_Sc3_351_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pwash_Pt3_Ch1_Sec3_363_OK_Executed;
        /// <summary>
        /// Three Pdeck-related flags exist: this one ending 371, one ending 381, and RC_Pdeck
        /// ending 371. All three are independent fields.
        /// </summary>
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pdeck_Pt3_Ch1_Sc3_371_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_MaxPressureAndIndexAndRulePressureCode_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_DesignLoadSet_OKDesignLoadSet_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Min_Sea_Pressure_Pt3_Ch1_Sc3_351_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_RC_Psea_Pt3_Ch1_Sc3_351_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pdeck_Pt3_Ch1_Sc3_381_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_RC_Min_Sea_Pressure_Pt3_Ch1_Sc3_351_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_RC_A_Factor_Pt3_Ch1_Sc3_351_OK_Executed;
        public bool RUNAV_Pt3_Ch1_Sc3_DesignLoads_RC_Pdeck_Pt3_Ch1_Sc3_371_OK_Executed;
        /// <summary>
        /// The RUNAV_Pt5_Ch2_Wheelloads flags run from here to the Sigma ending 151. P ending 111
        /// and P ending 112 are distinct fields, as are the several C, M and Sigma flags that
        /// differ only in their trailing numbers.
        /// </summary>
        public bool RUNAV_Pt5_Ch2_Wheelloads_P_Pt5_Ch2_Sc3_111_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_P_Pt5_Ch2_Sc3_112_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_P0_Pt5_Ch2_Sc3_112_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_W_Pt5_Ch2_Sc3_112_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_T_Pt5_Ch2_Sc3_121_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_A_Pt5_Ch2_Sc3_112_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_B_Pt5_Ch2_Sc3_112_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_K_Pt5_Ch2_Sc3_112_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_K1_Pt5_Ch2_Sc3_112_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_K2_Pt5_Ch2_Sc3_112_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_A_Area_Pt5_Ch2_Sc3_112_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_Ka_Pt5_Ch2_Sc3_121_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_Kw_Pt5_Ch2_Sc3_121_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_C_Pt5_Ch2_Sc3_121_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_M_Pt5_Ch2_Sc3_121_OK_Executed;
        /// <summary>
        /// Five Sigma flags exist in this group: those ending 121, 131 and 161, plus Sigma_Max
        /// ending 131 and one ending 151. None of them is derived from another by the declarations.
        /// </summary>
        public bool RUNAV_Pt5_Ch2_Wheelloads_Sigma_Pt5_Ch2_Sc3_121_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_Z_Pt5_Ch2_Sc3_131_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_Kz_Pt5_Ch2_Sc3_131_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_C_Pt5_Ch2_Sc3_131_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_D_Pt5_Ch2_Sc3_131_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_M_Pt5_Ch2_Sc3_131_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_Sigma_Pt5_Ch2_Sc3_131_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_Sigma_Max_Pt5_Ch2_Sc3_131_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_Av_Pt5_Ch2_Sc3_111_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_Sigma_Pt5_Ch2_Sc3_161_OK_Executed;
        public bool RUNAV_Pt5_Ch2_Wheelloads_Sigma_Pt5_Ch2_Sc3_151_OK_Executed;
        /// <summary>
        /// These stiffener-related flags carry the same RUNAV_Pt3_Ch2_Sc5_Plating prefix as the
        /// group near the top. They are declared apart from that group, which has no effect on how
        /// they behave.
        /// </summary>
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_Z_Pt3_Ch2_Sc5_311_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_Flat_And_WebDepth_Pt3_Ch2_Sc5_315_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_Z_Pt3_Ch2_Sc5_311Slamming_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_MValueForStiffenerst_Pt3_Ch2_Sc5_311_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_Tmin_Web_Pt3_Ch2_Sc5_315_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_FlangeWidth_B_F_Out_Pt3_Ch2_Sc5_315_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_A_Web_Shear_Pt3_Ch2_Sc5_315_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_Tmin_Flange_Pt3_Ch2_Sc5_315_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_AllowableStresses_For_Stiffener_At_Location_Pt3_Ch2_Sc5_131_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_P_TrvStiffener_OKPressureTransverseStiffener_Executed;
        public bool RUNAV_Pt3_Ch2_Sc5_Plating_H_W_OKHeightOfStiffenerWeb_Executed;
        /// <summary>
        /// The RUNAV_Pt3_Ch2_Sc10_BucklingControl flags run from here to Sigma_El_Flange. Some of
        /// their names mix Ch2_Sc10 and Ch1_Sc13 tokens in the rule part.
        /// </summary>
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Eta_Pt3_Ch2_Sc10_412_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Pt3_Ch2_Sc10_412_And_512_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Psi_Pt3_Ch2_Sc10_411_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Kl_Pt3_Ch2_Sc10_411_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_C_Pt3_Ch2_Sc10_411_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Pt3_Ch2_Sc10_411_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_K_Factor_Pt3_Ch2_Sc10_411_OK_Executed;
        /// <summary>
        /// Buc_T with the OKTOBEUSED suffix and Buc_T ending Sc10_411_OK, declared later, are
        /// different fields. So are the two K flags ending C301_OKNotUnique and C301_OK, and the
        /// K_Factor flags ending 411 and 421.
        /// </summary>
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Buc_T_Pt3_Ch1_Sc13_B201_OKTOBEUSED_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Lat_Pt3_Ch2_Sc10_511_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_K_Pt3_Ch1_Sc13_C301_OKNotUnique_Executed;
        /// <summary>
        /// The C flag ending Sc13_C301 is separate from the C flag ending Sc10_411. Both keep their
        /// own value.
        /// </summary>
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_C_Pt3_Ch1_Sc13_C301_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Iw_Pt3_Ch1_Sc13_C301_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Ip_Pt3_Ch1_Sc13_C301_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_It_Pt3_Ch1_Sc13_C301_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_K_Pt3_Ch1_Sc13_C301_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_M_Pt3_Ch1_Sc13_C301_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Tor_Pt3_Ch1_Sc13_C301_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Web_Pt3_Ch2_Sc10_531_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Eta_Tau_Pt3_Ch2_Sc10_422_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Tau_El_Pt3_Ch2_Sc10_112_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Tau_Ep_Pt3_Ch2_Sc10_421_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_K_Factor_Pt3_Ch2_Sc10_421_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Flange_Ratio_Pt3_Ch1_Sc13_C402_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Eta_Pt3_Ch2_Sc10_512_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Eta_Pt3_Ch2_Sc10_522_And_533_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Qv_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Buc_T_Pt3_Ch2_Sc10_411_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Tau_C_Pt3_Ch2_Sc10_422_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Inertia_Pt3_Ch2_Sc10_611_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Pt3_Ch2_Sc10_112_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_Al_Pt3_Ch2_Sc10_412_And_512_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Ks_Pt3_Ch2_Sc10_411_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Tau_A_Pt3_Ch2_Sc10_422_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Lat_Pt3_Ch2_Sc10_512_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Tor_Pt3_Ch2_Sc10_522_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Web_Pt3_Ch2_Sc10_531_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Flange_Pt3_Ch2_Sc10_532_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Flange_Pt3_Ch2_Sc10_532_OK_Executed;
        /// <summary>
        /// Welding flags, four in total, run from here to the Simply one. Girder, Continuous and
        /// Simply each have their own field.
        /// </summary>
        public bool RUNAV_Pt3_Ch2_Sc8_Welding_Welding_Of_End_Connections_Girder_Pt3_Ch2_Sec8_352_Executed;
        public bool RUNAV_Pt3_Ch2_Sc8_Welding_Fw_Pt3_Ch2_Sc8_311_OK_Executed;
        public bool RUNAV_Pt3_Ch2_Sc8_Welding_Welding_Of_End_Connections_Continuous_Pt3_Ch2_Sec8_342_Executed;
        public bool RUNAV_Pt3_Ch2_Sc8_Welding_Welding_Of_End_Connections_Simply_Pt3_Ch2_Sec8_344_Executed;
        /// <summary>
        /// Flags whose names carry the Alu token run from here to the Stiffeners_Alu
        /// allowable-stress flag. They are separate from the similarly worded plating and stiffener
        /// flags above that lack Alu.
        /// </summary>
        public bool RUNAV_Pt3_Ch3_Sc5_Plating_Alu_T_Pt3_Ch3_Sc5_211_OK_Executed;
        public bool RUNAV_Pt3_Ch3_Sc5_Plating_Alu_T_Pt3_Ch3_Sc5_221_OK_Executed;
        public bool RUNAV_Pt3_Ch3_Sc5_Plating_Alu_T_Pt3_Ch3_Sc5_232Slamming_OK_Executed;
        public bool RUNAV_Pt3_Ch3_Sc5_Plating_Alu_MinimumThicknessCoefficientsForPlatingAlut_Pt3_Ch3_Sc5_211_OK_Executed;
        public bool RUNAV_Pt3_Ch3_Sc5_Plating_Alu_AllowableStressesAlu_For_Plate_At_Location_Pt3_Ch3_Sc5_131_Executed;
        public bool RUNAV_Pt3_Ch3_Sc5_Stiffeners_Alu_A_Shear_Pt3_Ch3_Sc5_321Slamming_OK_Executed;
        public bool RUNAV_Pt3_Ch3_Sc5_Stiffeners_Alu_AllowableStressesAlu_For_Stiffener_At_Location_Pt3_Ch3_Sc5_131_Executed;
        /// <summary>
        /// Seven OBBEBEX_RUNAVAL check flags follow. The plain Check_Parameter flag and its
        /// StrictWithin, NotStrictWithin and NotEqual variants are four independent fields.
        /// Rho_SeaWater, Gravity and Check_RSA complete the run.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_OBBEBEX_Check_Parameter_Executed;
        public bool OBBEBEX_RUNAVAL_OBBEBEX_Check_Parameter_StrictWithin_Executed;
        public bool OBBEBEX_RUNAVAL_OBBEBEX_Rho_SeaWater_Executed;
        public bool OBBEBEX_RUNAVAL_OBBEBEX_Gravity_Executed;
        public bool OBBEBEX_RUNAVAL_OBBEBEX_Check_Parameter_NotStrictWithin_Executed;
        public bool OBBEBEX_RUNAVAL_OBBEBEX_Check_Parameter_NotEqual_Executed;
        public bool OBBEBEX_RUNAVAL_OBBEBEX_Check_RSA_Executed;
        /// <summary>
        /// From here on the flag names carry a OBBEBEX section prefix followed by a repeated rule
        /// name. The full name is the field identity, so renaming either part creates a different
        /// field.
        /// </summary>
        public bool OBBEBEX_Pt3_Ch14_OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma_Executed;
        /// <summary>
        /// This FQ flag is one of several FQ-ending names. The others sit under the Sec5_2, Sec5_3
        /// and Sec6_4 prefixes, and none of them shares storage with this one.
        /// </summary>
        public bool OBBEBEX_Pt3_Ch14_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_FQ_Executed;
        public bool OBBEBEX_Pt3_Ch14_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_Q0_Executed;
        public bool OBBEBEX_Pt3_Ch14_OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_Fm_Executed;
        public bool OBBEBEX_Pt3_Ch14_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_SigmaLim_Executed;
        public bool OBBEBEX_Pt3_Ch14_OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_TauLim_Executed;
        /// <summary>
        /// The OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2 prefix group starts here. Its Ca, Cr, FL and
        /// Tnetplate flags are different fields from the Ch2_Sec2 flags with those same endings
        /// that reappear under this prefix later.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Ca_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Alpha_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Beta_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_2_Cr_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_Tnetplate_Executed;
        /// <summary>
        /// The Tmin flag here, with an OBBEBEX_RUNAV rule part, and the Tmin flag with a
        /// MELVENIX_RUNAV rule part a few lines below are two fields. The third Tmin, ending
        /// Ch2_Sec2_3_1, is separate again.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAV_Pt3_Ch6_Sec4_1_Tmin_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_T_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_1_C_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_3_1_F_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_FL_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_2_4_2_CheckfL_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_MELVENIX_RUNAV_Pt3_Ch6_Sec4_2_Tmin_Executed;
        /// <summary>
        /// The Sec4_3 prefix group starts here. One flag near its end carries a Sec4_4 prefix, and
        /// another pairs the Sec4_3 prefix with a Sec4_5 rule part. The prefix and rule tokens need
        /// not agree for the field to exist.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_2_Ma_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_M0_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FA0_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FB0_Executed;
        /// <summary>
        /// FAB_MAB, MAB and FAB are three distinct flags. A combined name never stands in for the
        /// two single ones.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_5_1_2_Tab_5_FAB_MAB_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_MAB_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_1_Tab_5_FAB_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_2_F_Cantilever_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_3_2_Mb_Cantilever_Executed;
        /// <summary>
        /// This PS flag under Sec4_3 is different from the PS, PSmin, PSdyn and PSstat flags under
        /// Sec5_3.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_1_PS_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Lambda0_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Lambda_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Sigmaki_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Phi_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Kappa_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_SigmaxMax_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_2_Fmax_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Cki_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Mbmax_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_FL_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_As_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_2_Wel_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_3_5_3_3_Sigmax_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_4_5_Ksp_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_5_3_2_Aw_Executed;
        /// <summary>
        /// Sec5_2 prefix flags run to ZC0. Kv here is a separate field from the Kv flag in the
        /// DesignLoads group above.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_A0_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_Kv_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_FQ_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_Ax_Ay_Az_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_GetQfromfQ_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_HighSpeedCoefficient_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_LightCraftCoefficient_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_2_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ZC0_Executed;
        /// <summary>
        /// Sec5_3 prefix flags run to Cp. They include one flag whose rule part is an OBBEBEX_RUNAV
        /// Ch4 name.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_FQ_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_P0_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSmin_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAV_Pt3_Ch4_Sec4_1_1_KFcZn4_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_N1_N2_N3_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_N4_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_HN_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSdyn_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PSstat_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_3_PBK_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_PS_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_3_1_Cp_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_4_1_PWT_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_4_2_PNT_Executed;
        /// <summary>
        /// Sec5_5 prefix flags include rule parts numbered Sec5_6. Position and prefix alone decide
        /// nothing about behavior, because every flag is a standalone bool.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_1_PD_Executed;
        /// <summary>
        /// FEstat_Wheel here and FEstat_Helicopter under the Sec5_7 prefix are two separate fields.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_2_FEstat_Wheel_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_1_FE_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_1_PDstat_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_2_F_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1up_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1heel_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_1_PT1Phi_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_2_PT2_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_3_PT3_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_7_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_7_3_FEstat_Helicopter_Executed;
        /// <summary>
        /// This Gamma flag under Sec6_1 is distinct from the Gamma flag declared with the
        /// OBBEBEX_Pt3_Ch14 prefix.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_1_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_1_1_2_Gamma_Executed;
        /// <summary>
        /// Sec6_3 prefix flags run to QWHmax. KQ and KQH are separate fields, as are QWH and
        /// QWHmax.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_1_7_CMSL_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_1_7_CQSL_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_KM_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_KQ_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_1_MWV_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_2_QWV_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_5_KQH_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_3_QWH_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAV_Pt3_Ch4_Sec3_4_1_1_MWH_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_3_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_3_QWHmax_Executed;
        /// <summary>
        /// Sec6_4 prefix flags run to TauLEx. SigmaLEx and TauLEx are separate from SigmaL and
        /// TauL, so code that sets the Ex flags leaves the plain ones unchanged.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_MT_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaL_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_2_1_SigmaLm_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauL_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLm_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_3_4_DSigmaRmin_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaSW_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaWV_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaWH_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauSW_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauWV_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_QT_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_FQ_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_2_1_SigmaVm_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx_Executed;
        /// <summary>
        /// The Sec4_2 prefix reappears here with Ch2_Sec2 rule parts, running to the A flag. Each
        /// one is a new field, even where its ending matches a Sec4_2 flag declared earlier.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Beta_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Alpha_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_3_1_Tmin_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Tab1_GammaL_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Tab2_Fp_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_Ca_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_FL_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_Cr_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_3_Tnetplate_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_4_T_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_4_CF_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_4_4_A_Executed;
        /// <summary>
        /// MELVENIX_RUNAV_Pt3_Ch01_Sec4_2 prefix, two flags. The name MyRuleName is used as it
        /// stands, and code must refer to the field by exactly that name.
        /// </summary>
        public bool MELVENIX_RUNAV_Pt3_Ch01_Sec4_2_MyRuleName_Executed;
        public bool MELVENIX_RUNAV_Pt3_Ch01_Sec4_2_MELVENIX_RUNAV_Pt3_Ch01_Sec4_2_3_2_Tc_Executed;
        /// <summary>
        /// Four flags pair the OBBEBEX Sec5_1 prefix with MELVENIX rule parts: C0, CW, Cv and
        /// Calpha. Each is an independent field.
        /// </summary>
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_1_MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_C0_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_1_MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_CW_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_1_MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_Cv_Executed;
        public bool OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_1_MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_Calpha_Executed;
        /// <summary>
        /// HSR_Ch8_Sc2_SlendernessRequirements flags run from here to the
        /// TrippingBracket_UnsupportedFlangeLength flag. Net and gross variants, such as the two
        /// H_W flags or the two EndBrackets web-thickness flags, are separate fields.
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
        public bool HSR_Ch8_Sc2_SlendernessRequirements_StiffenerSlendernessRequirements_Gross_RC_OK_Executed;
        public bool HSR_Ch8_Sc2_SlendernessRequirements_EndBrackets_GrossWebThickness_OK_Executed;
        public bool HSR_Ch8_Sc2_SlendernessRequirements_EdgeStiffener_Hw_Gross_OK_Executed;
        public bool HSR_Ch8_Sc2_SlendernessRequirements_SlendernessCoeffEdgeStiffener_OK_Executed;
        public bool HSR_Ch8_Sc2_SlendernessRequirements_SetEnumPSMLocTripBracket_OK_Executed;
        public bool HSR_Ch8_Sc2_SlendernessRequirements_EdgeStiffener_Hw_OK_Executed;
        /// <summary>
        /// The WithEdgeStiffener and WithoutEdgeStiffener flags are two fields. The declarations
        /// put no constraint between them, so both can be true at the same time.
        /// </summary>
        public bool HSR_Ch8_Sc2_SlendernessRequirements_BucklingCoefficientBrackets_OKWithEdgeStiffener_Executed;
        public bool HSR_Ch8_Sc2_SlendernessRequirements_BucklingCoefficientBrackets_OKWithoutEdgeStiffener_Executed;
        public bool HSR_Ch8_Sc2_SlendernessRequirements_EndBrackets_NetWebThickness_OK_Executed;
        public bool HSR_Ch8_Sc2_SlendernessRequirements_TrippingBracketOnPSM_EdgeStifferNeeded_OK_Executed;
        public bool HSR_Ch8_Sc2_SlendernessRequirements_TrippingBracket_UnsupportedFlangeLength_OK_Executed;
        /// <summary>
        /// HSR_Ch8_Sc5_BucklingCapacity flags run from here to CurvedPlateInteractionFormula. This
        /// is the largest HSR group.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_E_OKReferenceStress_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_F_Long_OKCorrFactorForBCOfStiffeners_Executed;
        /// <summary>
        /// The Case and CaseNot digit strings in these names are part of each identifier. A Case
        /// flag and its CaseNot counterpart are two independent fields, and nothing in their
        /// declarations makes one exclude the other.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase345_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCaseNot134591113_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase91113_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase1_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase12_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase1014_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2678101214_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase678_Executed;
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
        /// <summary>
        /// Limit_Sc and LimitValid_Sc are separate fields, as are Gamma_C_Sc and
        /// Gamma_C_Elastic_Sc, and B_Eff_Sc and B_Eff_1_Sc.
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
        /// PlateInteractionFormula and CurvedPlateInteractionFormula keep separate values, as do
        /// Sigma_Cx and Sigma_Cy.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses_Executed;
        public bool HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK_Executed;
        /// <summary>
        /// This flag and the next one sit under the OBBEBEX_Pt3_Ch8_Sec1 prefix. They are separate
        /// from the TableOBBEBEX_Pt3_Ch8_Sec1 table flag on line 27.
        /// </summary>
        public bool OBBEBEX_Pt3_Ch8_Sec1_Buckling_General_HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_Executed;
        public bool OBBEBEX_Pt3_Ch8_Sec1_Buckling_General_AcceptanceCriteriaForBuckling_OK_Executed;
        /// <summary>
        /// The remaining HSR_Ch8_Sc3 flags, three in total. Together with the Tau_Hg flag placed
        /// among the DesignLoads flags, they make up this prefix.
        /// </summary>
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed;
        /// <summary>
        /// UtilityMethodsPrescriptive flags run from here to IsBulkCarrier. Many are
        /// predicate-style names, but each is still a bool that starts false.
        /// </summary>
        public bool UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed;
        public bool UtilityMethodsPrescriptive_PSMLocation_OKPrimarySupportingMemberLocationForCalculationOfMAndKs_Executed;
        public bool UtilityMethodsPrescriptive_CeilThicknessToHalfMM_Executed;
        public bool UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed;
        public bool UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed;
        public bool UtilityMethodsPrescriptive_IsPlateContributingToHullGirderStrength_Executed;
        public bool UtilityMethodsPrescriptive_BulkheadPlateLocationForCalculationOfMinThk_Executed;
        public bool UtilityMethodsPrescriptive_Tau_EH_OK_Executed;
        public bool UtilityMethodsPrescriptive_IsSuperstructureFrontAftBhd_Executed;
        public bool UtilityMethodsPrescriptive_IsDeckhouseSide_Executed;
        public bool UtilityMethodsPrescriptive_IsForecastleDeck_OK_Executed;
        public bool UtilityMethodsPrescriptive_IsFreeboardDeck_OK_Executed;
        public bool UtilityMethodsPrescriptive_IsFreeboardOrSuperDeck_OK_Executed;
        public bool UtilityMethodsPrescriptive_IsDeckhouseDeck_OK_Executed;
        public bool UtilityMethodsPrescriptive_IsSuperstructureSide_Executed;
        public bool UtilityMethodsPrescriptive_IsExternalShell_OK_Executed;
        public bool UtilityMethodsPrescriptive_SetSuperstructureAndDeckHouseCode_Executed;
        public bool UtilityMethodsPrescriptive_IsExposedDeck_OK_Executed;
        public bool UtilityMethodsPrescriptive_StiffenerLocation_OKLocationForCalculationOfSigma_Executed;
        /// <summary>
        /// EffectiveShearSpanM and L_Shr_OKEffectiveShearSpanM are two fields.
        /// EffectiveBendingSpanM, two lines down, is a third.
        /// </summary>
        public bool UtilityMethodsPrescriptive_EffectiveShearSpanM_Executed;
        public bool UtilityMethodsPrescriptive_L_Shr_OKEffectiveShearSpanM_Executed;
        public bool UtilityMethodsPrescriptive_EffectiveBendingSpanM_Executed;
        public bool UtilityMethodsPrescriptive_StiffenerLocation_OKLocationForMValue_Executed;
        public bool UtilityMethodsPrescriptive_ElasticSectionModulusOfStiffener_Executed;
        public bool UtilityMethodsPrescriptive_B_Eff_Ye_OKEffectiveBreadthOfAttachedPlatingYielding_Executed;
        /// <summary>
        /// This Location flag and the RC_Location flag further down are independent.
        /// </summary>
        public bool UtilityMethodsPrescriptive_Location_OKLocation_A_And_Min_Sea_Pressure_Factor_OK_Executed;
        public bool UtilityMethodsPrescriptive_ElasticMomentOfInertiaOfStiffener_Executed;
        public bool UtilityMethodsPrescriptive_PlateLocation_OKLocationForCalculationOfSigma_Executed;
        /// <summary>
        /// The three Alu location flags are separate from the plate and stiffener location flags
        /// without Alu.
        /// </summary>
        public bool UtilityMethodsPrescriptive_PlateLocationAlu_OKPlateLocationForCalculationOfMinThk_Executed;
        public bool UtilityMethodsPrescriptive_PlateLocationAlu_OKLocationForCalculationOfSigma_Executed;
        public bool UtilityMethodsPrescriptive_StiffenerLocationAlu_OKLocationForCalculationOfSigma_Executed;
        public bool UtilityMethodsPrescriptive_IsStrengthDeck_OK_Executed;
        public bool UtilityMethodsPrescriptive_RC_Location_OKLocation_A_And_Min_Sea_Pressure_Factor_OK_Executed;
        /// <summary>
        /// The curved-plate and plane-plate Initialize flags are two fields, so setting one does
        /// not mark the other.
        /// </summary>
        public bool UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK_Executed;
        public bool UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK_Executed;
        public bool UtilityMethodsPrescriptive_IsBulkCarrier_Executed;
        /// <summary>
        /// The last group of flags uses the OBBEBEX_CG_0128_Buckling prefix. Like all of the above,
        /// each starts false.
        /// </summary>
        public bool OBBEBEX_CG_0128_Buckling_ZetaWeightFactor_Executed;
        public bool OBBEBEX_CG_0128_Buckling_MomentsOfInertia_Executed;
        public bool OBBEBEX_CG_0128_Buckling_BucklingUtilisationFactorForEtaForAxiallyCompressedStrutsPillarsAndCrossTies_Executed;
        /// <summary>
        /// Last of the _Executed flags. Apart from constructing a new object, returning any of
        /// these flags to false takes an explicit assignment.
        /// </summary>
        public bool OBBEBEX_CG_0128_Buckling_ElasticCompressiveColumnBucklingStressSigma_EC_Executed;
        /// <summary>
        /// A single static slot shared by the whole type rather than held per object. It is null
        /// until a member of AllRuleBases assigns it. Because it is typed as AllRuleBases, the
        /// instance flags and rts of the object it refers to can be reached through it.
        /// </summary>
        private static AllRuleBases _instance;
  }
}
