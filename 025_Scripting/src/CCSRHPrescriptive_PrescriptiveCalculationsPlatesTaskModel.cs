/*
 * Runs the plate strength checks of one cross section for one loading condition, load case and
 * load scenario. RunLinkCompiled walks the plates in parallel and each plate's EPPs in order, and
 * calls the step methods of this class in a fixed sequence for each EPP. The first steps set the
 * per-EPP starting values, make private copies of the shared scenario and design-load records, and
 * attach compartment data. The scenario then picks a path for sloshing, slamming, bow impact or
 * the general pressure cases. On the general path, pressure from the current and the adjacent
 * compartment is computed once each, and helper steps combine the two into sea, internal,
 * difference, bulk, ballast or own-compartment sets. Each set gets a design load set and a call
 * into the local plate requirements task, all data moves through ref parameters, and every method
 * returns true.
 */
namespace Scripting
{
    using System;
    using Allegro.TaskExecution;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.ShipRules.Common;
    using OBBEBEX.ShipRules.PanelCalcComponent;
    using RuleInterfaces.CSRH;

    /// <summary>
    /// Holds only static members. Rules points at one shared rule instance, RunLinkCompiled is the
    /// entry point, and every other method is a step it calls with locals it owns. The class keeps
    /// no fields, so it carries no state of its own from one run to the next.
    /// </summary>
    public class CCSRHPrescriptive_PrescriptiveCalculationsPlatesTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Every rule evaluation below (PlateCh6_OK, sigma_hg_OK, DesignLoadSet_OK) goes through
        /// this one instance, so all plate iterations running in parallel share it.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }

        /// <summary>
        /// Per-plate setup, run once before the EPP loop. It fetches the plate's panel, clears the
        /// bow impact warning flag and reads whether the plate counts as superstructure part of the
        /// shell. The warning flag lives in the plate's scope in RunLinkCompiled. A value the bow
        /// impact task leaves there for one EPP is therefore still set for the later EPPs of the
        /// same plate, and it is cleared only when the next plate starts.
        /// </summary>
        public static bool Get_prPanelc506dc25_96c3_4a7e_8bb7_45be7cad5c55(ref PrPlate prPlate, ref PrPanel prPanel, ref bool bowImpactAngleWarningAdded, ref bool superPartOfShell, IRuleService Service = null)
        {
            prPanel = prPlate.prPanel;
            bowImpactAngleWarningAdded = false;
            // superPartOfShell is used later only as an input to the two CalculatePressure calls
            // on the general path.
            superPartOfShell = prPlate.PlateIsSuperstructurePartOfShell;

            return true;
        }

        /// <summary>
        /// Decides once per plate whether its EPPs are checked. When the result is false,
        /// RunLinkCompiled still iterates the EPPs but skips the whole body for each of them, so
        /// nothing is calculated or written for that plate's EPPs.
        /// </summary>
        public static bool Yielding_applicableae9a0d05_4a42_4468_b5c6_7781e0bf1bdb(ref PrPlate prPlate, ref bool yieldingApplicable, ref IPcPlate pcPlate, IRuleService Service = null)
        {
            // The plate itself serves as the IPcPlate handed to every local-requirements call for
            // its EPPs. The assignment must come before PlateCh6_OK, which receives it.
            pcPlate = prPlate;
            yieldingApplicable = Rules.PlateCh6_OK(pcPlate);

            return true;
        }

        /// <summary>
        /// Sets the starting value of every per-EPP working variable, most to zero, null or empty,
        /// and derives the few that depend on the inputs. Later steps overwrite only what their
        /// branch needs. Whatever they leave alone reaches the called tasks with the values set
        /// here.
        /// </summary>
        public static bool Variablese9693903_f877_418b_9f7a_6b05441f8497(ref PrCrossSection prCrossSection, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref PrPlate prPlate, ref IPcPlate pcPlate, ref PrEPP prEPP, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_s_red_cur, ref double p_s_red_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_tot, ref PressureData pressureData, ref string p_displayString, ref string designLoadSet, ref double draught, ref double XPositionInm, ref EnumPressureActingOn pressureActingOnPlate, ref bool pressureFromOneSideOnly, ref PrLocalScantling prScantling, ref VesselAreaEnum vesselArea, ref bool isTransverselyStiffenedBildePlate, ref IPcStructurePart pcStructPart, ref IPcRectPanel pcEPP, ref IPcLocalScantlings pcLocalScantlings, IRuleService Service = null)
        {
            curCompData = null;
            adjCompData = null;
            curCompLoad = null;
            adjCompLoad = null;
            rlsdef = null;
            sigma_hg = 0.0;
            a_x = 0.0;
            a_y = 0.0;
            a_z = 0.0;
            x_0 = 0.0;
            y_0 = 0.0;
            z_0 = 0.0;
            p_s_cur = 0.0;
            p_s_adj = 0.0;
            p_d_cur = 0.0;
            p_d_adj = 0.0;
            p_s_red_cur = 0.0;
            p_s_red_adj = 0.0;
            p_tot_cur = 0.0;
            p_tot_adj = 0.0;
            p_tot = 0.0;
            // This fresh PressureData goes by ref into both CalculatePressure calls. The reference
            // points and accelerations that the pressure selection steps copy (the curr_1 and
            // adj_1 fields) come from whatever this variable holds after those calls.
            pressureData = new PressureData();
            p_displayString = "";
            designLoadSet = "";
            // The draught starts at the loading condition's TlcMid. Only the static branch of the
            // pressure-difference step changes it, to a quarter of Ship.MainDimensions.T, and
            // Reset_draught restores TlcMid right after that step's local-requirements call.
            draught = loadingCondition.TlcMid;
            // Converts the x position from millimetres to metres for the sloshing tasks; for
            // example, 123450 mm becomes 123.45 m. The millimetre value is still what every other
            // task receives.
            XPositionInm = XPositionInmm / 1000.0;
            // Pressure acting inside and one-side-only are the defaults handed to the sloshing
            // tasks, which get both by ref and can change them.
            pressureActingOnPlate = EnumPressureActingOn.Inside;
            pressureFromOneSideOnly = true;
            // The EPP doubles as its own local scantling, so prScantling and pcLocalScantlings
            // below refer to the same object as prEPP.
            prScantling = prEPP;
            vesselArea = VesselAreaEnum.BOW;
            isTransverselyStiffenedBildePlate = false;

            // The flag becomes true only when the EPP is both bilge and transversely stiffened.
            // Any other combination keeps it false, which lets the bottom slamming check run
            // whatever the position or rule edition.
            if (prEPP.IsBilge)
                if (prEPP.IsTransverselyStiffened)
                    isTransverselyStiffenedBildePlate = true;

            // These assignments come last because pcLocalScantlings is taken from prScantling,
            // which is set above.
            pcStructPart = prCrossSection;
            pcPlate = prPlate;
            pcEPP = prEPP;
            pcLocalScantlings = prScantling;

            return true;
        }

        /// <summary>
        /// Only transom EPPs get a side-shell y. The section is asked for it at the height of the
        /// EPP's LCP, which is converted from millimetres to metres first (an LCP Z of 8500 passes
        /// as 8.5). Every other position leaves 0, and the value goes into both CalculatePressure
        /// calls.
        /// </summary>
        public static bool YAtSideShellAtLCPZ_for_transom3a0ad419_5d3b_4e73_9026_f0ee83ccdd58(ref PrCrossSection prCrossSection, ref PrEPP prEPP, ref double YAtSideShellAtLCPZ, IRuleService Service = null)
        {
            YAtSideShellAtLCPZ = 0.0;
            if (prEPP.Level1Position == MEnumLevel1.MLev1_Transom)
                YAtSideShellAtLCPZ = prCrossSection.GetYAtSideShell(prEPP.LCP.Position.Z / 1000.0);

            return true;
        }

        /// <summary>
        /// Builds private copies of the incoming load scenario and design loads, field by field.
        /// Per-EPP changes, such as the y_dc and z_dc update for exposed decks, then land on the
        /// copy instead of the input objects, which every plate iteration running in parallel
        /// reads. displacement and waterPlaneArea carry over only when the ship's rules report
        /// IsCsr_IACS; otherwise they keep whatever a new RLOAD_SCENARIO holds.
        /// </summary>
        public static bool Copy_rlsdef_in_and_HSRDesignLoads_in(ref Ship Ship, ref CSRHLoadScenarioEnum loadScenario, ref RLOAD_SCENARIO rlsdef_in, ref HSRDesignLoadsType HSRDesignLoads_in, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
        {
            rlsdef = new RLOAD_SCENARIO();
            rlsdef.probLevel = rlsdef_in.probLevel;
            rlsdef.dynLoadCaseNo = rlsdef_in.dynLoadCaseNo;
            rlsdef.Tlc = rlsdef_in.Tlc;
            rlsdef.TlcMid = rlsdef_in.TlcMid;
            rlsdef.wlBreadth_Tlc = rlsdef_in.wlBreadth_Tlc;
            rlsdef.GM = rlsdef_in.GM;
            rlsdef.r_rollGyr = rlsdef_in.r_rollGyr;
            rlsdef.loadScenario = rlsdef_in.loadScenario;

            if (Ship.ApplicableRules.IsCsr_IACS)
            {
                rlsdef.displacement = rlsdef_in.displacement;
                rlsdef.waterPlaneArea = rlsdef_in.waterPlaneArea;
            }

            // Each HSRDesignLoadsType field is assigned one by one. A field missing from this list
            // starts every EPP at the value a new HSRDesignLoadsType holds, not at the caller's
            // value.
            HSRDesignLoads = new HSRDesignLoadsType();
            HSRDesignLoads.b1 = HSRDesignLoads_in.b1;
            HSRDesignLoads.B1 = HSRDesignLoads_in.B1;
            HSRDesignLoads.Bdb = HSRDesignLoads_in.Bdb;
            HSRDesignLoads.bf_l = HSRDesignLoads_in.bf_l;
            HSRDesignLoads.bf_u = HSRDesignLoads_in.bf_u;
            HSRDesignLoads.bracketsGrossSpan_HatchCoverRules = HSRDesignLoads_in.bracketsGrossSpan_HatchCoverRules;
            HSRDesignLoads.BreadthOfPartSupportedByStringer = HSRDesignLoads_in.BreadthOfPartSupportedByStringer;
            HSRDesignLoads.BulkCargoDensityLimit = HSRDesignLoads_in.BulkCargoDensityLimit;
            HSRDesignLoads.CentreOrSideGirder = HSRDesignLoads_in.CentreOrSideGirder;
            HSRDesignLoads.compressiveStressInFacePlate_HatchCoverRules = HSRDesignLoads_in.compressiveStressInFacePlate_HatchCoverRules;
            HSRDesignLoads.compressiveStressRatio_HatchCoverRules = HSRDesignLoads_in.compressiveStressRatio_HatchCoverRules;
            HSRDesignLoads.CompStru = HSRDesignLoads_in.CompStru;
            HSRDesignLoads.d0 = HSRDesignLoads_in.d0;
            HSRDesignLoads.d1 = HSRDesignLoads_in.d1;
            HSRDesignLoads.Deadweight = HSRDesignLoads_in.Deadweight;
            HSRDesignLoads.DepthModifiedOfGirder = HSRDesignLoads_in.DepthModifiedOfGirder;
            HSRDesignLoads.DepthModifiedOfSolidFloor = HSRDesignLoads_in.DepthModifiedOfSolidFloor;
            HSRDesignLoads.DepthOfFloorOpening = HSRDesignLoads_in.DepthOfFloorOpening;
            HSRDesignLoads.DepthOfGirder = HSRDesignLoads_in.DepthOfGirder;
            HSRDesignLoads.DepthOfGirdersOrStringerAtPointOfConsideration = HSRDesignLoads_in.DepthOfGirdersOrStringerAtPointOfConsideration;
            HSRDesignLoads.DepthOfSolidFloor = HSRDesignLoads_in.DepthOfSolidFloor;
            HSRDesignLoads.DepthOfUnreinforcedSlots = HSRDesignLoads_in.DepthOfUnreinforcedSlots;
            HSRDesignLoads.dist_AP = HSRDesignLoads_in.dist_AP;
            HSRDesignLoads.DistanceBetweenCentres = HSRDesignLoads_in.DistanceBetweenCentres;
            HSRDesignLoads.greaterDimensionOfWebPanelOfPSM_HatchCoverRules = HSRDesignLoads_in.greaterDimensionOfWebPanelOfPSM_HatchCoverRules;
            HSRDesignLoads.h = HSRDesignLoads_in.h;
            HSRDesignLoads.halfDistanceToAttachedPSM_Side1_HatchCoverRules = HSRDesignLoads_in.halfDistanceToAttachedPSM_Side1_HatchCoverRules;
            HSRDesignLoads.halfDistanceToAttachedPSM_Side2_HatchCoverRules = HSRDesignLoads_in.halfDistanceToAttachedPSM_Side2_HatchCoverRules;
            HSRDesignLoads.hatchCoverType_HatchCoverRules = HSRDesignLoads_in.hatchCoverType_HatchCoverRules;
            HSRDesignLoads.hds = HSRDesignLoads_in.hds;
            HSRDesignLoads.hLS = HSRDesignLoads_in.hLS;
            HSRDesignLoads.hVIBPtoUBP = HSRDesignLoads_in.hVIBPtoUBP;
            HSRDesignLoads.isAttachedPlatingOfPSM_HatchCoverRules = HSRDesignLoads_in.isAttachedPlatingOfPSM_HatchCoverRules;
            HSRDesignLoads.IsBracketFittedAtBothEnds_HatchCoverRules = HSRDesignLoads_in.IsBracketFittedAtBothEnds_HatchCoverRules;
            HSRDesignLoads.IsCargoBallastHold_HatchCoverRules = HSRDesignLoads_in.IsCargoBallastHold_HatchCoverRules;
            HSRDesignLoads.IsClassNotationNoMp = HSRDesignLoads_in.IsClassNotationNoMp;
            HSRDesignLoads.IsDesignLoadingCondition = HSRDesignLoads_in.IsDesignLoadingCondition;
            HSRDesignLoads.IsDistributedLoad = HSRDesignLoads_in.IsDistributedLoad;
            HSRDesignLoads.IsDoubleBottom = HSRDesignLoads_in.IsDoubleBottom;
            HSRDesignLoads.IsExposedPartOfMachineryCasing = HSRDesignLoads_in.IsExposedPartOfMachineryCasing;
            HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse = HSRDesignLoads_in.IsFrontBhdProtectedBehindOtherDeckhouse;
            HSRDesignLoads.IsForemostTransverseCorrugatedBulkhead = HSRDesignLoads_in.IsForemostTransverseCorrugatedBulkhead;
            HSRDesignLoads.IsGirderOrStringerProvidedWithAnUnreinforcedOpening = HSRDesignLoads_in.IsGirderOrStringerProvidedWithAnUnreinforcedOpening;
            HSRDesignLoads.IsInCargoArea = HSRDesignLoads_in.IsInCargoArea;
            HSRDesignLoads.IsInMachineryArea = HSRDesignLoads_in.IsInMachineryArea;
            HSRDesignLoads.IsIntermediateLongitudinalsProvidedBetweenOrdinaryStiffeners = HSRDesignLoads_in.IsIntermediateLongitudinalsProvidedBetweenOrdinaryStiffeners;
            HSRDesignLoads.IsMaximumNormalStressDueToPSMInput_HatchCoverRules = HSRDesignLoads_in.IsMaximumNormalStressDueToPSMInput_HatchCoverRules;
            HSRDesignLoads.IsOpeningProvided = HSRDesignLoads_in.IsOpeningProvided;
            HSRDesignLoads.IsOpeningUnreinforced = HSRDesignLoads_in.IsOpeningUnreinforced;
            HSRDesignLoads.IsPreliminaryDesignStage = HSRDesignLoads_in.IsPreliminaryDesignStage;
            HSRDesignLoads.IsPrescriptiveRuleRequirements = HSRDesignLoads_in.IsPrescriptiveRuleRequirements;
            HSRDesignLoads.IsScantlingOfBulkhead = HSRDesignLoads_in.IsScantlingOfBulkhead;
            HSRDesignLoads.IsSectionScantlings = HSRDesignLoads_in.IsSectionScantlings;
            HSRDesignLoads.IsSimplySupportedOnOneOrBothEnds = HSRDesignLoads_in.IsSimplySupportedOnOneOrBothEnds;
            HSRDesignLoads.IsSlotWithReinforcement = HSRDesignLoads_in.IsSlotWithReinforcement;
            HSRDesignLoads.IsUnitLoad = HSRDesignLoads_in.IsUnitLoad;
            HSRDesignLoads.ldb = HSRDesignLoads_in.ldb;
            HSRDesignLoads.lds = HSRDesignLoads_in.lds;
            HSRDesignLoads.LoadedAreaBetweenSupports = HSRDesignLoads_in.LoadedAreaBetweenSupports;
            HSRDesignLoads.loadPointPosition_HatchCoverRules = HSRDesignLoads_in.loadPointPosition_HatchCoverRules;
            HSRDesignLoads.longSideOfPlatePanel_HatchCoverRules = HSRDesignLoads_in.longSideOfPlatePanel_HatchCoverRules;
            HSRDesignLoads.MajorDiameterOfFloorOpening = HSRDesignLoads_in.MajorDiameterOfFloorOpening;
            HSRDesignLoads.MajorDiameterOfTheOpenings = HSRDesignLoads_in.MajorDiameterOfTheOpenings;
            HSRDesignLoads.Mha = HSRDesignLoads_in.Mha;
            HSRDesignLoads.Mhda = HSRDesignLoads_in.Mhda;
            HSRDesignLoads.MhdAdj = HSRDesignLoads_in.MhdAdj;
            HSRDesignLoads.Mhdf = HSRDesignLoads_in.Mhdf;
            HSRDesignLoads.Mhf = HSRDesignLoads_in.Mhf;
            HSRDesignLoads.minimumBracketsArmLength_HatchCoverRules = HSRDesignLoads_in.minimumBracketsArmLength_HatchCoverRules;
            HSRDesignLoads.mU = HSRDesignLoads_in.mU;
            HSRDesignLoads.netThicknessOfAttachedPlating_HatchCoverRules = HSRDesignLoads_in.netThicknessOfAttachedPlating_HatchCoverRules;
            HSRDesignLoads.netThicknessOfHatchCoverTopPlating_HatchCoverRules = HSRDesignLoads_in.netThicknessOfHatchCoverTopPlating_HatchCoverRules;
            HSRDesignLoads.netThicknessOfWebOfPSM = HSRDesignLoads_in.netThicknessOfWebOfPSM;
            HSRDesignLoads.normalstressInPSMAttachedPlating_HatchCoverRules = HSRDesignLoads_in.normalstressInPSMAttachedPlating_HatchCoverRules;
            HSRDesignLoads.PlateOrStiffener = HSRDesignLoads_in.PlateOrStiffener;
            HSRDesignLoads.PressureType_HatchCoverRules = HSRDesignLoads_in.PressureType_HatchCoverRules;
            HSRDesignLoads.S1 = HSRDesignLoads_in.S1;
            HSRDesignLoads.ShearDirection = HSRDesignLoads_in.ShearDirection;
            HSRDesignLoads.shedderArr = HSRDesignLoads_in.shedderArr;
            HSRDesignLoads.shortSideOfElementaryPlate_HatchCoverRules = HSRDesignLoads_in.shortSideOfElementaryPlate_HatchCoverRules;
            HSRDesignLoads.shortSideOfPlatePanel_HatchCoverRules = HSRDesignLoads_in.shortSideOfPlatePanel_HatchCoverRules;
            HSRDesignLoads.SingleOrAdjacentHolds = HSRDesignLoads_in.SingleOrAdjacentHolds;
            HSRDesignLoads.smallerDimensionOfWebPanelOfPSM_HatchCoverRules = HSRDesignLoads_in.smallerDimensionOfWebPanelOfPSM_HatchCoverRules;
            HSRDesignLoads.SpacingOfFloors = HSRDesignLoads_in.SpacingOfFloors;
            HSRDesignLoads.SpacingOfGirders = HSRDesignLoads_in.SpacingOfGirders;
            HSRDesignLoads.spanOfPSM_HatchCover = HSRDesignLoads_in.spanOfPSM_HatchCover;
            HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = HSRDesignLoads_in.StaticPressureOfDistributedLoadCarriedOnExposedDeck;
            HSRDesignLoads.stiffeningType_HatchCoverRules = HSRDesignLoads_in.stiffeningType_HatchCoverRules;
            HSRDesignLoads.SuperstructureAndDeckHouse = HSRDesignLoads_in.SuperstructureAndDeckHouse;
            HSRDesignLoads.superstructureType = HSRDesignLoads_in.superstructureType;
            HSRDesignLoads.supportType_HatchCoverRules = HSRDesignLoads_in.supportType_HatchCoverRules;
            HSRDesignLoads.tf_l = HSRDesignLoads_in.tf_l;
            HSRDesignLoads.tf_u = HSRDesignLoads_in.tf_u;
            HSRDesignLoads.Thb = HSRDesignLoads_in.Thb;
            HSRDesignLoads.Ti = HSRDesignLoads_in.Ti;
            HSRDesignLoads.TierNo = HSRDesignLoads_in.TierNo;
            HSRDesignLoads.tw = HSRDesignLoads_in.tw;
            HSRDesignLoads.Vh = HSRDesignLoads_in.Vh;
            HSRDesignLoads.Vha = HSRDesignLoads_in.Vha;
            HSRDesignLoads.Vhc = HSRDesignLoads_in.Vhc;
            HSRDesignLoads.Vhca = HSRDesignLoads_in.Vhca;
            HSRDesignLoads.Vhcf = HSRDesignLoads_in.Vhcf;
            HSRDesignLoads.Vhf = HSRDesignLoads_in.Vhf;
            HSRDesignLoads.xC_db = HSRDesignLoads_in.xC_db;
            HSRDesignLoads.xC_ds = HSRDesignLoads_in.xC_ds;
            HSRDesignLoads.xCg_DistributedLoad = HSRDesignLoads_in.xCg_DistributedLoad;
            HSRDesignLoads.y_dc = HSRDesignLoads_in.y_dc;
            HSRDesignLoads.yC_db = HSRDesignLoads_in.yC_db;
            HSRDesignLoads.yC_ds = HSRDesignLoads_in.yC_ds;
            HSRDesignLoads.yCg_DistributedLoad = HSRDesignLoads_in.yCg_DistributedLoad;
            HSRDesignLoads.yl = HSRDesignLoads_in.yl;
            HSRDesignLoads.z_dc = HSRDesignLoads_in.z_dc;
            HSRDesignLoads.z_SD = HSRDesignLoads_in.z_SD;
            HSRDesignLoads.zBottBhd = HSRDesignLoads_in.zBottBhd;
            HSRDesignLoads.zC_db = HSRDesignLoads_in.zC_db;
            HSRDesignLoads.zC_ds = HSRDesignLoads_in.zC_ds;
            HSRDesignLoads.zCg_DistributedLoad = HSRDesignLoads_in.zCg_DistributedLoad;
            HSRDesignLoads.zDistanceFH = HSRDesignLoads_in.zDistanceFH;
            HSRDesignLoads.zFD = HSRDesignLoads_in.zFD;
            HSRDesignLoads.zl = HSRDesignLoads_in.zl;
            HSRDesignLoads.zml = HSRDesignLoads_in.zml;
            HSRDesignLoads.zTLH = HSRDesignLoads_in.zTLH;

            return true;
        }

        /// <summary>
        /// Stores the MFTB flag on the EPP. EPPs flagged IsTransFramedEPPofSingleSideBC get the
        /// run's ShellPlateDividedByMFTB value, and all other EPPs get false. Because it writes the
        /// EPP property instead of a local, the value stays on the EPP after the run and replaces
        /// anything an earlier run left there.
        /// </summary>
        public static bool Initialize_EPP(ref bool ShellPlateDividedByMFTB, ref PrEPP prEPP, IRuleService Service = null)
        {
            // Check, if EPP is within shell plate divided by MFTB (in case of single side bulk carriers).
            if (prEPP.IsTransFramedEPPofSingleSideBC)
            {
                prEPP.IsShellPlateDividedByMainFrameTrippingBrackets = ShellPlateDividedByMFTB;
            }
            else
            {
                prEPP.IsShellPlateDividedByMainFrameTrippingBrackets = false;
            }

            return true;
        }

        /// <summary>
        /// For exposed-deck EPPs, asks the panel (GetZatMaxY_Deck) for a y and z at the EPP's level
        /// positions, and moves the copied design loads' y_dc and z_dc there when the new z is more
        /// than 500 away. Example: z_dc 20000 and zSide 20400 differ by 400, so nothing changes;
        /// zSide 20600 differs by 600, so both values are replaced. Non-exposed EPPs leave the
        /// design loads untouched.
        /// </summary>
        public static bool Update_co_ordinates_at_side_of_exposed_deckbeacd52c_4daf_4d3d_b3c9_eeaa320d1a6e(ref PrPanel prPanel, ref PrEPP prEPP, ref HSRDesignLoadsType HSRDesignLoads, ref double ySide, ref double zSide, IRuleService Service = null)
        {
            if (prEPP.IsExposedDeck)
            {
                prPanel.GetZatMaxY_Deck(prEPP.Level1Position, prEPP.Level2Position, ref ySide, ref zSide);

                // The comparison is strict, so a difference of exactly 500 keeps the old point.
                // y_dc is replaced together with z_dc even when only z moved.
                if ((Math.Abs(zSide - HSRDesignLoads.z_dc) > 500))
                {
                    HSRDesignLoads.y_dc = ySide;
                    HSRDesignLoads.z_dc = zSide;
                }
            }

            return true;
        }

        /// <summary>
        /// Looks up the compartment on each side of the EPP and the compartment data the ship keeps
        /// for each one. Both data objects feed every later branch, and the adjacent one is swapped
        /// for mirrored data in one case below.
        /// </summary>
        public static bool Get_Compartments49465562_e1eb_4f08_875c_583a85b742c2(ref PrCrossSection prCrossSection, ref Ship Ship, ref PrEPP prEPP, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CCompartment curCompartment, ref CCompartment adjCompartment, IRuleService Service = null)
        {
            curCompartment = prEPP.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);
            adjCompartment = prEPP.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(adjCompartment);

            // The adjacent side is replaced by the mirrored compartment data only when all four
            // tests hold: the section runs from NEO, it is symmetric, the EPP lies on centre-line
            // structure, and both lookups returned the same compartment. This keeps the two sides
            // of a centre-line EPP from being one and the same compartment. If any test fails, the
            // plain lookup stays.
            if (prCrossSection.IsRunningFromNEO)
                if (prCrossSection.CrossSection.IsSymmetric)
                    if (prEPP.IsOnCentreLineStrucure)
                        if (curCompartment == adjCompartment)
                            adjCompData = Ship.Compartments.GetCSRHMirroredCompartmentDataFromCsisComp(adjCompartment);

            return true;
        }

        /// <summary>
        /// Hands the whole bottom slamming check for this plate, panel and EPP to its own task,
        /// together with the compartment data found earlier. The arguments go straight through by
        /// ref, so nothing needs copying back.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsPlatesBottomSlammingTaskModel_190001(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref PrPlate prPlate, ref PrPanel prPanel, ref PrEPP prEPP, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, IRuleService Service = null)
        {
            CCSRHPrescriptive_PrescriptiveCalculationsPlatesBottomSlammingTaskModel.RunLinkCompiled(ref Ship, ref prPanel, ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref curCompData, ref adjCompData, Service);

            return true;
        }

        /// <summary>
        /// Chooses the plot side for bow impact: -1 whenever the current compartment is external,
        /// whatever the adjacent one is, and 1 otherwise. So current and adjacent both external
        /// gives -1, current alone external gives -1, adjacent alone external gives 1, and neither
        /// external gives 1.
        /// </summary>
        public static bool Set_pressure_plot_side(ref PrEPP prEPP, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, IRuleService Service = null)
        {
            if (curCompData.IsExternal && adjCompData.IsExternal)
                prEPP.PressurePlotSide = -1;
            else if (curCompData.IsExternal)
                prEPP.PressurePlotSide = -1;
            else
                prEPP.PressurePlotSide = 1;

            return true;
        }

        /// <summary>
        /// Runs the bow impact task. bowImpactAngleWarningAdded goes by ref, so a value the task
        /// sets is seen by the later EPPs of the same plate until the next plate resets it.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsPlatesBowImpactTaskModel_190001(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref PrPlate prPlate, ref PrPanel prPanel, ref bool bowImpactAngleWarningAdded, ref PrEPP prEPP, IRuleService Service = null)
        {
            CCSRHPrescriptive_PrescriptiveCalculationsPlatesBowImpactTaskModel.RunLinkCompiled(ref Ship, ref prPanel, ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref bowImpactAngleWarningAdded, Service);

            return true;
        }

        /// <summary>
        /// Buckling check used on the general path when either side is external. It receives the
        /// hull girder moments, shear forces and section properties exactly as the run received
        /// them.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingPlateTaskModel_190001(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref PrPlate prPlate, ref PrEPP prEPP, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref z_N, ref I_y, ref I_z, ref prEPP, ref prPlate, ref Ship, Service);

            return true;
        }

        /// <summary>
        /// Second wrapper around the same buckling task, used when both sides are internal. It
        /// forwards the same arguments in the same order.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingPlateTaskModel_190001096cba4c_91ec_45bc_a37d_307628ec8472(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref PrPlate prPlate, ref PrEPP prEPP, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref z_N, ref I_y, ref I_z, ref prEPP, ref prPlate, ref Ship, Service);

            return true;
        }

        /// <summary>
        /// Hull girder bending stress at the EPP's LCP, scaled by the plate's bending efficiency in
        /// percent. Efficiency 0 or below gives 0 without calling the rule, 100 or more leaves the
        /// rule result as it is, and anything in between scales it linearly. Example: a rule result
        /// of 120 at efficiency 75 becomes 120 * 75 / 100 = 90; at efficiency 150 it stays 120.
        /// </summary>
        public static bool Calculate_Hull_Girder_Bending_Stressaa6d4911_c1f0_4389_9ca4_a9037bae7784(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref PrPlate prPlate, ref PrEPP prEPP, ref double sigma_hg, IRuleService Service = null)
        {
            if (prEPP.prPlate.BendingEfficiency <= 0.0)
            {
                sigma_hg = 0.0;
            }
            else
            {
                // LCP coordinates are converted from millimetres to metres before the rule sees
                // them; for example, Y 12000 and Z 3000 pass as 12 and 3. The efficiency is read
                // through prEPP.prPlate, not through the prPlate argument.
                Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prEPP.LCP.Position.Y / 1000.0, prEPP.LCP.Position.Z / 1000.0, out sigma_hg);

                if (prEPP.prPlate.BendingEfficiency < 100.0)
                    sigma_hg = sigma_hg * prEPP.prPlate.BendingEfficiency / 100.0;
            }
            return true;
        }

        /// <summary>
        /// Fetches what the loading condition stores for each of the two compartments. Later steps
        /// test each result for null and skip that side's pressure, design load set and check when
        /// it is null.
        /// </summary>
        public static bool Get_Compartment_Loads4b2d0261_e352_46c8_a2ee_7afbdc802076(ref CSRHLoadingCondition loadingCondition, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, IRuleService Service = null)
        {
            curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
            adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);

            return true;
        }

        /// <summary>
        /// Runs the sloshing task for the current compartment, with the x position in metres. The
        /// task receives the accelerations, reference point, pressures, display string and design
        /// load set by ref, and the local-requirements call that follows receives the same
        /// variables.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_19000136db72e6_ee16_4d31_99de_0a9519909d81(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double XPositionInm, ref bool pressureFromOneSideOnly, ref CSRHCompartmentData compartmentData, ref CSRHCompartmentLoadFatigue compartmentLoad, ref IPcLocalScantlings pcScantling, ref EnumPressureActingOn pressureActingOn, IRuleService Service = null)
        {
            CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);

            return true;
        }

        /// <summary>
        /// Plot side -1 follows the current-compartment sloshing pressure; the adjacent-compartment
        /// sloshing pressure uses 1.
        /// </summary>
        public static bool Pressure_plot_side(ref PrEPP prEPP, IRuleService Service = null)
        {
            prEPP.PressurePlotSide = -1;

            return true;
        }

        /// <summary>
        /// Local requirements for the current-compartment sloshing pressure. Like every wrapper of
        /// this task, it forwards moments, pressures, reference values, design load set, draught
        /// and interfaces in one fixed order. The argument lists of all these wrappers therefore
        /// have to match the task's own parameter order.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref HSRCommonType HSRCommon, ref IPcPlate pcPlate, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStructurePart pcStructPart, ref IPcRectPanel pcEPP, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

            return true;
        }

        /// <summary>
        /// Sloshing task for the adjacent compartment. Its parameters are declared in a different
        /// order from the current-side wrapper but reach the task in the same order, so a caller
        /// has to follow this wrapper's own order.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_1900012c65cc45_bdbd_461b_9ef4_888852397829(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double XPositionInm, ref bool pressureFromOneSideOnly, ref EnumPressureActingOn pressureActingOn, ref IPcLocalScantlings pcScantling, ref CSRHCompartmentLoadFatigue compartmentLoad, ref CSRHCompartmentData compartmentData, IRuleService Service = null)
        {
            CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);

            return true;
        }

        /// <summary>
        /// Plot side 1 pairs with the adjacent-compartment sloshing check that follows.
        /// </summary>
        public static bool Pressure_plot_side462b50c0_50b0_4e9b_80e4_aeb7798831fe(ref PrEPP prEPP, IRuleService Service = null)
        {
            prEPP.PressurePlotSide = 1;

            return true;
        }

        /// <summary>
        /// Local requirements for the adjacent-compartment sloshing pressure, with the same
        /// argument order as the other wrappers of this task.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_19000191d9d57e_7a79_420d_8f01_45cd22a0258b(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref HSRCommonType HSRCommon, ref IPcPlate pcPlate, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStructurePart pcStructPart, ref IPcRectPanel pcEPP, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

            return true;
        }

        /// <summary>
        /// Same bending stress calculation as on the sloshing path, run on the general path after
        /// the buckling check. The rule call and efficiency scaling match line for line, so a
        /// change to the scaling has to be made in both places to keep the two paths consistent.
        /// </summary>
        public static bool Calculate_Hull_Girder_Bending_Stress562d8887_8413_4314_89d2_0bd63fdf49cc(ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double z_N, ref double I_y, ref double I_z, ref PrPlate prPlate, ref PrEPP prEPP, ref double sigma_hg, IRuleService Service = null)
        {
            if (prEPP.prPlate.BendingEfficiency <= 0.0)
            {
                sigma_hg = 0.0;
            }
            else
            {
                Rules.sigma_hg_OK(M_sw, M_wv_LC, I_y, z_N, M_wh_LC, I_z, prEPP.LCP.Position.Y / 1000.0, prEPP.LCP.Position.Z / 1000.0, out sigma_hg);

                if (prEPP.prPlate.BendingEfficiency < 100.0)
                    sigma_hg = sigma_hg * prEPP.prPlate.BendingEfficiency / 100.0;
            }
            return true;
        }

        /// <summary>
        /// Second copy of the compartment load lookup, used on the general path. Null results here
        /// steer which pressure selection steps below can pick a side.
        /// </summary>
        public static bool Get_Compartment_Loads44e9b6f5_e02f_4116_ace0_a5cd90ce9589(ref CSRHLoadingCondition loadingCondition, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, IRuleService Service = null)
        {
            curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
            adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);

            return true;
        }

        /// <summary>
        /// Sets the inputs for the current-side CalculatePressure call: the EPP's LCP, level
        /// positions and slope, with isWatertight forced to true and isCurrentCompartment true.
        /// Apart from the compartment data and load passed to the pressure call,
        /// isCurrentCompartment is the only value the adjacent-side step sets differently.
        /// </summary>
        public static bool Pressure_current_compartment56965268_3715_4364_b11b_30bd4c40b9c4(ref PrEPP prEPP, ref PrLCP prLCP, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref bool isWatertight, ref double slope, ref bool isCurrentCompartment, ref IPcLoadCalculationPoint pcLCP, IRuleService Service = null)
        {
            prLCP = prEPP.LCP;
            level1Pos = prEPP.Level1Position;
            level2Pos = prEPP.Level2Position;
            // isWatertight is true here whatever prEPP.IsWatertight says. The EPP's own flag is
            // read only in the buckling choice of RunLinkCompiled.
            isWatertight = true;
            slope = prEPP.PlateSlopeAngleInwardsAndUpwards;
            isCurrentCompartment = true;
            pcLCP = prLCP;

            return true;
        }

        /// <summary>
        /// Pressure task for the current compartment at the LCP; it gets the static, dynamic,
        /// reduced static and total pressures and pressureData by ref. The caller loads p_tot with
        /// p_tot_cur before the call and saves it back into p_tot_cur afterwards, so p_tot serves
        /// only as the in-out slot.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_CalculatePressure_190001d109abb9_8215_4d76_b0a6_61ff17f0114e(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref CrossSectionDimensions prCSDimensions, ref bool superPartOfShell, ref RLOAD_SCENARIO rlsdef, ref double p_tot, ref PressureData pressureData, ref double YAtSideShellAtLCPZ, ref HSRDesignLoadsType HSRDesignLoads, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref bool isWatertight, ref double slope, ref bool isCurrentCompartment, ref double XPosInmm, ref IPcLoadCalculationPoint LCP, ref CSRHCompartmentData compData, ref CSRHCompartmentLoadFatigue compLoad, ref double p_s, ref double p_d, ref double p_s_red, IRuleService Service = null)
        {
            CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);

            return true;
        }

        /// <summary>
        /// Same inputs as the current-side step, but with isCurrentCompartment false, for the
        /// adjacent-side pressure call.
        /// </summary>
        public static bool Pressure_adjacent_compartmentba7a311f_aa45_4b9e_92ce_e22bbf1714be(ref PrEPP prEPP, ref PrLCP prLCP, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref bool isWatertight, ref double slope, ref bool isCurrentCompartment, ref IPcLoadCalculationPoint pcLCP, IRuleService Service = null)
        {
            prLCP = prEPP.LCP;
            level1Pos = prEPP.Level1Position;
            level2Pos = prEPP.Level2Position;
            isWatertight = true;
            slope = prEPP.PlateSlopeAngleInwardsAndUpwards;
            isCurrentCompartment = false;
            pcLCP = prLCP;

            return true;
        }

        /// <summary>
        /// Adjacent-side pressure task. Its parameters list the pressures before the compartment
        /// load and data, unlike the current-side wrapper, yet the task receives them in the same
        /// order. The caller's argument list follows this wrapper's order.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_CalculatePressure_190001ebcab7bc_cf7e_4eb8_b08e_28a7e83d6ee5(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref CrossSectionDimensions prCSDimensions, ref bool superPartOfShell, ref RLOAD_SCENARIO rlsdef, ref double p_tot, ref PressureData pressureData, ref double YAtSideShellAtLCPZ, ref HSRDesignLoadsType HSRDesignLoads, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref bool isWatertight, ref double slope, ref bool isCurrentCompartment, ref double p_s_red, ref double p_d, ref double p_s, ref CSRHCompartmentLoadFatigue compLoad, ref CSRHCompartmentData compData, ref IPcLoadCalculationPoint LCP, ref double XPosInmm, IRuleService Service = null)
        {
            CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);

            return true;
        }

        /// <summary>
        /// Local requirements for the sea pressure set chosen just before.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001183ef8b7_0dab_4e54_b8b8_bd3d2fba9553(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref HSRCommonType HSRCommon, ref IPcPlate pcPlate, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStructurePart pcStructPart, ref IPcRectPanel pcEPP, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

            return true;
        }

        /// <summary>
        /// Selects the sea side as the pressure to check. If the current compartment is external,
        /// its pressures become the external and total values and the plot side is -1. Otherwise,
        /// if the adjacent one is external, its pressures are used with plot side 1. When both are
        /// external the current side wins. Internal pressures, accelerations and reference point
        /// stay zero, and the display string becomes Sea. If neither side is external, everything
        /// stays zero with display None.
        /// </summary>
        public static bool P___Sea_Pressuree6407565_fe3a_4844_8c52_eef532570ae7(ref PrEPP prEPP, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, IRuleService Service = null)
        {
            p_s_tot = 0.0;
            p_d_tot = 0.0;
            p_tot = 0.0;
            p_s_in = 0.0;
            p_s_ex = 0.0;
            p_d_in = 0.0;
            p_d_ex = 0.0;
            p_displayString = "None";
            x_0 = 0.0;
            y_0 = 0.0;
            z_0 = 0.0;
            a_x = 0.0;
            a_y = 0.0;
            a_z = 0.0;

            if (curCompData.IsExternal)
            {
                p_s_ex = p_s_cur;
                p_d_ex = p_d_cur;
                p_s_tot = p_s_cur;
                p_d_tot = p_d_cur;
                p_tot = p_tot_cur;
                p_displayString = "Sea";
                prEPP.PressurePlotSide = -1;
            }
            else if (adjCompData.IsExternal)
            {
                // Only the adjacent side is external here, so the plot side flips to 1 while the
                // same fields are filled.
                p_s_ex = p_s_adj;
                p_d_ex = p_d_adj;
                p_s_tot = p_s_adj;
                p_d_tot = p_d_adj;
                p_tot = p_tot_adj;
                p_displayString = "Sea";
                prEPP.PressurePlotSide = 1;
            }
            return true;
        }

        /// <summary>
        /// Design load set for the sea check, built from fixed strings without a rule lookup. It
        /// becomes SEA-2 only when a side is external and the condition is one of the four listed,
        /// and SEA-1 when the load case is also dynamic. Example: NormalBallast with a dynamic case
        /// gives SEA-1, the same condition with a static case gives SEA-2, and any other condition
        /// stays -.
        /// </summary>
        public static bool Design_Load_Set1c45357a_3845_44c6_917e_de1220739fba(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref string designLoadSet, IRuleService Service = null)
        {
            designLoadSet = "-";

            if (curCompData.IsExternal || adjCompData.IsExternal)
            {
                if (loadingCondition.Condition == LoadingTypeEnum.Homogeneous || loadingCondition.Condition == LoadingTypeEnum.HomogeneousLight || loadingCondition.Condition == LoadingTypeEnum.BallastHomogenious || loadingCondition.Condition == LoadingTypeEnum.NormalBallast)
                {
                    designLoadSet = "SEA-2";
                    if (loadingCondition.IsDynamicCondition(loadCase))
                    {
                        designLoadSet = "SEA-1";
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Design load set for the bulk cargo check, taken from the side P___Bulk_Pressure picks:
        /// the current compartment if its load is bulk cargo, else the adjacent one. The last
        /// DesignLoadSet_OK flag is false here, as for every set except the pressure-difference
        /// one.
        /// </summary>
        public static bool Desin_Load_Setbe079761_07a3_423b_82c6_7fe1067acb33(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
        {
            designLoadSet = "-";

            if (curCompLoad != null && curCompLoad.IsBulkCargoLoad)
            {
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            else if (adjCompLoad != null && adjCompLoad.IsBulkCargoLoad)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            return true;
        }

        /// <summary>
        /// Local requirements for the bulk cargo pressure set.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_1900012ae80bd2_1aa1_4ea5_8e6b_ee86ded2ae25(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref HSRCommonType HSRCommon, ref IPcPlate pcPlate, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStructurePart pcStructPart, ref IPcRectPanel pcEPP, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

            return true;
        }

        /// <summary>
        /// Internal pressure for oil cargo or exposed decks against the sea. The loaded side whose
        /// opposite side is external supplies the internal and total pressures, its display string,
        /// and its reference point and accelerations from pressureData. The current side is tested
        /// first with plot side -1 and the curr_1 fields, then the adjacent side with plot side 1
        /// and the adj_1 fields. Sea pressure is not subtracted, so the external values stay zero.
        /// </summary>
        public static bool P___Internal_Pressure5e4698d0_3e05_4c60_8a1a_1c3cec02bc65(ref PrEPP prEPP, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref PressureData pressureData, ref string p_displayString, IRuleService Service = null)
        {
            p_s_tot = 0.0;
            p_d_tot = 0.0;
            p_tot = 0.0;
            p_s_in = 0.0;
            p_s_ex = 0.0;
            p_d_in = 0.0;
            p_d_ex = 0.0;
            p_displayString = "None";
            x_0 = 0.0;
            y_0 = 0.0;
            z_0 = 0.0;
            a_x = 0.0;
            a_y = 0.0;
            a_z = 0.0;

            if (curCompLoad != null && adjCompData.IsExternal)
            {
                p_s_in = p_s_cur;
                p_d_in = p_d_cur;
                p_s_tot = p_s_cur;
                p_d_tot = p_d_cur;
                p_tot = p_tot_cur;
                p_displayString = curCompLoad.LoadTypeString;
                prEPP.PressurePlotSide = -1;
                x_0 = pressureData.x0_curr_1;
                y_0 = pressureData.y0_curr_1;
                z_0 = pressureData.z0_curr_1;
                a_x = pressureData.a_x_curr_1;
                a_y = pressureData.a_y_curr_1;
                a_z = pressureData.a_z_curr_1;
            }
            else if (adjCompLoad != null && curCompData.IsExternal)
            {
                // Adjacent-side mirror of the branch above: a loaded adjacent compartment against
                // an external current side.
                p_s_in = p_s_adj;
                p_d_in = p_d_adj;
                p_s_tot = p_s_adj;
                p_d_tot = p_d_adj;
                p_tot = p_tot_adj;
                p_displayString = adjCompLoad.LoadTypeString;
                prEPP.PressurePlotSide = 1;
                x_0 = pressureData.x0_adj_1;
                y_0 = pressureData.y0_adj_1;
                z_0 = pressureData.z0_adj_1;
                a_x = pressureData.a_x_adj_1;
                a_y = pressureData.a_y_adj_1;
                a_z = pressureData.a_z_adj_1;
            }
            return true;
        }

        /// <summary>
        /// Design load set paired with P___Internal_Pressure. It uses the same side tests in the
        /// same order, so the set belongs to the pressure that step selected.
        /// </summary>
        public static bool Design_Load_Set2aeb2295_aef9_4bd3_80c0_73d1c60d99f8(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
        {
            designLoadSet = "-";

            if (curCompLoad != null && adjCompData.IsExternal)
            {
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            else if (adjCompLoad != null && curCompData.IsExternal)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            return true;
        }

        /// <summary>
        /// Local requirements for the internal pressure set.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001ad92b392_58e0_436b_81b5_8a1fa70f6b20(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref HSRCommonType HSRCommon, ref IPcPlate pcPlate, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStructurePart pcStructPart, ref IPcRectPanel pcEPP, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

            return true;
        }

        /// <summary>
        /// Net pressure between a loaded compartment and the sea. The loaded side's pressures go in
        /// as internal and total values, and then the sea side's pressures are subtracted. Dynamic
        /// cases remove the static, dynamic and total sea pressure. Static cases remove only the
        /// reduced static sea pressure from the static and total sums and leave the dynamic sum as
        /// the loaded side gave it.
        /// </summary>
        public static bool P___Pressure_Difference3dd6914e_19fd_4228_b17b_d3246f9d7d15(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref PrEPP prEPP, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_s_red_cur, ref double p_s_red_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref PressureData pressureData, ref string p_displayString, ref double draught, IRuleService Service = null)
        {
            p_s_tot = 0.0;
            p_d_tot = 0.0;
            p_tot = 0.0;
            p_s_in = 0.0;
            p_s_ex = 0.0;
            p_d_in = 0.0;
            p_d_ex = 0.0;
            p_displayString = "None";

            // The current compartment is the sea. Internal values come from the adjacent side if
            // it carries a load; otherwise the internal sums stay zero and only the subtraction
            // below applies, which gives negative totals.
            if (curCompData.IsExternal)
            {
                if (adjCompLoad != null)
                {
                    p_s_in = p_s_adj;
                    p_d_in = p_d_adj;
                    p_s_tot = p_s_adj;
                    p_d_tot = p_d_adj;
                    p_tot = p_tot_adj;
                    p_displayString = adjCompLoad.LoadTypeString;
                    prEPP.PressurePlotSide = 1;
                    x_0 = pressureData.x0_adj_1;
                    y_0 = pressureData.y0_adj_1;
                    z_0 = pressureData.z0_adj_1;
                    a_x = pressureData.a_x_adj_1;
                    a_y = pressureData.a_y_adj_1;
                    a_z = pressureData.a_z_adj_1;
                }
                else
                {
                    x_0 = 0.0;
                    y_0 = 0.0;
                    z_0 = 0.0;
                    a_x = 0.0;
                    a_y = 0.0;
                    a_z = 0.0;
                }
                // Dynamic example: adjacent 150 static, 30 dynamic and 180 total against sea 100,
                // 30 and 130 give p_s_tot 50, p_d_tot 0 and p_tot 50, with p_s_ex -100 and p_d_ex
                // -30.
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    p_s_ex = -p_s_cur;
                    p_d_ex = -p_d_cur;
                    p_s_tot = p_s_tot - p_s_cur;
                    p_d_tot = p_d_tot - p_d_cur;
                    p_tot = p_tot - p_tot_cur;
                }
                else
                {
                    // Static example: adjacent static 150 and total 180 with a reduced sea static
                    // of 60 give p_s_tot 90, p_tot 120 and p_s_ex -60, while p_d_tot keeps the
                    // adjacent 30 and p_d_ex stays 0.
                    p_s_ex = -p_s_red_cur;
                    p_s_tot = p_s_tot - p_s_red_cur;
                    p_tot = p_tot - p_s_red_cur;
                    // The draught passed to local requirements drops to a quarter of T in static
                    // cases only; for example, T 18 gives 4.5. The caller restores TlcMid right
                    // after the following check.
                    draught = 0.25 * Ship.MainDimensions.T;
                }
                // -Sea is appended to whatever was set above, so a loaded side shows its load type
                // string plus -Sea, and an unloaded one shows None-Sea.
                p_displayString = p_displayString + "-Sea";
            }
            else if (adjCompData.IsExternal)
            {
                // Mirror case with the adjacent compartment as the sea: the same arithmetic with
                // current and adjacent swapped, and plot side -1 instead of 1.
                if (curCompLoad != null)
                {
                    p_s_in = p_s_cur;
                    p_d_in = p_d_cur;
                    p_s_tot = p_s_cur;
                    p_d_tot = p_d_cur;
                    p_tot = p_tot_cur;
                    p_displayString = curCompLoad.LoadTypeString;
                    prEPP.PressurePlotSide = -1;
                    x_0 = pressureData.x0_curr_1;
                    y_0 = pressureData.y0_curr_1;
                    z_0 = pressureData.z0_curr_1;
                    a_x = pressureData.a_x_curr_1;
                    a_y = pressureData.a_y_curr_1;
                    a_z = pressureData.a_z_curr_1;
                }
                else
                {
                    x_0 = 0.0;
                    y_0 = 0.0;
                    z_0 = 0.0;
                    a_x = 0.0;
                    a_y = 0.0;
                    a_z = 0.0;
                }
                // Same dynamic and static split as above, subtracting the adjacent (sea) side's
                // values.
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                    p_s_ex = -p_s_adj;
                    p_d_ex = -p_d_adj;
                    p_s_tot = p_s_tot - p_s_adj;
                    p_d_tot = p_d_tot - p_d_adj;
                    p_tot = p_tot - p_tot_adj;

                }
                else
                {
                    p_s_ex = -p_s_red_adj;
                    p_s_tot = p_s_tot - p_s_red_adj;
                    p_tot = p_tot - p_s_red_adj;
                    draught = 0.25 * Ship.MainDimensions.T;
                }
                p_displayString = p_displayString + "-Sea";
            }
            return true;
        }

        /// <summary>
        /// Design load set for the pressure-difference check, taken from the loaded side opposite
        /// the sea. This is the only step in the class that passes true as the last
        /// DesignLoadSet_OK flag.
        /// </summary>
        public static bool Design_Load_Setb20db4c1_76f3_4885_a606_a3b7925b4e1a(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
        {
            designLoadSet = "-";

            if (curCompData.IsExternal && adjCompLoad != null)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, true, out designLoadSet);
            }
            else if (adjCompData.IsExternal && curCompLoad != null)
            {
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, true, out designLoadSet);
            }
            return true;
        }

        /// <summary>
        /// Local requirements for the pressure difference, using the draught the difference step
        /// may have lowered.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_1900015d024b9d_a744_4c43_aed1_87a69c802b4a(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref HSRCommonType HSRCommon, ref IPcPlate pcPlate, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStructurePart pcStructPart, ref IPcRectPanel pcEPP, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

            return true;
        }

        /// <summary>
        /// Restores the draught to TlcMid after the pressure-difference check. Without this, the
        /// quarter-T draught set in the static case would also reach the bulk or ballast check that
        /// can follow for the same EPP.
        /// </summary>
        public static bool Reset_draught3a00be37_78e6_4c21_82bc_373e2864f815(ref CSRHLoadingCondition loadingCondition, ref double draught, IRuleService Service = null)
        {
            draught = loadingCondition.TlcMid;

            return true;
        }

        /// <summary>
        /// Bulk cargo pressure: the current compartment if its load is bulk cargo (plot side -1),
        /// otherwise the adjacent one (plot side 1), with reference point and accelerations from
        /// the matching pressureData fields. If both are bulk, the current side is used; if neither
        /// is, everything stays zero with display None.
        /// </summary>
        public static bool P___Bulk_Pressure56a1183a_a0e4_4b20_ac5f_636f125b3cfb(ref PrEPP prEPP, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref PressureData pressureData, ref string p_displayString, IRuleService Service = null)
        {
            p_s_tot = 0.0;
            p_d_tot = 0.0;
            p_tot = 0.0;
            p_s_in = 0.0;
            p_s_ex = 0.0;
            p_d_in = 0.0;
            p_d_ex = 0.0;
            p_displayString = "None";
            x_0 = 0.0;
            y_0 = 0.0;
            z_0 = 0.0;
            a_x = 0.0;
            a_y = 0.0;
            a_z = 0.0;

            if (curCompLoad != null && curCompLoad.IsBulkCargoLoad)
            {
                p_s_in = p_s_cur;
                p_d_in = p_d_cur;
                p_s_tot = p_s_cur;
                p_d_tot = p_d_cur;
                p_tot = p_tot_cur;
                p_displayString = curCompLoad.LoadTypeString;
                prEPP.PressurePlotSide = -1;
                x_0 = pressureData.x0_curr_1;
                y_0 = pressureData.y0_curr_1;
                z_0 = pressureData.z0_curr_1;
                a_x = pressureData.a_x_curr_1;
                a_y = pressureData.a_y_curr_1;
                a_z = pressureData.a_z_curr_1;
            }
            else if (adjCompLoad != null && adjCompLoad.IsBulkCargoLoad)
            {
                p_s_in = p_s_adj;
                p_d_in = p_d_adj;
                p_s_tot = p_s_adj;
                p_d_tot = p_d_adj;
                p_tot = p_tot_adj;
                p_displayString = adjCompLoad.LoadTypeString;
                prEPP.PressurePlotSide = 1;
                x_0 = pressureData.x0_adj_1;
                y_0 = pressureData.y0_adj_1;
                z_0 = pressureData.z0_adj_1;
                a_x = pressureData.a_x_adj_1;
                a_y = pressureData.a_y_adj_1;
                a_z = pressureData.a_z_adj_1;
            }
            return true;
        }

        /// <summary>
        /// Local requirements for the bulk cargo pressure set.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_19000176c1cdb7_e5a2_467e_9a86_81e6a8f682d1(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref HSRCommonType HSRCommon, ref IPcPlate pcPlate, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStructurePart pcStructPart, ref IPcRectPanel pcEPP, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

            return true;
        }

        /// <summary>
        /// Water ballast pressure for static cases with a cargo hold side. A ballasted current
        /// compartment passes its pressures as they are, while a ballasted adjacent compartment
        /// passes them negated; for example, adjacent static 80 and total 95 become -80 and -95. No
        /// reference point, accelerations or plot side are set, so those stay zero and the plot
        /// side keeps what an earlier step left on the EPP.
        /// </summary>
        public static bool P___Internal_Pressuredb79eb7d_fe1f_40aa_a051_164a67c603ef(ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, IRuleService Service = null)
        {
            p_s_tot = 0.0;
            p_d_tot = 0.0;
            p_tot = 0.0;
            p_s_in = 0.0;
            p_s_ex = 0.0;
            p_d_in = 0.0;
            p_d_ex = 0.0;
            p_displayString = "None";
            x_0 = 0.0;
            y_0 = 0.0;
            z_0 = 0.0;
            a_x = 0.0;
            a_y = 0.0;
            a_z = 0.0;

            if (curCompLoad != null && curCompLoad.IsWaterBallastLoad)
            {
                p_s_in = p_s_cur;
                p_d_in = p_d_cur;
                p_s_tot = p_s_cur;
                p_d_tot = p_d_cur;
                p_tot = p_tot_cur;
                p_displayString = curCompLoad.LoadTypeString;
            }
            else if (adjCompLoad != null && adjCompLoad.IsWaterBallastLoad)
            {
                p_s_in = -p_s_adj;
                p_d_in = -p_d_adj;
                p_s_tot = -p_s_adj;
                p_d_tot = -p_d_adj;
                p_tot = -p_tot_adj;
                p_displayString = adjCompLoad.LoadTypeString;
            }
            return true;
        }

        /// <summary>
        /// Design load set for the ballast check, picked from the same side as the ballast pressure
        /// step, with the current side tested first.
        /// </summary>
        public static bool Desin_Load_Set652d5922_7836_474d_8d0c_5bfdc0db885b(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
        {
            designLoadSet = "-";

            if (curCompLoad != null && curCompLoad.IsWaterBallastLoad)
            {
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            else if (adjCompLoad != null && adjCompLoad.IsWaterBallastLoad)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            return true;
        }

        /// <summary>
        /// Design load set for the current compartment when both sides are internal. The caller
        /// computes it before choosing between the steel coil task and the ordinary pressure check,
        /// so either one receives it.
        /// </summary>
        public static bool Design_Load_Setc5d9f851_b15a_4066_b772_711472595456(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData curCompData, ref CSRHCompartmentLoadFatigue curCompLoad, ref string designLoadSet, IRuleService Service = null)
        {
            designLoadSet = "-";

            if (curCompLoad != null)
            {
                Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            return true;
        }

        /// <summary>
        /// Steel coil check for the current compartment. Instead of pressure values, it receives
        /// the EPP, compartment load and data and the cross-section dimensions, along with the
        /// design load set, bending stress and draught already computed.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsSteelCoilPlateTaskModel_190001(ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref HSRCommonType HSRCommon, ref PrEPP prEPP, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref string designLoadSet, ref double draught, ref HSRDesignLoadsType HSRDesignLoads, ref Ship theShip, ref CSRHCompartmentLoadFatigue compLoad, ref CSRHCompartmentData theCompartment, ref CrossSectionDimensions csDimensions, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsSteelCoilPlateTaskModel.RunLinkCompiled(ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref designLoadSet, ref theShip, ref prEPP, ref compLoad, ref sagHog, ref theCompartment, ref rlsdef, ref HSRCommon, ref HSRDesignLoads, ref draught, ref sigma_hg, ref csDimensions, Service);

            return true;
        }

        /// <summary>
        /// Own-compartment pressure for the current side when both sides are internal. It copies
        /// the current pressures and pressureData's curr_1 reference point and accelerations. The
        /// plot side is -1, or 1 for centre-line structure; the adjacent step does the opposite, so
        /// the two sides of one EPP always plot on different sides.
        /// </summary>
        public static bool P___Pressure_Current_Compartment329f0545_58a7_4f57_b2f0_c9dd1043f867(ref PrEPP prEPP, ref CSRHCompartmentLoadFatigue curCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_d_cur, ref double p_tot_cur, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref PressureData pressureData, ref string p_displayString, IRuleService Service = null)
        {
            p_s_tot = 0.0;
            p_d_tot = 0.0;
            p_tot = 0.0;
            p_displayString = "None";
            p_s_in = 0.0;
            p_s_ex = 0.0;
            p_d_in = 0.0;
            p_d_ex = 0.0;
            x_0 = 0.0;
            y_0 = 0.0;
            z_0 = 0.0;
            a_x = 0.0;
            a_y = 0.0;
            a_z = 0.0;

            if (curCompLoad != null)
            {
                p_s_in = p_s_cur;
                p_d_in = p_d_cur;
                p_s_tot = p_s_cur;
                p_d_tot = p_d_cur;
                p_tot = p_tot_cur;
                // Plot side starts at -1 and flips to 1 only for centre-line structure.
                prEPP.PressurePlotSide = -1;
                if (prEPP.IsOnCentreLineStrucure)
                {
                    prEPP.PressurePlotSide = 1;
                }
                p_displayString = curCompLoad.LoadTypeString;
                x_0 = pressureData.x0_curr_1;
                y_0 = pressureData.y0_curr_1;
                z_0 = pressureData.z0_curr_1;
                a_x = pressureData.a_x_curr_1;
                a_y = pressureData.a_y_curr_1;
                a_z = pressureData.a_z_curr_1;
            }
            return true;
        }

        /// <summary>
        /// Local requirements for the current compartment's own pressure.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001c710a8f0_17a0_4404_a4b8_884dfcbd96b9(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref HSRCommonType HSRCommon, ref IPcPlate pcPlate, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStructurePart pcStructPart, ref IPcRectPanel pcEPP, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

            return true;
        }

        /// <summary>
        /// Design load set for the adjacent compartment when both sides are internal, computed
        /// before its steel coil or ordinary check.
        /// </summary>
        public static bool Design_Load_Set50868c60_727c_4884_b007_8d307ef6c893(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHCompartmentData adjCompData, ref CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, IRuleService Service = null)
        {
            designLoadSet = "-";

            if (adjCompLoad != null)
            {
                Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
            }
            return true;
        }

        /// <summary>
        /// Plot side for a steel coil load in the current compartment; the adjacent steel coil path
        /// uses 1.
        /// </summary>
        public static bool Init_pressure_plot_side(ref PrEPP prEPP, IRuleService Service = null)
        {
            prEPP.PressurePlotSide = -1;

            return true;
        }

        /// <summary>
        /// Plot side for a steel coil load in the adjacent compartment.
        /// </summary>
        public static bool Init_pressure_plot_side98ffded7_3992_42c3_b257_2d6e030dde34(ref PrEPP prEPP, IRuleService Service = null)
        {
            prEPP.PressurePlotSide = 1;

            return true;
        }

        /// <summary>
        /// Steel coil check for the adjacent compartment. Its parameter order differs from the
        /// current-side wrapper, but the task receives the same order.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsSteelCoilPlateTaskModel_190001007c3d47_41da_49e9_9a89_b9a229d9e3ff(ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref HSRCommonType HSRCommon, ref PrEPP prEPP, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref string designLoadSet, ref double draught, ref HSRDesignLoadsType HSRDesignLoads, ref CrossSectionDimensions csDimensions, ref CSRHCompartmentData theCompartment, ref CSRHCompartmentLoadFatigue compLoad, ref Ship theShip, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsSteelCoilPlateTaskModel.RunLinkCompiled(ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref designLoadSet, ref theShip, ref prEPP, ref compLoad, ref sagHog, ref theCompartment, ref rlsdef, ref HSRCommon, ref HSRDesignLoads, ref draught, ref sigma_hg, ref csDimensions, Service);

            return true;
        }

        /// <summary>
        /// Own-compartment pressure for the adjacent side, copying its pressures and the adj_1
        /// reference point and accelerations. With no adjacent load, everything stays zero with
        /// display None.
        /// </summary>
        public static bool P___Pressure_Adjacent_Compartment862cd8f8_15f2_4f3c_9b51_377a78df8ace(ref PrEPP prEPP, ref CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_adj, ref double p_d_adj, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref PressureData pressureData, ref string p_displayString, IRuleService Service = null)
        {
            p_s_tot = 0.0;
            p_d_tot = 0.0;
            p_tot = 0.0;
            p_s_in = 0.0;
            p_s_ex = 0.0;
            p_d_in = 0.0;
            p_d_ex = 0.0;
            p_displayString = "None";
            x_0 = 0.0;
            y_0 = 0.0;
            z_0 = 0.0;
            a_x = 0.0;
            a_y = 0.0;
            a_z = 0.0;

            if (adjCompLoad != null)
            {
                p_s_in = p_s_adj;
                p_d_in = p_d_adj;
                p_s_tot = p_s_adj;
                p_d_tot = p_d_adj;
                p_tot = p_tot_adj;
                // Centre-line structure plots the adjacent side at -1, all other EPPs at 1, the
                // reverse of the current-side rule.
                if (prEPP.IsOnCentreLineStrucure)
                {
                    prEPP.PressurePlotSide = -1;
                }
                else
                {
                    prEPP.PressurePlotSide = 1;
                }
                p_displayString = adjCompLoad.LoadTypeString;
                x_0 = pressureData.x0_adj_1;
                y_0 = pressureData.y0_adj_1;
                z_0 = pressureData.z0_adj_1;
                a_x = pressureData.a_x_adj_1;
                a_y = pressureData.a_y_adj_1;
                a_z = pressureData.a_z_adj_1;
            }
            return true;
        }

        /// <summary>
        /// Local requirements for the adjacent compartment's own pressure.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_19000170a7bcf9_496d_441c_80d5_22985848cb86(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref HSRCommonType HSRCommon, ref IPcPlate pcPlate, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStructurePart pcStructPart, ref IPcRectPanel pcEPP, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

            return true;
        }

        /// <summary>
        /// Prepares the deck load check that closes the general path for every EPP. The EPP serves
        /// as scantling, isExternal follows IsExposedDeck, and a new design loads object is used
        /// instead of the copy. The deck task therefore receives none of the copied fields,
        /// including the y_dc and z_dc update. The horizontal accelerations are zeroed, and z_0
        /// takes the LCP Z without the millimetre-to-metre division applied elsewhere.
        /// </summary>
        public static bool Deck_Loadsb1a662e5_efdc_4947_9fc1_5aa488541eeb(ref PrEPP prEPP, ref double a_x, ref double a_y, ref double z_0, ref PrLocalScantling prLocalScantling, ref bool isExternal, ref HSRDesignLoadsType locHSRDesignLoads, IRuleService Service = null)
        {
            prLocalScantling = prEPP;
            isExternal = prEPP.IsExposedDeck;
            locHSRDesignLoads = new HSRDesignLoadsType();
            a_x = 0.0;
            a_y = 0.0;
            z_0 = prEPP.LCP.Position.Z;

            return true;
        }

        /// <summary>
        /// Deck pressure task. The current x_0 and y_0 go in as xG and yG and XPositionInmm as
        /// xAPmm, and it gets the pressures, a_z, display string and design load set by ref for the
        /// final local-requirements call.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_PressureForDeckTaskModel_1900011ea05907_b2fd_411a_b394_780e5cb47924(ref Ship Ship, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadScenarioEnum loadScenario, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref double a_z, ref string p_displayString, ref string designLoadSet, ref PrLocalScantling prLocalScantling, ref bool isExternal, ref HSRDesignLoadsType locHSRDesignLoads, ref double p_s_tot_loc, ref double p_d_tot_loc, ref double p_tot_loc, ref double xG, ref double yG, ref double xAPmm, IRuleService Service = null)
        {
            CCSRHPrescriptive_PressureForDeckTaskModel.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, ref locHSRDesignLoads, ref loadScenario, ref loadingCondition, ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref a_z, ref xG, ref yG, ref xAPmm, Service);

            return true;
        }

        /// <summary>
        /// Final plot side for the deck check: -1, switched to 1 only when running from NEO and the
        /// EPP's start point has a smaller y than its end point. This is the last plot side write
        /// on the general path, so its value is the one left on the EPP.
        /// </summary>
        public static bool Pressure_plot_side51128f2c_32e5_48e6_be67_a46d744f5468(ref PrCrossSection prCrossSection, ref PrEPP prEPP, IRuleService Service = null)
        {
            prEPP.PressurePlotSide = -1;
            if (prCrossSection.IsRunningFromNEO)
                if (prEPP.StartPoint.Y < prEPP.EndPoint.Y)
                    prEPP.PressurePlotSide = 1;
            return true;
        }

        /// <summary>
        /// Local requirements for deck pressure. On the general path this runs for every EPP,
        /// whatever the compartment branches above did.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_1900017c422085_7f70_4068_aa5d_7f6e7b1c9acb(ref Ship Ship, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum sagHog, ref HSRCommonType HSRCommon, ref IPcPlate pcPlate, ref RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref IPcStructurePart pcStructPart, ref IPcRectPanel pcEPP, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
        {
            CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

            return true;
        }

        /// <summary>
        /// Entry point. It checks every plate of the cross section for one loading condition, load
        /// case and scenario, with the results going through the EPPs and the called tasks. All
        /// inputs are ref parameters that are read at the start and written back at the end, and it
        /// returns true once every plate has been processed.
        /// </summary>
        public static bool RunLinkCompiled(ref PrCrossSection prCrossSectionParam, ref Ship ShipParam, ref double M_swParam, ref double M_wv_LCParam, ref double M_wh_LCParam, ref double z_NParam, ref double I_yParam, ref double I_zParam, ref CSRHLoadingCondition loadingConditionParam, ref double XPositionInmmParam, ref CSRHLoadCaseEnum loadCaseParam, ref CSRHLoadScenarioEnum loadScenarioParam, ref CSRHSagHogEnum sagHogParam, ref double Q_sw_posParam, ref double Q_sw_negParam, ref double Q_wv_LCParam, ref double deltaQ_mdfParam, ref HSRCommonType HSRCommonParam, ref RLOAD_SCENARIO rlsdef_inParam, ref HSRDesignLoadsType HSRDesignLoads_inParam, ref bool ShellPlateDividedByMFTBParam, ref CrossSectionDimensions prCSDimensionsParam, IRuleService Service = null)
        {
            // A null service falls back to the shared global service, which every step and called
            // task then receives.
            Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            // C# does not allow ref parameters inside an anonymous method, so each one is copied
            // into a local the delegate can capture. These locals are shared by all plate
            // iterations, while everything declared inside the delegate belongs to one iteration.
            PrCrossSection prCrossSection = prCrossSectionParam;
            Ship Ship = ShipParam;
            double M_sw = M_swParam;
            double M_wv_LC = M_wv_LCParam;
            double M_wh_LC = M_wh_LCParam;
            double z_N = z_NParam;
            double I_y = I_yParam;
            double I_z = I_zParam;
            CSRHLoadingCondition loadingCondition = loadingConditionParam;
            double XPositionInmm = XPositionInmmParam;
            CSRHLoadCaseEnum loadCase = loadCaseParam;
            CSRHLoadScenarioEnum loadScenario = loadScenarioParam;
            CSRHSagHogEnum sagHog = sagHogParam;
            double Q_sw_pos = Q_sw_posParam;
            double Q_sw_neg = Q_sw_negParam;
            double Q_wv_LC = Q_wv_LCParam;
            double deltaQ_mdf = deltaQ_mdfParam;
            HSRCommonType HSRCommon = HSRCommonParam;
            RLOAD_SCENARIO rlsdef_in = rlsdef_inParam;
            HSRDesignLoadsType HSRDesignLoads_in = HSRDesignLoads_inParam;
            bool ShellPlateDividedByMFTB = ShellPlateDividedByMFTBParam;
            CrossSectionDimensions prCSDimensions = prCSDimensionsParam;
            // Parallel.For returns only after every plate iteration has finished, and it may run
            // iterations concurrently and in any order. An exception in any iteration surfaces as
            // an AggregateException after the loop.
            int jLoopMaxiLoop_Platesc6938946_eba4_47c2_b2be_346d15e765d6 = prCrossSection.prPlates.Count;
            System.Threading.Tasks.Parallel.For(0, jLoopMaxiLoop_Platesc6938946_eba4_47c2_b2be_346d15e765d6, delegate (int iLoop_Platesc6938946_eba4_47c2_b2be_346d15e765d6)
            {
                PrPlate prPlate = null;
                prPlate = prCrossSection.prPlates[iLoop_Platesc6938946_eba4_47c2_b2be_346d15e765d6];
                PrPanel prPanel = null;
                // Plate-level state: these live across all EPPs of the plate, unlike the EPP-level
                // variables declared inside the EPP loop.
                bool bowImpactAngleWarningAdded = false;
                bool superPartOfShell = false;
                bool yieldingApplicable = false;
                IPcPlate pcPlate = null;
                // The two per-plate steps run before the EPP loop: the panel and flags first, then
                // the applicability test that gates every EPP.
                Get_prPanelc506dc25_96c3_4a7e_8bb7_45be7cad5c55(ref prPlate, ref prPanel, ref bowImpactAngleWarningAdded, ref superPartOfShell, Service);
                Yielding_applicableae9a0d05_4a42_4468_b5c6_7781e0bf1bdb(ref prPlate, ref yieldingApplicable, ref pcPlate, Service);
                {
                    int iLoop_EPPs25d46e51_100b_4f3d_ac1c_12b46220a4b7;
                    // The EPPs of one plate are processed one after another, in list order.
                    int jLoopMax_EPPs25d46e51_100b_4f3d_ac1c_12b46220a4b7 = prPlate.EPPs.Count;
                    for (iLoop_EPPs25d46e51_100b_4f3d_ac1c_12b46220a4b7 = 0; iLoop_EPPs25d46e51_100b_4f3d_ac1c_12b46220a4b7 < jLoopMax_EPPs25d46e51_100b_4f3d_ac1c_12b46220a4b7; iLoop_EPPs25d46e51_100b_4f3d_ac1c_12b46220a4b7++)
                    {
                        PrEPP prEPP = null;
                        prEPP = prPlate.EPPs[iLoop_EPPs25d46e51_100b_4f3d_ac1c_12b46220a4b7];
                        // When the plate fails the applicability test, each EPP is visited but
                        // nothing is computed for it.
                        if (yieldingApplicable)
                        {
                            // Fresh working variables for this EPP. The Variables step fills most
                            // of them straight away, and the branch the scenario selects then
                            // rewrites them.
                            CSRHCompartmentData curCompData = null;
                            CSRHCompartmentData adjCompData = null;
                            CSRHCompartmentLoadFatigue curCompLoad = null;
                            CSRHCompartmentLoadFatigue adjCompLoad = null;
                            RLOAD_SCENARIO rlsdef = null;
                            double sigma_hg = 0.0;
                            double a_x = 0.0;
                            double a_y = 0.0;
                            double a_z = 0.0;
                            double x_0 = 0.0;
                            double y_0 = 0.0;
                            double z_0 = 0.0;
                            double p_s_cur = 0.0;
                            double p_s_adj = 0.0;
                            double p_d_cur = 0.0;
                            double p_d_adj = 0.0;
                            double p_s_red_cur = 0.0;
                            double p_s_red_adj = 0.0;
                            double p_tot_cur = 0.0;
                            double p_tot_adj = 0.0;
                            double p_s_tot = 0.0;
                            double p_d_tot = 0.0;
                            double p_tot = 0.0;
                            double p_s_in = 0.0;
                            double p_d_in = 0.0;
                            double p_s_ex = 0.0;
                            double p_d_ex = 0.0;
                            PressureData pressureData = null;
                            string p_displayString = "";
                            string designLoadSet = "";
                            double draught = 0.0;
                            double XPositionInm = 0.0;
                            EnumPressureActingOn pressureActingOnPlate = default(EnumPressureActingOn);
                            bool pressureFromOneSideOnly = false;
                            PrLocalScantling prScantling = null;
                            VesselAreaEnum vesselArea = VesselAreaEnum.BOW;
                            bool isTransverselyStiffenedBildePlate = false;
                            IPcStructurePart pcStructPart = null;
                            IPcRectPanel pcEPP = null;
                            IPcLocalScantlings pcLocalScantlings = null;
                            double YAtSideShellAtLCPZ = 0.0;
                            HSRDesignLoadsType HSRDesignLoads = null;
                            double ySide = 0.0;
                            double zSide = 0.0;
                            CCompartment curCompartment = null;
                            CCompartment adjCompartment = null;
                            // Six steps run for every EPP in this order: starting values, transom
                            // side-shell y, private copies of the scenario and design loads, the
                            // MFTB flag, the exposed deck update, and the compartment lookup that
                            // every branch needs.
                            Variablese9693903_f877_418b_9f7a_6b05441f8497(ref prCrossSection, ref loadingCondition, ref XPositionInmm, ref prPlate, ref pcPlate, ref prEPP, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_s_red_cur, ref p_s_red_adj, ref p_tot_cur, ref p_tot_adj, ref p_tot, ref pressureData, ref p_displayString, ref designLoadSet, ref draught, ref XPositionInm, ref pressureActingOnPlate, ref pressureFromOneSideOnly, ref prScantling, ref vesselArea, ref isTransverselyStiffenedBildePlate, ref pcStructPart, ref pcEPP, ref pcLocalScantlings, Service);
                            YAtSideShellAtLCPZ_for_transom3a0ad419_5d3b_4e73_9026_f0ee83ccdd58(ref prCrossSection, ref prEPP, ref YAtSideShellAtLCPZ, Service);
                            // The copies must exist before Update_co_ordinates writes y_dc and
                            // z_dc into HSRDesignLoads, and rlsdef becomes non-null only here.
                            Copy_rlsdef_in_and_HSRDesignLoads_in(ref Ship, ref loadScenario, ref rlsdef_in, ref HSRDesignLoads_in, ref rlsdef, ref HSRDesignLoads, Service);
                            Initialize_EPP(ref ShellPlateDividedByMFTB, ref prEPP, Service);
                            Update_co_ordinates_at_side_of_exposed_deckbeacd52c_4daf_4d3d_b3c9_eeaa320d1a6e(ref prPanel, ref prEPP, ref HSRDesignLoads, ref ySide, ref zSide, Service);
                            Get_Compartments49465562_e1eb_4f08_875c_583a85b742c2(ref prCrossSection, ref Ship, ref prEPP, ref curCompData, ref adjCompData, ref curCompartment, ref adjCompartment, Service);
                            // Sloshing checks the current and the adjacent compartment separately,
                            // in that order, each with its own pressure, plot side and
                            // local-requirements call.
                            if (loadScenario == CSRHLoadScenarioEnum.BottomSloshing)
                            {
                                Calculate_Hull_Girder_Bending_Stressaa6d4911_c1f0_4389_9ca4_a9037bae7784(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref prPlate, ref prEPP, ref sigma_hg, Service);
                                Get_Compartment_Loads4b2d0261_e352_46c8_a2ee_7afbdc802076(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, Service);
                                // A side is checked only if it carries a load and either is not a
                                // cargo hold or is a cargo hold on a ship whose rules report
                                // IsCSRCombinationCarrier. A loaded compartment of any other type
                                // is always checked.
                                if (curCompLoad != null)
                                {
                                    if (curCompData.Type != CSRCompartmentTypeEnum.CargoHold || (Ship.ApplicableRules.IsCSRCombinationCarrier && curCompData.Type == CSRCompartmentTypeEnum.CargoHold))
                                    {
                                        // The sloshing wrapper takes these by ref, so copies are
                                        // passed and written back afterwards, leaving the
                                        // variables holding whatever the task set.
                                        CSRHCompartmentData curCompData_ref = curCompData;
                                        CSRHCompartmentLoadFatigue curCompLoad_ref = curCompLoad;
                                        IPcLocalScantlings pcLocalScantlings_ref = pcLocalScantlings;
                                        EnumPressureActingOn pressureActingOnPlate_ref = pressureActingOnPlate;
                                        Call_CCSRHPrescriptive_SloshingPressureTaskModel_19000136db72e6_ee16_4d31_99de_0a9519909d81(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref XPositionInm, ref pressureFromOneSideOnly, ref curCompData_ref, ref curCompLoad_ref, ref pcLocalScantlings_ref, ref pressureActingOnPlate_ref, Service);
                                        curCompData = curCompData_ref;
                                        curCompLoad = curCompLoad_ref;
                                        pcLocalScantlings = pcLocalScantlings_ref;
                                        pressureActingOnPlate = pressureActingOnPlate_ref;
                                        Pressure_plot_side(ref prEPP, Service);
                                        Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref pcPlate, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref pcStructPart, ref pcEPP, ref HSRDesignLoads, Service);
                                    }
                                }
                                // The adjacent side is skipped when IsSameCompartmentLoad reports
                                // the same load as the current side, so a load already checked
                                // above is not checked twice.
                                if (adjCompLoad != null && !adjCompLoad.IsSameCompartmentLoad(curCompLoad))
                                {
                                    if (adjCompData.Type != CSRCompartmentTypeEnum.CargoHold || (Ship.ApplicableRules.IsCSRCombinationCarrier && adjCompData.Type == CSRCompartmentTypeEnum.CargoHold))
                                    {
                                        CSRHCompartmentData adjCompData_ref = adjCompData;
                                        CSRHCompartmentLoadFatigue adjCompLoad_ref = adjCompLoad;
                                        IPcLocalScantlings pcLocalScantlings_ref = pcLocalScantlings;
                                        EnumPressureActingOn pressureActingOnPlate_ref = pressureActingOnPlate;
                                        Call_CCSRHPrescriptive_SloshingPressureTaskModel_1900012c65cc45_bdbd_461b_9ef4_888852397829(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref XPositionInm, ref pressureFromOneSideOnly, ref pressureActingOnPlate_ref, ref pcLocalScantlings_ref, ref adjCompLoad_ref, ref adjCompData_ref, Service);
                                        adjCompData = adjCompData_ref;
                                        adjCompLoad = adjCompLoad_ref;
                                        pcLocalScantlings = pcLocalScantlings_ref;
                                        pressureActingOnPlate = pressureActingOnPlate_ref;
                                        Pressure_plot_side462b50c0_50b0_4e9b_80e4_aeb7798831fe(ref prEPP, Service);
                                        Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_19000191d9d57e_7a79_420d_8f01_45cd22a0258b(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref pcPlate, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref pcStructPart, ref pcEPP, ref HSRDesignLoads, Service);
                                    }
                                }
                            }
                            else if (loadScenario == CSRHLoadScenarioEnum.BottomSlamming)
                            {
                                // Slamming is skipped only for a transversely stiffened bilge EPP
                                // within the cylindrical part when the rule edition is not below
                                // 201901. If any of the three conditions fails, for example the
                                // same EPP outside the cylindrical part, the slamming task runs.
                                if (!isTransverselyStiffenedBildePlate || !prCrossSection.IsWithinCylindricalPartOfShip || Ship.ApplicableRules.RuleEdition < 201901)
                                {
                                    Call_CCSRHPrescriptive_PrescriptiveCalculationsPlatesBottomSlammingTaskModel_190001(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref prPlate, ref prPanel, ref prEPP, ref curCompData, ref adjCompData, Service);
                                }
                            }
                            else if (loadScenario == CSRHLoadScenarioEnum.BowImpact)
                            {
                                // The plot side is set from the compartment sides before the bow
                                // impact task runs.
                                Set_pressure_plot_side(ref prEPP, ref curCompData, ref adjCompData, Service);
                                Call_CCSRHPrescriptive_PrescriptiveCalculationsPlatesBowImpactTaskModel_190001(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref prPlate, ref prPanel, ref bowImpactAngleWarningAdded, ref prEPP, Service);
                            }
                            else
                            {
                                // All other scenarios take the general path: buckling, bending
                                // stress, pressure from both compartments, the pressure sets that
                                // fit the sides, and finally the deck check.
                                PrLCP prLCP = null;
                                MEnumLevel1 level1Pos = default(MEnumLevel1);
                                MEnumLevel2 level2Pos = MEnumLevel2.MLev2_Unspecified;
                                bool isWatertight = false;
                                double slope = 0.0;
                                bool isCurrentCompartment = false;
                                IPcLoadCalculationPoint pcLCP = null;
                                PrLocalScantling prLocalScantling = null;
                                bool isExternal = false;
                                HSRDesignLoadsType locHSRDesignLoads = null;
                                // In Flooded and BottomImpact scenarios, buckling is skipped when
                                // a side is external. With both sides internal, it is skipped in
                                // those scenarios only for EPPs that are not watertight. Example:
                                // an internal watertight EPP is still checked under Flooded, a
                                // non-watertight one is not.
                                if (curCompData.IsExternal || adjCompData.IsExternal)
                                {
                                    if (loadScenario != CSRHLoadScenarioEnum.Flooded && loadScenario != CSRHLoadScenarioEnum.BottomImpact)
                                    {
                                        Call_CCSRHPrescriptive_BucklingPlateTaskModel_190001(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref prPlate, ref prEPP, Service);
                                    }
                                }
                                else if (prEPP.IsWatertight || (loadScenario != CSRHLoadScenarioEnum.Flooded && loadScenario != CSRHLoadScenarioEnum.BottomImpact))
                                {
                                    Call_CCSRHPrescriptive_BucklingPlateTaskModel_190001096cba4c_91ec_45bc_a37d_307628ec8472(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref prPlate, ref prEPP, Service);
                                }
                                // Bending stress is computed after the buckling call and before
                                // any local-requirements call, and every one of those calls
                                // receives sigma_hg.
                                Calculate_Hull_Girder_Bending_Stress562d8887_8413_4314_89d2_0bd63fdf49cc(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref prPlate, ref prEPP, ref sigma_hg, Service);
                                Get_Compartment_Loads44e9b6f5_e02f_4116_ace0_a5cd90ce9589(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, Service);
                                // The current-side pressure is computed first and the adjacent
                                // side second, with the same LCP and levels, so both the p_*_cur
                                // and p_*_adj sets exist before any selection step below reads
                                // them.
                                Pressure_current_compartment56965268_3715_4364_b11b_30bd4c40b9c4(ref prEPP, ref prLCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref isCurrentCompartment, ref pcLCP, Service);
                                double XPositionInmm_ref = XPositionInmm;
                                IPcLoadCalculationPoint pcLCP_ref = pcLCP;
                                CSRHCompartmentData curCompData_ref = curCompData;
                                CSRHCompartmentLoadFatigue curCompLoad_ref = curCompLoad;
                                double p_s_cur_ref = p_s_cur;
                                double p_d_cur_ref = p_d_cur;
                                double p_s_red_cur_ref = p_s_red_cur;
                                // p_tot is borrowed as the in-out slot for the pressure total. It
                                // starts as p_tot_cur (still 0 here), and the result is saved into
                                // p_tot_cur right after the call.
                                p_tot = p_tot_cur;
                                Call_CCSRHPrescriptive_CalculatePressure_190001d109abb9_8215_4d76_b0a6_61ff17f0114e(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref prCSDimensions, ref superPartOfShell, ref rlsdef, ref p_tot, ref pressureData, ref YAtSideShellAtLCPZ, ref HSRDesignLoads, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref isCurrentCompartment, ref XPositionInmm_ref, ref pcLCP_ref, ref curCompData_ref, ref curCompLoad_ref, ref p_s_cur_ref, ref p_d_cur_ref, ref p_s_red_cur_ref, Service);
                                XPositionInmm = XPositionInmm_ref;
                                pcLCP = pcLCP_ref;
                                curCompData = curCompData_ref;
                                curCompLoad = curCompLoad_ref;
                                p_s_cur = p_s_cur_ref;
                                p_d_cur = p_d_cur_ref;
                                p_s_red_cur = p_s_red_cur_ref;
                                p_tot_cur = p_tot;
                                // The inputs are set again for the adjacent side; only
                                // isCurrentCompartment changes among them.
                                Pressure_adjacent_compartmentba7a311f_aa45_4b9e_92ce_e22bbf1714be(ref prEPP, ref prLCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref isCurrentCompartment, ref pcLCP, Service);
                                double XPositionInmm_ref2 = XPositionInmm;
                                IPcLoadCalculationPoint pcLCP_ref2 = pcLCP;
                                CSRHCompartmentData adjCompData_ref = adjCompData;
                                CSRHCompartmentLoadFatigue adjCompLoad_ref = adjCompLoad;
                                double p_s_adj_ref = p_s_adj;
                                double p_d_adj_ref = p_d_adj;
                                double p_s_red_adj_ref = p_s_red_adj;
                                // The same borrowing of p_tot for the adjacent total, saved into
                                // p_tot_adj after the call.
                                p_tot = p_tot_adj;
                                Call_CCSRHPrescriptive_CalculatePressure_190001ebcab7bc_cf7e_4eb8_b08e_28a7e83d6ee5(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref prCSDimensions, ref superPartOfShell, ref rlsdef, ref p_tot, ref pressureData, ref YAtSideShellAtLCPZ, ref HSRDesignLoads, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref isCurrentCompartment, ref p_s_red_adj_ref, ref p_d_adj_ref, ref p_s_adj_ref, ref adjCompLoad_ref, ref adjCompData_ref, ref pcLCP_ref2, ref XPositionInmm_ref2, Service);
                                XPositionInmm = XPositionInmm_ref2;
                                pcLCP = pcLCP_ref2;
                                adjCompData = adjCompData_ref;
                                adjCompLoad = adjCompLoad_ref;
                                p_s_adj = p_s_adj_ref;
                                p_d_adj = p_d_adj_ref;
                                p_s_red_adj = p_s_red_adj_ref;
                                p_tot_adj = p_tot;
                                // With an external side, the sea check runs first (outside Flooded
                                // and BottomImpact). An internal or pressure-difference check
                                // follows if either side holds a non-steel-coil load, and then a
                                // bulk or static ballast check.
                                if (curCompData.IsExternal || adjCompData.IsExternal)
                                {
                                    if (loadScenario != CSRHLoadScenarioEnum.Flooded && loadScenario != CSRHLoadScenarioEnum.BottomImpact)
                                    {
                                        P___Sea_Pressuree6407565_fe3a_4844_8c52_eef532570ae7(ref prEPP, ref curCompData, ref adjCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, Service);
                                        Design_Load_Set1c45357a_3845_44c6_917e_de1220739fba(ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref designLoadSet, Service);
                                        Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001183ef8b7_0dab_4e54_b8b8_bd3d2fba9553(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref pcPlate, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref pcStructPart, ref pcEPP, ref HSRDesignLoads, Service);
                                        // && binds tighter than ||, so this reads: the current
                                        // side has a load that is not steel coils, or the adjacent
                                        // side has one. A steel coil load on one side with no load
                                        // on the other skips all the internal checks.
                                        if (curCompLoad != null && curCompLoad.LoadType != CompLoadTypeEnum.STEELCOILS || adjCompLoad != null && adjCompLoad.LoadType != CompLoadTypeEnum.STEELCOILS)
                                        {
                                            // Oil cargo on either side, or an exposed deck, gets
                                            // the plain internal pressure; every other load gets
                                            // the pressure difference against the sea.
                                            if (curCompLoad != null && curCompLoad.IsOilCargoLoad || adjCompLoad != null && adjCompLoad.IsOilCargoLoad || prEPP.IsExposedDeck)
                                            {
                                                P___Internal_Pressure5e4698d0_3e05_4c60_8a1a_1c3cec02bc65(ref prEPP, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref pressureData, ref p_displayString, Service);
                                                Design_Load_Set2aeb2295_aef9_4bd3_80c0_73d1c60d99f8(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);
                                                Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001ad92b392_58e0_436b_81b5_8a1fa70f6b20(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref pcPlate, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref pcStructPart, ref pcEPP, ref HSRDesignLoads, Service);
                                            }
                                            else
                                            {
                                                // Pressure difference, then its design load set and
                                                // local requirements, and then the draught reset,
                                                // because the static branch of the difference step
                                                // lowers the draught for this one check.
                                                P___Pressure_Difference3dd6914e_19fd_4228_b17b_d3246f9d7d15(ref Ship, ref loadingCondition, ref loadCase, ref prEPP, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_s_red_cur, ref p_s_red_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref pressureData, ref p_displayString, ref draught, Service);
                                                Design_Load_Setb20db4c1_76f3_4885_a606_a3b7925b4e1a(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);
                                                Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_1900015d024b9d_a744_4c43_aed1_87a69c802b4a(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref pcPlate, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref pcStructPart, ref pcEPP, ref HSRDesignLoads, Service);
                                                Reset_draught3a00be37_78e6_4c21_82bc_373e2864f815(ref loadingCondition, ref draught, Service);
                                            }
                                            // Bulk cargo on either side takes precedence. The
                                            // ballast check runs only in static cases where a
                                            // cargo hold side carries water ballast.
                                            if (curCompLoad != null && curCompLoad.IsBulkCargoLoad || adjCompLoad != null && adjCompLoad.IsBulkCargoLoad)
                                            {
                                                P___Bulk_Pressure56a1183a_a0e4_4b20_ac5f_636f125b3cfb(ref prEPP, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref pressureData, ref p_displayString, Service);
                                                Desin_Load_Setbe079761_07a3_423b_82c6_7fe1067acb33(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);
                                                Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_1900012ae80bd2_1aa1_4ea5_8e6b_ee86ded2ae25(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref pcPlate, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref pcStructPart, ref pcEPP, ref HSRDesignLoads, Service);
                                            }
                                            else if (!loadingCondition.IsDynamicCondition(loadCase) && (curCompData.Type == CSRCompartmentTypeEnum.CargoHold && curCompLoad != null && curCompLoad.IsWaterBallastLoad || adjCompData.Type == CSRCompartmentTypeEnum.CargoHold && adjCompLoad != null && adjCompLoad.IsWaterBallastLoad))
                                            {
                                                P___Internal_Pressuredb79eb7d_fe1f_40aa_a051_164a67c603ef(ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, Service);
                                                Desin_Load_Set652d5922_7836_474d_8d0c_5bfdc0db885b(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);
                                                Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_19000176c1cdb7_e5a2_467e_9a86_81e6a8f682d1(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref pcPlate, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref pcStructPart, ref pcEPP, ref HSRDesignLoads, Service);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Both sides internal: each loaded side is checked on its own,
                                    // current first and then adjacent, with its design load set
                                    // computed before the steel coil or ordinary check.
                                    if (curCompLoad != null)
                                    {
                                        Design_Load_Setc5d9f851_b15a_4066_b772_711472595456(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref curCompLoad, ref designLoadSet, Service);
                                        if (curCompLoad.LoadType == CompLoadTypeEnum.STEELCOILS)
                                        {
                                            Init_pressure_plot_side(ref prEPP, Service);

                                            // Copies passed by ref and written back, including
                                            // Ship and prCSDimensions, which are captured locals
                                            // shared by all plate iterations.
                                            Ship theShip_ref = Ship;
                                            CSRHCompartmentLoadFatigue compLoad_ref = curCompLoad;
                                            CSRHCompartmentData theCompartment_ref = curCompData;
                                            CrossSectionDimensions csDimensions_ref = prCSDimensions;
                                            Call_CCSRHPrescriptive_LocalRequirementsSteelCoilPlateTaskModel_190001(ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref prEPP, ref rlsdef, ref sigma_hg, ref designLoadSet, ref draught, ref HSRDesignLoads, ref theShip_ref, ref compLoad_ref, ref theCompartment_ref, ref csDimensions_ref, Service);
                                            Ship = theShip_ref;
                                            curCompLoad = compLoad_ref;
                                            curCompData = theCompartment_ref;
                                            prCSDimensions = csDimensions_ref;
                                        }
                                        else
                                        {
                                            P___Pressure_Current_Compartment329f0545_58a7_4f57_b2f0_c9dd1043f867(ref prEPP, ref curCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_d_cur, ref p_tot_cur, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref pressureData, ref p_displayString, Service);
                                            Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001c710a8f0_17a0_4404_a4b8_884dfcbd96b9(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref pcPlate, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref pcStructPart, ref pcEPP, ref HSRDesignLoads, Service);
                                        }
                                    }
                                    // The adjacent side follows the same pattern with its own plot
                                    // side, design load set and checks.
                                    if (adjCompLoad != null)
                                    {
                                        Design_Load_Set50868c60_727c_4884_b007_8d307ef6c893(ref loadingCondition, ref loadCase, ref loadScenario, ref adjCompData, ref adjCompLoad, ref designLoadSet, Service);
                                        if (adjCompLoad.LoadType == CompLoadTypeEnum.STEELCOILS)
                                        {
                                            Init_pressure_plot_side98ffded7_3992_42c3_b257_2d6e030dde34(ref prEPP, Service);
                                            Ship theShip_ref = Ship;
                                            CSRHCompartmentLoadFatigue compLoad_ref = adjCompLoad;
                                            CSRHCompartmentData theCompartment_ref = adjCompData;
                                            CrossSectionDimensions csDimensions_ref = prCSDimensions;
                                            Call_CCSRHPrescriptive_LocalRequirementsSteelCoilPlateTaskModel_190001007c3d47_41da_49e9_9a89_b9a229d9e3ff(ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref prEPP, ref rlsdef, ref sigma_hg, ref designLoadSet, ref draught, ref HSRDesignLoads, ref csDimensions_ref, ref theCompartment_ref, ref compLoad_ref, ref theShip_ref, Service);
                                            Ship = theShip_ref;
                                            adjCompLoad = compLoad_ref;
                                            adjCompData = theCompartment_ref;
                                            prCSDimensions = csDimensions_ref;
                                        }
                                        else
                                        {
                                            P___Pressure_Adjacent_Compartment862cd8f8_15f2_4f3c_9b51_377a78df8ace(ref prEPP, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_adj, ref p_d_adj, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref pressureData, ref p_displayString, Service);
                                            Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_19000170a7bcf9_496d_441c_80d5_22985848cb86(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref pcPlate, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref pcStructPart, ref pcEPP, ref HSRDesignLoads, Service);
                                        }
                                    }
                                }
                                // The deck check runs for every EPP on the general path. It reuses
                                // the pressure variables as its output, replacing whatever the
                                // compartment checks left in p_s_tot, p_d_tot, p_tot, a_z, x_0 and
                                // y_0.
                                Deck_Loadsb1a662e5_efdc_4947_9fc1_5aa488541eeb(ref prEPP, ref a_x, ref a_y, ref z_0, ref prLocalScantling, ref isExternal, ref locHSRDesignLoads, Service);
                                double a_z_ref = a_z;
                                double p_s_tot_ref = p_s_tot;
                                double p_d_tot_ref = p_d_tot;
                                double p_tot_ref = p_tot;
                                // x_0 and y_0 from the last pressure step go in as xG and yG, and
                                // the values the deck task leaves there become the new x_0 and
                                // y_0.
                                double xG = x_0;
                                double yG = y_0;
                                double XPositionInmm_ref3 = XPositionInmm;
                                Call_CCSRHPrescriptive_PressureForDeckTaskModel_1900011ea05907_b2fd_411a_b394_780e5cb47924(ref Ship, ref loadingCondition, ref loadScenario, ref HSRCommon, ref rlsdef, ref a_z_ref, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref locHSRDesignLoads, ref p_s_tot_ref, ref p_d_tot_ref, ref p_tot_ref, ref xG, ref yG, ref XPositionInmm_ref3, Service);
                                a_z = a_z_ref;
                                p_s_tot = p_s_tot_ref;
                                p_d_tot = p_d_tot_ref;
                                p_tot = p_tot_ref;
                                x_0 = xG;
                                y_0 = yG;
                                XPositionInmm = XPositionInmm_ref3;
                                Pressure_plot_side51128f2c_32e5_48e6_be67_a46d744f5468(ref prCrossSection, ref prEPP, Service);
                                Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_1900017c422085_7f70_4068_aa5d_7f6e7b1c9acb(ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref pcPlate, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref pcStructPart, ref pcEPP, ref HSRDesignLoads, Service);
                            }
                        }
                    }  // FOR EPPs
                }
            });  // FOR plates
            // After all plates finish, the shared locals are copied back into the ref parameters.
            // A value written inside the loop, such as XPositionInmm from the deck task or Ship
            // from the steel coil task, therefore reaches the caller.
            prCrossSectionParam = prCrossSection;
            ShipParam = Ship;
            M_swParam = M_sw;
            M_wv_LCParam = M_wv_LC;
            M_wh_LCParam = M_wh_LC;
            z_NParam = z_N;
            I_yParam = I_y;
            I_zParam = I_z;
            loadingConditionParam = loadingCondition;
            XPositionInmmParam = XPositionInmm;
            loadCaseParam = loadCase;
            loadScenarioParam = loadScenario;
            sagHogParam = sagHog;
            Q_sw_posParam = Q_sw_pos;
            Q_sw_negParam = Q_sw_neg;
            Q_wv_LCParam = Q_wv_LC;
            deltaQ_mdfParam = deltaQ_mdf;
            HSRCommonParam = HSRCommon;
            rlsdef_inParam = rlsdef_in;
            HSRDesignLoads_inParam = HSRDesignLoads_in;
            ShellPlateDividedByMFTBParam = ShellPlateDividedByMFTB;
            prCSDimensionsParam = prCSDimensions;
            return true;
        }
    }
}
