/*
 * Keeps one shared object that holds a long list of public boolean flags, each named after a rule
 * entry and ending in "_Executed", and every one of them is set to true when the object is built.
 * The static Instance property hands out that object: it builds it on the first read and lets
 * callers replace it or clear it. Both accessors take the same lock, so two threads reading at
 * once can't build two objects. The flags are plain fields with no logic behind them. Each stays
 * true until code holding the object writes to it, and a new object brings all of them back to
 * true.
 */
namespace Scripting
{
    using System.Runtime.CompilerServices;
    using GALDALOR.BRIX.Rules.Runtime;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

    public partial class AllRuleBases
    {
        /// <summary>
        /// Stores the object that Instance returns. It is null until the first get, and it goes
        /// back to null whenever a caller assigns null through the setter. In that case the next
        /// get builds a new object, so a null value is never handed out. The Instance accessors
        /// read and write this field only while they hold the type lock.
        /// </summary>
        private static AllRuleBases _instance = null;

        private IRuleRuntimeServices rts;

        /// <summary>
        /// Every flag from here to the end of the field list is a public instance field set to true
        /// by its initialiser, 892 fields in all. A newly built object therefore reports every
        /// entry as true before anything else touches it, and code that needs a false value has to
        /// write it explicitly. These are fields, not properties, so a write is not checked or
        /// observed. Getting the object through Instance takes the lock only while the reference is
        /// fetched, not while a flag is later read or written. This first run of 22 flags all end
        /// in "_Tablerule_Executed".
        /// </summary>
        public bool LCF_OK_Tablerule_Executed = true;

        public bool LCFFatigue_OK_Tablerule_Executed = true;

        /// <summary>
        /// Kp has five suffixes here: FSM, HSA, HSM, OSA and OST. KpFatigue at 28 to 32 has only
        /// FSM, HSM and OST. The same split between the plain and the Fatigue suffix sets shows up
        /// again in the Kp flags under the external pressure prefix at 736 to 750. Adding a Fatigue
        /// variant for HSA or OSA means adding a new field; it does not come from an existing one.
        /// </summary>
        public bool Kp_FSM_Tablerule_Executed = true;

        public bool Kp_HSA_OK_Tablerule_Executed = true;

        public bool Kp_HSM_OK_Tablerule_Executed = true;

        public bool Kp_OSA_OK_Tablerule_Executed = true;

        public bool Kp_OST_OK_Tablerule_Executed = true;

        public bool KpFatigue_FSM_Tablerule_Executed = true;

        public bool KpFatigue_HSM_OK_Tablerule_Executed = true;

        public bool KpFatigue_OST_OK_Tablerule_Executed = true;

        /// <summary>
        /// PW has seven suffixes: BSP, BSR, FSM, HSA, HSM, OSA and OST. PWFatigue at 48 to 56 has
        /// five of them and leaves out HSA and OSA. The PW flags under the external pressure prefix
        /// at 1016 to 1038 repeat exactly this pattern of seven plain and five Fatigue suffixes.
        /// Setting one PW flag leaves its PWFatigue counterpart unchanged, because each is a
        /// separate field.
        /// </summary>
        public bool PW_BSP_Tablerule_Executed = true;

        public bool PW_BSR_Tablerule_Executed = true;

        public bool PW_FSM_Tablerule_Executed = true;

        public bool PW_HSA_Tablerule_Executed = true;

        public bool PW_HSM_Tablerule_Executed = true;

        public bool PW_OSA_Tablerule_Executed = true;

        public bool PW_OST_Tablerule_Executed = true;

        public bool PWFatigue_BSP_Tablerule_Executed = true;

        public bool PWFatigue_BSR_Tablerule_Executed = true;

        public bool PWFatigue_FSM_Tablerule_Executed = true;

        public bool PWFatigue_HSM_Tablerule_Executed = true;

        public bool PWFatigue_OST_Tablerule_Executed = true;

        /// <summary>
        /// The next 28 flags, up to 112, cover three kinds of names. There are three single
        /// entries, DistributionFactorCF, CoefficientbOfCh4Sc5 and PDmin. Then come the Fyz,
        /// FyzFatigue, Ka and KaFatigue table entries. The last 12 names begin with "Table". All of
        /// them still end in "_Tablerule_Executed" and start as true.
        /// </summary>
        public bool DistributionFactorCF_OK_Tablerule_Executed = true;

        public bool CoefficientbOfCh4Sc5_OK_Tablerule_Executed = true;

        public bool PDmin_OK_Tablerule_Executed = true;

        /// <summary>
        /// Fyz has BSP, OSA and OST, and FyzFatigue at 70 to 72 has BSP and OST. The Fyz flags
        /// under the external pressure prefix at 952 to 968 use a wider set of suffixes, so the two
        /// groups do not pair one to one. Changing a Fyz table flag leaves all of them as they are.
        /// </summary>
        public bool Fyz_BSP_OK_Tablerule_Executed = true;

        public bool Fyz_OSA_OK_Tablerule_Executed = true;

        public bool Fyz_OST_OK_Tablerule_Executed = true;

        public bool FyzFatigue_BSP_OK_Tablerule_Executed = true;

        public bool FyzFatigue_OST_OK_Tablerule_Executed = true;

        /// <summary>
        /// Ka has FSM, HSA, HSM, OSA and OST, and KaFatigue at 84 to 88 has FSM, HSM and OST, which
        /// makes eight table flags. The Ka flags under the external pressure prefix at 970 to 984
        /// are also eight and use the same suffixes, with Fatigue attached to the same three. A new
        /// suffix added on one side therefore has no partner on the other until one is declared.
        /// </summary>
        public bool Ka_FSM_OK_Tablerule_Executed = true;

        public bool Ka_HSA_OK_Tablerule_Executed = true;

        public bool Ka_HSM_OK_Tablerule_Executed = true;

        public bool Ka_OSA_OK_Tablerule_Executed = true;

        public bool Ka_OST_OK_Tablerule_Executed = true;

        public bool KaFatigue_FSM_OK_Tablerule_Executed = true;

        public bool KaFatigue_HSM_OK_Tablerule_Executed = true;

        public bool KaFatigue_OST_OK_Tablerule_Executed = true;

        /// <summary>
        /// These 12 flags, through 112, have names beginning with "Table" followed by a code and a
        /// description. The TestingLoadHeight name here has three further variants at 120 to 124
        /// that differ only by a trailing suffix. Each variant is its own field, so code that
        /// updates one must name the exact variant it means.
        /// </summary>
        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Tablerule_Executed = true;

        public bool TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = true;

        public bool TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = true;

        public bool TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed = true;

        public bool TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = true;

        public bool TableHSR_Ch4_Sc6_Table7_ResultantForce_Tablerule_Executed = true;

        public bool TableRV5_Pt3_Ch6_Sec4_Table_1_CaMax_Tablerule_Executed = true;

        public bool TableRV5_Pt3Ch6Sec5Table4_CsMax_Tablerule_Executed = true;

        public bool TableRV5_Pt3_Ch6_Sec5_Table_2_Tablerule_Executed = true;

        public bool TableRV5_Pt3_Ch6_Sec5_Table_5_Fbdg_Fm_Tablerule_Executed = true;

        public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Tablerule_Executed = true;

        public bool TableRV5_Pt3_Ch10_Sec5_Table_1_CaMax_Tablerule_Executed = true;

        /// <summary>
        /// These seven flags, through 126, repeat stems that already appear above, followed by an
        /// extra dated suffix. LCF_OK at 14 has two such variants here, the TestingLoadHeight entry
        /// at 90 has three, and Ka_OSA_OK at 80 has one. The Table name at 116 has no undated
        /// partner. A dated flag and its undated partner start as true on their own and never
        /// affect each other.
        /// </summary>
        public bool LCF_Jul2018_OK_Tablerule_Executed = true;

        public bool TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed = true;

        public bool Ka_OSA_Jan2017_OK_Tablerule_Executed = true;

        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2020_Tablerule_Executed = true;

        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2023_Tablerule_Executed = true;

        public bool TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed = true;

        public bool LCF_Jan2017_OK_Tablerule_Executed = true;

        /// <summary>
        /// The 70 flags from here to 266 all carry the HSR_Ch4_Sc2_MotionsAndAccelerations_ prefix,
        /// except for five that fall inside this run but use the external pressure prefix. Each
        /// name has a symbol, then "_OK", then an optional description, then "_Executed". All 70
        /// start as true. Changing the initialiser of any one field changes only what a new object
        /// reports for that name.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = true;

        /// <summary>
        /// The Fp flags from 132 to 164 are one strength entry plus fatigue entries for motions,
        /// accelerations and wave loads. The five at 134, 136, 144, 148 and 164 are declared in
        /// this run but use the HSR_Ch4_Sc5_ExternalPressure_ prefix with a SeaPressure suffix for
        /// BSR, BSP, FSM, OST and HSM. Sorting the fields by prefix would move those five next to
        /// the external pressure flags starting at 698.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = true;

        /// <summary>
        /// IsShipWithBilgeKeel here and IsNotShipWithBilgeKeel at 212 are opposite checks held in
        /// two separate fields. A new object sets both to true. Nothing in the class keeps them
        /// opposite to each other, so a caller that changes one must change the other as well if it
        /// wants them to stay consistent.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = true;

        /// <summary>
        /// The two FBK flags differ only in their trailing description, WithoutBilgeKeel here and
        /// WithBilgeKeel at 180. They match the two bilge keel checks at 176 and 212, and each
        /// starts as true.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Kr_OKRollRadiusOfGyration_Executed = true;

        /// <summary>
        /// The three loading-condition checks, IsFullLoadCondition, IsNormalBallastCondition and
        /// IsHeavyBallastCondition, are separate fields. A new object reports all three as true at
        /// once, even though the names describe different conditions. A caller that expects only
        /// one of them to be set has to clear the others itself.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsFullLoadCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNormalBallastCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsHeavyBallastCondition_OK_Executed = true;

        /// <summary>
        /// Tr has two variants, RollPeriodFromGMAndKr and RollPeriodSpecified. The GM and Kr
        /// entries they point to by name are at 216 and 182. Each of these flags is independent and
        /// starts as true.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_RollAmplitude_OK_Executed = true;

        /// <summary>
        /// AX, AY and AZ are the three reference-acceleration flags. The _Param forms of AX and AY
        /// at 264 and 266 are separate fields that carry the same description. AZ has no _Param
        /// form in this list.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_OKReferenceAccelerationLongitudinal_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_OKReferenceAccelerationTransverse_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_OKReferenceAccelerationVertical_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_R_OKVerticalCoordinateOfShipRotationCentre_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitchX_OKAccelerationPitchLongitudinal_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollY_OKAccelerationRollTransverse_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARollZ_OKAccelerationRollVertical_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APicthZ_OKAccelerationPitchVertical_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_IsNotShipWithBilgeKeel_OK_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ts_OKScantlingDraught_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_GM_OKMetacentricHeight_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_FT_OKRatioBetweenDraftAtLoadingConditionAndScantlingDraft_Executed = true;

        /// <summary>
        /// ARoll and APitch are followed by the three envelope flags AXenv, AYenv and AZenv at 224
        /// to 228. AZenv has two further forms, AZenv_Pitch and AZenv_Roll, at 246 and 248. That
        /// makes five envelope flags, and each one is set and read on its own.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_ARoll_OKRollAcceleration_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_APitch_OKPitchAcceleration_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AXenv_OKEnvelopeLongitudinalAcceleration_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AYenv_OKEnvelopeTransverseAcceleration_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_OKEnvelopeVerticalAcceleration_Executed = true;

        /// <summary>
        /// Fps has three variants, Fatigue, BallastExchange and Extreme. Ffa at 236 follows them
        /// with a fatigue coefficient description. The four correction factor flags F_Vib, F_R, F_L
        /// and F_V at 238 to 244 come after it.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKBallastExchange_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKExtreme_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Ffa_OKFatigueCoefficient_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_Vib_OK_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_R_OK_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_L_OKCorrectionFactorBasedOnLEvelopeAccelerationX_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_F_V_OKCorrectionFactorBasedOnSpeedEvelopeAccelerationX_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Pitch_OKEnvelopeVerticalAccelerationInHeadSea_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZenv_Roll_OKEnvelopeVerticalAccelerationInBeamSea_Executed = true;

        /// <summary>
        /// The three flags with a _U suffix, for AX, AY and AZ, each carry a description about deck
        /// cargo units and heavy equipment. They are separate from the plain AX, AY and AZ flags at
        /// 196 to 200, and each of the six starts as true.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_U_OKEnvelopeLongitudinalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = true;

        /// <summary>
        /// LoadCombinationFactors and LoadCombinationFactorsFatigue form the plain and fatigue pair
        /// for this prefix. The LCF table flags at 14 and 16 follow the same plain-then-fatigue
        /// order. Fr2 is declared before Fr1 at 260 and 262, which affects reading order only, not
        /// behaviour.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactorsFatigue_OK_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed = true;

        /// <summary>
        /// These are the last two flags of the motions group, the _Param forms of AX and AY. They
        /// keep their own values, separate from the flags at 196 and 198.
        /// </summary>
        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed = true;

        public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed = true;

        /// <summary>
        /// The 28 flags from here to 322 carry the HSR_Ch1_Symbols_ prefix. Most of their names
        /// follow the symbol_OK plus description pattern. A few do not: T_SCScantlingDraught at 308
        /// and T_BALBallastDraughtMinimumMidship at 310 have no "_OK" part, and L_1_MinThk and
        /// L_2_MinThk at 312 and 314 put "_OK" at the end. Code that builds or matches these names
        /// from parts has to handle both patterns.
        /// </summary>
        public bool HSR_Ch1_Symbols_L_OKRuleLength_Executed = true;

        public bool HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = true;

        public bool HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = true;

        public bool HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = true;

        public bool HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = true;

        public bool HSR_Ch1_Symbols_V_OKShipSSpeed_Executed = true;

        public bool HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = true;

        public bool HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = true;

        /// <summary>
        /// PrLev has three forms, a general one and the PrLev4 and PrLev8 variants. These are three
        /// fields, so setting the general one leaves the two numbered ones at true.
        /// </summary>
        public bool HSR_Ch1_Symbols_PrLev_OKProbabilityLevel_Executed = true;

        public bool HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed = true;

        public bool HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed = true;

        public bool HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = true;

        public bool HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = true;

        /// <summary>
        /// DegreesToRadians_OK2 and DegreesPerRadian_OK at 300 are two distinct names. The first
        /// ends in OK2 with no plain OK partner in this list. Names are kept exactly as declared,
        /// since any code that refers to them does so by these exact spellings.
        /// </summary>
        public bool HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = true;

        public bool HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = true;

        public bool HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed = true;

        public bool HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed = true;

        public bool HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed = true;

        public bool HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed = true;

        public bool HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed = true;

        public bool HSR_Ch1_Symbols_T_SCScantlingDraught_Executed = true;

        public bool HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed = true;

        public bool HSR_Ch1_Symbols_L_1_MinThk_OK_Executed = true;

        public bool HSR_Ch1_Symbols_L_2_MinThk_OK_Executed = true;

        public bool HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed = true;

        /// <summary>
        /// Cb_LC and Cwp_LC at 322 are the loading-condition forms of Cb at 290 and Cwp at 320.
        /// Each plain flag and its _LC partner are separate fields.
        /// </summary>
        public bool HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed = true;

        public bool HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = true;

        public bool HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed = true;

        /// <summary>
        /// The 67 flags from here to 456 carry the HSR_Ch4_Sc4_LoadCases_ prefix. The first 22,
        /// through 366, form 11 pairs, and CQW at 372 and CWT at 384 add two more, making 13 pairs.
        /// In every pair the OKLCFFatigue flag comes before the OKLCF flag. The two flags in a pair
        /// never share a value, so setting the fatigue one leaves the strength one at true.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CXG_OKLCF_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CXP_OKLCF_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed = true;
        
        public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CWV_OKLCF_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CWH_OKLCF_Executed = true;

        /// <summary>
        /// IsAbaftOfAmidships, IsForwardOfAmidships and IsNotForwardOfAmidships at 376 are three
        /// separate position checks. A new object sets all three to true, which includes both
        /// IsForwardOfAmidships and its negation.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_IsAbaftOfAmidships_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsForwardOfAmidships_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CQW_OKLCF_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsNotForwardOfAmidships_OK_Executed = true;

        /// <summary>
        /// The internal load case number flags are declared with Number2 first and Number1 second.
        /// LC_Enum at 454 is a third, separate LC flag.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber2_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_LC_OKInternalLoadCaseNumber1_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_Flp_OKFactorDependingOnLongitudinalPositionAlingTheShip_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCFFatigue_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_CWT_OKLCF_Executed = true;

        /// <summary>
        /// These 22 flags, through 430, name single load cases. HSM, HSA and FSM each have _1 and
        /// _2 forms. BSR, BSP, OST and OSA each have four forms: _1P, _2P, _1S and _2S. Covering a
        /// new case means declaring a new field; none is derived from another.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_1_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_2_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_1_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_2_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_1_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_2_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1P_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2P_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_1S_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_2S_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1P_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2P_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_1S_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_2S_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1P_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2P_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_1S_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_2S_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1P_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2P_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_1S_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_2S_OK_Executed = true;

        /// <summary>
        /// These eight flags cover whole load case families: BSR, BSP, BSRorBSP, HSM, HSA, FSM, OST
        /// and OSA. Nothing derives their values from the single-case flags at 388 to 430. For
        /// example, setting IsLoadCaseBSR_1P to false leaves IsLoadCaseBSR and IsLoadCaseBSRorBSP
        /// at true.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSR_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSP_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseBSRorBSP_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSM_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseHSA_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseFSM_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOST_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_IsLoadCaseOSA_OK_Executed = true;

        /// <summary>
        /// IsStaticLoadScenario is followed by the Flp forms for OST and OSA at 450 and 452. Those
        /// two are separate from the general Flp flag at 382.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_IsStaticLoadScenario_OK_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_Flp_OST_OKFactorForTorsionalMomentOST_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_Flp_OSA_OKFactorForTorsionalMomentOSA_Executed = true;

        public bool HSR_Ch4_Sc4_LoadCases_LC_Enum_OKLoadCaseEDW_Executed = true;

        /// <summary>
        /// TR_NonDim is the last flag with the load cases prefix. The next flag starts the hull
        /// girder loads run.
        /// </summary>
        public bool HSR_Ch4_Sc4_LoadCases_TR_NonDim_OKNonDimensionalRollPeriod_Executed = true;

        /// <summary>
        /// The 110 flags from here to 676 carry the HSR_Ch4_Sc3_HullGirderLoads_ prefix. Many
        /// symbols come in several forms, such as hogging and sagging, strength and fatigue, or Max
        /// and Buckling. Each form is a separate field that starts as true.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForcePositive_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_QWV_OKVerticalWaveShearForceNegative_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = true;

        /// <summary>
        /// The condition checks in this run are spread across several places. The first set is at
        /// 472 to 484, IsNotFloodedCondition is at 524, three more are at 576 to 580, and
        /// IsFloodedSCondition, IsFloodedSDCondition and IsTestingCondition are at 588 to 594.
        /// Searching by the IsXxxCondition pattern finds all of them; searching by position does
        /// not.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvs_OKVerticalWaveBendingMomentSagging_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotHarbourCondition_OK_Executed = true;

        /// <summary>
        /// Msw has three named variants, Harbour, SectionScantlings and Seagoing, at 486 to 490.
        /// These are separate from the six numbered Msw_SectionScantlings flags at 512 to 522.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKHarbour_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSectionScantlings_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_OKSeagoing_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed = true;

        /// <summary>
        /// The six QSW flags are declared in the order Sagging3, Sagging2, Hogging3, Hogging2,
        /// Sagging and Hogging. The number is part of each name. A search for the Sagging flag by
        /// prefix alone matches three fields.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging3_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging2_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging3_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging2_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionSagging_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_QSW_OKVerticalWaveShearForceStillWaterConditionHogging_Executed = true;

        /// <summary>
        /// IsSectionScantlings and IsNotSectionScantlings form another pair of opposite checks held
        /// in separate fields. Both start as true, and nothing keeps them opposite.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_IsSectionScantlings_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotSectionScantlings_OK_Executed = true;

        /// <summary>
        /// The six Msw_SectionScantlings flags are declared as OK6, OK5, OK2, OK3, OK4 and then
        /// plain OK. Declaration order has no effect on behaviour, but code that walks these names
        /// by number should not rely on where they sit in the file.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK6_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK5_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK2_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK3_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK4_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Msw_SectionScantlings_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsNotFloodedCondition_OK_Executed = true;

        /// <summary>
        /// Several flags carry a year suffix after the symbol: Cw at 526, Fm at 536, Fnlvh at 582,
        /// and two Fnlvs forms at 584 and 586. Undated partners with the same symbol exist for Cw
        /// at 638 and 640, for Fnlvh at 674 and for Fnlvs at 676. Fm has the _Buckling and _Max
        /// forms at 596 and 604 instead.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_2024_OKWaveCoefficient_Executed = true;

        /// <summary>
        /// FBeta has three forms: HeadingCorrectionFactor1, HeadingCorrectionFactor2 and
        /// HeadingCorrectionFactorFatigue. Each is a separate field.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor1_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactor2_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_FBeta_OKHeadingCorrectionFactorFatigue_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_2024_OKWaveVBMDistributionFactor_Executed = true;

        /// <summary>
        /// The three minimum still-water bending moment flags, Mswhmin, Mswsmin and Mswpmin, are
        /// spelled exactly as declared. Any code that refers to one must use that spelling.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswhmin_OKMinimumVerticalStillWaterBendingMomentHogging_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswsmin_OKMinumumVerticalStillWaterBendingMomentSagging_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mswpmin_OKVerticalStillWaterBendingMomentHarbour_Executed = true;

        /// <summary>
        /// Fqpos and Fqneg have three forms each: plain here at 544 and 546, _Max at 626 and 628,
        /// and _Buckling at 630 and 632. The Qwvpos, Qwvneg and Qwvppos flags at 548 to 552 are
        /// separate again.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_OKNegativeVerticalWaveShearForceFactor_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvpos_OKVerticalWaveShearForcePositive_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvneg_OKVerticalWaveShearForceNegative_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvppos_OKVerticalWaveShearForceHarbourPositive_Executed = true;
        
        /// <summary>
        /// Ft1 and Ft2 come before Mwt1, Mwt2 and the combined Mwt at 558 to 562. The combined flag
        /// is a field of its own, so its value does not follow from the two component flags.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Ft1_OKWaveTorsionalMomentDistributionFactor_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed = true;

        /// <summary>
        /// The LC forms start with MwvLC Sagging and Hogging, then QwvLC OK2 before OK1, then MwhLC
        /// and MwtLC. The fatigue forms MwvLC_FA at 614 to 618 and the maximum form MwtLC_Max at
        /// 612 are further separate fields.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKSagging_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_OKHogging_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK2_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_QwvLC_OK1_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSDCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_2024_OKNonlinearEffectsHog_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagFatigueAssessment_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_2024_OKNonlinearEffectsSagStrengthAssessment_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_IsTestingCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OKWaveVBMDistributionFactorBuckling_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_C_V_OKFactor_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_C_AV_OKFactor_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_C_AF_OKFactor_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fm_Max_OKMaxWaveVBMDistributionFactor_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Qsw_Min_OK_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqs_OK_Executed = true;

        /// <summary>
        /// The still-water torsion flags include Mst_Max here, Mst at 620, Mst_P at 622 and
        /// Mst_P_Max at 624. Each of the four holds its own value.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_Max_OKMaximumAbsoluteValueOfMstAlongTheShip_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_MwtLC_Max_OKMaximumAbsouluteWaveTorsionalMomentAlongShipLenght_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentSagging_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_OKFatigueAssesmentHogging_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_MwvLC_FA_S11A_OK_Executed = true;
        
        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_OKPermissibleStillWaterTorsionMomentInSeagoingCondition_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_P_OKPermissibleStillWaterTorsionMomentInHarbourCondition_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Mst_P_Max_OKMaximumAbsoluteValueOfMst_PAlongTheShip_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Max_OKMaxWaveSFMDistributionFactor_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Max_OKMaxWaveSFMDistributionFactor_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Buckling_OKWaveSFDistributionFactorBuckling_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Buckling_OKWaveSFDistributionFactorBuckling_Executed = true;

        /// <summary>
        /// AddHullGirderLoadToList names an action on a list. Like every other field here, though,
        /// it is a single bool that starts as true.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = true;

        /// <summary>
        /// Fx has a Fatigue and a Strength form. The four XPrime flags for Vwsf and Vwbm at 646 to
        /// 652 follow the same fatigue-then-strength order. XPrime_Wtm and XPrime_Hwbm at 654 and
        /// 656 have only one form each.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorFatigue_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fx_OKShipOperationFactorStrength_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceFatigue_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwsf_OKXPrimeForVerticalWaveShearForceStrength_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentFatigue_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Vwbm_OKXPrimeForVerticalWaveBendingMomentStrength_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed = true;

        /// <summary>
        /// The wave shear force flags continue with Qwvh and Qwvs. Then come the three VSF position
        /// flags, Aft, Mid and Fore, at 662 to 666, and the Fax, Ffx and Fmx function flags at 668
        /// to 672.
        /// </summary>
        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed = true;

        public bool HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed = true;

        /// <summary>
        /// The 10 flags from here to 696 carry the HSR_Ch4_DesignLoads_GetFromLocalStruct_ prefix.
        /// They cover X, Y and Z, the three centre-of-gravity coordinates, and three
        /// _DistributedLoad forms.
        /// </summary>
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed = true;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed = true;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed = true;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed = true;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed = true;

        /// <summary>
        /// ZG has two forms here, PartlyFilledBulkCargoHold and General, and ZG_DistributedLoad at
        /// 696 is a third. XG and YG have one plain form and one _DistributedLoad form each.
        /// </summary>
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed = true;
        
        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed = true;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed = true;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed = true;

        public bool HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateZ_Executed = true;

        /// <summary>
        /// The 240 flags from here to 1176 carry the HSR_Ch4_Sc5_ExternalPressure_ prefix, which
        /// makes this the largest run in the class. The first six are PExternalPressure variants.
        /// Their static counterpart, PExternalPressureStatic at 1054 to 1060, has four variants and
        /// no superstructure forms. Every one of these flags starts as true.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureSideStrengthMember_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKSuperstructureOtherMembers_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureFlooded_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExposedDeck_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKExternalSeaPressureGeneral_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed = true;

        /// <summary>
        /// The 12 Lambda flags follow the same split as PW: five fatigue forms for OST, BSP, BSR,
        /// FSM and HSM, and seven plain forms for OSA, OST, BSP, FSM, BSR, HSM and HSA. The plain
        /// forms are declared in a different order from the fatigue ones.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed = true;

        /// <summary>
        /// The eight Kp flags have the same suffix sets as the Kp and KpFatigue table flags at 18
        /// to 32. The fatigue forms cover OST, FSM and HSM, and the plain forms cover OSA, OST,
        /// FSM, HSA and HSM. Keeping the two groups matched means adding or removing suffixes in
        /// both places.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed = true;

        /// <summary>
        /// The 19 Fnl flags are one Fatigue form plus an ExtremeOperationAtSea form and a
        /// BallastWaterExchange form for each of nine cases: HSM1, HSM2, HSA, FSM1, FSM2, BSR, BSP,
        /// OST and OSA. They are not declared in case order. For example, HSM1ExtremeOperationAtSea
        /// is at 754 while HSM1BallastWaterExchange is at the end, at 788.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1ExtremeOperationAtSea_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSABallastWaterExchange_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTBallastWaterExchange_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSAExtremeOperationAtSea_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSABallastWaterExchange_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1BallastWaterExchange_Executed = true;

        /// <summary>
        /// The seven PWWL flags cover OSA, OST, BSP, BSR, FSM, HSA and HSM. There are no fatigue
        /// forms. PWWL_IACS at 1174 is a separate eighth flag.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOST_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSP_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed = true;

        /// <summary>
        /// HW keeps its unusual repeated name as declared, and ZWaterLine follows it at 806.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed = true;

        /// <summary>
        /// The exposed-deck coefficient flags come as two forms named OK2 and OK. The Coefficient_N
        /// flags at 812 to 820 are declared from OK5 down to OK, and Coefficient_N_IncreaseTier at
        /// 1138 is another separate field.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK2_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK5_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK_Executed = true;

        /// <summary>
        /// The exposed deck load flags cover both distributed and unit loads.
        /// PExposedDeckDistributedLoad, PStaticPressure, F_ExposedDeckUnitLoad and MU are here. The
        /// unit load force flags F_U_S, F_U_D and F_U are at 1084 to 1088, and IsUnitLoad and
        /// IsDistributedLoad are at 902 and 904.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed = true;
        
        public bool HSR_Ch4_Sc5_ExternalPressure_L2_OK_Executed = true;

        /// <summary>
        /// PAmin, PSI and PA are the lateral pressure flags for superstructure sides and end
        /// bulkheads. Their names contain misspellings, and those must be matched exactly as
        /// declared.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressure_Executed = true;
        
        public bool HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PA_LateralPressureForSuperstructureEndBulkheadsAndDeckhouseWalls_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_COfCh4Sc5ExposedDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK2_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_CbOfCh4Sc5ExposedDeck_OK_Executed = true;

        /// <summary>
        /// Deckhouse tier checks are spread out. Is1stTierOfDeckhouse is at 882, the 2nd through
        /// 7thAndAbove forms are at 848 to 858, and the 3rdOrAbove and 4thOrAbove forms are at 866
        /// and 868. These overlap by name, yet a new object sets every one to true, so several tier
        /// checks report true at once.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_IsUnprotectedFrontBulkhead_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Is2ndTierOfDeckhouse_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdTierOfDeckhouse_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Is4thTierOfDeckhouse_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Is5thTierOfDeckhouse_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Is6thTierOfDeckhouse_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Is7thAndAboveTierOfDeckhouse_OK_Executed = true;

        /// <summary>
        /// IsFreeboardDeck, IsForecastleDeck and IsSuperDeck are separate fields.
        /// IsFreeboardOrSuperDeck at 1102 is a combined check and does not follow from them.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsForecastleDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Is3rdOrAboveTierOfDeckhouse_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Is4thOrAboveTierOfDeckhouse_OK_Executed = true;

        /// <summary>
        /// The two B1 flags differ only in their trailing description. Code has to name the exact
        /// field, because the symbol part alone matches both.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKBreadthOfDeckhouseAtPositionConsidered_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_B1_OKActualMaximumBreadthOfShipDeckhouseAtConsideredPosition_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Lll_OKFreeboardLength_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_SuperstructureAndDeckHouse_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedWheelHouseTop_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureEndBulkhead_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Is1stTierOfDeckhouse_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsProtectedFrontBulkhead_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsSideBulkhead_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsAftEndBulkhead_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsFrontBulkhead_OK_Executed = true;

        /// <summary>
        /// Bx and Tlci are descriptive flags for a cross section. The ShipS and AtTheWaterline
        /// wording is part of their names.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Bx_OKMouldedBreadthAtTheWaterlineInTheConsideredCrossSection_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Tlci_OKDraughtInTheConsideredCrossSectionInTheConsideredLoadingCondition_Executed = true;

        /// <summary>
        /// This run holds several pairs of opposite checks, each pair being two separate fields.
        /// Examples are IsNotAftEndBulkhead with IsAftEndBulkhead at 888, the machinery casing pair
        /// at 898 and 900, and the type B freeboard pair at 906 and 912. Others are the external
        /// sea pressure pair at 920 and 922, the waterline pair at 928 and 930, and
        /// IsNotFrontBulkhead at 1100 with IsFrontBulkhead at 890. A new object sets both sides of
        /// every pair to true.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotAftEndBulkhead_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedPartOfMachineryCasing_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExposedPartOfMachineryCasing_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsUnitLoad_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsDistributedLoad_OK_Executed = true;

        /// <summary>
        /// The freeboard type checks are IsTypeBFreeboardShip, IsTypeB60FreeboardShip,
        /// IsTypeB100FreeboardShip, IsNotTypeBFreeboardShip and IsTypeAFreeboardShip at 1040. All
        /// five start as true, and nothing makes them mutually exclusive.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeBFreeboardShip_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB60FreeboardShip_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeB100FreeboardShip_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotTypeBFreeboardShip_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsOrdinaryStiffener_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsPrimarySupportingMember_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalSeaPressureToBeCalculated_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotExternalSeaPressureToBeCalculated_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsUpperDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotPrimarySupportingMember_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotUnderWaterline_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsUnderWaterline_OK_Executed = true;

        /// <summary>
        /// PDExternalPressureOnExposedDeck has three forms: Fatigue, HSMHSAFSM and BSRBSPOSTOSA.
        /// PDExternalPressureOnExposedWheelHouseTop at 1080 is a separate fourth PD flag.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKHSMHSAFSM_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedDeck_OKBSRBSPOSTOSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_SetYOnLoadStruct_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsLowestTierOfUnprotectedFronts_OK_Executed = true;

        /// <summary>
        /// The five Fh flags are FSMFatigue, HSMFatigue, FSM, HSA and HSM. Like the other fatigue
        /// splits in this class, they have no fatigue form for HSA.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKFSM_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fh_OKHSM_Executed = true;

        /// <summary>
        /// The nine Fyz flags are four fatigue forms for OST, BSP, FSM and HSM, and five plain
        /// forms for OSA, OST, BSP, FSM and the combined HSMAndHSA. The combined form means there
        /// is no separate plain HSA flag for Fyz.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSTFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSPFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKOST_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKBSP_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKFSM_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fyz_OKHSMAndHSA_Executed = true;

        /// <summary>
        /// The eight Ka flags mix fatigue and plain forms in declaration order. Their suffix sets
        /// match the Ka and KaFatigue table flags at 74 to 88.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOSTFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKOST_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKFSM_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Ka_OKHSM_Executed = true;

        /// <summary>
        /// InterpolateValue is a single flag. The PHS, PFS, PBSR, PBSP, POST and POSA pressure
        /// flags follow it at 988 to 1014.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_InterpolateValue_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PHS_OKHSM_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PFS_OKFSM_Executed = true;

        /// <summary>
        /// The four PBSR flags pair a BSR1S-BSR2S form and a BSR1P-BSR2P form, each in a plain and
        /// a fatigue version. Their order is starboard, port, starboard fatigue, port fatigue.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2S_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2P_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1SBSR2SFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PBSR_OKBSR1PBSR2PFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSPFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PBSP_OKBSP_Executed = true;
        
        public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOSTFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_POST_OKOST_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_POSA_OKOSA_Executed = true;

        /// <summary>
        /// The 12 PW flags repeat the split of the PW table flags: five fatigue forms for OST, BSP,
        /// BSR, FSM and HSM, and seven plain forms. The six PW_IACS flags at 1162 to 1172 are
        /// separate and use their own suffixes.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsTypeAFreeboardShip_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_XLL_OK_Executed = true;

        /// <summary>
        /// The hydrodynamic envelope flags are PExdyn and PExdynWL, followed by three PExmax forms
        /// numbered 3, 2 and then unnumbered.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PExdyn_OKEnvelopeOfHydrodynamicPressureBelowWL_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExdynWL_OKEnvelopeOfHydrodynamicPressureAtWL_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed = true;

        /// <summary>
        /// Fxl, Fyb and Fyb1 are followed later by Fz at 1154. The two PEDW flags at 1156 and 1158
        /// have names that refer to Fyb and Fz, but they are plain fields and are not computed from
        /// those flags.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Fxl_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fyb_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fyb1_OK_Executed = true;

        /// <summary>
        /// P_HC is a single green sea flag. The three Set*RecessVariables flags at 1124 to 1128
        /// also use the GreenSeaPressure description, but each is separate.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_P_HC_OKGreenSeaLoadAtHatchCover_Executed = true;

        /// <summary>
        /// This run holds the deckhouse and deck checks. IsDeckhouseDeck is here, IsDeckhouseSide
        /// and IsNotDeckhouseSide are at 1072 and 1074, IsStrengthDeck and IsNotStrengthDeck at
        /// 1076 and 1078, and IsSuperstructureTop at 1082.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseSide_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotDeckhouseSide_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsStrengthDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotStrengthDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PDExternalPressureOnExposedWheelHouseTop_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureTop_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_F_U_S_OKStaticForceDueToUnitLoad_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_F_U_D_OKDynamicForceDueToUnitLoad_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_F_U_OKStaticDynamicForceDueToUnitLoad_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsExternalShell_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsSuperstructureSide_OK_Executed = true;

        /// <summary>
        /// The correction factor flags are Corr1_BSP, Corr2_BSP, Corr_OSA, Corr_FSM, C_FT_HSM_HSA
        /// at 1106, Corr_BSR at 1120 and Corr_OST at 1122. BSP is the only case with two numbered
        /// forms.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Corr1_BSP_OKCorrectionFactorBSP_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Corr2_BSP_OKCorrectionFactorBSP_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Corr_OSA_OKCorrectionFactorOSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsNotFrontBulkhead_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsFreeboardOrSuperDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Corr_FSM_OKCorrectionFactorFSM_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_C_FT_HSM_HSA_OKCorrectionFactorHSMandHSA_Executed = true;

        /// <summary>
        /// SetWaterLinePosition and C_X are declared next to each other. C_X carries a description
        /// covering HSM and HSA together.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_SetWaterLinePosition_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_C_X_OKCoeff_ForGirthDistr_ForHSMAndHSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_DOfCh4Sc5ExposedDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseEndBulkhead_OK_Executed = true;

        /// <summary>
        /// Ka1_OSA and Ka2_OSA are followed by Ka3_OSA at 1176, which adds a dated suffix. These
        /// three sit apart from the eight Ka flags at 970 to 984.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka1_OSA_OKOSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Ka2_OSA_OKOSA_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Corr_BSR_OKCorrectionFactorBSR_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Corr_OST_OKCorrectionFactorOST_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_SetPlateRecessVariables_OKGreenSeaPressure_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_SetStiffenerRecessVariables_OKGreenSeaPressure_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_SetTrvStiffenerRecessVariables_OKGreenSeaPressure_Executed = true;

        /// <summary>
        /// IsExposedDeckRet is separate from IsExposedDeck at 918. PMoonpoolPressure, FAULS and
        /// FWVULS follow it.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_IsExposedDeckRet_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PMoonpoolPressure_OKMoonpoolPressure_Executed = true;
        
        public bool HSR_Ch4_Sc5_ExternalPressure_FAULS_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_FWVULS_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_IncreaseTier_OfCh4Sc5_OK_Executed = true;

        /// <summary>
        /// CP and the five lettered forms CPA through CPE make six coefficient flags. Pi_Pressure
        /// at 1152 follows them.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_CP_OK_Executed = true;
        
        public bool HSR_Ch4_Sc5_ExternalPressure_CPA_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_CPB_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_CPC_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_CPD_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_CPE_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Pi_Pressure_OKPressureAtCLBLOrWL_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_Fz_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybLtFz_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PEDW_OKFybGteFz_Executed = true;

        /// <summary>
        /// PRoll is a single flag. The six PW_IACS flags follow, split by height ranges and load
        /// case groups as their names state.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_PRoll_OK_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtHwPlusTLC_Executed = true;
        
        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKZGtTLCAndZLtHwPlusTLC_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR2PBSR2S_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKBSR1PBSR1S_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM2HSA2FSM2OSA2OST2BSP2_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PW_IACS_OKHSM1HSA1FSM1OSA1OST1BSP1PBSP1S_Executed = true;

        public bool HSR_Ch4_Sc5_ExternalPressure_PWWL_IACS_OK_Executed = true;

        /// <summary>
        /// This is the last flag with the external pressure prefix. The next flag starts the
        /// internal pressures and forces run.
        /// </summary>
        public bool HSR_Ch4_Sc5_ExternalPressure_Ka3_OSA_Jan2017_OKOSA_Executed = true;
        
        /// <summary>
        /// The 175 flags from here to 1526 carry the HSR_Ch4_Sc6_InternalPressuresAndForces_
        /// prefix. Like the other runs, they mix value entries with many Is and IsNot checks that
        /// are all true on a new object.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed = true;

        /// <summary>
        /// The HC flags are spread out. There are two loaded-to-deck forms here, two Pfch forms at
        /// 1186 and 1188, and PartiallyFilled and Full forms at 1354 and 1356. Each form is its own
        /// field.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_HeavyBulkCargoNotLoadedToUpperDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqual0_Executed = true;

        /// <summary>
        /// The Pfch geometry flags are H11, H22, B2 and H1 here, and H2_Pfch sits apart at 1468. A
        /// search by position misses H2_Pfch.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H11_Pfch_OKH11PartlyFilledCargoHold_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H22_Pfch_OKH22PartlyFilledCargoHold_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B2_Pfch_OKB2PartlyFilledCargoHold_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H1_Pfch_OKH1PartlyFilledCargoHold_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed = true;
        
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed = true;

        /// <summary>
        /// Kc has two forms, declared as OK2 first and then unnumbered. K_C_F at 1472 is a
        /// different name and is not one of them.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed = true;

        /// <summary>
        /// Hair has a Fatigue form and a plain form. H_Drop at 1506 is a separate distance flag.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_ST_OKStillWaterTankTestingPressure_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_S0_OKShadedArea_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldLoadedToUpperDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_VTS_OKVolumeOfTransverseStools_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPU_OKDistanceBetweenInnerBottomAnLowerIntersectionOfTopSideTank_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank2_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HHPL_OKDistanceBetweenInnerBottomAndUpperIntersectionOfHopperTank_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoBulk_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed = true;

        /// <summary>
        /// The dry bulk cargo pressure flags are two Pbs forms, two Pbd forms, PcsSSBase, two PcwS
        /// forms and two PcsS forms, in that order. The entries numbered 2 come before their
        /// unnumbered partners.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure2_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbs_OKDryBulkCargoStaticPressure_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKAboveFillHeightAtSidePlate_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pbd_OKDynamicPressureDryBulkCargo_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidLoad_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastWaterExchange_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_D_0_OKDistanceFlooding_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKAboveFillHeightAtSidePlates_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad2_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PcsS_OKDryBulkCargoStaticShearLoad_Executed = true;

        /// <summary>
        /// This run holds corrugation and bulkhead checks. IsCorrugated is here, and the
        /// horizontally and vertically corrugated checks are at 1382 and 1384. All start as true,
        /// so both orientations report true on a new object.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCorrugated_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsForemostTransverseCorrugatedBulkhead_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBoundaryOfCompartmentIntendedToCarryLiquids_OK_Executed = true;

        /// <summary>
        /// Permeability has a BulkAndIron form and a Specified form, and IsNotPermeabilitySpecified
        /// is at 1278. The iron ore checks are at 1280 and 1282.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKBulkAndIron_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Permeability_OKSpecified_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsPrescriptiveRuleRequirements_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldLoadedToUpperDeck_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotPermeabilitySpecified_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoIronOre_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoIronOre_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLongitudinalStiffener_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseBulkhead_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLongitudinalBulkhead_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSlopedUpperStoolPlate_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Vhc_OKVolumeOfHatchCoaming_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoHoldFilledToTheTopOfTheHatchCoaming_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSloped_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSloped_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsUpperStoolPlate_OK_Executed = true;

        /// <summary>
        /// PInternalPressure has four forms. PInternalPressureStatic at 1368 to 1376 has five,
        /// including a Flooded form. IsNotInternalPressure at 1312 is a separate check.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoBallastWaterExchange_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKLiquidCargoExtremeSeagoing_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKDryBulkCargoExtremeSea_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressure_OKEmptyHold_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotInternalPressure_OK_Executed = true;

        /// <summary>
        /// ZTopsideBottom has a plain form and a form whose description repeats that of HDB at
        /// 1214. They are still two different fields.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZTopsideBottom_OKHeightOfTheDoubleBottomInTheCentreline2_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHopperTankTop_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopsideTankBottomPlate_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalUpperStoolPlate_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLowerStoolPlate_OK_Executed = true;

        /// <summary>
        /// The remaining load-state checks in this run come in opposite pairs, each pair being two
        /// fields. Examples are sea empty or none, water ballast, dry bulk cargo, liquid load, the
        /// taking-ballast pair, watertight or open segment, and cargo tank at 1400 and 1402.
        /// Keeping a pair consistent is up to whichever code writes to it.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSeaEmptyOrNone_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInNormalBallastCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsWaterBallast_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotWaterBallast_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotDryBulkCargo_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLiquidLoad_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInHeavyBallastCondition_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentWatertight_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentOpen_OK_Executed = true;

        /// <summary>
        /// PanelAngle and the three GetPanelAlpha forms, Value, 90 and 0, are four independent
        /// flags. The numbers belong to the names.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_Value_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_90_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_GetPanelAlpha_0_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKPartiallyFilledCargoHold_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastTank_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseStiffener_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHatchCoaming_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoHold_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoHold_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoTestingAndOverfilling_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZDeckHatch_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_BreadthOfHatch_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticallyCorrugated_OK_Executed = true;

        /// <summary>
        /// M is a bulk cargo mass flag. It is followed by the transverse stool plate checks at 1388
        /// to 1396.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_M_OKBulkCargoMass_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalTransverseUpperStoolPlate_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolPlate_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseUpperStoolBottomPlate_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseLowerStoolTopPlate_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsZeroPressureForLowerStoolTopPlate_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTopOfTank_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoTank_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotCargoTank_OK_Executed = true;

        /// <summary>
        /// Full_L and Full_T have four forms each, declared in the order OtherFatigue,
        /// CargoFatigue, Other and Cargo. The eight fields do not depend on each other.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargoFatigue_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOther_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccCargo_Executed = true;

        /// <summary>
        /// P_Drop_2 comes before P_Drop_1 at 1504. The Pld flags for open segments and general use
        /// follow at 1422 and 1424.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_2_OKOverpressure_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressureOpenSegment_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_OKDynamicLiquidPressure_Executed = true;

        /// <summary>
        /// The P_Ls flags are numbered 1 here, 3 at 1432, 2 at 1436 and 4 at 1498. P_Ls_ST at 1222
        /// and the gas carrier P_Ls_3 form at 1526 are extra variants. Ztk and P_Fs sit in between.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_OKNormalOperationCargoTanks_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Ztk_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_OKStaticPressureInFloodedCondition_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_OKHarbourCargoTanks_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBallastTank_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_2_OKBallastWaterExchangeFlowThrough_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ReferencePoint_OK_Executed = true;

        /// <summary>
        /// The 14 sloshing flags from here to 1466 cover the coefficient, pressures for
        /// longitudinal and transverse motion, minimum pressure, girder and web frame pressures,
        /// effective length and breadth, and the Alpha and F factors.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Slh_OKSloshingCoefficient_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Lng_OKSloshingPressureDueToLongitudinalLiquidMotion_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_T_OKSloshingPressureDueToTransverseLiquidMotion_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Min_OKMinimumSloshingPressure_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Grd_OKSloshingPressureOnInternalGirdersLongStringers_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Slh_Wf_OKSloshingPressureOnInternalWebFramesTransverseStringers_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_L_Slh_OKEffectiveSloshingLength_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WT_OKTransverseWashBhdCoefficientSloshing_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Wf_OKTransverseWebFrameCoefficientSloshing_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Wf_OKFactorForTransverseWebFramesWashBulkheadsSloshing_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_B_Slh_OKEffectiveSloshingBreadth_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_WL_OKLongitudinalWashBulkheadCoefficientSloshing_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Alpha_Grd_OKGirderCoefficientSloshing_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Grd_OKFactorForLongGirdersLongWashBulkheadsSloshing_Executed = true;

        /// <summary>
        /// H2_Pfch belongs with the Pfch flags at 1190 to 1196 by name but is declared here. F_Dc
        /// follows it.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H2_Pfch_OKH2PartlyFilledCargoHold_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Dc_OKDryCargoFactor_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_K_C_F_OKCoefficient_Executed = true;

        /// <summary>
        /// The transverse bulkhead flags are P_Bs_Trvbhd and F_Bs_Trvbhd. The resultant pressure
        /// and force flags P_R and F_R follow at 1478 and 1480.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Bs_Trvbhd_OKDryBulkCargoStaticPressureTransverseBHD_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_Bs_Trvbhd_OKDryBulkCargoStaticForceTransverseBHD_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed = true;

        /// <summary>
        /// The internal deck load flags mirror the exposed deck ones at 822 and 824, using
        /// different names and separate fields.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadCarriedOnInternalDeck_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDistributedLoad_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKFatigue_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTankForLiquifiedGas_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_FromTable_OKTestingLoadHeight_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_0BasicStaticPressure_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_OKBallastWaterTanksOverfilling_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Fs_OKPressureHeightInFloodedCondition_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Int_OKPressureInternalStructureInTanks_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_1_OKOverpressure_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Drop_OKDistanceFromTopOfFlowThroughBWEToTopOfCompartment_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsCargoHold_OKCargoHoldNotIntendedForBulkCargo_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZBulkheadDeck_OKZBulkheadDeck_Executed = true;

        /// <summary>
        /// Six flags here carry a _Param form: P_Fs, P_Ls_1, Pld, P_Ls_3, P_Ls_4 and Pls. Each has
        /// a plain partner above, at 1430, 1426, 1424, 1432, 1498 and 1490. A plain flag and its
        /// _Param partner hold separate values.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Fs_Param_OKStaticPressureInFloodedCondition_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_1_Param_OK_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pld_Param_OKDynamicLiquidPressure_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_Param_OKHarbourCargoTanks_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_Param_OKBallastWaterTanksOverfilling_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_Param_OKFatigue_Executed = true;

        /// <summary>
        /// DensityForLiquidPressure repeats "LiquidPressure" in its name, which must be matched
        /// exactly as declared. The gas carrier P_Ls_3 form follows it.
        /// </summary>
        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_DensityForLiquidPressureLiquidPressure_Executed = true;

        public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_3_GasTypeAB_LBHD_OKHarbourCargoTanksGasCarrierPrismatic_Executed = true;

        /// <summary>
        /// The 12 flags from here to 1550 carry the HSR_Ch6_Sc8_Superstructure_ prefix. Several of
        /// them, such as IsSuperstructureSide and IsDeckhouseSide, have no "_OK" part, unlike the
        /// external pressure checks of similar meaning.
        /// </summary>
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_Deck_OKMinNetThicknessOfDecksOfSuperstructures_Executed = true;

        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_Superstructure_End_OKMinNetThicknessOfEndBulkheadOfSuperstructures_Executed = true;

        public bool HSR_Ch6_Sc8_Superstructure_Dll_OK_Executed = true;

        /// <summary>
        /// T_Net_Min_SuperstructureYieldingCheck and Z_Min_Net_SuperstructureYieldingCheck at 1544
        /// order their words differently. The two factor flags at 1548 and 1550 keep their spelling
        /// as declared.
        /// </summary>
        public bool HSR_Ch6_Sc8_Superstructure_T_Net_Min_SuperstructureYieldingCheck_Executed = true;

        public bool HSR_Ch6_Sc8_Superstructure_MinNetThicknessOfSuperstructureInternallWall_Executed = true;

        public bool HSR_Ch6_Sc8_Superstructure_SetSuperstructureAndDeckHouseCode_Executed = true;

        public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureSide_Executed = true;

        public bool HSR_Ch6_Sc8_Superstructure_IsSuperstructureFrontAftBhd_Executed = true;

        public bool HSR_Ch6_Sc8_Superstructure_Z_Min_Net_SuperstructureYieldingCheck_Executed = true;

        public bool HSR_Ch6_Sc8_Superstructure_IsDeckhouseSide_Executed = true;

        public bool HSR_Ch6_Sc8_Superstructure_FactorForSuperstucturePlating_Executed = true;

        public bool HSR_Ch6_Sc8_Superstructure_FactorForSuperstuctureStiffeners_Executed = true;

        /// <summary>
        /// Three UtilityMethods_ flags for inner bottom, inner side and side shell plating. They
        /// are separate from the UtilityMethodsPrescriptive_ flags at 1618 to 1644.
        /// </summary>
        public bool UtilityMethods_IsInnerBottomPlating_OK_Executed = true;

        public bool UtilityMethods_IsInnerSidePlate_OK_Executed = true;

        public bool UtilityMethods_IsSideShellPlating_OK_Executed = true;
        
        /// <summary>
        /// Two HSR_Ch3_Sc1_Material_ flags: MaterialFactor_K and SteelGradeFormYield.
        /// </summary>
        public bool HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed = true;

        public bool HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed = true;

        /// <summary>
        /// The 18 flags from here to 1596 carry the RV5_Pt3_Ch10_Sec5_WheelLoading_ prefix. None of
        /// them has an "_OK" part. DesignDeckPressure has FootprintKnown and FootprintUnknown forms
        /// at 1564 and 1566.
        /// </summary>
        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_DesignDeckPressure_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_DesignDeckPressureFootprintKnown_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_DesignDeckPressureFootprintUnknown_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_NetNotGrossThicknessRequirement_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_NetNotGrossStiffenerSectionModulus_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_CoefficientC_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_CoefficientKz_Executed = true;

        /// <summary>
        /// The bending stress coefficient flags Cs and Ca at 1586 are separate. StiffBendingFactorM
        /// and PlateBendingFactorM at 1590 are also two separate M flags.
        /// </summary>
        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_BendingStressCoefficientCs_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_StiffBendingFactorM_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_NetShearArea_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_VehicleAz_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_PlateAspectCorrFactorAlfaP_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_BendStressCoeffCa_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_CoefficientKw_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_PlateBendingFactorM_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_ShearForceDistributionF_Shr_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_CoefficientD_Executed = true;

        public bool RV5_Pt3_Ch10_Sec5_WheelLoading_NetWebThickness_Executed = true;

        /// <summary>
        /// Nine CommonFunctions_ flags for helpers such as angle conversion, interpolation,
        /// principal stress and line parameters. FxL_To_DistAP at 1614 is the only one with an
        /// "_OK" part.
        /// </summary>
        public bool CommonFunctions_X_Rule_Executed = true;

        public bool CommonFunctions_Deg2Rad_Executed = true;

        public bool CommonFunctions_Rad2Deg_Executed = true;

        public bool CommonFunctions_LinIntYofX_Executed = true;

        public bool CommonFunctions_InterpolCubSpline_Executed = true;

        public bool CommonFunctions_PrincipalStress_Executed = true;

        public bool CommonFunctions_QuadraticInterpolation_Executed = true;

        public bool CommonFunctions_LineParameters_Executed = true;

        public bool CommonFunctions_FxL_To_DistAP_OK_Executed = true;
        
        /// <summary>
        /// HSR_CommonValues_CommonValues is the only flag with this prefix.
        /// </summary>
        public bool HSR_CommonValues_CommonValues_Executed = true;

        /// <summary>
        /// The 14 flags from here to 1644 carry the UtilityMethodsPrescriptive_ prefix. PMSLocation
        /// has a plain form here and an _RC form at 1644, and there are four Initialize_ flags at
        /// 1622 to 1628.
        /// </summary>
        public bool UtilityMethodsPrescriptive_PlateLocation_OKPlateLocationForCalculationOfMinThk_Executed = true;

        public bool UtilityMethodsPrescriptive_PMSLocation_OKPrimarySupportingMemberLocationForCalculationOfMinThk_Executed = true;

        public bool UtilityMethodsPrescriptive_Initialize_IBucklingPlanePlate_OK_Executed = true;

        public bool UtilityMethodsPrescriptive_Initialize_IBucklingCurvedPlate_OK_Executed = true;

        public bool UtilityMethodsPrescriptive_Initialize_IBucklingVertCorrBhd_OK_Executed = true;

        public bool UtilityMethodsPrescriptive_Initialize_Table2_BucklingCases_OK_Executed = true;

        public bool UtilityMethodsPrescriptive_StiffenerLocation_OKStiffenerLocationForCalculationOfMinThk_Executed = true;
        
        public bool UtilityMethodsPrescriptive_PressureFromOneSideOnly_OKBoundaryIsSubjectedToPressureFromOneSideOnly_Executed = true;

        public bool UtilityMethodsPrescriptive_IsTankIntendedForPressure_OKCompartmentIsTankIntendedForPressure_Executed = true;

        public bool UtilityMethodsPrescriptive_IsBulkCarrier_Executed = true;

        public bool UtilityMethodsPrescriptive_IsPlateContributingToHullGirderStrength_Executed = true;

        public bool UtilityMethodsPrescriptive_BulkheadPlateLocationForCalculationOfMinThk_Executed = true;

        /// <summary>
        /// This flag's name states a copy of properties between two objects, but it holds only a
        /// bool that starts as true. Its spelling is kept as declared.
        /// </summary>
        public bool UtilityMethodsPrescriptive_CopyPlateYieldingResultPropertiesCopyAllPlateYieldingResultProertiesFromOneObjectToAnother_Executed = true;

        public bool UtilityMethodsPrescriptive_PMSLocation_RC_OKPrimarySupportingMemberLocationForCalculationOfMinThkInRuleCalculator_Executed = true;

        /// <summary>
        /// Four StrengthCarachteristics_Ch5_Sec1_ flags, covering deck-line members and section
        /// modulus at the bottom and at the deck. The prefix spelling is part of each name.
        /// </summary>
        public bool StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = true;

        public bool StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = true;

        public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = true;

        public bool StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = true;
        
        /// <summary>
        /// Four HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_ flags: shear stress, equivalent
        /// thickness, normal stresses for grillage, and the vertically stiffened plate check.
        /// </summary>
        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = true;

        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed = true;

        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed = true;

        public bool HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed = true;

        /// <summary>
        /// The 18 flags from here to 1696 carry the OBBEBEX_Pt5_Ch2_S11A_ prefix. Most of the rest
        /// of each name is a numbered section code, and some add a symbol after it, such as CWL,
        /// Fbow, FNL, CM, BaseQwv, QwvHog, QwvSag, SigHG, TauHG, Gamma and Perm.
        /// </summary>
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Check_Parameter_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Secx_Y_A_A_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_CWL_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_2_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Fbow_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_FNL_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_CM_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_3_Executed = true;

        /// <summary>
        /// The Sec3_2_2_4 flags are BaseQwv, the bare section, QwvHog and QwvSag. The bare section
        /// form is a fourth field and does not combine the other three.
        /// </summary>
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_BaseQwv_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvHog_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec3_2_2_4_QwvSag_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG_Executed = true;
        
        /// <summary>
        /// The Sec4 flags are 4_2_4_1, the two 4_2_4_2 forms Gamma and Perm, and 4_2_2. Each is a
        /// separate field.
        /// </summary>
        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_1_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Perm_Executed = true;

        public bool OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_2_Executed = true;

        /// <summary>
        /// The 50 flags from here to 1796 carry the ExternalPressure_Coefficients_ prefix.
        /// Coefficients A through E have seven forms each, one for each of BSR, BSP, OST, OSA, HSA,
        /// FSM and HSM, which makes 35 flags. After them come six Lref forms and three forms each
        /// for F, G and H.
        /// </summary>
        public bool ExternalPressure_Coefficients_A_Coeff_OKBSR_Executed = true;

        public bool ExternalPressure_Coefficients_A_Coeff_OKBSP_Executed = true;

        public bool ExternalPressure_Coefficients_A_Coeff_OKOST_Executed = true;

        public bool ExternalPressure_Coefficients_A_Coeff_OKOSA_Executed = true;

        public bool ExternalPressure_Coefficients_A_Coeff_OKHSA_Executed = true;

        public bool ExternalPressure_Coefficients_A_Coeff_OKFSM_Executed = true;

        public bool ExternalPressure_Coefficients_A_Coeff_OKHSM_Executed = true;

        public bool ExternalPressure_Coefficients_B_Coeff_OKBSR_Executed = true;

        public bool ExternalPressure_Coefficients_B_Coeff_OKBSP_Executed = true;

        public bool ExternalPressure_Coefficients_B_Coeff_OKOST_Executed = true;

        public bool ExternalPressure_Coefficients_B_Coeff_OKOSA_Executed = true;

        public bool ExternalPressure_Coefficients_B_Coeff_OKHSA_Executed = true;

        public bool ExternalPressure_Coefficients_B_Coeff_OKFSM_Executed = true;

        public bool ExternalPressure_Coefficients_B_Coeff_OKHSM_Executed = true;

        public bool ExternalPressure_Coefficients_C_Coeff_OKBSR_Executed = true;

        public bool ExternalPressure_Coefficients_C_Coeff_OKBSP_Executed = true;

        public bool ExternalPressure_Coefficients_C_Coeff_OKOST_Executed = true;

        public bool ExternalPressure_Coefficients_C_Coeff_OKOSA_Executed = true;

        public bool ExternalPressure_Coefficients_C_Coeff_OKHSA_Executed = true;

        public bool ExternalPressure_Coefficients_C_Coeff_OKFSM_Executed = true;

        public bool ExternalPressure_Coefficients_C_Coeff_OKHSM_Executed = true;
        
        /// <summary>
        /// D and E use the same seven suffixes in the same order as A, B and C. Adding a case to
        /// one letter does not add it to the others.
        /// </summary>
        public bool ExternalPressure_Coefficients_D_Coeff_OKBSR_Executed = true;

        public bool ExternalPressure_Coefficients_D_Coeff_OKBSP_Executed = true;

        public bool ExternalPressure_Coefficients_D_Coeff_OKOST_Executed = true;

        public bool ExternalPressure_Coefficients_D_Coeff_OKOSA_Executed = true;

        public bool ExternalPressure_Coefficients_D_Coeff_OKHSA_Executed = true;

        public bool ExternalPressure_Coefficients_D_Coeff_OKFSM_Executed = true;

        public bool ExternalPressure_Coefficients_D_Coeff_OKHSM_Executed = true;

        public bool ExternalPressure_Coefficients_E_Coeff_OKBSR_Executed = true;

        public bool ExternalPressure_Coefficients_E_Coeff_OKBSP_Executed = true;

        public bool ExternalPressure_Coefficients_E_Coeff_OKOST_Executed = true;

        public bool ExternalPressure_Coefficients_E_Coeff_OKOSA_Executed = true;

        public bool ExternalPressure_Coefficients_E_Coeff_OKHSA_Executed = true;

        public bool ExternalPressure_Coefficients_E_Coeff_OKFSM_Executed = true;

        public bool ExternalPressure_Coefficients_E_Coeff_OKHSM_Executed = true;

        /// <summary>
        /// Lref has six forms, because HSM and FSM share one combined form, HSMFSM.
        /// </summary>
        public bool ExternalPressure_Coefficients_Lref_OKBSR_Executed = true;

        public bool ExternalPressure_Coefficients_Lref_OKBSP_Executed = true;

        public bool ExternalPressure_Coefficients_Lref_OKOST_Executed = true;

        public bool ExternalPressure_Coefficients_Lref_OKOSA_Executed = true;

        public bool ExternalPressure_Coefficients_Lref_OKHSA_Executed = true;

        public bool ExternalPressure_Coefficients_Lref_OKHSMFSM_Executed = true;

        /// <summary>
        /// F, G and H have three forms each: OST, OSA, and one combined form covering HSM, FSM,
        /// HSA, BSP and BSR. So these three letters have no separate flag for each of those five
        /// cases.
        /// </summary>
        public bool ExternalPressure_Coefficients_F_Coeff_OKOST_Executed = true;

        public bool ExternalPressure_Coefficients_F_Coeff_OKOSA_Executed = true;

        public bool ExternalPressure_Coefficients_F_Coeff_OKHSMFSMHSABSPBSR_Executed = true;

        public bool ExternalPressure_Coefficients_G_Coeff_OKOST_Executed = true;

        public bool ExternalPressure_Coefficients_G_Coeff_OKOSA_Executed = true;

        public bool ExternalPressure_Coefficients_G_Coeff_OKHSMFSMHSABSPBSR_Executed = true;

        public bool ExternalPressure_Coefficients_H_Coeff_OKOST_Executed = true;

        public bool ExternalPressure_Coefficients_H_Coeff_OKOSA_Executed = true;

        public bool ExternalPressure_Coefficients_H_Coeff_OKHSMFSMHSABSPBSR_Executed = true;
        
        /// <summary>
        /// Gives the one shared object. The getter builds it lazily and the setter swaps it out.
        /// Assigning a new object or null resets what later callers see, because a fresh object
        /// starts with every flag true. A caller that took the old reference earlier keeps using
        /// the old object and its current flag values.
        /// </summary>
        public static AllRuleBases Instance
        {
            // For a static member, Synchronized locks on the AllRuleBases type object, and the
            // getter and setter share that same lock. For example, if two threads read Instance
            // while the field is null, the first one builds and stores the object, and the second
            // waits, then sees it is no longer null and returns the same object. Any other code
            // that locks on typeof(AllRuleBases) competes for this lock too.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                // A null field is the only case that leads to a new object. This holds both on the
                // first read and after a caller has assigned null.
                if (_instance == null)
                {
                    // Building the object runs all 892 field initialisers, so the stored object
                    // starts with every flag true.
                    _instance = new AllRuleBases();
                }

                // Returns the stored reference. The lock is released when the getter returns, so
                // reads and writes of the flags through this reference run without it.
                return _instance;
            }

            // The setter takes the same type lock as the getter, so a replacement never overlaps a
            // lazy build in progress. It stores the value as given, with no check, and a null
            // value only means the next get builds a new object.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set => _instance = value;
        }
    }
}
