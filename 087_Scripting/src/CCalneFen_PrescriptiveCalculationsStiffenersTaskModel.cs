/*
 * Prepares the inputs for prescriptive stiffener calculations as static task steps. Every step
 * returns true and passes its results back only through ref parameters. The variables step resets
 * the task's working variables and derives a few of them from the loading condition and the
 * stiffener. The other steps fill in side-shell geometry, independent copies of the load scenario
 * and design-load objects, exposed-deck side coordinates, bending and shear spans, the end
 * constraint and effective span, and the current and adjacent compartment data. The exposed-deck
 * step reads HSRDesignLoads, which the variables step sets to null, so a non-null HSRDesignLoads
 * must be built first, as Initialize_local_rule_interface_objects does.
 */
namespace Scripting
{
    using System;
    using GALDALOR.ShipRules.Common;
    using Allegro.Core.Scripting.Service;
    using GALDALOR.Brix.Rules;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.CsisModel.G3Objects;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent.CSCalc;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent.HULLGIRDERCalc;
    using RuleInterfaces.MELVENIX_RV5;
    
    public partial class CCalneFen_PrescriptiveCalculationsStiffenersTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Shared entry point to the rule formulas. It always returns the AllRuleBases.Instance
        /// singleton, which Get_spans, End_constraint_and_span and Get_Compartments use to compute
        /// spans, effective length and one-sided pressure.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Variables: user defined variables header</summary>
        public static bool Variables30844e15_be24_442f_a392_18fddd05269e(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref ListDouble plateThicknessArray, ref ListDouble plateThicknessEffectiveArray, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_ls_cur, ref double p_ls_adj, ref double p_ST_cur, ref double p_ST_adj, ref double p_d_cur, ref double p_d_adj, ref double p_s_red_cur, ref double p_s_red_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_tot, ref double p_ls, ref double p_ST, ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData, ref String p_displayString, ref String designLoadSet, ref Boolean pressureFromOneSideOnly, ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnStiffenerSide, ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnPlateSide, ref double draught, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref System.Int32 tmp, ref double p_position_cur, ref double p_position_adj, ref double p_position, ref double XPositionInm, ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSetList, ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSetsFwd, ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSetsAft, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prScantling, ref double p_s_tot_OSV, ref double p_d_tot_OSV, ref double p_tot_OSV, ref System.Int32 aftOrFwd, ref Boolean bowImpactCalculated, ref double P_FB, ref double P_FB_aft, ref double P_FB_fwd, ref Boolean bottomSlammingCalculated, ref double P_SL, ref double P_SL_aft, ref double P_SL_fwd, ref Boolean sternSlammingCalculated, ref double P_SS, ref double P_SS_aft, ref double P_SS_fwd, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact endConnectionsImpact, ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthImpactList, ref System.Int32 tierNo, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            
            // Nondefined variables header
            rlsdef = null;
            // These object outputs start as null, not as empty objects. Any later step that
            // dereferences them needs a step that assigns them first, such as
            // Initialize_local_rule_interface_objects for rlsdef and HSRDesignLoads, or
            // Get_Compartments for the compartment data.
            HSRDesignLoads = null;
            plateThicknessArray = null;
            plateThicknessEffectiveArray = null;
            curCompData = null;
            adjCompData = null;
            curCompLoad = null;
            adjCompLoad = null;
            
            // Accelerations and reference coordinates start at zero, so a reader that runs before
            // they are computed sees 0.0, not a value left from an earlier stiffener.
            a_x = 0.0;
            a_y = 0.0;
            a_z = 0.0;
            x_0 = 0.0;
            y_0 = 0.0;
            z_0 = 0.0;
            
            // Pressure components are kept in pairs for the current compartment and the adjacent
            // compartment. All of them are zeroed here, so a side that is never evaluated
            // contributes nothing.
            p_s_cur = 0.0;
            p_s_adj = 0.0;
            p_ls_cur = 0.0;
            p_ls_adj = 0.0;
            p_ST_cur = 0.0;
            p_ST_adj = 0.0;
            p_d_cur = 0.0;
            p_d_adj = 0.0;
            p_s_red_cur = 0.0;
            p_s_red_adj = 0.0;
            p_tot_cur = 0.0;
            p_tot_adj = 0.0;

            // pressureData is a fresh instance rather than null, so it can be filled field by
            // field without a null check.
            pressureData = new PressureData();
            p_displayString = System.String.Empty;
            designLoadSet = System.String.Empty;
            pressureFromOneSideOnly = false;
            
            // Default pressure sides: the stiffener side takes pressure from the adjacent
            // compartment and the plate side from the current compartment, until a later step
            // changes them.
            pressureActingOnStiffenerSide = EnumPressureActingOn.eFromAdjacentCompartment;
            pressureActingOnPlateSide = EnumPressureActingOn.eFromCurrentCompartment;
            
            p_tot = 0.0;
            p_ls = 0.0;
            p_ST = 0.0;
            // Draught is read as TlcMid through the LoadingCondition base type. loadingCondition
            // must therefore not be null, or this line throws before any other variable after it
            // is reset.
            draught = ((GALDALOR.Nauticus.Hull.Model.LoadingCondition)loadingCondition).TlcMid;
            // Invalid marks that no vessel area has been assigned yet.
            vesselArea = GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.Invalid;
            
            prTrvStiffener = null;
            // Placeholder end support. End_constraint_and_span overwrites it with eOneEnd or
            // eTwoEnds, together with l_stf and l_eff, which start at zero here.
            endConstraint = EnumStiffenerEndSupport.eOneEnd;
            l_stf = 0;
            l_eff = 0;
            
            // Both end-point references start at the default value of PrEPP.
            prEPP1 = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP);
            prEPP2 = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP);
            tmp = 0;
            p_position_cur = 0.0;
            p_position_adj = 0.0;
            p_position = 0.0;
            // Converts the longitudinal position from millimetres to metres, for example 45000 mm
            // becomes 45.0 m.
            XPositionInm = XPositionInmm/1000.0;
            // Three empty design-load-set lists are created: a combined list plus separate forward
            // and aft lists, ready to be appended to.
            designLoadSetList = new ListDesignLoadSet();
            designLoadSetsFwd = new ListDesignLoadSet();
            designLoadSetsAft = new ListDesignLoadSet();
            // prStiffener must not be null, because both this line and the next read from it.
            prPanel = prStiffener.prPanel;
            // prScantling is the same stiffener object seen as a PrLocalScantling. The explicit
            // cast throws InvalidCastException if the object is not one.
            prScantling = (PrLocalScantling)prStiffener;
            // Totals kept for OSV (static, dynamic and total) start at zero.
            p_s_tot_OSV = 0.0;
            p_d_tot_OSV = 0.0;
            p_tot_OSV = 0.0;
            aftOrFwd = 0;
            // Each impact pressure has a "calculated" flag that starts false and sits next to its
            // combined, aft and forward values, which start at zero. This lets later logic tell
            // "not computed" apart from a real result.
            bowImpactCalculated = false;
            P_FB = 0.0;
            P_FB_aft = 0.0;
            P_FB_fwd = 0.0;
            bottomSlammingCalculated = false;
            P_SL = 0.0;
            P_SL_aft = 0.0;
            P_SL_fwd = 0.0;
            sternSlammingCalculated = false;
            P_SS = 0.0;
            P_SS_aft = 0.0;
            P_SS_fwd = 0.0;
            // The connection-strength result lists start empty so that later steps can add entries
            // to them without a null check.
            endConnectionsImpact = new ListConnectionStrengthDataImpact();
            connectionStrengthImpactList = new ListConnectionStrengthData();
            tierNo = 0;
            return true;
        }

        public static bool Initialize_CS_Dimensions4d9dc258_c9ba_4d04_a5ff_66cb1ff903e8(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Only stiffeners whose Level1Position is ePmsLines get a side-shell Y. For any other
            // level, YAtSideShellAtLCPZ keeps whatever value prCSDimensions already held.
            if (prStiffener.Level1Position == MEnumLevel1.ePmsLines)
            {
                // The load calculation point's Z is converted from millimetres to metres before
                // the side-shell lookup, for example 12500 mm becomes 12.5 m.
                prCSDimensions.YAtSideShellAtLCPZ = prCrossSection.GetYAtSideShell(prStiffener.LCP.Position.Z / 1000.0);
            }
            return true;
        }

        /// <summary>
        /// Builds new RLOAD_SCENARIO and HSRDesignLoadsType instances and assigns them to rlsdef
        /// and HSRDesignLoads. Later writes, such as the y_dc and z_dc update for exposed decks,
        /// then land on these instances rather than on rlsdef_in or HSRDesignLoads_in.
        /// </summary>
        public static bool Initialize_local_rule_interface_objects(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef_in, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads_in, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // Initialize local rule interface header
            rlsdef = new RLOAD_SCENARIO();
            // Ten scenario fields are carried over: probability level, scenario, draughts,
            // waterline breadth, GM, roll gyration radius, dynamic load case number, displacement
            // and waterplane area. Any field not listed keeps the value the constructor gives it.
            rlsdef.probLevel = rlsdef_in.probLevel;
            rlsdef.loadScenario = rlsdef_in.loadScenario;
            rlsdef.Tlc = rlsdef_in.Tlc;
            rlsdef.TlcMid = rlsdef_in.TlcMid;
            rlsdef.wlBreadth_Tlc = rlsdef_in.wlBreadth_Tlc;
            rlsdef.GM = rlsdef_in.GM;
            rlsdef.r_rollGyr = rlsdef_in.r_rollGyr;
            rlsdef.dynLoadCaseNo = rlsdef_in.dynLoadCaseNo;
            rlsdef.displacement = rlsdef_in.displacement;
            rlsdef.waterPlaneArea = rlsdef_in.waterPlaneArea;
            
            // Initialize local rule interface header
            HSRDesignLoads = new HSRDesignLoadsType();
            // The protected-front-bulkhead flag is taken from the stiffener, not from
            // HSRDesignLoads_in, so the input object's value for it is ignored.
            HSRDesignLoads.IsProtectedFrontBulkhead = prStiffener.IsProtectedFrontBulkhead;
            // The remaining design-load fields are copied one by one. A field added to
            // HSRDesignLoadsType is not copied unless a line is added here; otherwise it keeps its
            // constructor default.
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
            HSRDesignLoads.zBottBhd = HSRDesignLoads_in.zBottBhd;
            HSRDesignLoads.zC_db = HSRDesignLoads_in.zC_db;
            HSRDesignLoads.zC_ds = HSRDesignLoads_in.zC_ds;
            HSRDesignLoads.zCg_DistributedLoad = HSRDesignLoads_in.zCg_DistributedLoad;
            HSRDesignLoads.zDistanceFH = HSRDesignLoads_in.zDistanceFH;
            HSRDesignLoads.zFD = HSRDesignLoads_in.zFD;
            HSRDesignLoads.zl = HSRDesignLoads_in.zl;
            HSRDesignLoads.zml = HSRDesignLoads_in.zml;
            HSRDesignLoads.zTLH = HSRDesignLoads_in.zTLH;
            // zw also comes from the stiffener, as the distance from the baseline to the bulkhead
            // mid-height. It is set last, so the value from HSRDesignLoads_in is never used.
            HSRDesignLoads.zw = prStiffener.DistanceFromBLToBulkheadMidHeight;
            return true;
        }

        public static bool Update_co_ordinates_at_side_of_exposed_deckc19fd329_d572_4acf_96d1_e439a9b061fb(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref double ySide, ref double zSide, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Only exposed-deck stiffeners are handled. For any other stiffener, ySide, zSide and
            // the deck coordinates in HSRDesignLoads stay as they were passed in.
            if (prStiffener.IsExposedDeck)
            {
                // Fills ySide and zSide with the panel point that has the largest Y for the
                // stiffener's level positions.
                prStiffener.prPanel.GetZatMaxY(prStiffener.Level1Position, prStiffener.Level2Position, ref ySide, ref zSide);
                // The stored deck coordinates are replaced only when the new Z differs from z_dc
                // by more than 500, in z_dc's units. For example, with z_dc 20000, a zSide of
                // 20300 (difference 300) leaves it unchanged, while 21000 (difference 1000)
                // replaces it.
                if (Math.Abs((zSide - HSRDesignLoads.z_dc)) > 500.0)
                {
                    // Y and Z are replaced together, so y_dc and z_dc always describe the same
                    // point.
                    HSRDesignLoads.y_dc = ySide;
                    HSRDesignLoads.z_dc = zSide;
                }
            }
            return true;
        }

        public static bool Get_spans(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double l_bdg, ref double l_shr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // When running from NEO or the rule calculator, the stiffener's stored spans are used
            // and converted from millimetres to metres, for example 3200 mm becomes 3.2 m.
            // Otherwise the rule base computes both spans from the stiffener.
            if (prCrossSection.IsRunningFromNEO || prCrossSection.IsRunningFromRuleCalculator)
            {
                l_bdg = prStiffener.EffectiveBendingSpan / 1000.0;
                l_shr = prStiffener.EffectiveShearSpan / 1000.0;
            }
            else
            {
                // Both spans come from the shared rule base through out parameters, so they
                // replace whatever l_bdg and l_shr held before.
                Rules.EffectiveBendingSpan(prStiffener, out l_bdg);
                Rules.EffectiveShearSpan(prStiffener, out l_shr);
            }
            return true;
        }

        public static bool End_constraint_and_span(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.MELVENIX_RV5.EnumStiffenerEndSupport endConstraint, ref double l_stf, ref double l_eff, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Buckling stiffeners are treated as supported at one end, with a span taken from the
            // transverse stiffener at the load calculation point.
            if (prStiffener.Stiffener.IsBucklingStiffener)
            {
                // Looks up the transverse stiffener on the panel at the stiffener's load
                // calculation point. A null result means there is none there.
                prTrvStiffener = prPanel.GetPrTransverseStiffener(prStiffener.LCP.Position);
                endConstraint = EnumStiffenerEndSupport.eOneEnd;
                if (prTrvStiffener == null)
                {
                    // With no transverse stiffener found, the web spacing is used as the span
                    // instead.
                    l_stf = prStiffener.WebSpacing;
                }
                else
                {
                    l_stf = prTrvStiffener.Spacing;
                }
            }
            else
            {
                // Ordinary stiffeners are treated as supported at both ends, with the web spacing
                // as their span.
                endConstraint = EnumStiffenerEndSupport.eTwoEnds;
                l_stf = prStiffener.WebSpacing;
            }
            // The effective span is derived by the rule base from the chosen span and end support,
            // so l_stf and endConstraint must be settled before this call.
            Rules.l_eff_OK(l_stf, endConstraint, out l_eff);
            return true;
        }

        public static bool Get_Compartments594754e3_321a_49ed_beb6_b28789d26841(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, ref Boolean pressureFromOneSideOnly, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Finds the stiffener's current CSIS compartment and looks up its rule compartment
            // data in the ship's compartment collection.
            curCompartment = prStiffener.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curCompartment);
            // For an unmapped compartment, the type is forced to Unmapped after the lookup, so it
            // overrides whatever type the lookup returned.
            if (prStiffener.IsCurrentCompartmentUnMapped())
            {
                curCompData.Type = CSRCompartmentTypeEnum.Unmapped;
            }
            adjCompartment = prStiffener.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjCompartment);
            // A centre-line stiffener on a symmetric cross-section, run from NEO, can have the
            // same compartment on both sides. In that case the adjacent data is replaced with
            // mirrored compartment data, so the two sides are not read from the same lookup.
            if (((prCrossSection.IsRunningFromNEO && prCrossSection.CrossSection.IsSymmetric) && prStiffener.IsOnCentreLineStrucure) && (curCompartment == adjCompartment))
            {
                adjCompData = Ship.Compartments.GetDNVRV5MirroredCompartmentDataFromCsisComp(adjCompartment);
            }
            // This check runs after the mirroring, so an unmapped adjacent compartment is marked
            // Unmapped even when mirrored data was chosen.
            if (prStiffener.IsAdjacentCompartmentUnMapped())
            {
                adjCompData.Type = CSRCompartmentTypeEnum.Unmapped;
            }
            // The one-sided-pressure decision uses both compartment data objects. It therefore
            // runs last, after both types, including any Unmapped override, are final.
            Rules.PressureFromOneSideOnly_OK(curCompData, adjCompData, out pressureFromOneSideOnly);
            return true;
        }
    }
}
