/*
 * Declares the named integer codes used by the CSR-H rule interfaces: assessment kinds, acceptance
 * criteria, buckling cases, FEM load settings, structural locations, slot and stiffener types, and
 * load parameters. In most enums the explicitly numbered members come first, and the further
 * members continue the numbering upward. Several members are aliases that reuse another member's
 * value. Some names differ only in letter case from another member yet carry a different value.
 * Enums with no zero member still hold 0 when a field is left unset, and that value names nothing.
 */
namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Strength (0) is what an unset field holds. Names that differ only in case are separate
    /// members: Fatigue is 1 but FATIGUE is 18, and Ultimate is 55 but ULTIMATE is 53. Names must
    /// therefore be parsed and compared case-sensitively to keep them apart.
    /// </summary>
    public enum AssessmentType
    {
        Strength = 0,
        Fatigue = 1,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        ADVANCED = 2,
        ALS = 3,
        ASSESSMENT_PRESCRIPTIVE = 4,
        AssessmentTwo = 5,
        BUCKLING__OR__ULTIMATE__COMBINED__ASSESSMENT = 6,
        Bending = 7,
        Both = 8,
        Buckling = 9,
        CSR = 10,
        CSRH_Tankers_And_Bulk = 11,
        Control = 12,
        Criteria = 13,
        DesHogSag = 14,
        DesTrans = 15,
        DirectAssessment = 16,
        ExtDesignAssessment = 17,
        FATIGUE = 18,
        FLS = 19,
        FSA = 20,
        FatigueAssessment = 21,
        FatigueCheckAssessment = 22,
        GLOBAL = 23,
        Global_Main = 24,
        HSA = 25,
        HullGirder = 26,
        HullGirderBending = 27,
        Hull_Girder = 28,
        Isolated_Panel = 29,
        LC = 30,
        LCF = 31,
        LCFFatigue = 32,
        LOCAL = 33,
        LocalLoad = 34,
        Midship = 35,
        NonBlocking = 36,
        OSAGlobalHullGirderCheck = 37,
        OSA_SYMMETRICAL = 38,
        POT_YIELDING_AND_BUCKLING = 39,
        Panel = 40,
        Prescriptive = 41,
        REGULAR = 42,
        Screening = 43,
        SeaPressure = 44,
        Static = 45,
        StrengthAssessment = 46,
        StrengthCheckAssessment = 47,
        TV_RING_GROSS = 48,
        TransverseStrength = 49,
        UL = 50,
        ULS = 51,
        ULSES = 52,
        ULTIMATE = 53,
        ULTIMATE__STRENGTH__ASSESSMENT = 54,
        Ultimate = 55,
        UltimateStrength = 56,
        Ultimate_Global = 57,
        Worldwide = 58,
        Yield = 59,
        /// <summary>
        /// f is the highest value, 60. Casting a larger int to AssessmentType still compiles and
        /// yields an unnamed value, which Enum.IsDefined reports as false.
        /// </summary>
        f = 60,
    }

    /// <summary>
    /// No member is 0, so an unset field holds 0, which ToString prints as "0". DYNAMIC (12) and
    /// Dynamic (14) are different values despite their spelling.
    /// </summary>
    public enum EnumAcceptanceCriteriaSet
    {
        AC_S = 1,
        AC_SD = 2,
        AC_I = 3,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        AC1 = 4,
        AC2 = 5,
        AC_Fatigue = 6,
        AC_Ultimate = 7,
        ALS = 8,
        CSRHA = 9,
        CSRHB = 10,
        CSRHC = 11,
        DYNAMIC = 12,
        Default = 13,
        Dynamic = 14,
        HSPRO = 15,
        Local = 16,
        MaximumAllowable = 17,
        NONDYNAMIC = 18,
        /// <summary>
        /// NONE is 19, not 0, so it is not the value an unset field holds.
        /// </summary>
        NONE = 19,
        NON_PRESCRIPTIVE = 20,
        NormalPermanentDeformation = 21,
        PRESCRIPTIVE = 22,
        SMT_CSR_BC_ShellExpansion = 23,
        SMT_CSR_BC_ShellExpansionExceptional = 24,
        STATIC = 25,
        TEST = 26,
        TotalAC = 27,
        ULS = 28,
        WDI1994 = 29,
        Yielding = 30,
        cCSRH = 31,
        cCSRHMinusBD = 32,
        cCSRHSlamming = 33,
        deterministicacceptancecriteria = 34,
        statisticalanalysisbasedacceptancecriteria = 35,
    }

    /// <summary>
    /// MethodA is -1, so an unset field reads as MethodB (0). UNDEFINED is 9, so it too has to be
    /// assigned explicitly.
    /// </summary>
    public enum EnumAssessmentMethod
    {
        MethodA = -1,
        MethodB = 0,
        SP_A = 1,
        SP_B = 2,
        UP_A = 3,
        UP_B = 4,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        ApproximateMethod = 5,
        DirectCalculation = 6,
        Nonlinear = 7,
        PlateAssessment = 8,
        UNDEFINED = 9,
    }

    /// <summary>
    /// Normal is 0, so an option never set reads as Normal.
    /// </summary>
    public enum EnumBucklingOptions
    {
        Normal = 0,
        FlatOnly = 1,
        CurvedOnly = 2,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        CRFVM = 3,
        WithLocalFlatBucklingCapacity = 4,
    }

    /// <summary>
    /// Similar-looking names are distinct values. Case_1 is 1 but Case1 is 6, Case_2a is 2 but _2a
    /// is 20, and Case_4 is 5 but _4 is 23. No member is 0.
    /// </summary>
    public enum EnumCurvedPlateBucklingCase
    {
        Case_1 = 1,
        Case_2a = 2,
        Case_2b = 3,
        Case_3 = 4,
        Case_4 = 5,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        Case1 = 6,
        ClosedCylShell = 7,
        ClosedCylShellLongitStiff = 8,
        ClosedCylShellUnstiff = 9,
        CurvedPlateLongUniformShearStress = 10,
        CurvedPlateTangenShearStress = 11,
        CurvedPlateTransPlateAxialEdgeCompr = 12,
        LongitStiff = 13,
        No_3_2_1 = 14,
        No_3_2_2 = 15,
        No_3_2_3 = 16,
        No_3_2_4 = 17,
        No_3_2_5 = 18,
        ShellInShear = 19,
        _2a = 20,
        _2b = 21,
        _3 = 22,
        _4 = 23,
    }

    /// <summary>
    /// Undefined (0) is the value of an unset field.
    /// </summary>
    public enum EnumElementSide
    {
        Undefined = 0,
        Upper = 1,
        Lower = 2,
    }

    /// <summary>
    /// The bulk notations start at 11, so 1 to 10 are unnamed. The further members continue from 14
    /// to 20.
    /// </summary>
    public enum EnumFEMBulkNotation
    {
        Undefined = 0,
        BC_A = 11,
        BC_B = 12,
        BC_C = 13,
        // Members the CSR-H fatigue rule base (153) also names: its task sets HC/BC_A_*, its table reads the others.
        HC = 14,
        BC_A_BLP = 15,
        BC_A_BLC = 16,
        BC_A_B = 17,
        NORMAL_BULK_SUFFIX = 18,
        STRENGTHENED_BULK = 19,
        STRENGTHENED_FOR_LONG_VOYAGE = 20,
    }

    /// <summary>
    /// Static is -1, and the cases run from 0 with 2 and 3 unnamed, so HSM1 is the default. A value
    /// cannot serve directly as a zero-based array index without handling -1 and the gap.
    /// </summary>
    public enum EnumFEMCases
    {
        Static = -1,
        HSM1 = 0,
        HSM2 = 1,
        FSM1 = 4,
        FSM2 = 5,
        BSR1P = 6,
        BSR2P = 7,
        BSR1S = 8,
        BSR2S = 9,
        BSP1P = 10,
        BSP2P = 11,
        BSP1S = 12,
        BSP2S = 13,
        OST1P = 14,
        OST2P = 15,
        OST1S = 16,
        OST2S = 17,
    }

    /// <summary>
    /// Undefined (0) is the unset value.
    /// </summary>
    public enum EnumFEMEnvironment
    {
        Undefined = 0,
        InAir = 1,
        Corrosive = 2,
    }

    /// <summary>
    /// HSM is 1 here while HSM1 is 0 in EnumFEMCases. An integer cast between the two enums
    /// therefore does not match names. No member here is 0.
    /// </summary>
    public enum EnumFEMLoadCase
    {
        HSM = 1,
        FSM = 2,
        BSRS = 3,
        BSRP = 4,
        BSPS = 5,
        BSPP = 6,
        OSTS = 7,
        OSTP = 8,
    }

    /// <summary>
    /// Undefined (0) is the unset value; 1 to 4 name the loading conditions.
    /// </summary>
    public enum EnumFEMLoadCondition
    {
        Undefined = 0,
        Homogeneous = 1,
        Alternate = 2,
        NormalBallast = 3,
        HeavyBallast = 4,
    }

    /// <summary>
    /// Undefined (0) is the unset value.
    /// </summary>
    public enum EnumFEMVesselType
    {
        Undefined = 0,
        BulkCarrier = 1,
        Tanker = 2,
        // The CSR-H fatigue rule base's table (153) names the same two types in capitals.
        BULK_CARRIER = BulkCarrier,
        TANKER = Tanker,
    }

    /// <summary>
    /// Values start at 1, so an unset position holds an unnamed 0.
    /// </summary>
    public enum EnumHighTensionSteelPos
    {
        Baseline = 1,
        MouldedDeckline = 2
    }

    /// <summary>
    /// Also numbered from 1 with no zero member.
    /// </summary>
    public enum EnumHullGirderStrengthPos
    {
        Bottom = 1,
        EquivalentDeckline = 2,
    }

    /// <summary>
    /// I_P, I_T and I_w are 1 to 3. Values 4 to 6 are unnamed, and the MomInertia_ members start at
    /// 7.
    /// </summary>
    public enum EnumMomInertiaType
    {
        I_P = 1,
        I_T = 2,
        I_w = 3,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name: MomentOfInertia_OK (113) tests the MomInertia_
        // names; the stiffener interaction task asks for I_P, I_T and I_w under the EnumMomInertiaType_ names.
        MomInertia_BendingAroundOZAxis = 7,
        MomInertia_TorsionalMomentOfInertia = 8,
        MomInertia_WarpingMomentOfInertia = 9,
        /// <summary>
        /// These three are aliases of 7, 8 and 9. EnumMomInertiaType_P equals
        /// MomInertia_BendingAroundOZAxis, not I_P (1), and the same holds for _T and _w.
        /// </summary>
        EnumMomInertiaType_P = MomInertia_BendingAroundOZAxis,
        EnumMomInertiaType_T = MomInertia_TorsionalMomentOfInertia,
        EnumMomInertiaType_w = MomInertia_WarpingMomentOfInertia,
    }

    /// <summary>
    /// OtherNotPSMOpening is 0 and so is the unset value, while NoOpening is -1. An option left
    /// unset therefore reads as an opening of another kind, not as no opening.
    /// </summary>
    public enum EnumPSMOpeningOption
    {
        NoOpening = -1,
        OtherNotPSMOpening = 0,
        PSMOpeningModelled = 1,
        PSMOpeningModelledEdgeReinf = 2,
        PSMOpeningNotModelled = 3,
        PSMOpeningNotModelledEdgeReinf = 4,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        NotGivenWhenBendingMomentPresent = 5,
        OpeningInBoundaryArea = 6,
        OpeningInBoundaryAreaWithoutReinforcement = 7,
        OpeningInCentreOfPlate = 8,
        OpeningInIntermediateAreaOfPlate = 9,
    }

    /// <summary>
    /// Case_1 to Case_19 are 1 to 19. Case1 to Case19 are separate members numbered 22 to 40 in
    /// string order, so Case10 is 23 and Case2 is 33. Converting between the two spellings has to
    /// go by name, not by adding an offset.
    /// </summary>
    public enum EnumPlanePlateBucklingCase
    {
        Case_1 = 1,
        Case_2 = 2,
        Case_3 = 3,
        Case_4 = 4,
        Case_5 = 5,
        Case_6 = 6,
        Case_7 = 7,
        Case_8 = 8,
        Case_9 = 9,
        Case_10 = 10,
        Case_11 = 11,
        Case_12 = 12,
        Case_13 = 13,
        Case_14 = 14,
        Case_15 = 15,
        Case_16 = 16,
        Case_17 = 17,
        Case_18 = 18,
        Case_19 = 19,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        CASE_I_All_edges_RotationallyRestraint_DiffUnifLoadsLongSides = 20,
        CASE_I_All_edges_RotationallyRestraint_DiffUnifLoadsShortSides = 21,
        Case1 = 22,
        Case10 = 23,
        Case11 = 24,
        Case12 = 25,
        Case13 = 26,
        Case14 = 27,
        Case15 = 28,
        Case16 = 29,
        Case17 = 30,
        Case18 = 31,
        Case19 = 32,
        Case2 = 33,
        Case3 = 34,
        Case4 = 35,
        Case5 = 36,
        Case6 = 37,
        Case7 = 38,
        Case8 = 39,
        Case9 = 40,
        CaseA = 41,
        CaseB = 42,
        CaseO = 43,
        Cylindrical_shell_in_shear = 44,
        DeckOrSide_Longit = 45,
        DeckOrSide_Shear = 46,
        DeckOrSide_Transv = 47,
        Edge_shear = 48,
        IBPP_AllEdges_SsEdge_UnifLoadX = 49,
        IBPP_AllEdges_SsEdge_UnifLoadY = 50,
        IVPlateLongSidesEdgesRotationallyRestrainedAxialCompr = 51,
        IVPlateLongSidesRotationallyRestrainedTransverseCompr = 52,
        IVPlateShortSidesRotationallyRestrainedAxialCompr = 53,
        IVPlateShortSidesRotationallyRestrainedTransverseCompr = 54,
        InnerBottom_Longit = 55,
        InnerBottom_Shear = 56,
        InnerBottom_Transv = 57,
        InnerSide_Longit = 58,
        No_3_1_1 = 59,
        No_3_1_10 = 60,
        No_3_1_11 = 61,
        No_3_1_15 = 62,
        No_3_1_17 = 63,
        No_3_1_18 = 64,
        No_3_1_19 = 65,
        No_3_1_2 = 66,
        No_3_1_3 = 67,
        No_3_1_4 = 68,
        No_3_1_6 = 69,
        No_3_1_7 = 70,
        No_3_1_8 = 71,
        No_3_1_9 = 72,
        /// <summary>
        /// NotDefined is 73, not 0, so an unset case field does not read as NotDefined.
        /// </summary>
        NotDefined = 73,
        PARALLELTOLARGESIDEPRESSURE = 74,
        PARALLELTOSHORTSIDEPRESSURE = 75,
        PLUF = 76,
        QuaAdjustmentFactorIBPPOShearStress = 77,
        RotationalRestrained = 78,
        RotationalUnrestraint = 79,
        RuleBase_VIII_and_XX = 80,
        RuleBase_VIIandVIII_and_XX = 81,
        SHEARPRESSURE = 82,
        Simplysupp_stiff_biaxial = 83,
        Simplysupp_stiff_uniaxial = 84,
        Simplysupp_unstiff_biaxial = 85,
        Simplysupp_unstiff_uniaxial = 86,
        TFEPPofSingleSideBC_RotationalRestr_LongSides_T_NegIBandTensBC = 87,
        TFEPPofSingleSideBC_RotationallyRestraint_ShortSides = 88,
        Tripsupp_unstiff = 89,
        Unstiff_shear_opposite = 90,
        Unstiff_shear_same = 91,
        Unstiff_shear_same_BoevikImproved = 92,
        Unstiffened_biaxial = 93,
        Unstiffened_uniaxial = 94,
        VIIIAllEdgsSS_T_OneShortSideRotationallyRestrained = 95,
        VIIIAllEdgsSS_T_ShortSidesSSTransv_T_compr = 96,
        VIIIAllEdgsSS_T_ShortSidesSSTransv_T_tens = 97,
        VIIPlateLongEdgesSSAxialCompr_T_comprInner = 98,
        VIIPlateLongEdgesSSAxialCompr_T_tensInner = 99,
        VIPlatesAllRuleIBPPDiffUnifLoads = 100,
        VIPlatesAllRuleIBPPUnifLoadTransvDirection = 101,
    }

    /// <summary>
    /// freeEdge, simplSupport and clampedEdge are 1 to 3. CLAMPED (4), SIMPLYSUPPORTED (10) and
    /// SimplySupport (11) are distinct values, not aliases of them, so a check for a kind of edge
    /// must list every member it accepts.
    /// </summary>
    public enum EnumPlateBoundary
    {
        freeEdge = 1,
        simplSupport = 2,
        clampedEdge = 3,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        CLAMPED = 4,
        FreeInPlane = 5,
        LongitudinallyRestrained = 6,
        Pinned = 7,
        RotationRestrained = 8,
        RotationUnrestrained = 9,
        SIMPLYSUPPORTED = 10,
        SimplySupport = 11,
    }

    /// <summary>
    /// No (0) is also the value of a field never assigned.
    /// </summary>
    public enum EnumPlateBucklingResultValid
    {
        No = 0,
        Yes = 1,
        ForCxOnly = 2,
        // The names 025's plate buckling task sets and its HDF5 writer tests: a fresh row's (not yet set) state is
        // left out, a valid one is ranked, a set but invalid one is listed only.
        UnSetOrInitailized = No,
        /// <summary>
        /// Valid and IsValid are both aliases of Yes (1), so all three compare equal, and a switch
        /// can carry a case label for only one of them. NotValid is 3, a value of its own.
        /// </summary>
        Valid = Yes,
        IsValid = Yes,
        NotValid = 3,
    }

    /// <summary>
    /// Locations start at 1. Undefined (0) is declared further down but is still the default value,
    /// and the further members run on from 26.
    /// </summary>
    public enum EnumPlateLocation
    {
        Keel = 1,
        Bottom = 2,
        Side = 3,
        Bilge = 4,
        Breasthook = 5,
        WeatherDeck = 6,
        StrengthDeck = 7,
        PlatformDeck = 8,
        InnerBottom = 9,
        InnerSideBC = 10,
        HopperTankTopBC = 11,
        TopWingTankBC = 12,
        LongitudinalBulkheadBC = 13,
        InternalTankBoundary = 14,
        TransverseWatertightBulkhead = 15,
        LongitudinalWatertightBulkhead = 16,
        NonTightBulkhead = 17,
        WashBulkhead = 18,
        BulkheadBetweenDrySpaces = 19,
        OtherPlatesInGeneral = 20,
        DiaphragmsInStool = 21,
        PillarBulkheadInForeOrAftPeak = 22,
        EngineCasingInCargoArea = 23,
        EngineCasingAccommodation = 24,
        DeckInternalTankBoundary = 25,
        // Members the CSR-H rule bases (113) also name.
        Undefined = 0,
        EquipmentFoundation = 26,
        OtherDecks = 27,
        InnerSide = 28,
        GenericTankBoundary = 29,
        HopperTankTop = 30,
        TopSideTankBottom = 31,
        LongitudinalBulkhead = 32,
        AftPeakTankBulkhead = 33,
        NonWaterTightBulkhead = 34,
        OtherBulkhead = 35,
        LowerStool = 36,
        CasingToCargoArea = 37,
        CasingToNonCargoArea = 38,
    }

    /// <summary>
    /// No member is 0. INSIDE is 4, a separate value, not an alias of PlateSide or Plate.
    /// </summary>
    public enum EnumPressureActingOn
    {
        StiffenerSide = 1,
        PlateSide = 2,
        Plate = 3,
        // Named by 025's sloshing task (the pressure acts from inside the compartment).
        INSIDE = 4
    }

    /// <summary>
    /// Values 1 to 4 with no zero member, so an unset field names no area.
    /// </summary>
    public enum EnumScantlingArea
    {
        MachinerySpace = 1,
        ForwardPart = 2,
        AftPart = 3,
        Elsewhere = 4
    }

    /// <summary>
    /// Undefined (0) is the default, and the further members continue from 7. DblBottomCenterLine
    /// (8) and DblBottomFloor (10) are separate values from DblBottCenterGirder (1) and BottomFloor
    /// (4).
    /// </summary>
    public enum EnumScantlingLocation
    {
        DblBottCenterGirder = 1,
        OtherBottGirder = 2,
        GirderDuctKeel = 3,
        BottomFloor = 4,
        AftPeakFloor = 5,
        OtherPrimarySupport = 6,
        // Members the CSR-H rule bases (113) also name.
        Undefined = 0,
        SingeSidePrimarySuppMemb = 7,
        DblBottomCenterLine = 8,
        DblBottomOtherLongMemb = 9,
        DblBottomFloor = 10
    }

    /// <summary>
    /// Numbered from 1 like the other position enums, so 0 is unnamed.
    /// </summary>
    public enum EnumSectModPos
    {
        Bottom = 1,
        Deck = 2
    }

    /// <summary>
    /// 0 is unnamed. The base slot types are 1 to 9, and the further ones run from 10 to 41.
    /// </summary>
    public enum EnumSlotType
    {
        WT = 1,
        D = 2,
        DL = 3,
        LL = 4,
        S = 5,
        Da = 6,
        DLa = 7,
        LLa = 8,
        Sa = 9,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        BTO = 10,
        BTOToUnknown = 11,
        BTS = 12,
        BTSToUnknown = 13,
        Collar = 14,
        CollarConn = 15,
        CollarConn_Tripl = 16,
        Collar_Tripl = 17,
        Conn = 18,
        ConnConn = 19,
        ConnConn_Tripl = 20,
        Conn_Tripl = 21,
        ExtendedFace2 = 22,
        ExtendedFace2FlangedStiff = 23,
        Flange = 24,
        FlangeElbow = 25,
        FlangeFork = 26,
        FlangeForkTripping = 27,
        FlangeTripping = 28,
        Flathull = 29,
        FlathullForkTripping = 30,
        Fork = 31,
        OpenSlot = 32,
        OpenSlotFlangedStiff = 33,
        OpenSlotFlangedStiffPos1ConnPlusBracket = 34,
        OpenSlotFlangedStiffPos2Conn = 35,
        OpenSlotPos1ConnPlusXXX = 36,
        OpenSlotPos2Oblique = 37,
        T = 38,
        Tripping = 39,
        UnknownToT = 40,
        free = 41,
    }

    /// <summary>
    /// SI and PI are 1 and 2, and the further members run from 3 to 15. Torsional (13) and
    /// TorsionalInPlate (14) are different values.
    /// </summary>
    public enum EnumStiffenerBucklingMode
    {
        SI = 1,
        PI = 2,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        A = 3,
        Antisymmetric = 4,
        B = 5,
        BKL_NORMAL = 6,
        BKL_SIDE_SWAY = 7,
        BendingAboutPlateUnsupportedEdge = 8,
        BendingAboutStiffenerPlateConnection = 9,
        FL = 10,
        Lateral = 11,
        Symmetric = 12,
        Torsional = 13,
        TorsionalInPlate = 14,
        overall = 15,
    }

    /// <summary>
    /// Longitudinal is 1, so an unset category holds the unnamed 0.
    /// </summary>
    public enum EnumStiffenerCategory
    {
        Longitudinal = 1,
        Transverse = 2,
        PSM = 3
        , StiffOnPSM = 4,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        Beam = 4,
        EnumStiffenerCategory_Primary = 5,
        Normal = 6,
        Plate = 7,
        Primary = 8,
        TRANSVERSE_EXTERN_2 = 9,
    }

    /// <summary>
    /// Simply, SimplyFixed and FixedFixed are 1 to 3. Some names differ only in case yet are
    /// separate values: Free (13) and free (20), and BOTHENDSCLAMPED (4) and BothEndsClamped (5).
    /// </summary>
    public enum EnumStiffenerEndSupport
    {
        Simply = 1,
        SimplyFixed = 2,
        FixedFixed = 3,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        BOTHENDSCLAMPED = 4,
        BothEndsClamped = 5,
        BothEndsSimplySupported = 6,
        BottomTip = 7,
        BuiltInEnd = 8,
        ClampedAndClamped = 9,
        ESES_BOTH_ENDS_RESTAINED = 10,
        ESES_BOTH_ENDS_SIMPLY_SUPPORTED = 11,
        ESES_ONE_END_RESTAINED = 12,
        Free = 13,
        FreeAndClamped = 14,
        FreeEnded0 = 15,
        ONEENDCLAMPED = 16,
        SIMPLYSUPPORTED = 17,
        SimplySupportedEnd = 18,
        WatertightGirder = 19,
        free = 20,
    }

    /// <summary>
    /// The components are 1 to 13 and the further ones 14 to 33, so 0 is unnamed.
    /// </summary>
    public enum EnumStructuralComponent
    {
        Plate = 1,
        Stiffener = 2,
        StiffenedPanel = 3,
        UnStiffenedPanel = 4,
        VerticallyStiffenedSideShellPanel = 5,
        WebPlateInWayOfOpenings = 6,
        Strut = 7,
        Pillar = 8,
        CrossTie = 9,
        CorrugationsWithLowerStool = 10,
        SuppStructLowerEndCorrBhdWithoutLowerStool = 11,
        CorrugationsWithoutLowerStool = 12,
        HorizonalCorrugations = 13,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        ESC_ORTHOGONAL_GIRDER = 14,
        ESC_ORTHOGONAL_STIFFENER = 15,
        ESC_ORTHOGONAL_STIFFENER_FLOODABLE = 16,
        ESC_PANEL_IN_GRILLAGE = 17,
        ESC_PLATE = 18,
        ESC_STIFFENER = 19,
        ESC_STIFFENER_IN_GRILLAGE = 20,
        ESC_STOKED_PLATE_AS_COLUMN = 21,
        ESC_STOKED_PLATE_AS_PANEL = 22,
        ESC_STOKED_PLATE_IN_CROSSTIE_GRILLAGE = 23,
        ESC_STOKED_PLATE_WITH_ORTHOGONAL_STIFFENERS = 24,
        ESC_WEB_GIRDER_STIFFENERS = 25,
        ESC_WEB_PLATE_OF_GIRDER = 26,
        HorizontalCorrugatedBhdPlateIncPL = 27,
        HorizontallyCorrugatedBulkhead = 28,
        LongitudinalStiffenedPlatesInGirderSystem = 29,
        TransverseStiffenersInOtherSpaces = 30,
        TransverseStiffenersInR1 = 31,
        VerticallyCorrugatedBulkheadWithLowerStool = 32,
        VerticallyCorrugatedBulkheadWithoutLowerStool = 33,
    }

    /// <summary>
    /// Other is 3, not 0, so an unset field holds a value that names no member.
    /// </summary>
    public enum EnumStructureTypeForReductionFactor
    {
        VerticallyStiffenedSideShellPanel = 1,
        CorrugatedBulkhead = 2,
        Other = 3,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        Bracket = 4,
        Bulkhead = 5,
        STFRF_STANDARD = 6,
        ShellPlate = 7,
        SteelStructure = 8,
    }

    /// <summary>
    /// ParentPanel is -1 and SubPanelOther is 0, so a field never assigned reads as SubPanelOther,
    /// not as the parent panel.
    /// </summary>
    public enum EnumSubPanelLocation
    {
        ParentPanel = -1,
        SubPanelOther = 0,
        SubPanelLeft = 1,
        SubPanelRight = 2,
        SubPanelBelow = 3,
        SubPanelAbove = 4
    }

    /// <summary>
    /// Undefined and NONE are both 0, the value of an unset field. Each later alias equals its
    /// target, so DECKTRANS, CSRH_PSM_DKTRV and DECK_TRV are all 4 and compare equal.
    /// </summary>
    public enum PSMtype
    {
        Undefined = 0,
        FLOOR = 1,
        DB_GIRDER = 2,
        SIDE_TRV = 3,
        DECK_TRV = 4,
        VERT_WEBFR = 5,
        HOR_STRING = 6,
        CROSS_TIE = 7,
        // The names the CSR-H PSM rule base (066) gives the same members, and the members only it names.
        NONE = Undefined,
        DECKTRANS = DECK_TRV,
        SIDETRANS = SIDE_TRV,
        VERTWEBFRAME = VERT_WEBFR,
        HORIZONTALSTRINGER = HOR_STRING,
        CROSSTIE = CROSS_TIE,
        CSRH_PSM_FLOOR = FLOOR,
        CSRH_PSM_DKTRV = DECK_TRV,
        CSRH_PSM_VWFRM = VERT_WEBFR,
        CSRH_PSM_HSTRG = HOR_STRING,
        CSRH_PSM_CTIE = CROSS_TIE,
        /// <summary>
        /// Unlike the aliases above, these three are new values, 8 to 10, past CROSS_TIE (7).
        /// </summary>
        CSRH_PSM_BHDTRV = 8,
        SEA1 = 9,
        SEA1_2 = 10
    }

    /// <summary>
    /// Bottom (11) and bottom (41) differ only in case and are separate values. 0 is unnamed.
    /// </summary>
    public enum PressureCoefficientPositionEnum
    {
        WL_PS = 1,
        WL_SB = 2,
        BL_PS = 3,
        BL_SB = 4,
        CL = 5,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        AFTMINUS = 6,
        AFTPLUS = 7,
        AFTSIDE_P = 8,
        AFTSIDE_S = 9,
        BOW = 10,
        Bottom = 11,
        BottomDesra = 12,
        BottomIII = 13,
        BottomProsta = 14,
        BottomSSJ = 15,
        CENTREFLAT = 16,
        Deck = 17,
        DeckIII = 18,
        FULLMINUS = 19,
        FULLPLUS = 20,
        Port = 21,
        Port_Side_shell = 22,
        SIDE_P = 23,
        SIDE_S = 24,
        Side = 25,
        SideDesra = 26,
        SideIII = 27,
        SideLower_Port = 28,
        SideLower_Starboard = 29,
        SideProsta = 30,
        SideSSJ = 31,
        SideUpper_Port = 32,
        SideUpper_Starboard = 33,
        SideX = 34,
        SideY = 35,
        Side_Tank_Western_Bulkhead = 36,
        SinglePosition = 37,
        Starboard = 38,
        Starboard_Side_shell = 39,
        Top = 40,
        bottom = 41,
        dist1 = 42,
        dist2 = 43,
        dist3 = 44,
        dist4 = 45,
    }

    /// <summary>
    /// Values run without gaps from 1 to 48, and there is no zero member. RollAcc is 12 because it
    /// follows SeaPressure (11) in the list.
    /// </summary>
    public enum fpEnum
    {
        RollMotion = 1,
        PitchMotion = 2,
        SurgeAcc = 3,
        SwayAcc = 4,
        HeaveAcc = 5,
        PitchAcc = 6,
        VerticalWBM = 7,
        HorizontalWBM = 8,
        VerticalWSF = 9,
        TorsionalWM = 10,
        SeaPressure = 11,
        RollAcc = 12,
        // Members the CSR-H rule bases (113, 025, 145, 153) also name.
        BLW = 13,
        External = 14,
        FP = 15,
        FP_h = 16,
        FpMidship = 17,
        Fp_OKFatigueHorizontalWBM = 18,
        Fp_OKFatiguePitchMotion = 19,
        Fp_OKFatigueRollMotion = 20,
        Fp_OKFatigueSeaPressure = 21,
        Fp_OKFatigueSurgeAcc = 22,
        Fp_OKFatigueSwayAcc = 23,
        Fp_OKFatigueVerticalWBM = 24,
        FqwvPos = 25,
        Heave = 26,
        LoadingConditionAndShipSpeed = 27,
        LoadingConditionAndShipSpeed12 = 28,
        LoadingConditionAndShipSpeed2 = 29,
        LoadingConditionAndShipSpeed6 = 30,
        LoadingConditionAndShipSpeed7 = 31,
        LoadingConditionAndShipSpeed8 = 32,
        Pitch_acceleration = 33,
        Qwh = 34,
        Roll_acceleration = 35,
        Sea_pressure_in_HSM_area = 36,
        Torsional = 37,
        Vertical_acceleration = 38,
        WaveTorsionalMoment = 39,
        WaveVerticalShearForce = 40,
        aPitchX = 41,
        aRollY = 42,
        externalPressureFatigueBSR = 43,
        fpDeflection = 44,
        fpHeave = 45,
        fpMid = 46,
        fpSurge = 47,
        fpSway = 48,
    }
}
