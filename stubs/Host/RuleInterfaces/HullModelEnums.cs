// Stand-in for the hull application's model enumerations and plain model types (GALDALOR.Nauticus.Hull.*,
// absent host) that the rule-interface data types and rule bases hold as property types.
// The enum members are the ones the suite's code names.
using System;

namespace GALDALOR.Nauticus.Hull.Model
{
    public enum StiffenerTypeEnum
    {
        ANGLE, ANGLEBAR, ANGLE_BAR, Anchor, Angle, AngleBar, AngleBarOnLeftPanel, AngleBarOnRightPanel,
        AngleBarStiffener, AngleLIPA, AngleLIPO, Anglebar, AsymmetricTrough,
        AsymmetricalStiffenerFlangeNotBracketed, B, BUCKLING_TIGHTENED_GIRDER_AT_SIDESHELL, BULB, Bar,
        BarFlat, Beam, BuiltInBulbBarStiffener, BuiltInTStiffener, Bulb, BulbAnlge, BulbFlat,
        BulbFlatSteel, BulbPlate, BulbStiffener, Bulbflat, CProfile, CROSS_BUILT, Channel,
        CircularAsymmetric, CircularType, Cornerbar, CorrugatedBulkhead, Curved, DE_Profile, DL,
        DeckHouseSliding, EfficientBracket, EqualLeg, ExtrudedBulb, ExtrudedStiffenerSurface, FB, FLATBAR,
        FLAT_BAR, FLAT_STEM_BUILT, Fb, Flange, Flat, FlatBar, FlatBarStiffener, Flat_Bar, Flatbar,
        Flatfaced, GIR, GIRDER, GenericScantling, GirderFlatbar, GirderTPlate100, Girders,
        HIGH_RIGIDITY_GIRDER, HP, HPShapeWithInnerFlange, HPShapeWithoutInnerFlange, HP_FLAT, HP_L,
        HPprofile, Hbar, HollandProfile, HollowSection, HpUpright, IProfile, Jumboised, L, LA, LAngle,
        LBar, LBulb, LIGHT_PROFILE, LSlab, L_BEAM_TYPE_5, L_EndBrackets, L_Profile, LaBulb, LaidOut,
        LaidPlateStiffener, LaminatedStiffener, Lbar, NA, NONE, NoStiffener, None, NotDefined, NotExisting,
        PanelStiffener, Plate, PlateOrNoStiffener, PlateStiffenerWOT, PlateStiffenerWT, PlateStiffenerWXOT,
        PrimaryBulb, Profile, ProfileLA, ProfileLO, ProfileStiffener, RollMoulded, STIFFENER_BULB,
        STIFFENER_FLAT_BAR, SYMMETRICALFLANGE, SYMMETRICAL_FLAT_BAR, SYMMETRICAL_PROFILE, ShadedTslot,
        Special_Free_Flange, Special_Offset_Bar, StiffFlatStiff, T, T3, TA, TBar, TBracketNonTight,
        TBracketTight, TBulb, TEE, TEE_BUILT, TProfile, TSectionStiffener, TStiffener, TURNED_BULB,
        T_BEAM_TYPE_8, T_BEAM_TYPE_9, T_Bar, T_Profile, T_WITH_BRACKETS, Tb, Tbar, Tjunction, Trough,
        Tsection, Tslot, U, UNDEFINED, UNIFORM_THICKNESS, UNSYMMETRICALFLANGE, UPROFILE, UPanel, Undefined,
        Unknown, Unsymmetric_Tbar, UserSuppliedIandZyAndHsDividedOnTheory, UserSuppliedSectionProperties,
        WT, Web, WeldedAngle, bulbFlat, flatBar, none, uAngle, uBulb, uCutout, uT_cutout, undefined, unknown    }

    public enum CSRHLoadScenarioEnum
    {
        ACTION_FULLSIZE_0, ACTION_FULLSIZE_0_SHALLOW, AFlooding, AccidentalSagging, All_Conditions,
        Allocated, Alternate_load, AsymmetricBallastTwice, BALLAST_10_DN_VLCARGO, BALLAST_MAXDRAFT,
        BALLAST_TANK_FLOODED_COLLISION, BALLAST_TANK_FLOODED_COLLISION_QSTATIC, BALLAST_WITH_CARGO,
        BBWaterExhange, BC_BLD_Tlc, BOTTOM_SLAM, BOTTOM_SLAMMING, BOW_IMPACT, BWEXCHANGE, BWExchange,
        BacksideCornerOilwiseCase,
        BallastBunkerArrivalConditionButForcedToEmptyHoldEmptyBunkerWhenBunkerIsHigherThanWB,
        BallastBunkerDepartureConditionButForcedToFullHoldEmptyBunkerWhenBunkerIsHigherThanWB,
        BallastCondition, BallastExchangeCondition, BallastLoadScenario, BallastNoPortLoad,
        BallastWaterExchange, BendingMoment_LC5_LC2, BendingMoment_LC6_LC2, BottomImpact, BottomSlamming,
        BottomSloshing, Bottom_Slamming, BowImpact, BowImpactGeneral, Bow_Impact,
        BulkAndDryUnitCargoCombination, BulkCarrierScantlingLoadScenario, COLLISION_FLOODING_STATIC,
        COLLISION_FLOODING_STATIC_QSTATIC, CONTAINER_ON_DECK, CONTAINER_SEAGOING,
        CSRH_SCENARIO_BOTTOM_SLAMMING, CSRH_SCENARIO_DAMAGE_BEAMSEA, CSRH_SCENARIO_DAMAGE_BEAMSEA_DEEPER,
        CSRH_SCENARIO_DAMAGE_HEADSEA, CSRH_SCENARIO_DAMAGE_HEADSEA_DEEPER, CSRH_SCENARIO_EXTREME_BEAM_SEA,
        CSRH_SCENARIO_EXTREME_HEAD_SEA, CSRH_SCENARIO_PARTIALLY_FULL, CSRH_SS_FULL,
        CSRH_Scenario_10_All_Types_of_Bulkheads, CSRH_Scenario_11_Stern_Slamming,
        CSRH_Scenario_13_Bow_impact_loads_lightship_conditio,
        CSRH_Scenario_16_Bow_impact_loads_SeaSide_conditio, CSRH_Scenario_16_SeaSideElastic,
        CSRH_Scenario_17_DocksideElastic, CSRH_Scenario_18_HeelingThrustElastic,
        CSRH_Scenario_4_HeelingThrust, CSRH_Scenario_5_DocksideSuper, CSRH_Scenario_6_SeaSideSuper,
        CSRH_Scenario_8_Homogeneous_departure_oper, CSRH_Scenario_9_Bottom_Slamming, CS_E2_LDBS,
        CS_E2_LDBS_KNKL, CS_HP, CargoHoldEmptyOrBallastFull, CargoHoldFullOrLoaded,
        CargoHoldHarbourOperations, Combined, CombinedLoad, Compartment_Sloshing, DEAD_WEIGHT, DEFlood,
        DL_1_DESIGN_LOAD, DL_2_DESIGN_LOAD, DNVRV5PBallastWaterExchange, DNVRV5PLoadingUnloadingSurvival,
        DNVRV5PRevisedMooring, DNVRV5PScourging, DNVRV5PSoloDisconnectable, DNVRV5PSpecialOperations,
        DNVRV5PTurret, Departure, DesignCondition, Docking, DryAnalysisDesignDraft,
        DryAnalysisScantlingDraft, DryAnalysisScantlingDraftSpecialOperationsDesignCondition,
        DryAnalysisScantlingDraftSpecialOperationsServiceCondition, DryDocking, Dynamic_AP_Ship,
        Dynamic_HomeHarbour, Dynamic_LC_SF_Optimization_Case, Dynamic_Load_Set3_1_1_2_2_and_3_1_1_2_3,
        Dynamic_Load_Set3_1_1_2_5, Dynamic_SeaGoing, ENDOFLIFE, ENDOFLIFE_EXTERNAL, EXTREME_SEA,
        EXTSEAINTWT, EmptyHolds_HoldFilled, ExceptionalSpecialSea, ExternalPressure, ExtremeSlamming,
        FLOODING, FLOODING_WITH_BWEXCHANGE, FULLLOADED_MAX_DENSITY_CGO, FULLLOADED_UPPERHL, FatigueFlat,
        FatigueNonFlat, FatigueSCNC2LinearS, FatigueSCNC2NonLinearS, FatigueSCNC2WaveStressOnly,
        FatigueSCNSeaMethodI, FatigueSCNTMethodII, Flooded, Flooded1, Flooded2, FloodedEmptyWaterFull,
        FloodedFull, FloodedHogging, FloodedSagging, Flooding, FloodingCondition,
        FloodingConditionWithBulkheads, FloodingHARSR, FloodingLARSR, FloodingS, FloodingSAHogging,
        FloodingSD, FloodingSecond, FlowScen_Port_Stb, FlowScen_Stern, FoD_Condition,
        ForePeakSeagoingOperations, Full, FullHoldEmptyBunkerArrivalCondition,
        FullHoldEmptyBunkerDepartureCondition, FullHolds_HoldEmpty, FullLoad,
        FullLoadAsymmetricalIowedCargoTwice, FullLoadForwardDraftForReducedLoadCondition,
        FullLoadLoadScenario, FullLoadSymmetricalIowedCargoTwice, FullLoadWithoutSeaPressureLocal, GALRETO,
        GLHogging, GLSagging, GSHOGAL_ST, GSHOGAL_ST_DT, GeneralDryCargoHoldScantlingLoadScenario,
        GoodWeatherLoadScenario, H, HARBOUR, HARBOUR_MEAN_TIDE, HARSH_ENVIRONMENT_OPERATING_SD,
        HARSH_ENVIRONMENT_SURVIVAL_SD, HARSH_ENVIRONMENT_SURVIVAL_SD_ACCIDENT_FLOODING,
        HARSH_ENVIRONMENT_SURVIVAL_SD_BWEXCHANGE, HARSH_ENVIRONMENT_SURVIVAL_SD_FLOODING_WITH_BWEXCHANGE,
        HEAVY_ICE_REINFORCEMENT, HG1, HG2, HG3, HG4, HOGGING, HOGSAG, HOG_IN_REGULARWAVE, HOT_SPOT,
        HOT_SPOT_PCT, HOT_SPOT_PR, HS1, HS2, HS3, HS4, HSM, HS_DEADSHIP, HULL_GIRDER, HarborCondition,
        Harbour, HarbourAndSeaCond, HarbourAndShelteredWater, HarbourBallastInPortLoad,
        HarbourBallastNoPortLoad, HarbourConditionBallast, HarbourCondition_HSR, HarbourEmptyLoad,
        HarbourFullLoad, HarbourHogging, HarbourOrSpecialOperations, HarbourSagging, HarbourStateD,
        HarbourStateS, HarbourStateSAHogging, Harbour_condition, HeavyWeatherScen, Hog50, Hogging,
        HoggingAmidshipsPermanentAndVariableFunctionalLoads, HoggingInwardShear, HoggingOutwardShear,
        HoggingStillWater, Hold1, Hold2, HoldMidShipHarbourOperations, Holds_empty_HFO_water_ballast,
        Homogeneous_cargo, Horizontal_Bending, Horizontal_Docking, IACS_BC_A_LL_75_Tlc, IACS_BC_BLD_Tlc,
        IGC, IGCSurvival, IGC_NORMAL_CASE, IGC_NORMAL_CASE_SAG, INTACT, Impact, ImpactAdjusted,
        ImpactLoadCaseScenario, InflectionPoint, InmShgOrHdHog, InmShgOrHdSg, Intact, IntactLoadingD,
        IntactSurvival, IntactSurvival_BWE, IntactSurvival_SpuSpecial, IntactSurvival_Temporary,
        IsolatedWaveCrest, IsolatedWaveTrough, LNormalSeaLoadsAmidships, LNormalSeaLoadsForward, LOCAL,
        LOCAL_BOTTOM_SLAMMING, LOCAL_SIDE_SHELL_SLAMMING, LSpecialOperationsD, LSpecialOperationsSStern,
        LegDesignLoadingConditionAft, LegDesignLoadingConditionFore, LegDesignLoadingConditionMid,
        LightCondSweatherLoad, LightShip, Liquid, LoadScenarioBWExchange, LoadScenarioCargoHold,
        LoadScenarioEngineRoom, LoadScenarioFlooding, LoadScenarioHarbour, LoadScenarioLongTrans,
        LoadScenarioMaxMinSWBM, LoadScenarioSingleCompAdjDBT, LoadScenarioTankTesting,
        LoadScenarioUserDefined, Load_Line_Equilibrium, LocalBalastWithSeaLocal,
        LocalBalastWithoutSeaPressureLocal, Local_Forces_Homogeneous, LongitudinalHullGirderTorsion,
        LowestEnergy, Ls3, Ls5, MBLongitudinal, MELVENIX_LS_BottomSlamming, MELVENIX_LS_BowImpact,
        MELVENIX_LS_Harbour, MELVENIX_LS_Sloshing, MELVENIX_LS_SternSlamming, MELVENIX_LS_Testing,
        MERGED_WET, MHSR, MLSeaLoadsBallastWater, MLSeaLoadsCargoHold, MLSeaLoadsImpact,
        MLSeaLoadsSloshing, MLSeaLoadsTankCollision, MLSeaLoadsTankTesting, MaxStillWaterHogging,
        MaxStillWaterSagging, Maximum, MaximumNetHeelEquilibriumBalanced, MaximumSeaLoad,
        Mid_Seagoing_EmptyHolds_HoldFilled, Mid_Seagoing_EmptyHolds_Holds,
        Mid_Seagoing_FullHolds_HoldEmpty, Mid_Seagoing_FullHolds_HoldFilled, Mid_Seagoing_MixedHolds,
        ModeIEXTSEA, ModeII, ModeIIEXTSEA, NA_OBBEBEX_Offshore_TransitHoggingSD,
        NA_OBBEBEX_Offshore_TransitSaggingSD, None, Normal, NormalSlopTankScantlingLoadScenario,
        OBOandCarriersFull, OPFlood, OffshoreStandardTransit, OffshoreStorage, OffshoreSurvival,
        OffshoreSurvivalD, OffshoreSurvivalDBWExchange, OffshoreSurvivalS, OperatingCondition,
        Operating_SD, OwnOrSisterTankTest, OwnTankTest, PASSAGE, PASSAGE_CYCLIC_AND_STATIC,
        PHLRandomFloodingDamageTank, PURE_BALLAST, PURE_BALLAST_FATIGUE, Patch_1, Patch_2,
        PersonnelOnSuperstruct, QuarteringPatch_1, QuarteringPatch_2, RLRocketMotherShip, RackingALongSea,
        RackingATransverseSea, Regular, ReturnVoyage, ReturnVoyageSlightlyNonsymmetrical, SA1Departure,
        SA1SeaGoing, SAGGING, SAG_IN_REGULARWAVE, SD, SEA, SEAINTWT, SEA_GOING, SEA_GOING_RESTRICTED, SLH,
        SLHF01NormalInclination, SLHF04Survival, SLHF07SurvivalDuringBWExchange, SLH_1, SLOSHING,
        SLS08DamageTransverseGMminAndMaxGZ, SPECIAL_OPERATIONS_D, SPECIAL_OPERATIONS_S, STERN_SLAMMING,
        SW_EQL, SW_HARBOUR, Sag50, SagAmidshipsPermanentAndVariableFunctionalLoads, SagHogHull,
        SagInwardShear, Sag_Hog, Sagging, SaggingStillWater, Sailing, Scenario1, Scenario14,
        Scenario_BalWaterExchange_survival, Scenario_Lower_enveloped, Scenario_Operational_Dynamic,
        Scenario_in_seaway_longitudinal_seas, Scenario_in_seaway_oblique_seas,
        Scenario_in_survival_condition, ScrubberHoldScantlingLoadScenario, Sea, SeaBallast, SeaGoing,
        SeaGoingCondition, SeaGoingCondition_HSR, SeaLaden, SeaLoadOnly, SeaLoadsBallastCondition,
        SeaLoadsFullLoadCondition, SeaLoadsTransferOnlyCondition, Sea_FP, Sea_Losd_Impact, Sea_contact,
        Seagoing, SeagoingHogging, SeagoingMidShip, SeagoingMidShipBulkhead, SeagoingOperations,
        SeagoingSagging, Seagoing_S, Seagoing_SD, Seastate4_LC5_LC5_LC5_LC2, Seastate4_LC6_LC6_LC6_LC2,
        ServiceOrPort, ShipAtHarborHHMMAA, ShipInBreakWater, Slamming, SlammingScen_External,
        SlammingScen_Internal, SlopTankScantlingLoadScenario, Slosh, Sloshing, SloshingCondition,
        SloshingHBMs, Sloshing_Cargo_Hold, SpecialOperations, SpecialOperationsSlightlyNonsymmetrical,
        Special_Operations_SD, StateD0, StateD3B, StateD3D, StateD4, StateD6, Static_BacksideCorner,
        Static_DefaultCargoTankScenario, Static_LineLoad, SternSlamming, SternWithThreeHulls,
        Stern_Slamming, StillWaterAlternateLoadingPattern1, StillWaterAlternateLoadingPattern2,
        StrengthCornerPoints, StrengthFlat, StrengthNonFlat, SurvIacsCsr, SurvivalCondition,
        SurvivalConditionBWE, SurvivalConditionStationkeepingMode, SurvivalConditionTransitMode,
        Survival_RangeA, Survival_RangeB, Survival_RangeC, Survival_S, Survival_SD, TOTAL_MAX_SAGGING,
        Tank1, Tank2, TankTestingCondition, Testing, TestingSA, Transit, TransitCondition,
        TransitHoggingSD, TransitLoadScenario, TransitSaggingSD, TransitSpecial, TransitToHomePort,
        Transit_STS, Transition, ULS_A_C, Vertical_Bending, Vertical_Docking,
        VsBallastFPVentingSheerLegAmidshipsAllSeaStateDraught,
        VsBallastFPVentingTransverseLegsAmidshipsAllSeaStateDraught, WATER_BALLAST, _MS3_DS_H_CA,
        _MS3_FL_CA, _MS3_SL_H_CA, _MS3_TT_CA, _MSA_DS_CA, _MSA_DS_H_CA, _MSA_SL_CA, _MSA_SL_H_CA, _MSD_ED,
        _MSD_FL, _MSD_TT, csrhBallastWater, csrhDamageExtent, csrhFlooding, csrhHarbourTesting,
        csrhHogging, csrhLurkingErrors, csrhSagging, csrhSloshing, f12_PT, f13_PT, f14_PT, f15_PT, f17_PT,
        f19_PT, f1_PT, f2_PT, f7_PT, transitSagging, transit_fore_end_with_sea_pressure_on_both_sides,
        // the RV5 087 hull girder strength requirement task's dock (external flooding) and survival ballast water exchange scenarios
        Dock_Ext_Flooded, Survival_BWExchange    }

    public enum CSRHLoadCaseEnum
    {
        A, AllUserDefinedLoadCases, Allocated, Asagging0Deg, Asagging135Deg, Asagging45Deg, Asagging90Deg,
        Asagging_135Deg, Asagging_180Deg, Asagging_45Deg, Asagging_90Deg, B, BOU_C1_Hog, BOU_C1_Sag,
        BOU_C2_Hog, BOU_C2_Sag, BOU_C5_Hog, BOU_C5_Sag, BOU_S1_Hog, BOU_S1_Sag, BSPP1, BSPP2, BSPS1, BSPS2,
        BSRP1, BSRP2, BSRS1, BSRS2, BS_P_Hogging_1, BS_P_Hogging_2, BS_P_Sagging_1, BS_P_Sagging_2,
        BS_R1_Hogging_1, BS_R1_Hogging_2, BS_R1_Sagging_1, BS_R1_Sagging_2, Ballast_N1_H, Ballast_N1_S,
        Ballast_N1_SP, Ballast_N2_H, Ballast_N2_S, Ballast_N3_H, Ballast_N3_S, Ballast_N3_SP, Ballast_N4_H,
        Ballast_N4_S, Ballast_N4_SP, BeamSeaNormalVelocityNegativePitchAngle,
        BeamSeaNormalVelocityPositivePitchAngle, BeamSeaRidingCrest_Roll_YLoc_Port,
        BeamSeaRidingCrest_Roll_YLoc_Stbd, BeamSeaTangentialVelocityNegativePitchAngle,
        BeamSeaTangentialVelocityPositivePitchAngle, BeamSea_Roll_YLoc_Port, BeamSea_Roll_YLoc_Stbd,
        BeamSea_SagHog, C, CSRHLoadCase1, CSRHLoadCase10, CSRHLoadCase11, CSRHLoadCase12, CSRHLoadCase13,
        CSRHLoadCase14, CSRHLoadCase15, CSRHLoadCase16, CSRHLoadCase17, CSRHLoadCase18, CSRHLoadCase19,
        CSRHLoadCase2, CSRHLoadCase20, CSRHLoadCase21, CSRHLoadCase22, CSRHLoadCase3, CSRHLoadCase4,
        CSRHLoadCase7, CSRHLoadCase8, CSRHLoadCase9, CSRH_CASE_BEAMSEA_BALANCED_GENERAL_CONDITION,
        CSRH_CASE_BEAMSEA_BALANCED_GENERAL_PITCH, CSRH_CASE_BEAMSEA_BALANCED_GENERAL_ROLL,
        CSRH_CASE_BEAMSEA_BALANCED_GENERAL_SWAY, CSRH_CASE_BEAMSEA_BALANCED_PITCH_DOWN,
        CSRH_CASE_BEAMSEA_BALANCED_PITCH_UP, CSRH_CASE_BEAMSEA_BALANCED_SURGE_AFT,
        CSRH_CASE_BEAMSEA_BALANCED_SURGE_FORWARD, CSRH_CASE_BEAMSEA_BALANCED_SWAY_PORTSIDE,
        CSRH_CASE_BEAMSEA_BALANCED_SWAY_STARBOARD, CSRH_CASE_BEAMSEA_UNBALANCED_GENERAL_CONDITION_AC,
        CSRH_CASE_BEAMSEA_UNBALANCED_GENERAL_CONDITION_AD,
        CSRH_CASE_BEAMSEA_UNBALANCED_GENERAL_CONDITION_FC,
        CSRH_CASE_BEAMSEA_UNBALANCED_GENERAL_CONDITION_FD, CSRH_CASE_BEAMSEA_UNBALANCED_PITCH_ROLL,
        CSRH_CASE_BEAMSEA_UNBALANCED_PITCH_SWAY, CSRH_CASE_BEAMSEA_UNBALANCED_ROLL_SWAY,
        CSRH_CASE_BEAMSEA_UNBALANCED_SURGE_ROLL, CSRH_CASE_BEAMSEA_UNBALANCED_SURGE_SWAY_AC,
        CSRH_CASE_BEAMSEA_UNBALANCED_SURGE_SWAY_AD, CSRH_CASE_BEAMSEA_UNBALANCED_SURGE_SWAY_FC,
        CSRH_CASE_BEAMSEA_UNBALANCED_SURGE_SWAY_FD, CSRH_CASE_FLOODED, CSRH_LC_23_Bow_impact_loads,
        CargoHoldEmptyOrVoidWaterballast, Case1, Case10, Case11, Case12, Case13, Case14, Case15, Case16,
        Case17, Case18, Case19, Case2, Case20, Case21, Case22, Case23, Case3, Case4, Case5, Case6, Case7,
        Case8, Case9, CaseR1, D, DES, DeepBallast, DoublingPlates, Draught_98p_N1_H, Draught_98p_N1_S,
        Draught_98p_N1_SP, E, EDB_SYMP, EDB_SYMS, EDW_ASYMP_PORT, EDW_ASYMP_STBD, EDW_ASYMS_PORT,
        EDW_ASYMS_STBD, EDW_SYMP, EDW_SYMS, EFB_SYMP, EFB_SYMS, EFP, ELT_HOG1, ELT_HOG2, ELT_SAG1,
        ELT_SAG2, ESL_HOGP1, ESL_HOGS1, ESL_SAGP1, ESL_SAGS1, EWV_LAT, EWV_VERT1, EWV_VERT2, Empty_N1_H,
        Empty_N1_S, Empty_N1_SP, Empty_N3_H, Empty_N3_S, Empty_N3_SP, Empty_N4_H, Empty_N4_S, Empty_N4_SP,
        F, FBlind_SENeg, FBlind_SEPos, FFree_SENeg, FFree_SEPos, FPdagccBH, FPdagccPH, FPsagccBH,
        FPsagccPH, FPsaggccBH, FPsaggccPH, FPsaglBH, FPsaglPH, FSM1, FSM2, FSM3, FSM4, FSM_1, FSM_2,
        F_EMMM_COMB_I_0, FsagccBH, FsagccPH, G, H, HAC_SD, HBLC1_DH, HBLC3_DST, HBLC5_DSTBPSTR, HBLC7_DSTB,
        HLC01, HLC02, HLC03, HLC04, HLC15, HLC16, HLC17, HLC18, HLC19, HLC20, HLC21, HLC22, HLocM1, HLocM3,
        HLocP1, HLocP3, HRC15_BallastExtremeTorsion_CrestInMS, HRC16_BallastExtremeTorsion_TroughInMS,
        HSAP1, HSAP2, HSAS1, HSAS2, HSMP1, HSMP2, HSM_1, HSM_2, HSR_LC_01, HSR_LC_02, HSR_LC_03, HSR_LC_04,
        HSR_LC_07, HSR_LC_08, HSR_LC_09, HSR_LC_10, HSR_LC_11, HSR_LC_12, HSR_LC_13, HSR_LC_14, HSR_LC_15,
        HSR_LC_16, HSR_LC_17, HSR_LC_18, HSR_LC_19, HSR_LC_20, HSR_LC_21, HSR_LC_22, HSummerSExtreme,
        HeadSeaAbsVertAccAtFP, HeadSeaCombinedMotion, HeadSea_SagHog, Hogging0Deg, Hogging45Deg,
        Hogging90Deg, Hogging_135Deg, Hogging_180Deg, Hogging_45Deg, Hogging_90Deg, HolsCA, HolsCE,
        HullGirderSagWhenFore, I, I4, IMPACT, J, K, L, LC02, LC03, LC05, LC08,
        LC17_BallastExtremeTorsion_CrestInMS, LC18_BallastExtremeTorsion_TroughInMS,
        LC7_FullLoadExtremeTorsion_CrestInMS, LC8_FullLoadExtremeTorsion_TroughInMS, LCLF, LCLO, LC_A,
        LC_A1, LC_DHO, LC_DHO1, LC_DHO2, LC_DHO_bal, LC_DSA1, LC_DSA1_2, LC_DSA2, LC_DSA2_2, LC_F, LC_F1,
        LC_HO1, LC_HO2, LC_II, LC_II1, LC_III1, LC_IV1, LC_IX, LC_S7B1, LC_S7B2, LC_SA1, LC_SA2, LC_SS7A_1,
        LC_SS7A_2, LC_V2, LC_VI1, LC_VII, LC_VII2, LC_VIII, LC_VIII2, LC_X, LC_XI, LC_XII, LC_XIII, LC_XIV,
        LcLAST, LcNone, LoadingFirstLoadingCondition, LoadingFirstLoadingConditionAlternative,
        LoadingHomogeneousAlternateBallast1stLoaded, LoadingHomogeneousAlternateBallast2ndLoaded,
        LoadingHomogeneousLoad1, LoadingHomogeneousLoad2, LoadingHomogeneousLoad21,
        LoadingHomogeneousLoad22, LoadingHomogeneousLoad3, LoadingHomogeneousLoad4,
        LoadingHomogeneousLoad5, LoadingHomogeneousLoad6, LoadingHomogeneousLoad7, LoadingHomogeneousLoad8,
        LoadingHomogeneousLoad9, LoadingLoadedBulkCarrierCondition, LoadingOreCarrierAlternative,
        LoadingOreCarrierCondition, M, MBlind_SENeg, MBlind_SEPos, MDDSW1, MELVENIX_LC_S, MFree_SENeg,
        MFree_SEPos, MHSRCase01, MHSRCase02, MHSRCase03, MHSRCase04, MHSRCase05, MHSRCase06, MHSRCase07,
        MHSRCase08, MHSRCase09, MHSRCase10, MHSRCase11, MHSRCase12, MHSRCase13, MHSRCase14, MHSRCase15,
        MHSRCase16, MHSRCase17, MHSRCase18, MHSRCase19, MHSRCase20, MHSRCase21, MHSRCase22,
        MinimumBallast1, MinimumBallast2, MinimumBallast3, N, NA, NA_OBBEBEX_Offshore_LC_5_HAC_SD, NONE,
        NOTUSED__SS_IN_HOGGING_WAVE, O, OSAP1, OSAP2, OSTP1, OSTP2, OTS_Hogging_1, OTS_Hogging_2,
        OTS_Sagging_1, OTS_Sagging_2, OneHalfBeamSeaNormalVelocityNegativePitchAngle,
        OneHalfBeamSeaNormalVelocityPositivePitchAngle, OneHalfBeamSeaTangentialVelocityNegativePitchAngle,
        OneHalfBeamSeaTangentialVelocityPositivePitchAngle, OneHalfBeamSea_SagHog, OneHalfHeadSea_SagHog,
        OuterSkin, P, PotentialSlammingBow, PropertyDamageControl, Q, R, R1, R2, RULEdagccBH, RULEdagccPH,
        RULEdaggccBH, RULEdaggccPH, RULEdaglBH, RULEdaglPH, RULEsagccBH, RULEsagccPH, RULEsaggccBH,
        RULEsaggccPH, RULEsagglBH, RULEsagglPH, S, S11ABulkUncorrected, SL_SagHog,
        STATIC_WITH_BALLAST_WATER, SWBM, Sagging0Deg, Sagging45Deg, Sagging90Deg, Sagging_135Deg,
        Sagging_180Deg, Sagging_45Deg, Sagging_90Deg, Sea, SeagoingConditionWithTorsion, Simulation,
        Static, StaticCondition, StillWater, T, TLocM1, TLocM3, TLocP1, TLocP3, TolsCA, TolsCE, U,
        UNDEFINED, UR_C1_Hog, UR_C1_Sag, UR_C2_Hog, UR_C2_Sag, UR_C3_Hog, UR_C3_Sag, UR_C4_Hog, UR_C4_Sag,
        UR_C5_Hog, UR_C5_Sag, UR_S, UR_S11_Hog, UR_S11_Sag, UR_S1_Hog, UR_S1_Sag, USROperationalConditions,
        V, aHD, aSD, csrhCombinedDynamicPortHeavePortRoll, csrhCombinedDynamicPortHeaveStarboardRoll,
        csrhCombinedDynamicPortPitchPortRoll, csrhCombinedDynamicPortPitchStarboardRoll,
        csrhCombinedDynamicPortRollPortHeave, csrhCombinedDynamicPortRollPortPitch,
        csrhCombinedDynamicPortRollStarboardHeave, csrhCombinedDynamicPortRollStarboardPitch,
        csrhCombinedDynamicPortSwayPortRoll, csrhCombinedDynamicPortSwayStarboardRoll,
        csrhCombinedDynamicStarboardHeavePortRoll, csrhCombinedDynamicStarboardHeaveStarboardRoll,
        csrhCombinedDynamicStarboardPitchPortRoll, csrhCombinedDynamicStarboardPitchStarboardRoll,
        csrhCombinedDynamicStarboardRollPortHeave, csrhCombinedDynamicStarboardRollPortPitch,
        csrhCombinedDynamicStarboardRollStarboardHeave, csrhCombinedDynamicStarboardRollStarboardPitch,
        csrhCombinedDynamicStarboardSwayPortRoll, csrhCombinedDynamicStarboardSwayStarboardRoll,
        csrhCombinedStaticPortRoll, csrhCombinedStaticStarboardRoll, csrhLurkingErrors, csrhStatic, none,
        qaHD, qaSD    }

    public enum CSRHSagHogEnum
    {
        Allocated, CSRHSag_LC1, CSRHog_LC1, H, HOG, HOGGING, Hog, HogCondition, Hogging, HoggingMax,
        HoggingNeutral, MELVENIX_SH_Staticloadcondition, NA, NONE, Negative, None, Positive, S, SAG,
        SAGGING, Sag, Sag_None, Sag_Sag, Sagging, SaggingMax, Scenario_hogging, Scenario_sagging, SeeHSR,
        UnDefined, hog, sag, sagging    }

    public enum EnumCSRHFatLoadCases
    {
        BRL, BRR, BSP_P, BSP_S, BSR_P, BSR_S, BS_P_Hogging, BS_P_Sagging, BS_R1_Hogging, BS_R1_Sagging,
        CDiA, CDiFA, CDiFB, CGrLA, CGrLB, CGrRA, CGrRB, CstFA, Enum_lch_hogging, Enum_lch_ldch_hog,
        Enum_lch_ldch_sag, Enum_lch_sagging, Enum_ldch_hogging, Enum_ldch_sagging, Enum_seastate7_1,
        Enum_seastate7_2, FR, FRL, FRR, FSM, H, HF, HSM, HWH, HWWHF, KGV3_1, KGV3_2, KGV3_3, KGV5_1,
        KGV5_2, KGV5_3, KGV5_4, KGV5_5, L, LF, LWHF, LWW, NM, NML, NMR, OST_P, OST_S, OTS_Hogging,
        OTS_Sagging    }

    public enum EnumCSRHFatLoadCases2
    {
        LC1, LC10, LC11, LC12, LC13, LC14, LC15, LC16, LC17, LC18, LC2, LC5, LC6, LC7, LC8, LC9    }

    /// <summary>A CSR-H loading condition of the ship.</summary>
    [Serializable]
    public partial class CSRHLoadingCondition
    {
    }

    /// <summary>A DNV RV5 loading condition of the ship.</summary>
    [Serializable]
    public partial class DNVRV5LoadingCondition
    {
    }
}

namespace GALDALOR.Nauticus.Hull.Basis
{
    public enum CSRCompartmentTypeEnum
    {
        ACCOMMODATION_SPACE, AFT_PEAK, ANY, ANY_TANK_FITTED_FOR_BALLAST_WATER_ONLY, Accommodation,
        AccommodationSpace, Accommodation_Space, AccomodationStairway, AftPeakTk, AirDuct, AirPipe,
        Angle_Bulb, BAL, BALLAST, BALLAST_HOLD, BALLAST_WATER_SHIP_SIDE_TANK, BALLAST_WATER_TANK,
        BALLAST_WATER_TREATMENT_SPACE, BH2Side, BIRDCAGE_DECK, BONE_DRY_COFFERDAM,
        BONE_DRY_COFFERDAM_MULTI_PURPOSE, BOUNDARY_BULKHEAD, BOUNDARY_BULKHEAD_MULTI_PURPOSE, BULK,
        BULK_CARRIER_CARGO_HOLD, BalastWater, Ballast, BallastCompartment, BallastHold, BallastHoldLongBhd,
        BallastHoldSide, BallastTank, BallastVoidSpace, BallastWater, BallastWaterHoldPS,
        BallastWaterInNormalBallastCondition, BallastWaterNotAllPermanentlyTankSite, BallastWaterTank,
        BallastWaterTanks, BallastWaterTreatment542, Ballast_H, Ballast_Water,
        Ballast_Water_Tank_Other_Than_Double_Hull_Ballast_Tank, BileHoldingTank, BilgeHopper,
        BlkSpaceFuelOilTank, Blst, BowThruster, Bracket, Bulk, BulkCargoCompartment, BulkCargoHold,
        BulkCargoHoldCompartment, BulkCargoHoldDoubleBottomSpace, BulkLoad, BulkLoadAft, BulkLoadFwd,
        Bulkhead, BulkheadHatch, BulkheadSpaceOWTank, CARGO, CARGO_CHEM, CARGO_HOLD, CARGO_HOLD_FLOODABLE,
        CARGO_HOLD_FLOODABLE_SLB, CARGO_HOLD_FLOODABLE_VERTICAL_CONSTRUCTIONS, CARGO_HOLD_OR_TANK,
        CARGO_HOLD_WITH_STRENGTH_EXCEPTION, CARGO_OIL, CARGO_OIL_AND_CHEM, CARGO_OIL_AND_WATER, CARGO_TANK,
        CARGO_TANK_WITH_HORIZONTAL_SWASH_BULKHEADS, CARGO_WATER, CBMBoxKeel, CDO,
        CENTRE_CARGO_TANK_BULK_CARGO_ONLY, CENTRE_TANK_CBM, CENTRE_WATER_BALLAST_CARGO_TANK, CHAIN_LOCKER,
        CHAIN_PIPE_TUNNEL, CLEAN_BALLAST_TANK_BALLAST_WATER_TREATMENT, COFFER, COFFERDAM,
        COMMON_BETWEEN_FORE_AND_AFT_PEAK_TANK, CSRBH_2014, CSRFT_WaterBallast, CSRHDoubleSide,
        CSRHHopperDoubleSlopedSide, CSRHTopsideTanks, Cargo, CargoAndWaterBallast, CargoAndWaterBallast2,
        CargoAreaOpenType, CargoDry, CargoDryBulk, CargoDryBulkTank, CargoDryPumprom, CargoDryUnit,
        CargoForBulkCarrier, CargoHold, CargoHoldCanBeUsedForBallastWater, CargoHoldCargoTank,
        CargoHoldForBulkCargo, CargoHoldSide, CargoHold_Cargo_Associated, CargoHold_IB3, CargoOilTank,
        CargoOilTankCOT, CargoOilTank_C, CargoOilTank_F, CargoSpaceOverHatchCover,
        CargoSpaceOverSquarePortsAndCover, CargoSpaceTankTestWatertight, CargoTank, CargoTankForOres,
        Cargo_Ballast_Tank_Cargo_Tank_Usable_For_Ballast, Cargo_OilProductTnk, Cargo_Oil_Tank,
        CentreLongBulkheadDoubleHull, Ch_HOLD_BALLAST, ChainLocker, ChainPipe363, Chain_Locker,
        Chainlocker, ChemicalTankerCargoTank, Chute, ClearWaterTank, CoffDam, CofferDam,
        CofferDam_liquidGeneral, Cofferdam, CoffinHold, CoffinHoldWithPlatformDeck, ColdCargoTank,
        ColdWaterTank, Combination, CompTank, CompartmentTypeA0_Not_Applicable,
        CompartmentTypeC10_Double_Skin_Combined_Tank, CompartmentTypeC13_Lube_Oil_Tank,
        CompartmentTypeC14_Fuel_Oil_Overflow_Tank, CompartmentTypeC1_Void,
        CompartmentTypeC21_Fuel_Oil_Tank_Topside_Tank, CompartmentTypeC23_BD_Cargo_Hold_w_HFO,
        CompartmentTypeC27_Heavy_Fuel_Oil_Tank, CompartmentTypeC2_Cofferdams_Adjacent_to_Cargo_Tanks,
        CompartmentTypeC33_BD_Empty_Hold_for_Cargo, CompartmentTypeC3_Top_Side,
        CompartmentTypeC4_SingleSkin_Bulk_Carrier_Tank, CompartmentTypeC5_Cofferdam,
        CompartmentTypeC6_Double_Bottom_FuelOil_Tank, CompartmentTypeC7_Combined_Cargo_Ballast,
        CompartmentTypeC8_Ballast, CompartmentTypeC9_Double_Skin_Bulk_Carrier_Tank,
        CompartmentTypeL13_Double_Skin, CompartmentTypeL16_SBT_P3, CompartmentTypeL17_Independent_Tank,
        CompartmentTypeL18_Independent_Water_Ballast_Tank, CompartmentTypeL25_Water_Ballast_Hold,
        CompartmentTypeL31_Cargo_Hold_w_HFO, CompartmentTypeL32_Cargo_Hold_s_HFO,
        CompartmentTypeL3_Dry_Bulk_Cargo_Holds, CompartmentTypeLM2_Liquid_Mud_Tank,
        CompartmentTypeLM3_Slop_tank_in_cargo_area, CompartmentTypeP5_Double_Skin, CompensationTank,
        ContOilCargoTank, ContTank, Corrugated, CrudeOilTank, CsrBallast, CsrCmptTypeBallastTank,
        CsrCmptTypeBallastWaterTankAll, CsrCmptTypeCargoHold, CsrCmptTypeCofferdam,
        CsrCmptTypeDryBulkCargoHold, CsrCmptTypeDryStores, CsrCmptTypeIntactIndependentFuelOilTank,
        CsrCmptTypeNone, CsrCmptTypeSeaChest, CsrCmptTypeWingTank, CsrWaterBallast,
        DAMAGE_STABILITY_DETERMINATION, DBBlockHullNonCargo, DBBlockHullNonCargoShigh, DBPipe,
        DB_Double_Hull, DECK_HOUSE, DECK_LONGITUDINAL_SUBASSEMBLY, DEEP_TANK, DO, DOUBLE_BOTTOM,
        DOUBLE_BOTTOM_BALLAST_WATER, DOUBLE_BOTTOM_SIDE_TANK, DOUBLE_BOTTOM_TANK,
        DOUBLE_BOTTOM_TANK_COFFER_IN_WATER_BALLAST_CARGO_HOLDS_ONLY,
        DOUBLE_BOTTOM_TOWARD_THE_CENTRELINE_OF_CARGO_HOLD_WING_TANK, DOUBLE_BOTTOM_UNDER_HOLD,
        DOUBLE_HULL_CARGO_HOLD, DOUBLE_SIDE_SIDE_UNDER_HOLD, DRYCARGO, DS, DSTheopenTopSide, DWBS, DblBtm,
        DblHull, DblShell, DeckTank, Deck_plate, DeepTank, DieselOilTank, Double, DoubleBottom,
        DoubleBottomDifferentWater, DoubleBottomLightBallast, DoubleBottomSpace, DoubleBottomVoidSpace,
        DoubleHold, DoubleHull, DoubleSideDifferentWater, DoubleSideFuelOilTank, DoubleSideSkin,
        DoubleSideSkinFP, DoubleSideSpaceOWTank, DoubleSideTank, DoubleSides, DoubleSkin, Double_Bottom,
        Double_Hull_Ballast_Tank, Dry, DryBulkCargoHoldPS, DryCargoHold, DrySpace, DryTank, Dry_Space,
        Dry_SpaceNo_Fuel_Oil_Pumproom, Dry_Space_InCargo_Area, Drybulk, DuctKeel, DummyFreeboard,
        DummyFreeboardShigh, ELM_CP, EMPTY, EMPTY_SPACE, EXPOSED_TO_SEA_WATER, EXTERNAL, EmptySpace,
        EmptyingSystemBulkheadTank, Emptyspace, EngineRoom, Equipment, Evaporator, FCDB, FLOODABLE_VOID,
        FOPT, FORE_PEAK, FOT, FPBQuad, FRESH_WATER_TANK, FUEL_OIL_TANK, FWT, FeedWater, Flat_Plate,
        FloodingDryCompartment, ForePeakTank, ForepeakTank, FrameBtwnWT, Framing, FreshWater,
        FreshWaterBallastTank, FreshWaterTank, Fresh_Water_Tank, Fuel, FuelOil, FuelOilDiagonalWTBHD,
        FuelOilTank, FuelPipingSpace, FuelTank, FuelTankLiquid, Fuel_Oil, Fuel_Oil_Tank,
        FwBallastTankInCargoAreaForLowTemperature, FwdPeakTk, GENERAL_BALLAST_TANK, GENERAL_PART_OF_HOLD,
        Garbage, GasTank_TypeAandB, GrainCarrier, GrainCarrierHTConventional, GrainCarrierHTFlatSide,
        GrainCarrierHTSlopedSide, Grating, Gravity_Tank, HATCH, HC,
        HC_HC_ancillary_cargo_pump_roomCargo_Pump_Room, HC_HC_ancillary_trunk_cargotrunk,
        HEAVY_FUEL_OIL_STORAGE_TANK, HFO, HFOTank, HOPPER_SIDE_TANK_TAPER_CBM, HSP,
        HULL_STRENGTHENED_FOR_HEAVY_CARGO_EMPTY_OR_BALLAST,
        HULL_STRENGTHENED_FOR_HEAVY_CARGO_LOADED_ALTERNATE,
        HULL_STRENGTHENED_FOR_HEAVY_CARGO_LOADED_ALTERNATEhtlf,
        HULL_STRENGTHENED_FOR_HEAVY_CARGO_LOADED_HEAVY, HULL_STRENGTHENED_FOR_HEAVY_CARGO_LOADED_HEAVYhtlf,
        Hatch, Hatchway, Hold, HoldDoubleBottomSpace, HoldLongBhd_IB2, Holding, Holds, Holdtank, Hollow,
        Hopper, HopperTank, IDLGTANK, IDLGTANK_MEMBRANE, IMO_ESP_Group_c, INNER_SIDE,
        INNER_SIDE_LAWER_PART, INSERT, IbAftEndWT, IbBalSea, IbBalSeaSlop, IbForeEndWT, IbSea, IbSeaSlop,
        Inaccessible, IndependentGasTank, IndependentGasTanksIGSystems, InnerBottom, InnerSide, IntVoid,
        IntegralTank, LBHLongBhd, LBO, LFOTank, LIQUID_MUD_TANK, LLC, LNGCompHold, LOWER_STOOL, LSP,
        LUBE_OIL_TANK, LVC, Land_Strips, LazarretteHold, Lining_Plate, LiquefiedGasTankIndependentType,
        LiquidFuel, LiquidMud, Longitudinal, LpgCargoTank, LpgPCarrierTank, LpgRefTank, LpgSCarrierTank,
        LpgTCarrierTank, LpgTank, LubOilTank, LubeOilTank, LubricantTank, Lubricating_Oil_Tank, MDOTank,
        MGOTank, MIDDLE_HOLD_GENERAL_PART_OF_HOLD, MIDDLE_HOLD_LOWER_STOOL, MSC, MachineryRoom,
        MachinerySpace, Machinery_Space, ManifoldSpaces, MidCargoHold_IB2, MidHoldSide_IB2,
        MidHoldSide_IB3, NDT_BUILD, NONCARGO_OIL, NONCARGO_OIL_AND_CHEM, NONCARGO_OIL_AND_WATER,
        NONCARGO_WATER, NONCARGO_WATERBALLAST, NONE, NON_OIL, NonOilTank, NotDefined, O, OBO_CARGO_HOLD,
        OBT, OIL_AND_WATER, OIL_HEATED, OIL_NON_HEATED, OIL_TANK, OLT, OPENSPACE,
        OffshoreSupplyVesselCargoSpace, Oil, OilBarge, OilCargoTank, OilConsumerTank, OilTank,
        OilTankCompartment, OilTankCompartmentCentre, OilTankCompartmentLh, OilTankCompartmentLower,
        OilTankCompartmentRh, OilTankCompartmentUpper, OilTankDiagonalWTBHD, OilTankFilledWithProduct,
        OilTankSlopTank, OilTankWithInertGas, OilTankerCargoTank, OpenDeckCargoAreaBC,
        OpenRoadTrailerCarriersBilgeHopperTank, OpenRoadTrailerCarriersCofferdamVoid, OpenTypeHoldsTank,
        Ore, OreCarrierCompartment, OreHoldSide, Ore_Oil, OtherAccordingToRule, OtherCofferdam, OtherTank,
        Other_Space, PAINT, PALM, PEAK_TANK, PERMANENT_BALLASTED_HOLD, PMT, POD, PRESSURE_TANK,
        PRODLIKE_CARGOTANK, PRODUCTTANK, PUMP_ROOM, PWBS, Panel, PeakTank, PermVoid, PermanentBallastTank,
        PermanentBallastTankCofferdam, Pipe_Duct, Pipe_Tunnel, Pipewayintanktoppedplating, PolymerRoom,
        Private_Cabin, ProofTestingBallastTank, ProtectiveCoffer_liquidGeneral, PumpRoom,
        RULE_BASE_CORRAD_TABLE_9, RWBS, RefrigeratedDry, RoutineBallastTank, Rsvd,
        SALT_WATER_BALLAST_CARGO_TANK, SEA_WATER_BALLAST, SEGREGATED_BALLAST_TANK, SIDE, SLUDGE,
        SPACE_BELOW_TANK_TOP, SPECIAL_PURPOSE, STEERING_GEAR, STEERING_GEAR_AND_COFFERDAM_MULTI_PURPOSE,
        SWBS, SeaWater, ServiceFuelOilTank, Sewage, SewageTank, ShipType, Side, SideShell,
        SideShellLongBulkheadDoubleHull, SideShellLongBulkheadSingleHull, SingleSideSkin, SingleSideSkinFP,
        SingleSkin, SkewBalSea, SkewSea, SlopTank, SlopTankCompartment, SlopTank_C, SlopTank_F,
        SloshingTank, SludgeTanks, StiffCompHelp, StoreRoom, StoresPlumbingSystem, T, TANK,
        TANK_FORE_OR_AFT_OF_DOUBLE_HULL_CARGO_HOLD, TANK_VOID, TBRFloor, TCWBTCenter, TCWBTSide, TC_Deck,
        TOP_SIDE_TANK_TAPER, TRVD, TWD, Tank, TankForLiquid, TankForLiquifiedGas, TankFwOrWb,
        TankLikeCargoHold, TankOilCargo, TankOrHoldForLiquidCargoTestingAndOverfilling,
        TankOrHoldForNonLiquefiedGasCargo, Tank_Bottom, TopsideProcess, TopsideTank, TransverseBulkhead,
        TransverseWallDry, TransverseWallWet, Trunk, Tunnel, TweenDeck, TypeA_Tank, U, ULSOTank, UNKNOWN,
        UNMAPPED, UPPER_DECK, UPPER_STOOL, UnMapped, Undefined, UndefinedSpace, Unknown, Unmapped,
        VLSOTank, VOID, VOID_SPACE, VehicleFuelTank, VentTrunk, Void, VoidCofferdam, VoidSpace, Void_,
        Void_Space, WATERBALLAST, WATERLIKE_CARGOTANK, WATER_BALLAST, WATER_BALLAST_TANK, WB, WBCargo, WBT,
        WBTCentalSwash, WBTCenter, WBTCentral, WBTNarrow, WBTSide, WBTSwash, WBTSwashBhd,
        WBT_CargoOilTank_FOT, WBT_CargoOilTank_NotFOT, WBT_SlopTank, WBT_SlopTank_FOT, WBTose, WBTsloping,
        WING, WING_TANK, WING_TANK_CARGO_TANK_BULK_CARGO_ONLY, WING_TANK_CBM,
        WING_WATER_BALLAST_CARGO_TANK, WTLgtd, WTLgtn, WTLongBhd, WTSLongBhd, WTTCentral, WTTNarrow,
        WTTOse, WTTSwash, WTTSwashBhd, WTTnk, WTWly, Wash_Water, WaterAsBallast, WaterBallast,
        WaterBallastTank, WaterCargoTank, Wbt, WeatherDeck, Web_Plate, WetTank, Wing, WingSpace, WingTank,
        WingTankSlopTank, WingTankWithSHAccess, WingTanks, WorkingDeck, Wt, _LongBhdStringerPlate,
        _StringerPlate, _VLetraDoubleBottom, csTankIO    }

}

namespace GALDALOR.Nauticus.Hull.CsisModel.Enums
{
    public enum MEnumSteelType
    {
        ALUMINIUM, Aluminium, CA, CLAD, Clad, Composite, Defined, HighStrengthSteel, HighTensile,
        Insulation, M_HullSTEEL, MaterialClassNone, MildSteel, NS, Normal, STAINLESS, STST, Stainless,
        Undefined, Unknown, Unset, Wood    }

    /// <summary>Type of a bow door (the member the rules read; 0 is a door whose type is not set).</summary>
    public enum MEnumBowDoorType
    {
        External = 1
    }

    /// <summary>The CSR-H compartment type names the RV5 stiffener buckling task (087) casts to CSRCompartmentTypeEnum:
    /// the same values.</summary>
    public enum CSRHCompartmentTypeEnum
    {
        Cargo = (int)GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.Cargo
    }

}

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums
{
    public enum FEMFatigueHotSpotType
    {
        AT_WEB, AT_WEB_FREE, AT_WEB_TOE, AtoB_Free_Edge, BOTTOM_AFT_HOLD_TO_INNER_SHELL,
        BOTTOM_SKIRT_TO_BOTTOM_SHELL, BentKnuckle, Bracket, ButtWeldedTypeA, CR_prop,
        CombinedIntercostalEit, CrackProp, CruciformFlange, CruciformJointFlange, CruciformJointWeb,
        CruciformWeb, CutOut, DoubleIntercostalEit, DoubleSide, EdgeOfAShellOpening,
        EdgeOfAnOpeningInAShellOpening, ExternalEdgeWise, ExternalFreeEdge, Fixed_End, FlangedBracket,
        FractMes, FreeEdge, FreeEdgeOfPlating, Free_Edge, HG_Bot, HG_Deadwood, HotSpotTypeB, HotSpotTypeN,
        HotSpotTypeO, InternalEdgeWise, InternalWebUnwelded, InternalWeldedStructure, Intersection,
        KnuckleT, LONGITU_BHD_TO_INNER_BOTTOM, LOWER_FLANGE_TO_OUTER_SHELL, LowerFlangeVsWeb,
        PERPENDIC_BOTT_PLT_TO_BOTT_LONG_BHD_PLATE, ScreeningKnuckleDetail,
        SideShellAndBulkHeadUntilBracketToe, SideShellLongAtPontoon, SideShellTransverseAtPontoon,
        SingleIntercostalEit, StiffenerCutOut, Structure_Boundary, TYPE_A, ThickLugEndsTsOn,
        WeldedAConnectivity, WeldedAFractMech, WeldedTypeToeOfMainPlate_CrackProp,
        WeldedTypeToeOfMainPlate_FractureMech, WeldedTypeToeOfMainPlate_LowCycle, WeldedTypea    }

    public enum SNCurveClass
    {
        A1, B, B1, B1_AirMod2024, B2, B2_AirMod2024, B2_AirWeld_Improv_Mod2024, BKP, C, C1, C2, Ccast,
        Cfab, Class_D, Cs, D, E, ED, F, F1, F2, F3, G, N_A, SNCurveB, SNCurveC, SNCurveClass_B,
        SNCurveClass_C, SNCurveClass_D, SNCurveClass_Undefined, SNCurveD, Undefined, W1, W2, W3, W3cast,
        W3fab, Wfab    }

}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    /// <summary>A stiffener of the cross-section model.</summary>
    [Serializable]
    public partial class MStiffener
    {
    }

    /// <summary>An end connection of a stiffener in the cross-section model.</summary>
    [Serializable]
    public partial class MEndConnection
    {
    }
}

/// <summary>Stiffener profile group of the hull model (global namespace in the host).</summary>
public enum MEnumStiffenerGroup
{
    ANGfl, Angle, Bottom_stiffener, Bulb, Corrugated, Deck_Longitudinal, FH, FLATS, FLAT_BAR,
    FLAT_BAR_T_HALF_BULB_PROFILESFLAT_BAR_T_HALF_BULB_PROF, FlatBar, FlatBarInside, FlatBarOutside,
    GENERAL_FL, Group2_TBar, Group3_Tee, Group4_AngleBar, Group5_FlatBar, HP, HPBulb, SGBulb, Stringer,
    TBar, UNSYMMETRIC_BUILT_UP, Unknown, angular, bulb, flatbar    }
