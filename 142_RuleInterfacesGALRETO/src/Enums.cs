namespace RuleInterfaces.GALRETO
{
/// <summary>
/// Values are stored as their integers, so renumbering any member in this file changes what saved
/// or exchanged data means.
/// </summary>
public enum AssessmentType
{
    Strength = 0,
    Fatigue = 1
}
public enum MelvenixBucklingCurveEnum
{
    a = 0,  // Euler curve a
    b = 1,  // Euler curve b
    c = 2,  // Euler curve c
    /// <summary>
    /// Auto = 4 follows the fixed curves. Code that checks ranges on a..c must treat 3 and 4
    /// separately.
    /// </summary>
    JohnsonOstenfeld = 3,
    Auto = 4
}
/// <summary>
/// Numbering starts at 1, so default(EnumAcceptanceCriteriaSet), which is 0, is not a named member.
/// </summary>
public enum EnumAcceptanceCriteriaSet
{
    AC_S = 1        // AC-Internal (from RV-B303)
,   AC_SD = 2        // AC-Special (from RV-B303)
,   AC_I = 3        // AC-I (from RV-B303)
,   AC_II = 4        // AC-II (from RV-B303)
,   AC_III = 5        // AC-III (from RV-B303)
,   AC_IV = 6        // AC-IV (from RV-B303)
,   IACS_UR_S3 = 7        // IACS UR S3
}
/// <summary>
/// MethodA is -1 and MethodB is 0, so MethodB is the default. SP_A to UP_B take 1 to 4 implicitly,
/// and inserting a member shifts them.
/// </summary>
public enum EnumAssessmentMethod
{
    MethodA = -1,
    MethodB = 0,
    SP_A,
    SP_B,
    UP_A,
    UP_B
}
public enum EnumBucklingOptions
{
    Normal = 0       // Normal, auto-decide Euler or Johnson curve by slenderness
,   FlatOnly = 1       // Johnson curve only
,   CurvedOnly = 2        // Euler curve only
}
/// <summary>
/// Starts at 1, and Case_2b takes 3, so the numbers do not follow the case labels.
/// </summary>
public enum EnumCurvedPlateBucklingCase
{
      Case_1 = 1    // Longitudinally stiffened plate, sweep in transverse directions
,   Case_2a = 2        // Internal cylinder (stiffeners inside), sweep in circumferential direction
,   Case_2b = 3        // External cylinder (stiffeners outside), sweep in circumferential direction
,   Case_3 = 4        // Transversely sweep, sweep in longitudinal direction
,   Case_4 = 5        // Double curved plate panel
}
public enum EnumElementSide
{
      Undefined = 0    // Element side is not defined - no weld has been modelled
,   Upper = 1        // Upper side of weld at element
,   Lower = 2        // Lower side of weld at element
}
/// <summary>
/// The BC values start at 11, leaving a gap after Undefined.
/// </summary>
public enum EnumFEMBulkNotation
{
    Undefined = 0
,   BC_A = 11        // BC "A" bulk carrier notation shall be applied
,   BC_B = 12        // BC "B" bulk carrier notation shall be applied
,   BC_C = 13        // BC "C" bulk carrier notation shall be applied
}
/// <summary>
/// Static is -1 and HSM1 is 0, so HSM1 is the default value. 2 and 3 are unused, and FSM1 starts at
/// 4.
/// </summary>
public enum EnumFEMCases
{
    Static = -1   // No dynamic load case
,   HSM1 = 0         // From old Load case 1
,   HSM2 = 1         // From old Load case 2
,   FSM1 = 4         // From old Load case 53
,   FSM2 = 5         // From old Load case wt 55,wb 56
,   BSR1P = 6         // From old Load case 95
,   BSR2P = 7         // From old Load case 97
,   BSR1S = 8        // From old Load case Slight Stbd 96
,   BSR2S = 9        // From old Load case Hogging Stbd 98
,   BSP1P = 10        // From old Load case Slight Psd 67
,   BSP2P = 11        // From old Load case 69
,   BSP1S = 12        // From old Load case 68,115
,   BSP2S = 13        // From old Load case 70,116
,   OST1P = 14        // From old Load case Slight Psd 103
,   OST2P = 15        // From old Load case 105
,   OST1S = 16        // From old Load case Slight Stbd 104
,   OST2S = 17         // From old Load case 106
}
public enum EnumFEMEnvironment
{
      Undefined = 0 // Unknown environment
,   InAir = 1               // Surface is in air
,   Corrosive = 2           // Corrosive enviroment
}
// Operating mode for fe_gs_mac EnumFEMLoadCase	
public enum EnumFEMLoadCase
{
      HSM = 1          // Calculate HMS + FSM
,   FSM = 2        // Calculate HMS + FSM + WBS
,   BSRS = 3        // Calculate HMS + FSM + WBS + BSR stbd
,   BSRP = 4        // Calculate HMS + FSM + WBS + BSR psile
,   BSPS = 5        // Calculate HMS + FSM + WBS + BSR s + BSP s
,   BSPP = 6        // Calculate HMS + FSM + WBS + BSR s + BSP p
,   OSTS = 7        // Calculate HMS + FSM + WBS + BSR s + OST s
,   OSTP = 8         // Calculate HMS + FSM + WBS + BSR s + OST p
}
/// <summary>
/// The integers pair with the LoadingCondition names in the comments. Keep both in step.
/// </summary>
public enum EnumFEMLoadCondition
{
      Undefined = 0    // Loading condition is not applicable
,   Homogeneous = 1 //LoadingCondition.HC
,   Alternate = 2 //LoadingCondition.AC
,   NormalBallast = 3 //LoadingCondition.NBC
,   HeavyBallast = 4 //LoadingCondition.HBC
}
/// <summary>
/// Undefined = 0 is the default for generic vessel types.
/// </summary>
public enum EnumFEMVesselType
{
      Undefined = 0    // Vessel type is not specified (used for generic types)
,   BulkCarrier = 1         // Bulk carrier(without combination carriers)
,   Tanker = 2              // Tanker
,   MPV = 3                 // Multipurpose vessel
,   Container = 4           // Container
,   GasCarrier = 5          // Gas carrier
,   OreCarrier = 6          // Ore carrier
,   Passenger = 7           // Passenger
,   RoRo = 8               // Ro-Ro (with or without passengers)
,   Other = 9               // Other soecial purpose crafts like yachts, tugs, fishing, special carriers, research vessels, etc.
}
/// <summary>
/// This and EnumHullGirderStrengthPos share the same names and values, but they are separate types
/// and need an explicit cast between them.
/// </summary>
public enum EnumHighTensionSteelPos
{
    Bottom = 1
,   EquivalentDeckline = 2
}
public enum EnumHullGirderStrengthPos
{
    Bottom = 1
,   EquivalentDeckline = 2
}
public enum EnumMomInertiaType
{
    I_P = 1        // Polar second moment of area, Ip
,   I_T = 2         // St.venant's second moment of area, It
,   I_w = 3        // Sectorial second moment of area, Iw
}
public enum EnumPSMLocTripBracket
{
      Undefined = 0 // Direct calculation is not performed
,   DeckAndBottom = 1 //"A) In decks and bottom. Platform deck, tank tops and inner bottoms
,   BulkheadsAndSide = 2    //"B) Bulkheads, side shell or inner side.
}
public enum EnumPSMLocation
{
    DblBottCenterGirder = 1 // A) Centre girders within double bottom
,   LowerStrakeOfCLWashBulkhead = 2 //B) Lower strake of CL wash bulkhead
,   OtherBottGirder = 3 //C) Other bottom girders
,   BottomFloor = 4 //D) Bottom floors
,   PSMOnTankBoundary = 5 //E) Primary supporting members on tank boundaries
,   OtherPrimarySupport = 6 //F) Other primary supporting members
,   SideStringer = 7 //G) Side stringers
,   PeakTankFloor = 8 //H) Peak tank floors
,   PSMDeckhouseSuperstructure = 9 //I) Primary supporting members in deckhouses and superstructures
}
/// <summary>
/// NoOpening is -1, so the default value 0 means OtherNotPSMOpening, not "no opening".
/// </summary>
public enum EnumPSMOpeningOption
{
      NoOpening = -1      // No opening, default
,   OtherNotPSMOpening = 0          // No opening, but ani (FE modelled) opening in area
,   PSMOpeningModelled = 1          // Modelled with FEA>=3)
,   PSMOpeningModelledEdgeReinf = 2         // Modelled with FEA<3 and edge reinforcement
,   PSMOpeningNotModelled = 3 // Not modelled
,   PSMOpeningNotModelledEdgeReinf = 4 // Not modelled and edge reinforcement
}
public enum EnumPlanePlateBucklingCase
{
      Case_1 = 1     // Biaxial compression yy,
,   Case_2 = 2         // Biaxial compression xx,
,   Case_3 = 3         // Biaxial compression xx, xy,
,   Case_4 = 4         // Bending, compression yy,
,   Case_5 = 5         // Compression in yy, shear xy,
,   Case_6 = 6        // Biaxial compression xx, yy, shear xy,
,   Case_7 = 7        // Combined shear and compression xx,
,   Case_8 = 8        // Combined shear and compression yy,
,   Case_9 = 9        // Combined shear and bi-compression xx, yy,
,   Case_10 = 10       // Combined shear, bi-compression xx, yy and bending,
,   Case_11 = 11       // Shear xy,
,   Case_12 = 12       // Shear xy - combined, qxy,
,   Case_13 = 13       // One long plate, biaxial compression yy,
,   Case_14 = 14       // One long plate, compression in yy, shear xy,
,   Case_15 = 15       // One long plate, biax compression xx, yy, shear xy,
,   Case_16 = 16       // One long plate, combined shear and compression xx,
,   Case_17 = 17       // One long plate, combined shear and compression yy,
,   Case_18 = 18       // One long plate, combined shear and bi-compression xx, yy,
,   Case_19 = 19       // One long plate, combined shear, bi-compression xx, yy and bending
}
public enum EnumPlateBoundary
{
      freeEdge = 1    // Free edge
,   simplSupport = 2        // Simply supported edge
,   clampedEdge = 3        // Clamped edge
}
/// <summary>
/// No is 0 and therefore the default. A result counts as valid only when this is set explicitly.
/// </summary>
public enum EnumPlateBucklingResultValid
{
    No = 0            // Result is invalid, core area <50mm from plate boundary
,   Yes = 1        // Result is valid
,   ForCxOnly = 2        // Result is valid for evaluation of compression stress cross plate direction, Cx
}
/// <summary>
/// 9 and 10 are unused, and OtherDeck jumps to 11.
/// </summary>
public enum EnumPlateLocation
{
    Undefined = 0
,   Keel = 1       	//"Keel Plate"
,   Bottom = 2      //"Bottom Shell"
,   Side = 3
,   Bilge = 4       //"Bilge Shell"
,   WeatherDeck = 5     //"Deck plates", within: Upper deck, Weatherdeck
,   StrengthDeck = 6
,   CargoTankOrWaterBallastOrBulkCargoBoundaryDeck = 7
,   PlatformDeckMachinerySpace = 8
,   OtherDeck = 11
,   InnerBottomCargoSpace = 12
,   InnerBottomOtherSpace = 13
,   PeakBulkhead = 14
,   MachinerySpaceEndBulkhead = 15
,   CargoTankOrWaterBallastOrBulkCargoBulkhead = 16
,   OtherWatertightBulkhead = 17
,   NontightTankBulkhead = 18
,   OtherNontightBulkhead = 19
,   WallInAccomodation = 20
,   SeaChestBoundary = 21
}
public enum EnumPlateTypeSlenderness
{
      StrengthDeck = 1  //a)	Deck below D and in way of superstructure ends where minimum number of stiffeners is B+3.8."
,   HullEnvelope = 2   // "b)	Deck at D, deck at level below D in way of superstructure ends,
,   Superstructure = 3  //c)	Superstructure exposed decks and structural poop deck,
,   DeckHouse = 4       //d)	Deckhouse and trunk exposed decks
,   InternalStructure = 5       //e)	All deck below, Tank tops, Double bottom and Double side
}
public enum EnumPressureActingOn
{
      StiffenerSide = 1 // Stiffener side
,   PlateSide = 2        // Plate side
,   Plate = 3        // Plate, used for Castle Method
}
public enum EnumScantlingArea
{
      MachinerySpace = 1    // Machinery space
,   ForwardPart = 2        // Forward of machinery space
,   AftPart = 3        // Aft of machinery space, but before aft peak
,   Elsewhere = 4        // Elsewhere
}
public enum EnumSlotType
{
    WT = 1    // Water tight slot
,   D = 2     // Deck
,   DL = 3         // Deck below deck
,   LL = 4        // Deck below and inline with longitudinal wastage
,   S = 5        // Deck above and inline with shell
,   Da = 6        // Deck (alternative slot)
,   DLa = 7        // Deck below deck (alternative slot)
,   LLa = 8        // Deck below and inline with longitudinal wastage (alternative slot)
,   Sa = 9        // Deck above and inline with shell (alternative slot)
}
public enum EnumStiffenerBucklingMode
{
      SI = 1        // Stiffener induced
,   PI = 2        // Plate induced
}
public enum EnumStiffenerCategory
{
      Longitudinal = 1 // Longitudinal
,   Transverse = 2        // Vertical (transverse)/transverses are also named vertical frames
,   PSM = 3        // Primary supporting member, web in grillage
,   StiffOnPSM = 4        // Stiffener on PSM
}
public enum EnumStiffenerEndSupport
{
      Simply = 1    // Simply supported
,   SimplyFixed = 2        // Simply/fixed supported
,   FixedFixed = 3        // Fixed/fixed supported
}
public enum EnumStiffenerLocation
{
      TankBoundary = 1  // Framed on tank boundary
,   Superstructure = 2        // Longitudinal in superstructure
,   DeckForVesselWithMoreThanTwoDecks = 3        // Deck for vessels with more than two decks
,   OtherStructure = 4        // Other structural element where asymmetry due to pressure is required
,   DryBulkCargoHoldBoundary = 5        // Transverse bulkhead in cargo tanks or boundary to dry bulk cargo holds
,   SingleStrengthDeck = 6        // Strength deck for single deck vessels
,   ShellUpToFreeboardDeck = 7
}
/// <summary>
/// No comments in the source explain what the letters and digits in these names stand for.
/// </summary>
public enum EnumStressCombination
{
      StressCombination_a_1 = 1
,   StressCombination_a_2 = 2
,   StressCombination_b_1 = 3
,   StressCombination_b_2 = 4

}
public enum EnumStructuralComponent
{
      Plate = 1        // Plate, biaxial compression, bending
,   Stiffener = 2        // Stiffener component
,   StiffenedPanel = 3        // Stiffened panel
,   Strut = 4        // Strut, however not known to be used in CSR-tools
,   Pillar = 5        // pillar
,   CrossTie = 6        // Cross tie
,   CorrugatedBulkhead = 7       // Not defined in the rules
}
public enum EnumStructureTypeForReductionFactor
{
      VerticallyStiffenedSideShellPanel = 1
,   CorrugatedBulkhead = 2        // Corrugated bulkhead
,   Other = 3        // Other structure
}
/// <summary>
/// ParentPanel is -1, so the default value 0 is SubPanelOther.
/// </summary>
public enum EnumSubPanelLocation
{
    ParentPanel = -1
,   SubPanelOther = 0     //job.Panel.IsSubPanel = false
,   SubPanelLeft = 1    // Subpanel to the left of the parent panel
,   SubPanelRight = 2   // Subpanel to the right of the parent panel
,   SubPanelBelow = 3   // Subpanel below the parent panel
,   SubPanelAbove = 4   // Subpanel above the parent panel
}
public enum FatigueWeldedDetailsTable4
{
      CruciformTransAttachItem1 = 1           // “1 Cruciform and transverse attachment”
,   TransButtWeldItem2 = 2                  // “2 Transverse butt weld”
,   LongWeldAttachPlateEdgesItem3 = 3       // “3 Ends of longitudinal weld attachments on plate edges”
,   LongAttachOnFlatOrBulb = 4              // “4.1 Longitudinal attachments on flanges of Flat and HP-profiles”
                                            // “4.2 Longitudinal attachments on Bulb Profiles or on Face Plate of HP-profiles
,   LongAttachUnsupAndLongSupItem5 = 5      // “5 Longitudinal attachment”
,   DoublingPlatesItem6 = 6                 // “6 Doubling plates”
,   OtherWeldedDetails = 7                  // “7 Other welded details”
}
public enum PressureCoefficientPositionEnum
{
    WL_PS = 1       // WL, port side, z above tank
,   WL_SB = 2             // WL, stbd side, z above tank
,   BL_PS = 3          // BL, port side, z above tank
,   BL_SB = 4            // BL, stbd side, z above tank
,   CL = 5                  // CL, centerline, z below tank
}
/// <summary>
/// Undefined is 0 and listed last, so it is the default even though the named profiles take 1 to 9.
/// </summary>
public enum ProfileType
{
    Flatbar = 1,
    HPbulb = 2,
    JISbulb = 3,
    Tprofile = 4,
    LProfile = 5,
    L2Profile = 6,
    L3Profile = 7,
    SingleBulb = 8,
    DoubleBulb = 9,
    Undefined = 0
}
/// <summary>
/// Starts at 1, so 0 is not a named member.
/// </summary>
public enum fpEnum
{
      RollMotion = 1
,   PitchMotion = 2
,   SurgeAcc = 3
,   SwayAcc = 4
,   HeaveAcc = 5
,   PitchAcc = 6
,   VerticalWBM = 7
,   HorizontalWBM = 8
,   VerticalWSF = 9
,   TorsionalWM = 10
,   SeaPressure = 11
,   RollAcc = 12
}
}
