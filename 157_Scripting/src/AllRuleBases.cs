/*
 * Keeps per-instance bookkeeping for a rule-base class: a static slot for a shared instance, a
 * runtime-services reference, and a long run of public boolean flags, one per table rule or rule
 * method, each starting false. No method declared here reads or writes the flags. Because they are
 * plain public fields, any code holding an AllRuleBases reference can test a flag before running
 * the matching rule and set it afterwards. An object built with the public constructor starts with
 * every flag false and the runtime-services reference null. The static instance slot belongs to
 * the type, is shared by all objects and starts null.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution.Utils;
using Allegro.Core.Exceptions;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting
{
	public partial class AllRuleBases
	{			
        #region Singleton
        /// <summary>
        /// A static field belongs to the type, so there is one slot however many objects exist.
        /// Being private, it can only be read or assigned from inside AllRuleBases. The constructor
        /// leaves it untouched, so calling new AllRuleBases() does not fill this slot; it stays
        /// null until some member of the class assigns it.
        /// </summary>
        private static AllRuleBases _instance = null;
        #endregion

        /// <summary>
        /// The body is empty, but C# runs every field initializer before the constructor body, so
        /// each new object starts with all flags false and rts null. For example, if one instance
        /// has Kp_FSM_Tablerule_Executed set to true, a second instance created with new still
        /// reads false for it, because the flags are instance fields and not static.
        /// </summary>
        public AllRuleBases()
		{
		}		
		
		#region Fields
		/// <summary>
		/// Has no initializer and is not assigned by the constructor, so it holds null on a fresh
		/// object. Any call made through it before something assigns it would throw a
		/// NullReferenceException. The fully qualified type name resolves to the same type the
		/// using directives already bring into scope.
		/// </summary>
		private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
		#endregion
		
        #region TestFlags for rules that should only execute once
        /// <summary>
        /// 1010 flags are declared in this region, each an independent bool with its own storage;
        /// setting one never changes another. The explicit false matches the default value a bool
        /// field already gets, so the initializer changes nothing at run time and only states the
        /// starting value. Names ending in _Tablerule_Executed come first, followed by the IACS
        /// corrosion pair and then names ending only in _Executed.
        /// </summary>
        public bool TableDamageExtentCollision_Tablerule_Executed = false;
        public bool TableHSR_CorrAddTable_Tablerule_Executed = false;
        public bool TableHSR_CorrosionMinCorrosion_Tablerule_Executed = false;
        public bool TableHSR_Ch8_Sec5_F_Long_Tablerule_Executed = false;
        public bool TableCH5_Sec2_PartialSafetyFactors_Tablerule_Executed = false;
        /// <summary>
        /// LCF_OK, LCF_Jul2018_OK and LCFFatigue_OK each have their own flag, and LCF_Jan2017_OK
        /// further down has another. Marking one of these as run leaves the others false, so each
        /// variant has to be marked on its own.
        /// </summary>
        public bool LCF_OK_Tablerule_Executed = false;
        public bool LCF_Jul2018_OK_Tablerule_Executed = false;
        public bool LCFFatigue_OK_Tablerule_Executed = false;
        /// <summary>
        /// Its name carries both a Fatigue part and a date. It is separate from the two undated
        /// load-combination flags in the motions-and-accelerations group, so setting any one of
        /// them leaves the others unchanged.
        /// </summary>
        public bool TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed = false;
        /// <summary>
        /// The Kp table flags have one entry for each of the FSM, HSA, HSM, OSA and OST suffixes.
        /// The KpFatigue entries that follow cover only FSM, HSM and OST, so there is no
        /// KpFatigue_HSA or KpFatigue_OSA flag to test.
        /// </summary>
        public bool Kp_FSM_Tablerule_Executed = false;
        public bool Kp_HSA_OK_Tablerule_Executed = false;
        public bool Kp_HSM_OK_Tablerule_Executed = false;
        public bool Kp_OSA_OK_Tablerule_Executed = false;
        public bool Kp_OST_OK_Tablerule_Executed = false;
        /// <summary>
        /// KpFatigue flags sit apart from the Kp flags with the same suffix. For example,
        /// KpFatigue_FSM_Tablerule_Executed being true says nothing about
        /// Kp_FSM_Tablerule_Executed, which keeps its own value.
        /// </summary>
        public bool KpFatigue_FSM_Tablerule_Executed = false;
        public bool KpFatigue_HSM_OK_Tablerule_Executed = false;
        public bool KpFatigue_OST_OK_Tablerule_Executed = false;
        /// <summary>
        /// PW table flags exist for seven suffixes: BSP, BSR, FSM, HSA, HSM, OSA and OST. The
        /// PWFatigue run that follows has five of these and lacks HSA and OSA.
        /// </summary>
        public bool PW_BSP_Tablerule_Executed = false;
        public bool PW_BSR_Tablerule_Executed = false;
        public bool PW_FSM_Tablerule_Executed = false;
        public bool PW_HSA_Tablerule_Executed = false;
        public bool PW_HSM_Tablerule_Executed = false;
        public bool PW_OSA_Tablerule_Executed = false;
        public bool PW_OST_Tablerule_Executed = false;
        /// <summary>
        /// The PWFatigue flags are the fatigue counterparts of the PW flags above and are stored
        /// separately. Both flags of a pair can be true, false or mixed at the same time.
        /// </summary>
        public bool PWFatigue_BSP_Tablerule_Executed = false;
        public bool PWFatigue_BSR_Tablerule_Executed = false;
        public bool PWFatigue_FSM_Tablerule_Executed = false;
        public bool PWFatigue_HSM_Tablerule_Executed = false;
        public bool PWFatigue_OST_Tablerule_Executed = false;
        /// <summary>
        /// Each of these table flags stands alone. Its name does not match any flag in the later
        /// groups that end in plain _Executed, so no second declaration shares its name.
        /// </summary>
        public bool DistributionFactorCF_OK_Tablerule_Executed = false;
        public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed = false;
        public bool PDmin_OK_Tablerule_Executed = false;
        /// <summary>
        /// Fyz table flags cover BSP, OSA and OST, and FyzFatigue covers only BSP and OST. The
        /// external-pressure group further down holds separate rule-level Fyz flags with different
        /// names, so a table flag and a rule flag are tracked apart.
        /// </summary>
        public bool Fyz_BSP_OK_Tablerule_Executed = false;
        public bool Fyz_OSA_OK_Tablerule_Executed = false;
        public bool Fyz_OST_OK_Tablerule_Executed = false;
        public bool FyzFatigue_BSP_OK_Tablerule_Executed = false;
        public bool FyzFatigue_OST_OK_Tablerule_Executed = false;
        /// <summary>
        /// Ka table flags follow the same layout as Kp: FSM, HSA, HSM, OSA and OST. KaFatigue
        /// covers FSM, HSM and OST only.
        /// </summary>
        public bool Ka_FSM_OK_Tablerule_Executed = false;
        public bool Ka_HSA_OK_Tablerule_Executed = false;
        public bool Ka_HSM_OK_Tablerule_Executed = false;
        public bool Ka_OSA_OK_Tablerule_Executed = false;
        public bool Ka_OST_OK_Tablerule_Executed = false;
        public bool KaFatigue_FSM_OK_Tablerule_Executed = false;
        public bool KaFatigue_HSM_OK_Tablerule_Executed = false;
        public bool KaFatigue_OST_OK_Tablerule_Executed = false;
        /// <summary>
        /// The flooded pressure and force table flags are separate fields. Setting
        /// PressureFlooded_OK_Tablerule_Executed does not mark ForceFlooded_OK_Tablerule_Executed
        /// or any of the Table4 to Table7 flags that follow.
        /// </summary>
        public bool PressureFlooded_OK_Tablerule_Executed = false;
        public bool ForceFlooded_OK_Tablerule_Executed = false;
        /// <summary>
        /// Table4, Table5, Table6 and both Table7 variants each get their own flag. Because they
        /// are declared out of numeric order (Table6 after the first Table7), nothing should rely
        /// on declaration order; it has no effect on the values anyway.
        /// </summary>
        public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = false;
        public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = false;
        public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed = false;
        public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = false;
        public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = false;
        /// <summary>
        /// TestingLoadHeight has four dated or undated table flags in this region: this one,
        /// Jan2017, July2020 and July2023. Each must be set on its own. A run that marks the
        /// July2023 table still leaves the undated flag false.
        /// </summary>
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed = false;
        /// <summary>
        /// A single flag covers the minimum net thickness table for primary support members. No
        /// other declaration here shares its name or a variant of it.
        /// </summary>
        public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed = false;
        /// <summary>
        /// The dated corrosion-addition table flags (Jan2018, Jul2019 and the Jul2018 one below)
        /// are kept apart from the undated TableHSR_CorrAddTable flag near the top and from the two
        /// IACS flags. Setting one leaves the rest unchanged.
        /// </summary>
        public bool TableOBBEBEX_CorrAddTableJan2018_Tablerule_Executed = false;
        public bool TableOBBEBEX_CorrAddTableJul2019_Tablerule_Executed = false;
        /// <summary>
        /// The Jan2017 LCF and Ka_OSA flags run alongside their undated counterparts above. Each
        /// pair is two distinct fields, so testing one tells nothing about the other.
        /// </summary>
        public bool LCF_Jan2017_OK_Tablerule_Executed = false;
        public bool Ka_OSA_Jan2017_OK_Tablerule_Executed = false;
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed = false;
        /// <summary>
        /// Another dated corrosion-addition table flag, independent of the Jan2018 and Jul2019
        /// flags just above.
        /// </summary>
        public bool TableDNVGLS11A_CorrAddTableJul2018_Tablerule_Executed = false;
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2020_Tablerule_Executed = false;
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed = false;
        /// <summary>
        /// The IACS corrosion tables have one flag each, so the MELVENIX based table and the S11 table
        /// are marked as run independently.
        /// </summary>
        public bool TableCorrAddTable_IACS_MELVENIX_Tablerule_Executed = false;
        /// <summary>
        /// The partner of the flag declared right after the summary comment above. Neither
        /// initializer refers to the other, and both start false.
        /// </summary>
        public bool TableCorrAddTable_IACS_S11_Tablerule_Executed = false;
        /// <summary>
        /// From here on, flag names drop the Tablerule part and end in _Executed. Each name is
        /// built from a rule-base prefix, the rule's own name, then _Executed. Prefix and rule part
        /// repeat the same word here, but that does not make this flag share storage with any
        /// other.
        /// </summary>
        public bool GetCorrZoneBelowDeck_GetCorrZoneBelowDeck_Executed = false;
        /// <summary>
        /// Seven TotalCorrosionAddition flags follow: plate, stiffener, gross thickness, two
        /// TC1side variants, gross required thickness and max. Get_TC1side and Get_TC1sideS11A are
        /// distinct fields, so marking one variant leaves the other false.
        /// </summary>
        public bool HSR_TotalCorrosionAddition_GetPlate_TC_Executed = false;
        public bool HSR_TotalCorrosionAddition_GetStiffener_TC_Executed = false;
        public bool HSR_TotalCorrosionAddition_GetGrossThickness_Executed = false;
        public bool HSR_TotalCorrosionAddition_Get_TC1side_Executed = false;
        public bool HSR_TotalCorrosionAddition_Get_TC1sideS11A_Executed = false;
        public bool HSR_TotalCorrosionAddition_GetGrossRequiredThickness_Executed = false;
        public bool HSR_TotalCorrosionAddition_GetMax_TC_Executed = false;
        /// <summary>
        /// The LoadEndShorteningCurves flags run unbroken to the GetStiffenerArea entry. Each names
        /// a single step, such as strain at yield or Euler column buckling stress, and each keeps
        /// its own value.
        /// </summary>
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_ElastoPlasticCollapseOfStructuralElements_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_EdgeFunction_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_EquivalentMinYieldStress_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_RelativeStrain_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_StrainAtYieldStress_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_BeamColumnBuckling_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_CriticalStress_C1_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_EquivalentMinYieldStress_R_EHB_Executed = false;
        /// <summary>
        /// EffectiveArea_ApE1 here and NetSectionalArea_ApE further down are separate fields. The
        /// same holds for EffectiveWidth_B_E1 and EffectiveWidth_B_E, so setting the E1 flag leaves
        /// its non-E1 partner false.
        /// </summary>
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveArea_ApE1_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_EulerColumnBucklingStress_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_Beta_E_OK_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveWidth_B_E1_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_EffectiveWidth_B_E_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_NetSectionalArea_ApE_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_CalculateNetSectionalProperties_Executed = false;
        /// <summary>
        /// The four LoadEndShorteningCurves element flags (stiffened plate, stiffener, lengthened,
        /// hard corner) are independent. A run that marks the hard-corner flag does not mark the
        /// other three.
        /// </summary>
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesShortenedStiffenedPlateElement_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesShortenedStiffenerElement_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesLengthenedElement_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_LoadEndShorteningCurvesHardCornerElement_Executed = false;
        public bool LoadEndShorteningCurves_Ch5_App3_3_4_TorsionalBuckling_Executed = false;
        /// <summary>
        /// CriticalStress_C1, C2 and C4 each have a flag; there is no C3 entry among these
        /// declarations. Code that expects a C3 flag will not find one here.
        /// </summary>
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
        /// <summary>
        /// The three IncrementalIterative flags hold no link to each other or to the
        /// LoadEndShorteningCurves flags above, although the names suggest related steps.
        /// </summary>
        public bool IncrementalIterative_Ch5_Sec3_3_3_ElementStrain_Executed = false;
        public bool IncrementalIterative_Ch5_Sec3_3_3_AngleHardCornerLimit_OK_Executed = false;
        public bool IncrementalIterative_Ch5_Sec3_3_3_HardCornerElementExtentFactor_OK_Executed = false;
        /// <summary>
        /// The group prefix is spelled StrengthCarachteristics, and the four flag names use that
        /// spelling exactly. Any reflection or string lookup by name must match it character for
        /// character.
        /// </summary>
        public bool StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = false;
        public bool StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = false;
        public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = false;
        public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = false;
        /// <summary>
        /// The buckling-capacity flags run unbroken to the CurvedPlateInteractionFormula entry.
        /// Many rules are split by case, and each case gets its own flag.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_E_OKReferenceStress_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_F_Long_OKCorrFactorForBCOfStiffeners_Executed = false;
        /// <summary>
        /// Case flags come in complementary pairs, for example OKCaseNot134591113 with OKCase1,
        /// OKCase345 and OKCase91113. Nothing in the declarations ties the pair together, so both
        /// sides can be true, or both false, at the same time.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCaseNot134591113_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase91113_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase345_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_X_Ppp_OKCase1_Executed = false;
        /// <summary>
        /// The C_Y_Ppp case flags overlap in their names (OKCase2 and OKCase2678101214 both mention
        /// case 2). They are still five separate fields; setting the combined-case flag does not
        /// set OKCase2.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase678_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase12_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase1014_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2678101214_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_Y_Ppp_OKCase2_Executed = false;
        /// <summary>
        /// C_Tau_Ppp, C_Ax_Cpp, C_Tg_Cpp and C_Tau_Cpp each have a Not-case flag and a case flag.
        /// The Not variant is its own field, not the inverse of its partner, so both must be read
        /// or written individually.
        /// </summary>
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
        /// <summary>
        /// Limit_Sc and LimitValid_Sc later in this group are separate fields. Marking the
        /// state-limit rule as run leaves the validation rule's flag false, and the reverse.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_Limit_Sc_OKStateLimitStiffenerCapacity_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Sc_OKStressMultiplyerAtCollapse_Executed = false;
        /// <summary>
        /// B_Eff_Sc and B_Eff_1_Sc further down are distinct flags, one with and one without the 1
        /// in the name. Each tracks its own rule.
        /// </summary>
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
        /// <summary>
        /// The lateral load, elastic force and bending-moment flags (P_Z_Sc, F_E_Sc, M_0_Sc,
        /// M_1_Sc) each stand alone. No flag here is computed from another; each holds exactly the
        /// value last assigned to it.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_P_Z_Sc_OKNominalLateralLoadStiffener_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_F_E_Sc_OKIdealElasticBucklingForceStiffener_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_M_0_Sc_OKBendingMomentDueToWOfStiffener_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_M_1_Sc_OKBendingMomentDueToP_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_F_Sc_OKElasticSupportByTheStiffener_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_E_F_Sc_OKDistanceFromPlateToCentreOfFlange_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_LimitValid_Sc_OKValidateStateLimitStiffenerCapacity_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_MinReq_I_Sc_OKMinimumRequiredMomentOfInertiaForStiffenerCapacity_Executed = false;
        /// <summary>
        /// Gamma_C_Elastic_Sc and Gamma_C_Sc earlier in this group are two fields. Code that marks
        /// one does not mark the elastic-buckling variant.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Elastic_Sc_OKStressMultiplierFactorForElasticBucklingLimitSate_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_C_1_OKFactorC1_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_B_Eff_1_Sc_OKEffectiveBreadthOfAttachedPlatesWithoutShearLag_Executed = false;
        /// <summary>
        /// F_Tran here and F_Long at the top of this group, together with the F_Long table flag
        /// near the top of the region, are three separate fields.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_F_Tran_OKCorrFactor_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_PlateInteractionFormula_OK_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_Beta_P_OKFactor_Executed = false;
        /// <summary>
        /// Sigma_Cx and Sigma_Cy are tracked apart. The two interaction-formula flags, for plates
        /// and for curved plates, are also independent of each other.
        /// </summary>
        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cx_OKUltimateBucklingStresses_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_Sigma_Cy_OKUltimateBucklingStresses_Executed = false;
        public bool HSR_Ch8_Sc5_BucklingCapacity_CurvedPlateInteractionFormula_OK_Executed = false;
        /// <summary>
        /// The first block of HullGirderUltimateStrength flags. More flags with the same prefix are
        /// declared further down, after the structural-idealisation block, and they are just as
        /// independent.
        /// </summary>
        public bool HullGirderUltimateStrength_Ch5_Sec2_VerticalHGBendingMomentCriteria_OK_Executed = false;
        public bool HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorUltimateBending_OK_Executed = false;
        public bool HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorDoubleBottomBending_OK_Executed = false;
        public bool HullGirderUltimateStrength_Ch5_Sec2_HG_UltimateBendingLoads_OK_Executed = false;
        public bool HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorMaterialGeometricPrediction_OK_Executed = false;
        /// <summary>
        /// Its rule name repeats CH5_Sec2_PartialSafetyFactors, the same wording as the
        /// TableCH5_Sec2_PartialSafetyFactors table flag near the top. They are still two fields
        /// with different names.
        /// </summary>
        public bool HullGirderUltimateStrength_Ch5_Sec2_CH5_Sec2_PartialSafetyFactors_OK_Executed = false;
        public bool HullGirderUltimateStrength_Ch5_Sec2_SafetyFactorWideContainerShips_OK_Executed = false;
        /// <summary>
        /// The hull-girder-loads flags run unbroken to the Fnlvs strength-assessment entry. The
        /// rule part of each name ends in _OK, often followed by a descriptive suffix.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed = false;
        /// <summary>
        /// QWV_OK appears twice with different suffixes (Positive and Negative). Further down,
        /// Qwvpos and Qwvneg add another positive and negative pair with different casing, so four
        /// distinct flags carry these shear-force names.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = false;
        /// <summary>
        /// The condition predicates (sagging, hogging, intact, flooded, harbour) and their Is-Not
        /// counterparts below are all separate flags. A true IsHarbourCondition flag says nothing
        /// about IsNotHarbourCondition.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed = false;
        /// <summary>
        /// Msw has three plainly named variants (Harbour, SectionScantlings, Seagoing) plus a
        /// numbered Msw_SectionScantlings series below. Each is its own field, so marking one Msw
        /// variant marks none of the others.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSectionScantlings_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed = false;
        /// <summary>
        /// The six QSW flags are split by sagging or hogging and by a trailing 2 or 3 or no number.
        /// Each of the six is stored separately.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging3_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging2_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging3_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging2_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed = false;
        /// <summary>
        /// The numbered Msw_SectionScantlings flags are declared out of order (6, 5, 2, 3, 4, then
        /// unnumbered). The order has no effect on their values.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed = false;
        /// <summary>
        /// Flags with _2024 in the rule name (Cw_2024, Fm_2024, Fnlvh_2024, Fnlvs_2024) sit beside
        /// undated flags such as Cw_OKWaveCoefficient1 and 2 and Fnlvh_OK further down. Dated and
        /// undated variants never share a field.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_2024_OKWaveCoefficient_Executed = false;
        /// <summary>
        /// FBeta has three flags (1, 2 and Fatigue). Each heading-correction variant is recorded
        /// separately.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_2024_OKWaveVBMDistributionFactor_Executed = false;
        /// <summary>
        /// The minimum-moment flags for hogging, sagging and harbour are independent. The sagging
        /// entry's name is spelled Minumum and must be matched exactly as written.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvppos_OKVerticalWaveShearForceHarbourPositive_Executed = false;
        /// <summary>
        /// Ft1, Ft2, Mwt1, Mwt2 and Mwt are five fields. Setting the combined Mwt flag does not set
        /// the component flags.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed = false;
        /// <summary>
        /// The load-case-dependent flags (MwvLC, QwvLC, MwhLC, MwtLC) are separate from the non-LC
        /// flags of the same base name above, such as Mwv_OKSagging.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed = false;
        /// <summary>
        /// The harbour, seagoing and flooded sub-condition flags (HarbourSD, HarbourS, FloodedS,
        /// FloodedSD, SeagoingExtreme) are each their own field. The broader IsHarbourCondition and
        /// IsFloodedCondition flags above are not touched when these are set.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSDCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_2024_OKNonlinearEffectsHog_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsTestingCondition_OK_Executed = false;
        /// <summary>
        /// The buckling and max distribution-factor flags are declared separately from the base Fm
        /// and Fqpos or Fqneg flags, so each variant keeps its own value.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OKWaveVBMDistributionFactorBuckling_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_C_V_OKFactor_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_C_AV_OKFactor_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OKMaxWaveVBMDistributionFactor_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqs_OK_Executed = false;
        /// <summary>
        /// Mst_Max and Mst_P_Max cover two different maxima and are two fields. Each is also
        /// separate from the plain Mst and Mst_P flags below.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_Max_OKMaximumAbsoluteValueOfMstAlongTheShip_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_Max_OKMaximumAbsouluteWaveTorsionalMomentAlongShipLenght_Executed = false;
        /// <summary>
        /// MwvLC_FA has sagging, hogging and S11A entries, each its own field. They are distinct
        /// from the MwvLC sagging and hogging flags above.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_S11A_OK_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_OKPermissibleStillWaterTorsionMomentInSeagoingCondition_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_P_OKPermissibleStillWaterTorsionMomentInHarbourCondition_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_P_Max_OKMaximumAbsoluteValueOfMst_PAlongTheShip_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Max_OKMaxWaveSFMDistributionFactor_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Max_OKMaxWaveSFMDistributionFactor_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Buckling_OKWaveSFDistributionFactorBuckling_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Buckling_OKWaveSFDistributionFactorBuckling_Executed = false;
        /// <summary>
        /// A flag for a rule named AddHullGirderLoadToList. Like every flag here it is a plain
        /// bool, and it records nothing about how many loads were added.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = false;
        /// <summary>
        /// The Fx and XPrime flags come as fatigue and strength pairs. Each side of a pair is a
        /// separate field, so a fatigue run does not mark the strength flag.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed = false;
        /// <summary>
        /// The aft, mid and fore wave-shear-force flags and the Fax, Ffx and Fmx function flags are
        /// six independent fields.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed = false;
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed = false;
        /// <summary>
        /// The Ch1_Symbols group runs unbroken to the Cwp loading-condition entry and holds 28
        /// flags. Names that pair a base symbol with an LC form, such as Cb and Cb_LC or Cwp and
        /// Cwp_LC, are separate fields.
        /// </summary>
        public bool HSR_Ch1_Symbols_L_OKRuleLength_Executed = false;
        public bool HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = false;
        public bool HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = false;
        public bool HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = false;
        public bool HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = false;
        public bool HSR_Ch1_Symbols_V_OKShipSSpeed_Executed = false;
        public bool HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = false;
        public bool HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = false;
        public bool HSR_Ch1_Symbols_PrLev_OKProbabilityLevel_Executed = false;
        /// <summary>
        /// PrLev, PrLev4 and PrLev8 are three flags. Setting PrLev does not mark the two numbered
        /// variants.
        /// </summary>
        public bool HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed = false;
        public bool HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed = false;
        public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = false;
        public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = false;
        /// <summary>
        /// DegreesToRadians_OK2 and DegreesPerRadian_OK are separate flags, even though both names
        /// concern angle units.
        /// </summary>
        public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = false;
        public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = false;
        public bool HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed = false;
        public bool HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed = false;
        public bool HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed = false;
        public bool HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed = false;
        public bool HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed = false;
        /// <summary>
        /// T_SC and T_BAL have no _OK in their names, unlike most neighbours. That difference in
        /// naming has no effect on how the fields behave.
        /// </summary>
        public bool HSR_Ch1_Symbols_T_SCScantlingDraught_Executed = false;
        public bool HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed = false;
        public bool HSR_Ch1_Symbols_L_1_MinThk_OK_Executed = false;
        public bool HSR_Ch1_Symbols_L_2_MinThk_OK_Executed = false;
        public bool HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed = false;
        public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed = false;
        public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = false;
        public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed = false;
        /// <summary>
        /// The motions-and-accelerations flags run unbroken to the AY_Param entry, with a few
        /// ExternalPressure flags placed among them. Declaration order does not group them at run
        /// time; each is just a named field.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = false;
        /// <summary>
        /// An ExternalPressure flag placed inside the motions block. Its Fp name has a matching
        /// form in the motions group, but the two prefixes make them different fields.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = false;
        /// <summary>
        /// The fatigue Fp flags (roll, pitch, surge, sway, the wave-bending and torsion moments,
        /// the accelerations) each have their own field. Marking one fatigue Fp rule as run leaves
        /// all the others false.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = false;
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
        /// <summary>
        /// IsShipWithBilgeKeel and IsNotShipWithBilgeKeel below are two fields. FBK likewise has
        /// separate with and without flags, so there is no single value to flip.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = false;
        /// <summary>
        /// The full-load, normal-ballast and heavy-ballast predicates are three separate flags,
        /// each independent of the others.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = false;
        /// <summary>
        /// Tr has two flags, one from GM and Kr and one specified. Either can be set without the
        /// other.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed = false;
        /// <summary>
        /// AX, AY and AZ, the envelope forms AXenv, AYenv and AZenv, and the unit-load forms AX_U,
        /// AY_U and AZ_U are all separate fields. AZenv also has Pitch and Roll variants further
        /// down with flags of their own.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed = false;
        /// <summary>
        /// The name reads APicthZ, and it must be matched exactly when looked up by string. It is a
        /// separate field from APitchX above.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed = false;
        /// <summary>
        /// Fps has fatigue, ballast-exchange and extreme flags, each stored apart.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchange_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = false;
        /// <summary>
        /// The plain and fatigue load-combination-factor flags here are distinct from the
        /// load-combination table flags near the top of the region.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactorsFatigue_OK_Executed = false;
        /// <summary>
        /// Fr2 and Fr1 are declared in that order and are two fields. The AX_Param and AY_Param
        /// flags that follow are also separate from AX and AY.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed = false;
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed = false;
        /// <summary>
        /// The load-case factor flags come in pairs for each symbol: OKLCFFatigue and OKLCF. The
        /// pairs run from CXG to CWH, then CQW and CWT further down. The fatigue and non-fatigue
        /// flags of one symbol are independent.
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
        /// <summary>
        /// The abaft, forward and not-forward amidships predicates are three flags. No declaration
        /// marks IsForwardOfAmidships and IsNotForwardOfAmidships as opposites, so both can hold
        /// the same value.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed = false;
        /// <summary>
        /// The two internal load-case-number flags are declared with 2 before 1; the order has no
        /// effect.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed = false;
        /// <summary>
        /// The per-variant load-case predicates use suffixes 1 and 2, and for BSR, BSP, OST and OSA
        /// also P or S. Each combination has its own flag, so the BSR_1P flag is separate from
        /// BSR_1S.
        /// </summary>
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
        /// <summary>
        /// The aggregate predicates (IsLoadCaseBSR, BSP, BSRorBSP, HSM, HSA, FSM, OST, OSA) sit
        /// apart from the numbered variants above. Setting IsLoadCaseHSM_OK does not set
        /// IsLoadCaseHSM_1_OK or IsLoadCaseHSM_2_OK.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed = false;
        /// <summary>
        /// The torsional-moment Flp flags for OST and OSA are separate from the general Flp flag
        /// above.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_LC_Enum_OKLoadCaseEDW_Executed = false;
        public bool HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed = false;
        /// <summary>
        /// Ten GetFromLocalStruct flags for coordinate and centre-of-gravity getters. ZG has two
        /// variants (partly filled hold and general), and the DistributedLoad forms are separate
        /// from the plain XG, YG and ZG flags.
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
        /// <summary>
        /// The external-pressure flags run unbroken to the Ka3_OSA_Jan2017 entry. PExternalPressure
        /// has six variant flags here, and PExternalPressureStatic has four more further down; each
        /// is its own field.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed = false;
        /// <summary>
        /// Lambda has a flag for each load-case suffix, with separate Fatigue variants for OST,
        /// BSP, BSR, FSM and HSM. No OSA or HSA fatigue Lambda flag is declared.
        /// </summary>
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
        /// <summary>
        /// The rule-level Kp flags here are separate from the Kp table flags near the top. Marking
        /// the Kp_OKOST rule as run does not mark Kp_OST_OK_Tablerule_Executed.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed = false;
        /// <summary>
        /// Fnl has a general fatigue flag plus one per suffix for extreme operation at sea and for
        /// ballast water exchange. HSM and FSM also split into 1 and 2, and the declaration order
        /// is mixed. Each flag is independent.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1ExtremeOperationAtSea_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1BallastWaterExchange_Executed = false;
        /// <summary>
        /// PWWL has one flag per suffix, and a separate PWWL_IACS flag further down. They do not
        /// share storage.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOST_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSP_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed = false;
        /// <summary>
        /// The exposed-deck coefficient flags are numbered with a trailing 2 or none. Coefficient_N
        /// has five plus an IncreaseTier variant further down, each independent.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK2_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK5_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_L2_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressure_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed = false;
        /// <summary>
        /// The deckhouse-tier predicates from 1st to 7thAndAbove, plus the 3rdOrAbove and
        /// 4thOrAbove forms, are all separate fields. A true 4thOrAbove flag does not imply that
        /// Is4thTierOfDeckhouse or Is5thTierOfDeckhouse is true.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdTierOfDeckhouse_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is4thTierOfDeckhouse_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is5thTierOfDeckhouse_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is6thTierOfDeckhouse_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is7thAndAboveTierOfDeckhouse_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardDeck_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsForecastleDeck_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed = false;
        /// <summary>
        /// Two B1 flags with different suffixes are declared one after the other. Each records its
        /// own rule.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_SuperstructureAndDeckHouse_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed = false;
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
        /// <summary>
        /// The freeboard-type predicates (TypeB, TypeB60, TypeB100, NotTypeB, and TypeA further
        /// down) are separate fields with no link between them.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsOrdinaryStiffener_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsPrimarySupportingMember_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed = false;
        /// <summary>
        /// IsExternalSeaPressureToBeCalculated and its Is-Not partner are two fields. Both start
        /// false, so reading both as false means neither rule has been marked.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotPrimarySupportingMember_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed = false;
        /// <summary>
        /// PDExternalPressureOnExposedDeck has fatigue and two grouped-suffix flags. The
        /// wheel-house-top variant further down is another separate field.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_SetYOnLoadStruct_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed = false;
        /// <summary>
        /// Fh, Fyz and Ka each have per-suffix flags, some with Fatigue variants. These rule-level
        /// flags are distinct from the Fyz and Ka table flags near the top of the region.
        /// </summary>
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
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed = false;
        /// <summary>
        /// PHS, PFS, PBSR, PBSP, POST and POSA are the per-suffix pressure flags. PBSR splits by
        /// starboard and port suffix pairs and by fatigue, giving four fields.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_POSA_OKOSA_Executed = false;
        /// <summary>
        /// PW rule flags cover every suffix, with fatigue variants for OST, BSP, BSR, FSM and HSM.
        /// They are separate from the PW table flags near the top and from the PW_IACS flags
        /// further down.
        /// </summary>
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
        /// <summary>
        /// PExdyn, PExdynWL and the three numbered PExmax flags are independent fields.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PExdyn_OKEnvelopeOfHydrodynamicPressureBelowWL_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExdynWL_OKEnvelopeOfHydrodynamicPressureAtWL_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fxl_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseDeck_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseSide_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotDeckhouseSide_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsStrengthDeck_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotStrengthDeck_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedWheelHouseTop_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureTop_OK_Executed = false;
        /// <summary>
        /// The static, dynamic and combined unit-load force flags are separate, so the combined F_U
        /// flag does not set F_U_S or F_U_D.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_F_U_S_OKStaticForceDueToUnitLoad_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_F_U_D_OKDynamicForceDueToUnitLoad_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_F_U_OKStaticDynamicForceDueToUnitLoad_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalShell_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureSide_OK_Executed = false;
        /// <summary>
        /// The correction-factor flags (Corr1_BSP, Corr2_BSP, Corr_OSA, Corr_FSM, Corr_BSR,
        /// Corr_OST, C_FT_HSM_HSA) each stand alone.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr1_BSP_OKCorrectionFactorBSP_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr2_BSP_OKCorrectionFactorBSP_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr_OSA_OKCorrectionFactorOSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotFrontBulkhead_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardOrSuperDeck_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr_FSM_OKCorrectionFactorFSM_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_C_FT_HSM_HSA_OKCorrectionFactorHSMandHSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_SetWaterLinePosition_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_C_X_OKCoeff_ForGirthDistr_ForHSMAndHSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_DOfCh4Sc5ExposedDeck_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseEndBulkhead_OK_Executed = false;
        /// <summary>
        /// Ka1_OSA, Ka2_OSA and the Jan2017 Ka3_OSA flag below are three fields, separate from
        /// Ka_OKOSA above and the Ka_OSA table flags.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka1_OSA_OKOSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka2_OSA_OKOSA_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr_BSR_OKCorrectionFactorBSR_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr_OST_OKCorrectionFactorOST_Executed = false;
        /// <summary>
        /// The three recess-variable setter flags (plate, stiffener, transverse stiffener) are
        /// independent of one another.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_SetPlateRecessVariables_OKGreenSeaPressure_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_SetStiffenerRecessVariables_OKGreenSeaPressure_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_SetTrvStiffenerRecessVariables_OKGreenSeaPressure_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeckRet_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PMoonpoolPressure_OKMoonpoolPressure_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_FAULS_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_FWVULS_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_IncreaseTier_OfCh4Sc5_OK_Executed = false;
        /// <summary>
        /// CP and its lettered variants CPA to CPE are six separate flags.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_CP_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_CPA_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_CPB_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_CPC_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_CPD_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_CPE_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Pi_Pressure_OKPressureAtCLBLOrWL_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Fz_OK_Executed = false;
        /// <summary>
        /// PEDW has two flags whose suffixes describe opposite comparisons (FybLtFz and FybGteFz).
        /// They are still independent fields and can both be true.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybLtFz_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybGteFz_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PRoll_OK_Executed = false;
        /// <summary>
        /// The PW_IACS flags split by a height comparison and by load-case groups. The last entry
        /// covers HSM1, HSA1, FSM1, OSA1, OST1 and both BSP1 sides. Each of the six PW_IACS flags
        /// is stored separately.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtHwPlusTLC_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLtHwPlusTLC_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR2PBSR2S_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR1PBSR1S_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM2HSA2FSM2OSA2OST2BSP2_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM1HSA1FSM1OSA1OST1BSP1PBSP1S_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_IACS_OK_Executed = false;
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka3_OSA_Jan2017_OKOSA_Executed = false;
        /// <summary>
        /// The internal-pressure flags run unbroken to the P_Ls_3 gas-carrier entry. Predicate and
        /// value flags are mixed, each in its own field.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCargoNotLoadedToUpperDeck_OK_Executed = false;
        /// <summary>
        /// The two HC_CL_Pfch flags carry opposite H1 conditions (less than 0, and greater or equal
        /// to 0). They are separate fields, so both can be marked.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed = false;
        /// <summary>
        /// Kc has a numbered and an unnumbered flag, and K_C_F further down is another field.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed = false;
        /// <summary>
        /// Hair has a fatigue and a non-fatigue flag, each independent.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_ST_OKStillWaterTankTestingPressure_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed = false;
        /// <summary>
        /// HHPL has a numbered 2 and an unnumbered flag. HHPU above is a separate field.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed = false;
        /// <summary>
        /// Pbs, Pbd, PcwS and PcsS each have two variant flags. PcsSSBase is separate again.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidLoad_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastWaterExchange_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_D_0_OKDistanceFlooding_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCorrugated_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsForemostTransverseCorrugatedBulkhead_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBoundaryOfCompartmentIntendedToCarryLiquids_OK_Executed = false;
        /// <summary>
        /// Permeability has two flags (bulk and iron, and specified). The
        /// IsNotPermeabilitySpecified predicate below is another field, not the inverse of
        /// Permeability_OKSpecified.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsPrescriptiveRuleRequirements_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldLoadedToUpperDeck_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotPermeabilitySpecified_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoIronOre_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoIronOre_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLongitudinalStiffener_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseBulkhead_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLongitudinalBulkhead_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSlopedUpperStoolPlate_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSloped_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSloped_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsUpperStoolPlate_OK_Executed = false;
        /// <summary>
        /// PInternalPressure has four variant flags and PInternalPressureStatic five further down.
        /// None of them is linked to IsNotInternalPressure.
        /// </summary>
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
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSeaEmptyOrNone_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInNormalBallastCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsWaterBallast_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotWaterBallast_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotDryBulkCargo_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLiquidLoad_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInHeavyBallastCondition_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentWatertight_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentOpen_OK_Executed = false;
        /// <summary>
        /// PanelAngle and the three GetPanelAlpha flags (Value, 90, 0) are four separate fields.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastTank_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseStiffener_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHatchCoaming_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoHold_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoHold_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoTestingAndOverfilling_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZDeckHatch_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_BreadthOfHatch_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticallyCorrugated_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed = false;
        /// <summary>
        /// Full_L and Full_T each have four flags (cargo or other, with or without Fatigue), eight
        /// fields in all.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed = false;
        /// <summary>
        /// P_Drop_2 here and P_Drop_1 further down are declared in that order and are independent.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_2_OKOverpressure_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed = false;
        /// <summary>
        /// P_Ls has numbered flags 1 to 4, and each of P_Ls_1, P_Ls_3 and P_Ls_4 also has a _Param
        /// variant at the end of this group. A _Param flag is a separate field from the flag
        /// without it.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_OKNormalOperationCargoTanks_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_OKStaticPressureInFloodedCondition_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_OKHarbourCargoTanks_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_2_OKBallastWaterExchangeFlowThrough_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed = false;
        /// <summary>
        /// The sloshing flags (coefficient, pressures, lengths, breadths, coefficients and factors)
        /// are all independent.
        /// </summary>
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
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H2_Pfch_OKH2PartlyFilledCargoHold_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Dc_OKDryCargoFactor_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_K_C_F_OKCoefficient_Executed = false;
        /// <summary>
        /// The transverse-bulkhead static pressure and force flags, and the flooding resultant
        /// pressure and force flags, are four fields.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Bs_Trvbhd_OKDryBulkCargoStaticPressureTransverseBHD_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Bs_Trvbhd_OKDryBulkCargoStaticForceTransverseBHD_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadCarriedOnInternalDeck_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDistributedLoad_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKFatigue_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTankForLiquifiedGas_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_FromTable_OKTestingLoadHeight_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_0BasicStaticPressure_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_OKBallastWaterTanksOverfilling_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Fs_OKPressureHeightInFloodedCondition_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Int_OKPressureInternalStructureInTanks_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_1_OKOverpressure_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Drop_OKDistanceFromTopOfFlowThroughBWEToTopOfCompartment_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHold_OKCargoHoldNotIntendedForBulkCargo_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZBulkheadDeck_OKZBulkheadDeck_Executed = false;
        /// <summary>
        /// The _Param flags for P_Fs, P_Ls_1, Pld, P_Ls_3, P_Ls_4 and Pls are separate from their
        /// base flags declared earlier. Marking a base rule as run does not mark its _Param form.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_Param_OKStaticPressureInFloodedCondition_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_Param_OK_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_Param_OKDynamicLiquidPressure_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_Param_OKHarbourCargoTanks_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_Param_OKBallastWaterTanksOverfilling_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Param_OKFatigue_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_DensityForLiquidPressureLiquidPressure_Executed = false;
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OKHarbourCargoTanksGasCarrierPrismatic_Executed = false;
        /// <summary>
        /// The three UtilityMethods predicates each have their own flag.
        /// </summary>
        public bool UtilityMethods_IsInnerBottomPlating_OK_Executed = false;
        public bool UtilityMethods_IsInnerSidePlate_OK_Executed = false;
        public bool UtilityMethods_IsSideShellPlating_OK_Executed = false;
        /// <summary>
        /// Four structural-idealisation flags, separate from the buckling-capacity group's
        /// effective-breadth flags.
        /// </summary>
        public bool HSR_Ch3_Sc7_StructuralIdealisation_B_Eff_Ye_OKEffectiveBreadthOfAttachedPlatingYielding_Executed = false;
        public bool HSR_Ch3_Sc7_StructuralIdealisation_EquivalentBulbDimensions_OK_Executed = false;
        public bool HSR_Ch3_Sc7_StructuralIdealisation_Alpha_OK_Executed = false;
        public bool HSR_Ch3_Sc7_StructuralIdealisation_P_TrvStiffener_OKPressureTransverseStiffener_Executed = false;
        /// <summary>
        /// A second HullGirderUltimateStrength block, with the residual, grounding damage-extent
        /// and neutral-axis flags. It is independent of the first block and of the
        /// TableDamageExtentCollision table flag.
        /// </summary>
        public bool HullGirderUltimateStrength_Ch5_Sec2_Residual_HGBendingMomentCriteria_OK_Executed = false;
        public bool HullGirderUltimateStrength_Ch5_Sec2_Residual_UltimateBendingLoads_OK_Executed = false;
        public bool HullGirderUltimateStrength_Ch5_Sec2_DamageExtentGrounding_OK_Executed = false;
        public bool HullGirderUltimateStrength_Ch5_Sec2_NeutralAxisCoefficient_OK_Executed = false;
        /// <summary>
        /// Twelve Superstructure flags. IsSuperstructureSide and IsDeckhouseSide here are separate
        /// from the external-pressure flags with similar names, because their prefixes differ.
        /// </summary>
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed = false;
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed = false;
        public bool HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed = false;
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed = false;
        public bool HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed = false;
        public bool HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed = false;
        public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed = false;
        public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Executed = false;
        public bool HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Executed = false;
        public bool HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Executed = false;
        public bool HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Executed = false;
        public bool HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Executed = false;
        /// <summary>
        /// Four buckling flags under this prefix, independent of the buckling-capacity group.
        /// </summary>
        public bool OBBEBEX_CG_0128_Buckling_ZetaWeightFactor_Executed = false;
        public bool OBBEBEX_CG_0128_Buckling_MomentsOfInertia_Executed = false;
        public bool OBBEBEX_CG_0128_Buckling_BucklingUtilisationFactorForEtaForAxiallyCompressedStrutsPillarsAndCrossTies_Executed = false;
        public bool OBBEBEX_CG_0128_Buckling_ElasticCompressiveColumnBucklingStressSigma_EC_Executed = false;
        /// <summary>
        /// The material factor and steel grade flags are two fields.
        /// </summary>
        public bool HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed = false;
        public bool HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed = false;
        /// <summary>
        /// Four prescriptive-buckling flags, each stored on its own.
        /// </summary>
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = false;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed = false;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed = false;
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed = false;
        /// <summary>
        /// Eighteen flags under this Pt5 prefix. Names repeat the prefix inside the rule part, and
        /// variants such as Sec3_2_2_4 and its BaseQwv, QwvHog and QwvSag forms are separate
        /// fields.
        /// </summary>
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Check_Parameter_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Secx_Y_A_A_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Fbow_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_FNL_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_CM_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_1_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Perm_Executed = false;
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_2_Executed = false;
        /// <summary>
        /// Coefficients A to E each have a flag for all seven suffixes. Lref has six, with HSM and
        /// FSM sharing one. F, G and H each have three, with one shared entry for the remaining
        /// suffixes.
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
        /// The C_WV_0, C_QW_0, C_WH_0 and C_WT_0 flags each cover all seven suffixes. They are
        /// separate from the CWV, CQW, CWH and CWT load-case flags earlier, whose names lack the
        /// _0.
        /// </summary>
        public bool LoadCalculationFactors_C_WV_0_OKOSA_Executed = false;
        public bool LoadCalculationFactors_C_WV_0_OKOST_Executed = false;
        public bool LoadCalculationFactors_C_WV_0_OKBSP_Executed = false;
        public bool LoadCalculationFactors_C_WV_0_OKBSR_Executed = false;
        public bool LoadCalculationFactors_C_WV_0_OKHSA_Executed = false;
        public bool LoadCalculationFactors_C_WV_0_OKFSM_Executed = false;
        public bool LoadCalculationFactors_C_WV_0_OKHSM_Executed = false;
        public bool LoadCalculationFactors_C_QW_0_OKOSA_Executed = false;
        public bool LoadCalculationFactors_C_QW_0_OKOST_Executed = false;
        public bool LoadCalculationFactors_C_QW_0_OKBSP_Executed = false;
        public bool LoadCalculationFactors_C_QW_0_OKBSR_Executed = false;
        public bool LoadCalculationFactors_C_QW_0_OKHSA_Executed = false;
        public bool LoadCalculationFactors_C_QW_0_OKFSM_Executed = false;
        public bool LoadCalculationFactors_C_QW_0_OKHSM_Executed = false;
        public bool LoadCalculationFactors_C_WH_0_OKOSA_Executed = false;
        public bool LoadCalculationFactors_C_WH_0_OKOST_Executed = false;
        public bool LoadCalculationFactors_C_WH_0_OKBSP_Executed = false;
        public bool LoadCalculationFactors_C_WH_0_OKBSR_Executed = false;
        public bool LoadCalculationFactors_C_WH_0_OKHSA_Executed = false;
        public bool LoadCalculationFactors_C_WH_0_OKFSM_Executed = false;
        public bool LoadCalculationFactors_C_WH_0_OKHSM_Executed = false;
        public bool LoadCalculationFactors_C_WT_0_OKOSA_Executed = false;
        public bool LoadCalculationFactors_C_WT_0_OKOST_Executed = false;
        public bool LoadCalculationFactors_C_WT_0_OKBSP_Executed = false;
        public bool LoadCalculationFactors_C_WT_0_OKBSR_Executed = false;
        public bool LoadCalculationFactors_C_WT_0_OKHSA_Executed = false;
        public bool LoadCalculationFactors_C_WT_0_OKFSM_Executed = false;
        public bool LoadCalculationFactors_C_WT_0_OKHSM_Executed = false;
        /// <summary>
        /// Nine fatigue load-case factor flags with _0 in the name, independent of the CXS and
        /// similar flags in the load-case group.
        /// </summary>
        public bool LoadCalculationFactors_CXS_0_OKLCFFatigue_Executed = false;
        public bool LoadCalculationFactors_CXP_0_OKLCFFatigue_Executed = false;
        public bool LoadCalculationFactors_CXG_0_OKLCFFatigue_Executed = false;
        public bool LoadCalculationFactors_CYS_0_OKLCFFatigue_Executed = false;
        public bool LoadCalculationFactors_CYG_0_OKLCFFatigue_Executed = false;
        public bool LoadCalculationFactors_CYR_0_OKLCFFatigue_Executed = false;
        public bool LoadCalculationFactors_CZH_0_OKLCFFatigue_Executed = false;
        public bool LoadCalculationFactors_CZR_0_OKLCFFatigue_Executed = false;
        public bool LoadCalculationFactors_CZP_0_OKLCFFatigue_Executed = false;
        /// <summary>
        /// The last two flags are separate fields, and neither has a fatigue or suffix variant
        /// declared.
        /// </summary>
        public bool LoadCalculationFactors_FTL_LC_OK_Executed = false;
        public bool LoadCalculationFactors_FBL_OK_Executed = false;
        #endregion
	}
}
