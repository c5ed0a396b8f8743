/*
 * Runs the prescriptive plate checks for one cross-section under one loading condition, load case
 * and load scenario. RunLinkCompiled walks every plate, and every EPP of each plate, in nested
 * Parallel.For loops, skipping any whose CalculateThis flag is false. For each EPP it calls the
 * small step methods above it in a fixed order: reset working values, copy the scenario and
 * design-load inputs, find the compartments on both sides, then branch by scenario into sloshing,
 * impact, slamming, buckling, yielding, deck and wheel-load sub-models. Steps pass values to each
 * other only through ref arguments. Results go to the cross-section's ResultsContainer and to the
 * model objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.ShipRules.Common;
using Allegro.TaskExecution;
namespace Scripting
{
    /// <summary>
    /// Holds the step methods as public statics that take every value by ref, so RunLinkCompiled
    /// can chain them on the same locals. Each step reads and writes only its arguments, the
    /// objects reachable from them and the shared Rules instance. Every step method ends with a
    /// single return true and RunLinkCompiled ignores these results, so no step can stop the
    /// sequence through its return value.
    /// </summary>
    public class CCalneFen_PrescriptiveCalculationsPlatesTaskModel : TaskDiagramBase
    {
		/// <summary>
		/// Convenience property to make grabbing all of the strongly-typed rules a little easier.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

                /// <summary>
                /// Clears the per-plate flareAngleWarningAdded flag before any EPP of the plate is
                /// processed. RunLinkCompiled calls it once per plate. The flag variable is then
                /// captured by every EPP iteration of that plate and passed by ref only to the
                /// bow-impact sub-model, so a value written there is visible to the other EPPs of
                /// the same plate but never to another plate.
                /// </summary>
                public static bool Plate_variables(
                ref bool flareAngleWarningAdded
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                flareAngleWarningAdded = false;
                return true;
                }

                /// <summary>
                /// Puts every per-EPP working value into a known starting state before any
                /// calculation step runs. Pressures, stresses, accelerations and coordinates go to
                /// zero, compartment references to null and strings to empty, and a fresh
                /// PressureData and an empty ListDesignLoadSet are created. A few values are
                /// derived rather than cleared: draught, XPositionInm and the interface-typed views
                /// of the cross-section, plate and EPP. It must run first, because later steps such
                /// as the sloshing calls read XPositionInm and pcLocalScantlings from what it
                /// leaves.
                /// </summary>
                public static bool Variables1d8ed137_eeec_4bf2_949c_8020b168bef3(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad
                , ref System.Double sigma_hg
                , ref System.Double sigma_st
                , ref System.Double sigma_wt_LC
                , ref System.Double a_x
                , ref System.Double a_y
                , ref System.Double a_z
                , ref System.Double x_0
                , ref System.Double y_0
                , ref System.Double z_0
                , ref System.Double p_s_cur
                , ref System.Double p_s_adj
                , ref System.Double p_ls_cur
                , ref System.Double p_ls_adj
                , ref System.Double p_ST_cur
                , ref System.Double p_ST_adj
                , ref System.Double p_d_cur
                , ref System.Double p_d_adj
                , ref System.Double p_s_red_cur
                , ref System.Double p_s_red_adj
                , ref System.Double p_tot_cur
                , ref System.Double p_tot_adj
                , ref System.Double p_tot
                , ref System.Double p_ls
                , ref System.Double p_ST
                , ref RuleInterfaces.MELVENIX_RV5.PressureData pressureData
                , ref System.String p_displayString
                , ref System.String designLoadSet
                , ref System.Boolean pressureFromOneSideOnly
                , ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnPlate
                , ref System.Double draught
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea
                , ref System.Int32 tmp
                , ref System.Double p_position
                , ref System.Double p_position_cur
                , ref System.Double p_position_adj
                , ref System.Double XPositionInm
                , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prScantling
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel
                , ref System.Double p_s_tot_OSV
                , ref System.Double p_d_tot_OSV
                , ref System.Double p_tot_OSV
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structPart
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate panelPlate
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings
                , ref System.Int32 tierNo
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                // Clearing both compartment references here means Get_Compartments must run before
                // any step that dereferences curCompData or adjCompData, such as the two
                // compartment-load lookups or the IsExternal tests on the special-strength path.
                curCompData = null;
                adjCompData = null;
                curCompLoad = null;
                adjCompLoad = null;
                sigma_hg = 0;
                sigma_st = 0;
                sigma_wt_LC = 0;
                a_x = 0;
                a_y = 0;
                a_z = 0;
                x_0 = 0;
                y_0 = 0;
                z_0 = 0;
                p_s_cur = 0;
                p_s_adj = 0;
                p_ls_cur = 0;
                p_ls_adj = 0;
                p_ST_cur = 0;
                p_ST_adj = 0;
                p_d_cur = 0;
                p_d_adj = 0;
                p_s_red_cur = 0;
                p_s_red_adj = 0;
                p_tot_cur = 0;
                p_tot_adj = 0;
                p_tot = 0;
                p_ls = 0;
                p_ST = 0;
                // pressureData receives a new empty object here, whereas the RunLinkCompiled local
                // starts as null, so after this step it is never null.
                pressureData = new RuleInterfaces.MELVENIX_RV5.PressureData();
                p_displayString = "";
                designLoadSet = "";
                pressureFromOneSideOnly = false;
                // The plate starts with pressure acting on its positive side; the two sloshing
                // wrappers receive this value by ref.
                pressureActingOnPlate = RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn.pressureActsOnPositiveSide;
                // The starting draught is the loading condition's TlcMid. On the yielding path
                // Set_variables replaces it with each design load set's own Draught before every
                // local-requirements call in the loop.
                draught = loadingCondition.TlcMid;
                vesselArea = GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.stVesselAreaNone;
                tmp = 0;
                p_position = 0;
                p_position_cur = 0;
                p_position_adj = 0;
                // Converts the longitudinal position from millimetres to metres, for example 45
                // 000 becomes 45. Only the sloshing calls take this metre value; the other
                // sub-models keep receiving XPositionInmm.
                XPositionInm = XPositionInmm / 1000;
                // The list starts empty and non-null. On the yielding path it is handed by ref to
                // the design-load-sets sub-model and the loop over its entries reads whatever list
                // that call leaves, so this initial list is what the loop sees if the call keeps
                // it.
                designLoadSets = new RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet();
                // prEPP itself is used as the local scantling object, and below the same
                // cross-section, plate and EPP objects are assigned to the interface-typed
                // variables that the panel sub-models take, so those sub-models see the objects
                // this class works on.
                prScantling = prEPP;
                // prPanel is taken from the plate, so the exposed-deck coordinate update and the
                // impact and slamming sub-models work on the panel that owns this plate.
                prPanel = prPlate.prPanel;
                p_s_tot_OSV = 0;
                p_d_tot_OSV = 0;
                p_tot_OSV = 0;
                structPart = prCrossSection;
                panelPlate = prPlate;
                pcEPP = prEPP;
                // pcLocalScantlings is assigned from prScantling, which was set to prEPP a few
                // lines earlier; moving this line above that assignment would give it the value
                // prScantling had on entry, which is null in RunLinkCompiled.
                pcLocalScantlings = prScantling;
                tierNo = 0;
                    return true;
                }

                /// <summary>
                /// For stringer-deck EPPs only, stores on prCSDimensions the side-shell Y
                /// coordinate at the height of the EPP's load point; for every other Level1Position
                /// prCSDimensions is left as it is. The LCP Z is divided by 1000 before
                /// GetYAtSideShell is called, so an LCP at Z = 18 500 is queried at 18.5.
                /// prCSDimensions is the RunLinkCompiled local shared by all iterations and
                /// returned to the caller at the end.
                /// </summary>
                public static bool Initialize_CS_Dimensions(
                ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                if (prEPP.Level1Position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stLevel1StringerDeck)
                {
                prCSDimensions.YAtSideShellAtLCPZ = prCrossSection.GetYAtSideShell(prEPP.LCP.Position.Z / 1000);
                }
                    return true;
                }

                /// <summary>
                /// Builds a new RLOAD_SCENARIO and a new HSRDesignLoadsType for this EPP from the
                /// scenario-wide inputs, field by field. Later steps such as the exposed-deck
                /// coordinate update and the tier lookup then change fields of rlsdef and
                /// HSRDesignLoads for this EPP only; assigning a field on the new object does not
                /// write into rlsdef_in or HSRDesignLoads_in, which every iteration reads.
                /// </summary>
                public static bool Copy_rlsdef_in_and_HSRDesignLoads_in(
                ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef_in
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads_in
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                // Every RLOAD_SCENARIO field is copied across unchanged; nothing in this block
                // adjusts a value for the EPP, so rlsdef differs from rlsdef_in only in being a
                // separate object.
                rlsdef = new RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO();
                rlsdef.first_item = rlsdef_in.first_item;
                rlsdef.probLevel = rlsdef_in.probLevel;
                rlsdef.structRegion = rlsdef_in.structRegion;
                rlsdef.ballastCond = rlsdef_in.ballastCond;
                rlsdef.heavyBallastCond = rlsdef_in.heavyBallastCond;
                rlsdef.loadApplication = rlsdef_in.loadApplication;
                rlsdef.first_scenarioItem = rlsdef_in.first_scenarioItem;
                rlsdef.nLoadScenarios = rlsdef_in.nLoadScenarios;
                rlsdef.loadScenario = rlsdef_in.loadScenario;
                rlsdef.nDynLoadCase = rlsdef_in.nDynLoadCase;
                rlsdef.dynLoadCaseNo = rlsdef_in.dynLoadCaseNo;
                rlsdef.dynLoadCaseID = rlsdef_in.dynLoadCaseID;
                rlsdef.posNegCase = rlsdef_in.posNegCase;
                rlsdef.seaState = rlsdef_in.seaState;
                rlsdef.swBendingState = rlsdef_in.swBendingState;
                rlsdef.waveBendingState = rlsdef_in.waveBendingState;
                rlsdef.dominatingResponse = rlsdef_in.dominatingResponse;
                rlsdef.Tlc = rlsdef_in.Tlc;
                rlsdef.TlcMid = rlsdef_in.TlcMid;
                rlsdef.wlBreadth_Tlc = rlsdef_in.wlBreadth_Tlc;
                rlsdef.GM = rlsdef_in.GM;
                rlsdef.r_rollGyr = rlsdef_in.r_rollGyr;
                rlsdef.Tr = rlsdef_in.Tr;
                rlsdef.Tp = rlsdef_in.Tp;
                rlsdef.zRoll = rlsdef_in.zRoll;
                rlsdef.xPitch = rlsdef_in.xPitch;
                rlsdef.flc_vbm = rlsdef_in.flc_vbm;
                rlsdef.flc_vsf = rlsdef_in.flc_vsf;
                rlsdef.flc_hbm = rlsdef_in.flc_hbm;
                rlsdef.first_JBP_item = rlsdef_in.first_JBP_item;
                rlsdef.weatherSide = rlsdef_in.weatherSide;
                rlsdef.C_SW = rlsdef_in.C_SW;
                rlsdef.C_WV = rlsdef_in.C_WV;
                rlsdef.C_QV = rlsdef_in.C_QV;
                rlsdef.C_WH = rlsdef_in.C_WH;
                rlsdef.C_XS = rlsdef_in.C_XS;
                rlsdef.C_XP = rlsdef_in.C_XP;
                rlsdef.C_XG = rlsdef_in.C_XG;
                rlsdef.C_YS = rlsdef_in.C_YS;
                rlsdef.C_YR = rlsdef_in.C_YR;
                rlsdef.C_YG = rlsdef_in.C_YG;
                rlsdef.C_ZH = rlsdef_in.C_ZH;
                rlsdef.C_ZR = rlsdef_in.C_ZR;
                rlsdef.C_ZP = rlsdef_in.C_ZP;
                rlsdef.last_JBP_item = rlsdef_in.last_JBP_item;
                rlsdef.last_scenarioItem = rlsdef_in.last_scenarioItem;
                rlsdef.last_item = rlsdef_in.last_item;
                rlsdef.displacement = rlsdef_in.displacement;
                rlsdef.waterPlaneArea = rlsdef_in.waterPlaneArea;
                // The design-load copy is not taken purely from the input:
                // IsProtectedFrontBulkhead here and zw at the end come from the EPP, overriding
                // whatever HSRDesignLoads_in held for those two fields.
                HSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
                HSRDesignLoads.IsProtectedFrontBulkhead = prEPP.IsProtectedFrontBulkhead;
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
                // shedderArr is assigned as it stands; if it is an array, the copy and the input
                // refer to the same array, so changing an element through either is seen through
                // both.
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
                // TierNo starts as the input value; on the yielding path Get_superstructure_data
                // replaces it with the tier found for this EPP.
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
                // y_dc is copied here and may be replaced, together with z_dc, by
                // Update_co_ordinates_at_side_of_exposed_deck for exposed-deck EPPs.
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
                // zw is taken from the EPP's DistanceFromBLToBulkheadMidHeight rather than from
                // HSRDesignLoads_in, so each EPP carries its own value.
                HSRDesignLoads.zw = prEPP.DistanceFromBLToBulkheadMidHeight;
                    return true;
                }

                /// <summary>
                /// Sets the EPP's IsShellPlateDividedByMainFrameTrippingBrackets flag. The
                /// scenario-wide ShellPlateDividedByMFTB input is used only for EPPs that are
                /// IsTransFramedEPPofSingleSideBC; every other EPP is set to false whatever the
                /// input says. The flag is written onto prEPP itself, so it stays on the model
                /// object after the run instead of living in a working variable.
                /// </summary>
                public static bool Initialize_EPP(
                ref System.Boolean ShellPlateDividedByMFTB
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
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
                /// For exposed-deck EPPs, asks the panel for the point of greatest Y at the EPP's
                /// two level positions. When that point's Z differs from the copied z_dc by more
                /// than 500, both y_dc and z_dc in this EPP's HSRDesignLoads are replaced. For
                /// example, z_dc 12 000 and zSide 12 400 differ by 400, so the copied values stay;
                /// zSide 12 600 differs by 600 and both coordinates are replaced. EPPs that are not
                /// exposed decks leave ySide, zSide and HSRDesignLoads untouched.
                /// </summary>
                public static bool Update_co_ordinates_at_side_of_exposed_deck(
                ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                , ref System.Double ySide
                , ref System.Double zSide
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                if (prEPP.IsExposedDeck)
                {
                prPanel.GetZatMaxY(prEPP.Level1Position, prEPP.Level2Position, ref ySide, ref zSide);
                // Math.Abs makes the test symmetric, so a side point 600 below z_dc triggers the
                // replacement just as one 600 above does, while a difference of exactly 500 does
                // not.
                if (Math.Abs(zSide - HSRDesignLoads.z_dc) > 500)
                {
                // Only this EPP's copy made by Copy_rlsdef_in_and_HSRDesignLoads_in is changed,
                // which is why that copy has to run before this step.
                HSRDesignLoads.y_dc = ySide;
                HSRDesignLoads.z_dc = zSide;
                }
                }
                    return true;
                }

                /// <summary>
                /// Finds the model compartments on the current and adjacent sides of the EPP and
                /// converts each into compartment data through the ship's compartment list. On a
                /// symmetric cross-section with IsRunningFromNEO set, a centre-line EPP whose two
                /// sides resolve to the same compartment gets the mirrored data for its adjacent
                /// side, so the adjacent side is not described by the same data as the current
                /// side. Finally the rule decides whether pressure acts from one side only.
                /// </summary>
                public static bool Get_Compartments(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData
                , ref System.Boolean pressureFromOneSideOnly
                , ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment
                , ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                curCompartment = prEPP.GetCurrentCsisCompartment();
                curCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curCompartment);
                adjCompartment = prEPP.GetAdjacentCsisCompartment();
                adjCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjCompartment);
                // All three conditions must hold for the mirror swap: IsRunningFromNEO, a
                // symmetric cross-section, and an EPP that lies on the centre line.
                if (prCrossSection.IsRunningFromNEO && prCrossSection.CrossSection.IsSymmetric)
                {
                if (prEPP.IsOnCentreLineStrucure)
                {
                // Only adjCompData is replaced by the mirrored data; adjCompartment still holds
                // the compartment found for the current side.
                if (curCompartment == adjCompartment)
                {
                adjCompData = Ship.Compartments.GetDNVRV5MirroredCompartmentDataFromCsisComp(adjCompartment);
                }
                }
                }
                // The one-side rule runs after the possible mirror swap, so for a mirrored
                // centre-line EPP it compares the current data with the mirrored data rather than
                // with itself.
                Rules.PressureFromOneSideOnly_OK(curCompData, adjCompData, out pressureFromOneSideOnly);
                    return true;
                }

                /// <summary>
                /// Fills seven factory delegates, each of which builds one kind of EPP pressure
                /// result (total, static, dynamic, and the internal and external static and dynamic
                /// variants) for a given EPP, loading condition and load case. Every result is
                /// labelled with the loading condition's Name and the load case's enum name from
                /// ToString. The plotting steps call these factories once per entry, so they can
                /// create as many results as there are design load sets.
                /// </summary>
                public static bool Initialize_pressure_data_for_plotting(
                ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData> newPressureData
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps> newPressureData_Ps
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd> newPressureData_Pd
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_in> newPressureData_Ps_in
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_in> newPressureData_Pd_in
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_ex> newPressureData_Ps_ex
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_ex> newPressureData_Pd_ex
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                // The load case label is the enum member name, so for example
                // CSRH_LC_23_Bow_impact_loads is stored as that text.
                newPressureData = (epp, lcond, lcase) => new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData(epp, lcond.Name, lcase.ToString());
                newPressureData_Ps = (epp, lcond, lcase) => new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps(epp, lcond.Name, lcase.ToString());
                newPressureData_Pd = (epp, lcond, lcase) => new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd(epp, lcond.Name, lcase.ToString());
                newPressureData_Ps_in = (epp, lcond, lcase) => new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_in(epp, lcond.Name, lcase.ToString());
                newPressureData_Pd_in = (epp, lcond, lcase) => new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_in(epp, lcond.Name, lcase.ToString());
                newPressureData_Ps_ex = (epp, lcond, lcase) => new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_ex(epp, lcond.Name, lcase.ToString());
                newPressureData_Pd_ex = (epp, lcond, lcase) => new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_ex(epp, lcond.Name, lcase.ToString());
                    return true;
                }

                /// <summary>
                /// Sloshing-path hull girder stress at the EPP's load point. A plate with
                /// BendingEfficiency at or below zero gets sigma_hg = 0 and skips every rule call,
                /// leaving C_ht and sigma_st as they were. Otherwise the rule's bending stress,
                /// with the horizontal moment scaled by C_ht, is added to factor_sig_st times the
                /// magnitude of the warping stress sigma_st; sigma_wt_LC is always zero in this
                /// variant.
                /// </summary>
                public static bool Calculate_Hull_Girder_Bending_Stress44b2f014_21e6_4e96_bd91_0a04a3ce7d14(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref System.Double M_sw
                , ref System.Double M_wv_LC
                , ref System.Double M_wh_LC
                , ref System.Double z_N
                , ref System.Double I_y
                , ref System.Double I_z
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref System.Double I_omega
                , ref System.Double M_sig_st
                , ref System.Double factor_sig_st
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.Double sigma_hg
                , ref System.Double sigma_st
                , ref System.Double sigma_wt_LC
                , ref System.Double C_ht
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                if (prEPP.prPlate.BendingEfficiency <= 0)
                {
                sigma_hg = 0;
                }
                else
                {
                Rules.C_ht_OK(Ship, loadCase, out C_ht);
                // The LCP Y and Z are divided by 1000 before they reach the rule, while the
                // moments and section properties are passed through as received.
                Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP.LCP.Position.Y / 1000, prEPP.LCP.Position.Z / 1000, out sigma_hg);
                Rules.sigma_st_OK(M_sig_st, prEPP.UnitWarpingLCP, I_omega, out sigma_st);
                sigma_wt_LC = 0;
                // The warping term enters as an absolute value, so its sign never lowers the
                // total. For example, a bending stress of 120, sigma_st of -30 and factor_sig_st
                // of 0.5 give 120 + 15 + 0 = 135.
                sigma_hg = sigma_hg + factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;
                // BendingEfficiency is a percentage: 100 or more leaves the stress unscaled, and a
                // value between 0 and 100 scales it, so 135 at an efficiency of 60 becomes 81.
                if (prEPP.prPlate.BendingEfficiency < 100)
                {
                sigma_hg = sigma_hg * prEPP.prPlate.BendingEfficiency / 100;
                }
                }
                    return true;
                }

                /// <summary>
                /// Fetches the loading condition's loads for the current and adjacent compartments
                /// and sets, for each side, a flag that is true only when the compartment type is
                /// csTankIO and the load type is one of the eight listed tank load types. A null
                /// load gives a false flag, because the null check comes before the LoadType reads
                /// in the &amp;&amp; chain; the compartment data itself is read without a check, so
                /// Get_Compartments must already have set both sides.
                /// </summary>
                public static bool Get_Compartment_Loads23f15fb4_374d_4fdb_a417_f06a77916a83(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad
                , ref System.Boolean isCurCompTankForLiquidInOtherTank
                , ref System.Boolean isAdjCompTankForLiquidInOtherTank
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
                adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
                isCurCompTankForLiquidInOtherTank = curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.csTankIO && curCompLoad != null && (curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stDoubleBottomCargoIOTank || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stDryBulkCargoIOTank || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stLiquidCargoIOTank || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stLiquidCargoTwin || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stSlopFLBIOTank || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stSlopFODO || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stSlopFOTwin || curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stSlopFWBIOTank);
                isAdjCompTankForLiquidInOtherTank = adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.csTankIO && adjCompLoad != null && (adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stDoubleBottomCargoIOTank || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stDryBulkCargoIOTank || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stLiquidCargoIOTank || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stLiquidCargoTwin || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stSlopFLBIOTank || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stSlopFODO || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stSlopFOTwin || adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.stSlopFWBIOTank);
                    return true;
                }

                /// <summary>
                /// Forwards to the sloshing-pressure sub-model for one compartment; RunLinkCompiled
                /// passes the current compartment's data and load here. Every pressure,
                /// acceleration, reference-point, label and acceptance-criteria local goes in by
                /// ref, so whatever the sub-model leaves in them is what
                /// Set_pressure_data_for_plotting and the following local-requirements call read.
                /// </summary>
                public static bool Call_CCalneFen_SloshingPressureTaskModel_19000151e42222_d6e0_4ff4_8b5e_30aa0a204feb(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref System.Double a_x
                , ref System.Double a_y
                , ref System.Double a_z
                , ref System.Double x_0
                , ref System.Double y_0
                , ref System.Double z_0
                , ref System.Double p_s_tot
                , ref System.Double p_d_tot
                , ref System.Double p_tot
                , ref System.Double p_ls
                , ref System.Double p_ST
                , ref System.String p_displayString
                , ref System.String designLoadSet
                , ref System.Boolean pressureFromOneSideOnly
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref System.Double XPositionInm
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling
                , ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                // Arguments match the sub-model's parameters by position; the names line up with
                // this wrapper's parameters, but the order differs from the wrapper's own list.
                CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref designLoadSet, ref AC, ref pressureActingOn, Service);
                    return true;
                }

                /// <summary>
                /// Records the total pressure as a plot result: a new EppPressureData from the
                /// factory, labelled with designLoadSet and given equal start and end values, so
                /// the value is the same at both ends of the EPP. The result is added to the
                /// cross-section's ResultsContainer as a new entry on every call.
                /// </summary>
                public static bool Set_pressure_data_for_plotting(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.Double p_tot
                , ref System.String designLoadSet
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData> newPressureData
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                eppPressureData = newPressureData(prEPP, loadingCondition, loadCase);
                eppPressureData.DesignLoadSet = designLoadSet;
                eppPressureData.StartValue = p_tot;
                eppPressureData.EndValue = p_tot;
                prCrossSection.ResultsContainer.AddResult<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData>(eppPressureData);
                    return true;
                }

                /// <summary>
                /// Forwards to the local-requirements plate sub-model with whatever pressure set
                /// the preceding steps left in the ref locals; RunLinkCompiled uses this wrapper
                /// for the current compartment's sloshing pressure. Five wrappers in this class
                /// forward the same arguments in the same order to the same sub-model and differ
                /// only in where RunLinkCompiled calls them and in the order of their own last
                /// parameters.
                /// </summary>
                public static bool Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_190001(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref System.Double M_sw
                , ref System.Double M_wv_LC
                , ref System.Double M_wh_LC
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref System.Double M_sig_st
                , ref System.Double M_sig_wt_LC
                , ref System.Double M_st
                , ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria
                , ref System.Double sigma_hg
                , ref System.Double a_x
                , ref System.Double a_y
                , ref System.Double a_z
                , ref System.Double x_0
                , ref System.Double y_0
                , ref System.Double z_0
                , ref System.Double p_s_tot
                , ref System.Double p_d_tot
                , ref System.Double p_tot
                , ref System.Double p_ls
                , ref System.Double p_ST
                , ref System.String p_displayString
                , ref System.String designLoadSet
                , ref System.Boolean pressureFromOneSideOnly
                , ref System.Double draught
                , ref System.Double p_position
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP
                , ref System.Int32 TierNo
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_LocalRequirementsPanelPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref M_sig_st, ref M_sig_wt_LC, ref M_st, ref AC, ref p_position, ref iWhichAcceptanceCriteria, ref TierNo, Service);
                    return true;
                }

                /// <summary>
                /// Same sloshing forwarding as the current-compartment wrapper; RunLinkCompiled
                /// hands it the adjacent compartment's data and load, and only this wrapper's
                /// parameter order differs.
                /// </summary>
                public static bool Call_CCalneFen_SloshingPressureTaskModel_190001a0c6c745_ab78_470d_810a_602ec84e8b96(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref System.Double a_x
                , ref System.Double a_y
                , ref System.Double a_z
                , ref System.Double x_0
                , ref System.Double y_0
                , ref System.Double z_0
                , ref System.Double p_s_tot
                , ref System.Double p_d_tot
                , ref System.Double p_tot
                , ref System.Double p_ls
                , ref System.Double p_ST
                , ref System.String p_displayString
                , ref System.String designLoadSet
                , ref System.Boolean pressureFromOneSideOnly
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref System.Double XPositionInm
                , ref RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref designLoadSet, ref AC, ref pressureActingOn, Service);
                    return true;
                }

                /// <summary>
                /// Same as Set_pressure_data_for_plotting except that Reverse is called on the
                /// result before it is added. RunLinkCompiled uses this variant for the adjacent
                /// compartment's sloshing pressure, so the adjacent-side result differs from the
                /// current-side one by that call.
                /// </summary>
                public static bool Set_pressure_data_for_plottingdfb526fb_5421_48cc_baa5_c21507b14d63(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.Double p_tot
                , ref System.String designLoadSet
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData> newPressureData
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                eppPressureData = newPressureData(prEPP, loadingCondition, loadCase);
                eppPressureData.DesignLoadSet = designLoadSet;
                eppPressureData.StartValue = p_tot;
                eppPressureData.EndValue = p_tot;
                eppPressureData.Reverse();
                prCrossSection.ResultsContainer.AddResult<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData>(eppPressureData);
                    return true;
                }

                /// <summary>
                /// Local-requirements forwarding used for the adjacent compartment's sloshing
                /// pressure; the arguments reach the sub-model in the same order as in every other
                /// local-requirements wrapper.
                /// </summary>
                public static bool Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_190001e6278031_e0f6_40ef_919e_63056b189aa1(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref System.Double M_sw
                , ref System.Double M_wv_LC
                , ref System.Double M_wh_LC
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref System.Double M_sig_st
                , ref System.Double M_sig_wt_LC
                , ref System.Double M_st
                , ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria
                , ref System.Double sigma_hg
                , ref System.Double a_x
                , ref System.Double a_y
                , ref System.Double a_z
                , ref System.Double x_0
                , ref System.Double y_0
                , ref System.Double z_0
                , ref System.Double p_s_tot
                , ref System.Double p_d_tot
                , ref System.Double p_tot
                , ref System.Double p_ls
                , ref System.Double p_ST
                , ref System.String p_displayString
                , ref System.String designLoadSet
                , ref System.Boolean pressureFromOneSideOnly
                , ref System.Double draught
                , ref System.Double p_position
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate
                , ref System.Int32 TierNo
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_LocalRequirementsPanelPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref M_sig_st, ref M_sig_wt_LC, ref M_st, ref AC, ref p_position, ref iWhichAcceptanceCriteria, ref TierNo, Service);
                    return true;
                }

                /// <summary>
                /// Forwards to the bow-impact sub-model, the only sub-model here that receives
                /// ErrorList and the per-plate flareAngleWarningAdded flag. Both go in by ref, so
                /// anything the sub-model writes to them is shared with the other EPP iterations of
                /// the same plate, and ErrorList with every iteration.
                /// </summary>
                public static bool Call_CCalneFen_PrescriptiveCalculationsPlatesBowImpactTaskModel_190001(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                , ref Allegro.TaskExecution.RuleErrorList ErrorList
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
                , ref System.Boolean flareAngleWarningAdded
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_PrescriptiveCalculationsPlatesBowImpactTaskModel.RunLinkCompiled(ref Ship, ref prPanel, ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref curCompData, ref adjCompData, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref ErrorList, ref flareAngleWarningAdded, Service);
                    return true;
                }

                /// <summary>
                /// Forwards to the bottom-slamming sub-model with the EPP's panel, plate,
                /// compartments and this EPP's rlsdef; unlike the bow and stern wrappers it takes
                /// no HSRCommon, and unlike the bow wrapper no HSRDesignLoads.
                /// </summary>
                public static bool Call_CCalneFen_PrescriptiveCalculationsPlatesBottomSlammingTaskModel_190001(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_PrescriptiveCalculationsPlatesBottomSlammingTaskModel.RunLinkCompiled(ref Ship, ref prPanel, ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref curCompData, ref adjCompData, ref rlsdef, Service);
                    return true;
                }

                /// <summary>
                /// Forwards to the stern-slamming sub-model; it takes HSRCommon and this EPP's
                /// rlsdef but not HSRDesignLoads, ErrorList or the flare warning flag.
                /// </summary>
                public static bool Call_CCalneFen_PrescriptiveCalculationsPlatesSternSlammingTaskModel_190001(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_PrescriptiveCalculationsPlatesSternSlammingTaskModel.RunLinkCompiled(ref Ship, ref prPanel, ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref curCompData, ref adjCompData, ref HSRCommon, ref rlsdef, Service);
                    return true;
                }

                /// <summary>
                /// Replaces the working pressure set with the fixed value from the ship's
                /// applicable rules: the static and total pressures both become pNAABSA, the
                /// dynamic part zero, the label "NAABSA" and the criteria NewShip1. The other
                /// pressure locals, such as p_ls, p_ST, draught and the accelerations, keep what
                /// earlier steps left, and the local-requirements call that follows reads them as
                /// they are.
                /// </summary>
                public static bool Set_variables_for_NAABSA(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref System.Double p_s_tot
                , ref System.Double p_d_tot
                , ref System.Double p_tot
                , ref System.String designLoadSet
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                designLoadSet = "NAABSA";
                p_s_tot = Ship.ApplicableRules.pNAABSA;
                p_d_tot = 0;
                p_tot = Ship.ApplicableRules.pNAABSA;
                AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.NewShip1;
                    return true;
                }

                /// <summary>
                /// Local-requirements forwarding for the NAABSA pressure set that
                /// Set_variables_for_NAABSA has just written into the pressure locals.
                /// </summary>
                public static bool Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_19000193c44c90_e8ed_4f1d_8b06_8337f08076dd(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref System.Double M_sw
                , ref System.Double M_wv_LC
                , ref System.Double M_wh_LC
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref System.Double M_sig_st
                , ref System.Double M_sig_wt_LC
                , ref System.Double M_st
                , ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria
                , ref System.Double sigma_hg
                , ref System.Double a_x
                , ref System.Double a_y
                , ref System.Double a_z
                , ref System.Double x_0
                , ref System.Double y_0
                , ref System.Double z_0
                , ref System.Double p_s_tot
                , ref System.Double p_d_tot
                , ref System.Double p_tot
                , ref System.Double p_ls
                , ref System.Double p_ST
                , ref System.String p_displayString
                , ref System.String designLoadSet
                , ref System.Boolean pressureFromOneSideOnly
                , ref System.Double draught
                , ref System.Double p_position
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP
                , ref System.Int32 TierNo
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_LocalRequirementsPanelPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref M_sig_st, ref M_sig_wt_LC, ref M_st, ref AC, ref p_position, ref iWhichAcceptanceCriteria, ref TierNo, Service);
                    return true;
                }

                /// <summary>
                /// Forwards the hull girder values, including the Q_ and M_ terms, I_t, I_omega and
                /// the stress-combination factors, to the plate buckling sub-model for this EPP.
                /// None of the pressure locals are passed, so the pressure steps that ran before it
                /// hand it nothing. Two wrappers forward identically and differ only in the
                /// compartment condition under which RunLinkCompiled calls them.
                /// </summary>
                public static bool Call_CCalneFen_BucklingPlateTaskModel_190001(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref System.Double M_sw
                , ref System.Double M_wv_LC
                , ref System.Double M_wh_LC
                , ref System.Double z_N
                , ref System.Double I_y
                , ref System.Double I_z
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref System.Double Q_sw_pos
                , ref System.Double Q_sw_neg
                , ref System.Double Q_wv_LC
                , ref System.Double deltaQ_mdf
                , ref System.Double I_t
                , ref System.Double I_omega
                , ref System.Double M_sig_st
                , ref System.Double M_tau_st
                , ref System.Double M_sig_wt_LC
                , ref System.Double M_tau_wt_LC
                , ref System.Double stressComb2FactorSig
                , ref System.Double stressComb1FactorTau
                , ref System.Double factor_sig_st
                , ref System.Double factor_tau_st
                , ref System.Double M_st
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_BucklingPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref z_N, ref I_y, ref I_z, ref prEPP, ref prPlate, ref Ship, ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref M_st, Service);
                    return true;
                }

                /// <summary>
                /// Second buckling forwarding, identical to the first; RunLinkCompiled calls it
                /// when neither side of the EPP is external.
                /// </summary>
                public static bool Call_CCalneFen_BucklingPlateTaskModel_1900016c2a0583_4a1a_47df_946a_b7554044043e(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref System.Double M_sw
                , ref System.Double M_wv_LC
                , ref System.Double M_wh_LC
                , ref System.Double z_N
                , ref System.Double I_y
                , ref System.Double I_z
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref System.Double Q_sw_pos
                , ref System.Double Q_sw_neg
                , ref System.Double Q_wv_LC
                , ref System.Double deltaQ_mdf
                , ref System.Double I_t
                , ref System.Double I_omega
                , ref System.Double M_sig_st
                , ref System.Double M_tau_st
                , ref System.Double M_sig_wt_LC
                , ref System.Double M_tau_wt_LC
                , ref System.Double stressComb2FactorSig
                , ref System.Double stressComb1FactorTau
                , ref System.Double factor_sig_st
                , ref System.Double factor_tau_st
                , ref System.Double M_st
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_BucklingPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref z_N, ref I_y, ref I_z, ref prEPP, ref prPlate, ref Ship, ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref M_st, Service);
                    return true;
                }

                /// <summary>
                /// Yielding-path hull girder stress. It differs from the sloshing-path version in
                /// one place: when IsDynamicCondition reports the load case as dynamic, the warping
                /// stress from M_sig_wt_LC is also computed and added; otherwise sigma_wt_LC is
                /// zero. The zero and percentage rules for BendingEfficiency are the same as in the
                /// first version.
                /// </summary>
                public static bool Calculate_Hull_Girder_Bending_Stressc093c420_3cff_437a_8fdb_d8ddd95b5a31(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref System.Double M_sw
                , ref System.Double M_wv_LC
                , ref System.Double M_wh_LC
                , ref System.Double z_N
                , ref System.Double I_y
                , ref System.Double I_z
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref System.Double I_omega
                , ref System.Double M_sig_st
                , ref System.Double M_sig_wt_LC
                , ref System.Double factor_sig_st
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.Double sigma_hg
                , ref System.Double sigma_st
                , ref System.Double sigma_wt_LC
                , ref System.Double C_ht
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                if (prEPP.prPlate.BendingEfficiency <= 0)
                {
                sigma_hg = 0;
                }
                else
                {
                Rules.C_ht_OK(Ship, loadCase, out C_ht);
                Rules.sigma_hg_OK(Ship, M_sw, M_wv_LC, I_y, z_N, C_ht * M_wh_LC, I_z, prEPP.LCP.Position.Y / 1000, prEPP.LCP.Position.Z / 1000, out sigma_hg);
                // Both branches compute sigma_st the same way; only sigma_wt_LC depends on whether
                // the loading condition treats this load case as dynamic.
                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                Rules.sigma_st_OK(M_sig_st, prEPP.UnitWarpingLCP, I_omega, out sigma_st);
                Rules.sigma_wt_LC_OK(M_sig_wt_LC, prEPP.UnitWarpingLCP, I_omega, out sigma_wt_LC);
                }
                else
                {
                Rules.sigma_st_OK(M_sig_st, prEPP.UnitWarpingLCP, I_omega, out sigma_st);
                sigma_wt_LC = 0;
                }
                // Worked value for a dynamic case: a bending stress of 100, sigma_st of 20 with
                // factor_sig_st 1.0, and sigma_wt_LC of -10 give 100 + 20 - 10 = 110; unlike
                // sigma_st, sigma_wt_LC keeps its sign.
                sigma_hg = sigma_hg + factor_sig_st * Math.Abs(sigma_st) + sigma_wt_LC;
                if (prEPP.prPlate.BendingEfficiency < 100)
                {
                sigma_hg = sigma_hg * prEPP.prPlate.BendingEfficiency / 100;
                }
                }
                    return true;
                }

                /// <summary>
                /// Yielding-path compartment load lookup: fetches the loads for both sides without
                /// computing the tank flags. Either result may be null, and every later test on
                /// this path checks for null before reading LoadType.
                /// </summary>
                public static bool Get_Compartment_Loads3b11fce3_5de9_4820_8e9d_bbddb3f6b4cb(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
                adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
                    return true;
                }

                /// <summary>
                /// Finds the superstructure tier the EPP sits in and stores it both in
                /// HSRDesignLoads.TierNo and in the tierNo local that the local-requirements calls
                /// receive. The height tested is the lower of the EPP's start and end Z, raised by
                /// twice MConst.TOLERANCE when the two differ, so the lookup is made just above the
                /// lower end rather than exactly at it. A positive tier may be raised by the rule
                /// unless the tier number is overridden on the cross-section, and b1 is taken from
                /// the EPP only when a positive tier was found.
                /// </summary>
                public static bool Get_superstructure_data(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel
                , ref System.Int32 tierNo
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                , ref System.Int32 increasedTier
                , ref System.Double level
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                // Example: start Z 20 000 and end Z 22 800 are looked up at 20 000 plus two
                // tolerances, while a horizontal EPP at Z 20 000 is looked up at exactly 20 000.
                level = Math.Min(prEPP.StartPoint.Z, prEPP.EndPoint.Z);
                if (prEPP.StartPoint.Z != prEPP.EndPoint.Z)
                {
                level = level + GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE + GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE;
                }
                HSRDesignLoads.TierNo = prEPP.prPlate.prPanel.prCrossSection.SuperstructureTier(level);
                if (HSRDesignLoads.TierNo > 0)
                {
                if (!prEPP.prPlate.prPanel.prCrossSection.IsTierNumberOverridden)
                {
                increasedTier = 0;
                // increasedTier is reset to 0 before the rule call and only copied into TierNo
                // when the rule returns true, so a false return keeps the tier from
                // SuperstructureTier.
                if (Rules.Coefficient_n_IncreaseTier_OfCh4Sc5_OK(Ship, prEPP.Level1Position, HSRDesignLoads.TierNo, out increasedTier))
                {
                HSRDesignLoads.TierNo = increasedTier;
                }
                }
                HSRDesignLoads.b1 = prEPP.Superstructure_b1;
                }
                // tierNo is assigned whether or not a tier was found, so an EPP outside any
                // superstructure passes whatever SuperstructureTier returned, zero or less, to the
                // local-requirements calls.
                tierNo = HSRDesignLoads.TierNo;
                // The machinery-casing flag is stored as 1 or 0 for the panel segment that
                // contains the LCP, overwriting the value copied from HSRDesignLoads_in.
                if (prEPP.prPlate.prPanel.GetSegment(prEPP.LCP.Position).IsExposedPartOfMachineryCasing)
                {
                HSRDesignLoads.IsExposedPartOfMachineryCasing = 1;
                }
                else
                {
                HSRDesignLoads.IsExposedPartOfMachineryCasing = 0;
                }
                // Runs after the tier, b1 and casing fields have been set, so any use it makes of
                // them reads this EPP's values.
                Rules.SetSuperstructureAndDeckHouseCode(prEPP, HSRDesignLoads);
                    return true;
                }

                /// <summary>
                /// Copies the EPP's load point, both level positions and the LCP Y and Z,
                /// unconverted, into locals that the deck pressure call uses. RunLinkCompiled sets
                /// ZPosInmm back to 0 just before that call, so of these positions only YPosInmm
                /// and the level positions reach it as set here.
                /// </summary>
                public static bool Get_Position(
                ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos
                , ref System.Double ZPosInmm
                , ref System.Double YPosInmm
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                prLCP = prEPP.LCP;
                level1Pos = prEPP.Level1Position;
                level2Pos = prEPP.Level2Position;
                YPosInmm = prEPP.LCP.Position.Y;
                ZPosInmm = prEPP.LCP.Position.Z;
                    return true;
                }

                /// <summary>
                /// Chooses the steel-coil design load set label and acceptance criteria from the
                /// scenario: the DocksideSuper and DocksideElastic scenarios give "BC-9" with
                /// NewShip1, the SeaSideSuper and SeaSideElastic scenarios give "BC-10" with
                /// NewShip2, and any other scenario gives "-". It also assigns prEPP and prPlate to
                /// the interface-typed variables that the steel-coil sub-model takes.
                /// </summary>
                public static bool Design_Load_Setcd0df216_cb56_465c_b5b4_4f5bf8c33c11(
                ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.String designLoadSet
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_5_DocksideSuper || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_17_DocksideElastic)
                {
                designLoadSet = "BC-9";
                AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.NewShip1;
                }
                else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_6_SeaSideSuper || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_16_SeaSideElastic)
                {
                designLoadSet = "BC-10";
                AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.NewShip2;
                }
                else
                {
                // AC is not assigned in this branch, so the steel-coil call runs with the criteria
                // left by an earlier step; "-" is also the value Weather_deck_load_for_OSV tests
                // to skip its plotting.
                designLoadSet = "-";
                }
                pcRectPanel = prEPP;
                pcPlate = prPlate;
                    return true;
                }

                /// <summary>
                /// Forwards to the steel-coil plate sub-model for one compartment, whose data and
                /// load arrive through the theShip, compLoad, theCompartment and csDimensions
                /// locals that RunLinkCompiled fills before the call and copies back afterwards.
                /// </summary>
                public static bool Call_CCalneFen_LocalRequirementsSteelCoilPlateTaskModel_190001(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                , ref System.Double sigma_hg
                , ref System.String designLoadSet
                , ref System.Double draught
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate
                , ref GALDALOR.Nauticus.Hull.Model.Ship theShip
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment
                , ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_LocalRequirementsSteelCoilPlateTaskModel.RunLinkCompiled(ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref designLoadSet, ref theShip, ref pcRectPanel, ref compLoad, ref sagHog, ref theCompartment, ref rlsdef, ref HSRCommon, ref HSRDesignLoads, ref draught, ref sigma_hg, ref pcPlate, ref AC, ref csDimensions, Service);
                    return true;
                }

                /// <summary>
                /// Same scenario mapping as the first steel-coil design-load step; only the order
                /// of the two interface parameters differs, and RunLinkCompiled uses this one for
                /// the adjacent compartment.
                /// </summary>
                public static bool Design_Load_Setee927630_2dfc_473c_81ee_6d1bafd426c7(
                ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.String designLoadSet
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_5_DocksideSuper || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_17_DocksideElastic)
                {
                designLoadSet = "BC-9";
                AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.NewShip1;
                }
                else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_6_SeaSideSuper || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_16_SeaSideElastic)
                {
                designLoadSet = "BC-10";
                AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.NewShip2;
                }
                else
                {
                // As in the first variant, AC keeps its previous value when the scenario matches
                // neither pair.
                designLoadSet = "-";
                }
                pcRectPanel = prEPP;
                pcPlate = prPlate;
                    return true;
                }

                /// <summary>
                /// Adjacent-compartment counterpart of the steel-coil forwarding, with its
                /// parameters in a different order but the same arguments reaching the sub-model.
                /// </summary>
                public static bool Call_CCalneFen_LocalRequirementsSteelCoilPlateTaskModel_1900017407d1c8_48c0_405d_bff3_f0e70780ed92(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                , ref System.Double sigma_hg
                , ref System.String designLoadSet
                , ref System.Double draught
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel
                , ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad
                , ref GALDALOR.Nauticus.Hull.Model.Ship theShip
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_LocalRequirementsSteelCoilPlateTaskModel.RunLinkCompiled(ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref designLoadSet, ref theShip, ref pcRectPanel, ref compLoad, ref sagHog, ref theCompartment, ref rlsdef, ref HSRCommon, ref HSRDesignLoads, ref draught, ref sigma_hg, ref pcPlate, ref AC, ref csDimensions, Service);
                    return true;
                }

                /// <summary>
                /// Gathers the EPP properties that the design-load-sets sub-model needs as separate
                /// values: the LCP Y and Z unconverted, the watertight and collision-bulkhead
                /// flags, the slope, and the inner-bottom height at the centre line from the
                /// cross-section dimensions. isStiffener is always false here. level1Pos must
                /// already hold the EPP's Level1Position, which Get_Position sets just before this
                /// step on the yielding path.
                /// </summary>
                public static bool Initialize_variables27f804a0_f6ad_4f69_89a4_b9f91e6615bc(
                ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos
                , ref System.Double y_l
                , ref System.Double z_l
                , ref System.Boolean isWaterTight
                , ref System.Boolean isCollisionBulkhead
                , ref System.Boolean isStiffener
                , ref System.Double hIB
                , ref System.Double slope
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                y_l = prEPP.LCP.Position.Y;
                z_l = prEPP.LCP.Position.Z;
                isWaterTight = prEPP.IsWatertight;
                isCollisionBulkhead = prEPP.IsCollisionBulkhead;
                isStiffener = false;
                hIB = prCSDimensions.InnerBottomHeightCL;
                slope = prEPP.Slope;
                // For EPPs the rule judges to be exposed decks from level1Pos, recess variables
                // are also set on this EPP's HSRDesignLoads, which the design-load-sets call
                // receives next.
                if (Rules.IsExposedDeck_OK(level1Pos))
                {
                Rules.SetPlateRecessVariables_OK(prEPP, HSRDesignLoads);
                }
                    return true;
                }

                /// <summary>
                /// Forwards to the design-load-sets sub-model for one point, given by y_l and z_l,
                /// with the EPP's compartments, loads, levels and geometry. designLoadSets is
                /// passed by ref and RunLinkCompiled iterates over whatever list it holds
                /// afterwards. Three wrappers forward identically: this one for the load point and
                /// two for the EPP's start and end points.
                /// </summary>
                public static bool Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_190001(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                , ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad
                , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos
                , ref System.Double y_l
                , ref System.Double z_l
                , ref System.Boolean isWaterTight
                , ref System.Boolean isCollisionBulkhead
                , ref System.Boolean isStiffener
                , ref System.Double hIB
                , ref System.Double slope
                , ref GALDALOR.Nauticus.Hull.Model.Ship ship
                , ref System.Double xAPmm
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref ship, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref isWaterTight, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref prCSDimensions, Service);
                    return true;
                }

                /// <summary>
                /// Loads one design load set into the working locals that the local-requirements
                /// call reads: the three pressures, the pressure position, the label, draught,
                /// criteria, reference point and accelerations. p_ls and p_ST are set to zero, so
                /// values left by a sloshing step do not carry into the design-load checks.
                /// </summary>
                public static bool Set_variablesc4128f0e_82b5_4d76_a9d4_97efc07ba3bc(
                ref System.Double a_x
                , ref System.Double a_y
                , ref System.Double a_z
                , ref System.Double x_0
                , ref System.Double y_0
                , ref System.Double z_0
                , ref System.Double p_s_tot
                , ref System.Double p_d_tot
                , ref System.Double p_tot
                , ref System.Double p_ls
                , ref System.Double p_ST
                , ref System.String p_displayString
                , ref System.String designLoadSet
                , ref System.Double draught
                , ref System.Double p_position
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref RuleInterfaces.MELVENIX_RV5.DesignLoadSet curDesignLoadSet
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                // p_position comes from the set here; Deck_Loads later clears it again before the
                // deck pressure call.
                p_position = curDesignLoadSet.p_position;
                p_s_tot = curDesignLoadSet.p_s;
                p_d_tot = curDesignLoadSet.p_d;
                p_tot = curDesignLoadSet.p_tot;
                p_ls = 0;
                p_ST = 0;
                // The set's LoadType becomes the display string and its Name the design load set
                // label.
                p_displayString = curDesignLoadSet.LoadType;
                draught = curDesignLoadSet.Draught;
                designLoadSet = curDesignLoadSet.Name;
                AC = curDesignLoadSet.AC;
                x_0 = curDesignLoadSet.x_0;
                y_0 = curDesignLoadSet.y_0;
                z_0 = curDesignLoadSet.z_0;
                a_x = curDesignLoadSet.a_x;
                a_y = curDesignLoadSet.a_y;
                a_z = curDesignLoadSet.a_z;
                    return true;
                }

                /// <summary>
                /// Local-requirements forwarding that RunLinkCompiled calls once per design load
                /// set, each time with the values Set_variables has just loaded.
                /// </summary>
                public static bool Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_190001b0bc17c2_3bb1_4bce_8ad5_35bfa1736f36(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref System.Double M_sw
                , ref System.Double M_wv_LC
                , ref System.Double M_wh_LC
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref System.Double M_sig_st
                , ref System.Double M_sig_wt_LC
                , ref System.Double M_st
                , ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria
                , ref System.Double sigma_hg
                , ref System.Double a_x
                , ref System.Double a_y
                , ref System.Double a_z
                , ref System.Double x_0
                , ref System.Double y_0
                , ref System.Double z_0
                , ref System.Double p_s_tot
                , ref System.Double p_d_tot
                , ref System.Double p_tot
                , ref System.Double p_ls
                , ref System.Double p_ST
                , ref System.String p_displayString
                , ref System.String designLoadSet
                , ref System.Boolean pressureFromOneSideOnly
                , ref System.Double draught
                , ref System.Double p_position
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate
                , ref System.Int32 TierNo
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_LocalRequirementsPanelPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref M_sig_st, ref M_sig_wt_LC, ref M_st, ref AC, ref p_position, ref iWhichAcceptanceCriteria, ref TierNo, Service);
                    return true;
                }

                /// <summary>
                /// Prepares the inputs of the deck pressure sub-model: clears p_ls, p_ST and
                /// p_position, divides the LCP Z by 1000, marks the EPP external when either side's
                /// compartment data is external, and starts locHSRDesignLoads as a new empty object
                /// rather than a copy of HSRDesignLoads. Clearing p_position here also discards the
                /// position left by the last design load set.
                /// </summary>
                public static bool Deck_Loads(
                ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData
                , ref System.Double p_ls
                , ref System.Double p_ST
                , ref System.Double p_position
                , ref System.Double z
                , ref System.Boolean isExternal
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType locHSRDesignLoads
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                p_ls = 0;
                p_ST = 0;
                p_position = 0;
                z = prEPP.LCP.Position.Z / 1000;
                // isExternal is true when at least one side is external; the same condition
                // chooses between the two buckling wrappers earlier.
                isExternal = curCompData.IsExternal || adjCompData.IsExternal;
                locHSRDesignLoads = new RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType();
                    return true;
                }

                /// <summary>
                /// Sets WeatherDeckCargo to true only for strength-deck EPPs on ships whose
                /// applicable rules report IsOSVNone or IsOSVPlus; in every other case it is false.
                /// The same two conditions gate the extra pressure in Weather_deck_load_for_OSV.
                /// </summary>
                public static bool OSV_and_Weather_deck_for_cargo(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.Boolean WeatherDeckCargo
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                WeatherDeckCargo = false;
                if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus)
                {
                if (prEPP.IsStrengthDeck)
                {
                WeatherDeckCargo = true;
                }
                }
                    return true;
                }

                /// <summary>
                /// Forwards to the deck pressure sub-model. RunLinkCompiled passes the main p_tot,
                /// p_s_tot, p_d_tot and p_position locals in the slots this wrapper names _loc,
                /// together with the fresh locHSRDesignLoads and prScantling, so whatever the
                /// sub-model leaves there is what Weather_deck_load_for_OSV adds to and the next
                /// local-requirements call checks.
                /// </summary>
                public static bool Call_CCalneFen_PressureForDeckTaskModel_190001(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                , ref System.Double a_z
                , ref System.Double x_0
                , ref System.Double y_0
                , ref System.String p_displayString
                , ref System.String designLoadSet
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos
                , ref System.Double ZPosInmm
                , ref System.Double YPosInmm
                , ref System.Double z
                , ref System.Boolean isExternal
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType locHSRDesignLoads
                , ref System.Boolean WeatherDeckCargo
                , ref System.Double p_tot_loc
                , ref System.Double p_s_tot_loc
                , ref System.Double p_d_tot_loc
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling
                , ref System.Double p_position_loc
                , ref System.Double xAPmm
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_PressureForDeckTaskModel.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, ref locHSRDesignLoads, ref loadScenario, ref loadingCondition, ref level1Pos, ref level2Pos, ref p_s_tot_loc, ref p_d_tot_loc, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref p_position_loc, ref z, ref AC, ref a_z, ref x_0, ref y_0, ref xAPmm, ref YPosInmm, ref ZPosInmm, ref WeatherDeckCargo, Service);
                    return true;
                }

                /// <summary>
                /// For strength-deck EPPs on ships with IsOSVNone or IsOSVPlus, adds a weighted
                /// share of the rule's external pressure to the deck pressures. When
                /// IsRunningFromNEO is set, it then records the total, static and dynamic pressures
                /// as plot results. The weight falls linearly from 0.8 to 0 as the clamped cargo
                /// load rises from 1.5 to 4, so a heavier deck cargo adds less external pressure.
                /// </summary>
                public static bool Weather_deck_load_for_OSV(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.Double p_s_tot
                , ref System.Double p_d_tot
                , ref System.Double p_tot
                , ref System.String designLoadSet
                , ref System.Double p_s_tot_OSV
                , ref System.Double p_d_tot_OSV
                , ref System.Double p_tot_OSV
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData> newPressureData
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps> newPressureData_Ps
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd> newPressureData_Pd
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos
                , ref System.Double y_l
                , ref System.Double z_l
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType locHSRDesignLoads
                , ref System.Double factor
                , ref System.Double CargoLoad
                , ref System.Double P_position
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps eppPressureData_Ps
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd eppPressureData_Pd
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                if (Ship.ApplicableRules.IsOSVNone || Ship.ApplicableRules.IsOSVPlus)
                {
                if (prEPP.IsStrengthDeck)
                {
                factor = 0;
                // The cargo load is the static distributed-load pressure from locHSRDesignLoads
                // divided by HSRCommon.g, clamped by this line and the next into the range 1.5 to
                // 4, so a zero static pressure counts as 1.5.
                CargoLoad = Math.Max(locHSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck / HSRCommon.g, 1.5);
                CargoLoad = Math.Min(CargoLoad, 4);
                // Worked values: CargoLoad 1.5 gives 0.8, 2.75 gives 0.8 - 0.8 × 1.25 / 2.5 = 0.4,
                // and 4 gives 0; the factor = 0 assignment above is always overwritten here.
                factor = 0.8 - 0.8 * (CargoLoad - 1.5) / 2.5;
                // The external pressure is computed from this EPP's HSRDesignLoads and rlsdef,
                // with XPositionInmm divided by 1000 and the unconverted y_l and z_l from
                // Initialize_variables; its three pressures and P_position are overwritten on
                // every call.
                Rules.pExternalPressure_OK(Ship, HSRCommon, XPositionInmm / 1000, y_l, z_l, level1Pos, level2Pos, rlsdef, HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType.Prescriptive, false, out p_tot_OSV, out p_s_tot_OSV, out p_d_tot_OSV, out P_position);
                p_s_tot = p_s_tot + p_s_tot_OSV * factor;
                p_d_tot = p_d_tot + p_d_tot_OSV * factor;
                // Example: a deck p_tot of 25 plus p_tot_OSV 40 × 0.4 gives 41; the static and
                // dynamic parts are increased the same way, each by its own OSV part.
                p_tot = p_tot + p_tot_OSV * factor;
                }
                }
                if (prCrossSection.IsRunningFromNEO)
                {
                // Plotting is skipped when designLoadSet is "-" and when p_tot is exactly zero, so
                // an EPP with no deck pressure adds no results.
                if (designLoadSet != "-")
                {
                if (Math.Abs(p_tot) > 0)
                {
                eppPressureData = newPressureData(prEPP, loadingCondition, loadCase);
                eppPressureData.DesignLoadSet = designLoadSet;
                eppPressureData.StartValue = p_tot;
                eppPressureData.EndValue = p_tot;
                // Each result is reversed when the EPP runs towards increasing Y; an EPP with
                // equal or decreasing Y keeps the factory orientation. The same test is repeated
                // for the static and dynamic results below.
                if (prEPP.StartPoint.Y < prEPP.EndPoint.Y)
                {
                eppPressureData.Reverse();
                }
                prCrossSection.ResultsContainer.AddResult<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData>(eppPressureData);
                eppPressureData_Ps = newPressureData_Ps(prEPP, loadingCondition, loadCase);
                eppPressureData_Ps.DesignLoadSet = designLoadSet;
                eppPressureData_Ps.StartValue = p_s_tot;
                eppPressureData_Ps.EndValue = p_s_tot;
                if (prEPP.StartPoint.Y < prEPP.EndPoint.Y)
                {
                eppPressureData_Ps.Reverse();
                }
                prCrossSection.ResultsContainer.AddResult<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps>(eppPressureData_Ps);
                eppPressureData_Pd = newPressureData_Pd(prEPP, loadingCondition, loadCase);
                eppPressureData_Pd.DesignLoadSet = designLoadSet;
                eppPressureData_Pd.StartValue = p_d_tot;
                eppPressureData_Pd.EndValue = p_d_tot;
                if (prEPP.StartPoint.Y < prEPP.EndPoint.Y)
                {
                eppPressureData_Pd.Reverse();
                }
                prCrossSection.ResultsContainer.AddResult<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd>(eppPressureData_Pd);
                }
                }
                }
                    return true;
                }

                /// <summary>
                /// Local-requirements forwarding for the deck pressure set, including any OSV share
                /// added just before.
                /// </summary>
                public static bool Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_19000197496403_3b70_4aaa_915d_44161cf29172(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref System.Double M_sw
                , ref System.Double M_wv_LC
                , ref System.Double M_wh_LC
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref System.Double M_sig_st
                , ref System.Double M_sig_wt_LC
                , ref System.Double M_st
                , ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria
                , ref System.Double sigma_hg
                , ref System.Double a_x
                , ref System.Double a_y
                , ref System.Double a_z
                , ref System.Double x_0
                , ref System.Double y_0
                , ref System.Double z_0
                , ref System.Double p_s_tot
                , ref System.Double p_d_tot
                , ref System.Double p_tot
                , ref System.Double p_ls
                , ref System.Double p_ST
                , ref System.String p_displayString
                , ref System.String designLoadSet
                , ref System.Boolean pressureFromOneSideOnly
                , ref System.Double draught
                , ref System.Double p_position
                , ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP
                , ref System.Int32 TierNo
                , ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_LocalRequirementsPanelPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref M_sig_st, ref M_sig_wt_LC, ref M_st, ref AC, ref p_position, ref iWhichAcceptanceCriteria, ref TierNo, Service);
                    return true;
                }

                /// <summary>
                /// Forwards to the wheel-loading sub-model with the hull girder moments, sigma_hg
                /// and this EPP's rlsdef and HSRDesignLoads; none of the pressure locals are passed
                /// to it.
                /// </summary>
                public static bool Call_CCalneFen_PrescriptiveCalculationsPlatesWheelLoadingTaskModel_190001(
                ref GALDALOR.Nauticus.Hull.Model.Ship Ship
                , ref System.Double M_sw
                , ref System.Double M_wv_LC
                , ref System.Double M_wh_LC
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref System.Double XPositionInmm
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog
                , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                , ref System.Double M_sig_st
                , ref System.Double M_sig_wt_LC
                , ref System.Double M_st
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.Double sigma_hg
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_PrescriptiveCalculationsPlatesWheelLoadingTaskModel.RunLinkCompiled(ref Ship, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref prEPP, ref sigma_hg, ref sagHog, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref M_st, ref M_sig_st, ref M_sig_wt_LC, Service);
                    return true;
                }

                /// <summary>
                /// Copies the start and end coordinates of the EPP, unconverted like y_l and z_l,
                /// and gives each end a new empty design-load list, so the two ends can be passed
                /// to separate design-load-sets calls for plotting.
                /// </summary>
                public static bool Prepare_positions(
                ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.Double endZ
                , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet endDesignLoadSets
                , ref System.Double endY
                , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet startDesignLoadSets
                , ref System.Double startY
                , ref System.Double startZ
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                startY = prEPP.StartPoint.Y;
                startZ = prEPP.StartPoint.Z;
                startDesignLoadSets = new RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet();
                endY = prEPP.EndPoint.Y;
                endZ = prEPP.EndPoint.Z;
                endDesignLoadSets = new RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet();
                    return true;
                }

                /// <summary>
                /// Start-point forwarding of the design-load-sets sub-model; RunLinkCompiled passes
                /// startY and startZ as the point and startDesignLoadSets as the ref list.
                /// </summary>
                public static bool Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_19000180b61af8_20f9_434f_862a_10bd3c5250e0(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                , ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad
                , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos
                , ref System.Double y_l
                , ref System.Double z_l
                , ref System.Boolean isWaterTight
                , ref System.Boolean isCollisionBulkhead
                , ref System.Boolean isStiffener
                , ref System.Double hIB
                , ref System.Double slope
                , ref GALDALOR.Nauticus.Hull.Model.Ship ship
                , ref System.Double xAPmm
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref ship, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref isWaterTight, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref prCSDimensions, Service);
                    return true;
                }

                /// <summary>
                /// End-point forwarding, identical to the start-point one except that
                /// RunLinkCompiled passes endY, endZ and endDesignLoadSets.
                /// </summary>
                public static bool Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_190001ac3d96ef_a9f4_4cd8_8862_12126345e5c3(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario
                , ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon
                , ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad
                , ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad
                , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets
                , ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef
                , ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos
                , ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos
                , ref System.Double y_l
                , ref System.Double z_l
                , ref System.Boolean isWaterTight
                , ref System.Boolean isCollisionBulkhead
                , ref System.Boolean isStiffener
                , ref System.Double hIB
                , ref System.Double slope
                , ref System.Double xAPmm
                , ref GALDALOR.Nauticus.Hull.Model.Ship ship
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                CCalneFen_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref ship, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref isWaterTight, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref prCSDimensions, Service);
                    return true;
                }

                /// <summary>
                /// Turns the start and end design load sets into plot results in three passes over
                /// startDesignLoadSets: total pressure for every set, dynamic pressure for sets
                /// whose names contain SEA, WB, TK or BC, and static pressure for sets whose names
                /// do not contain INT. End values come from the end list at the same index, so both
                /// lists must hold the same sets in the same order. When the end list is null or
                /// shorter, the start value is reused, so start and end are equal.
                /// </summary>
                public static bool Add_EPP_pressure_data_for_plot(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.Double p_tot
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData> newPressureData
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps> newPressureData_Ps
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd> newPressureData_Pd
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps eppPressureData_Ps
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd eppPressureData_Pd
                , ref System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData> eppPressureDataList
                , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet endDesignLoadSets
                , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet startDesignLoadSets
                , ref System.Int32 iPressure
                , ref System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd> eppPressureDataList_Pd
                , ref System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps> eppPressureDataList_Ps
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                // The total-pressure list is added to the results even when startDesignLoadSets is
                // empty, whereas the dynamic and static lists below are added only when they hold
                // at least one entry.
                eppPressureDataList = new System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData>();
                for (iPressure = 0; iPressure < startDesignLoadSets.Count; iPressure++)
                {
                eppPressureData = newPressureData(prEPP, loadingCondition, loadCase);
                eppPressureData.DesignLoadSet = startDesignLoadSets[iPressure].Name;
                eppPressureData.StartValue = startDesignLoadSets[iPressure].p_tot;
                if (endDesignLoadSets != null)
                {
                // Index matching example: with three start sets and two end sets, entries 0 and 1
                // take their end values from the end list and entry 2 repeats its start value.
                if (endDesignLoadSets.Count > iPressure)
                {
                eppPressureData.EndValue = endDesignLoadSets[iPressure].p_tot;
                }
                else
                {
                eppPressureData.EndValue = eppPressureData.StartValue;
                }
                }
                else
                {
                eppPressureData.EndValue = eppPressureData.StartValue;
                }
                // A set whose PressurePlotSide equals 1 is reversed, and a centre-line EPP is
                // reversed once more; both conditions can apply to the same entry, giving two
                // Reverse calls on it.
                if (startDesignLoadSets[iPressure].PressurePlotSide == 1)
                {
                eppPressureData.Reverse();
                }
                if (prEPP.IsOnCentreLineStrucure)
                {
                eppPressureData.Reverse();
                }
                eppPressureDataList.Add(eppPressureData);
                }
                prCrossSection.ResultsContainer.AddResultsRange<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData>(eppPressureDataList);
                eppPressureDataList_Pd = new System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd>();
                for (iPressure = 0; iPressure < startDesignLoadSets.Count; iPressure++)
                {
                // string.Contains is a case-sensitive ordinal match, so a name gets a
                // dynamic-pressure entry only when one of these tokens appears in capitals
                // somewhere in it.
                if (startDesignLoadSets[iPressure].Name.Contains("SEA") || startDesignLoadSets[iPressure].Name.Contains("WB") || startDesignLoadSets[iPressure].Name.Contains("TK") || startDesignLoadSets[iPressure].Name.Contains("BC"))
                {
                eppPressureData_Pd = newPressureData_Pd(prEPP, loadingCondition, loadCase);
                eppPressureData_Pd.DesignLoadSet = startDesignLoadSets[iPressure].Name;
                eppPressureData_Pd.StartValue = startDesignLoadSets[iPressure].p_d;
                if (endDesignLoadSets != null)
                {
                if (endDesignLoadSets.Count > iPressure)
                {
                eppPressureData_Pd.EndValue = endDesignLoadSets[iPressure].p_d;
                }
                else
                {
                eppPressureData_Pd.EndValue = eppPressureData_Pd.StartValue;
                }
                }
                else
                {
                eppPressureData_Pd.EndValue = eppPressureData_Pd.StartValue;
                }
                if (startDesignLoadSets[iPressure].PressurePlotSide == 1)
                {
                eppPressureData_Pd.Reverse();
                }
                if (prEPP.IsOnCentreLineStrucure)
                {
                eppPressureData_Pd.Reverse();
                }
                eppPressureDataList_Pd.Add(eppPressureData_Pd);
                }
                }
                if (eppPressureDataList_Pd.Count > 0)
                {
                prCrossSection.ResultsContainer.AddResultsRange<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd>(eppPressureDataList_Pd);
                }
                eppPressureDataList_Ps = new System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps>();
                for (iPressure = 0; iPressure < startDesignLoadSets.Count; iPressure++)
                {
                // Every set except those whose name contains INT in capitals gets a
                // static-pressure entry.
                if (!startDesignLoadSets[iPressure].Name.Contains("INT"))
                {
                eppPressureData_Ps = newPressureData_Ps(prEPP, loadingCondition, loadCase);
                eppPressureData_Ps.DesignLoadSet = startDesignLoadSets[iPressure].Name;
                eppPressureData_Ps.StartValue = startDesignLoadSets[iPressure].p_s;
                if (endDesignLoadSets != null)
                {
                if (endDesignLoadSets.Count > iPressure)
                {
                eppPressureData_Ps.EndValue = endDesignLoadSets[iPressure].p_s;
                }
                else
                {
                eppPressureData_Ps.EndValue = eppPressureData_Ps.StartValue;
                }
                }
                else
                {
                eppPressureData_Ps.EndValue = eppPressureData_Ps.StartValue;
                }
                if (startDesignLoadSets[iPressure].PressurePlotSide == 1)
                {
                eppPressureData_Ps.Reverse();
                }
                if (prEPP.IsOnCentreLineStrucure)
                {
                eppPressureData_Ps.Reverse();
                }
                eppPressureDataList_Ps.Add(eppPressureData_Ps);
                }
                }
                if (eppPressureDataList_Ps.Count > 0)
                {
                prCrossSection.ResultsContainer.AddResultsRange<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps>(eppPressureDataList_Ps);
                }
                    return true;
                }

                /// <summary>
                /// Same pattern as Add_EPP_pressure_data_for_plot for the internal static and
                /// dynamic components: p_d_in for names containing WB or TK, and p_s_in for names
                /// containing WB, TK or ST. Each list is added to the results only when it holds at
                /// least one entry, and end values follow the same index rule.
                /// </summary>
                public static bool Add_EPP_internal_pressure_data_for_plot(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_in> newPressureData_Ps_in
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_in> newPressureData_Pd_in
                , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet endDesignLoadSets
                , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet startDesignLoadSets
                , ref System.Int32 iPressure
                , ref System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_in> eppPressureDataList_Pd_in
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_in eppPressureData_Pd_in
                , ref System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_in> eppPressureDataList_Ps_in
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_in eppPressureData_Ps_in
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                eppPressureDataList_Pd_in = new System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_in>();
                for (iPressure = 0; iPressure < startDesignLoadSets.Count; iPressure++)
                {
                if (startDesignLoadSets[iPressure].Name.Contains("WB") || startDesignLoadSets[iPressure].Name.Contains("TK"))
                {
                eppPressureData_Pd_in = newPressureData_Pd_in(prEPP, loadingCondition, loadCase);
                eppPressureData_Pd_in.DesignLoadSet = startDesignLoadSets[iPressure].Name;
                eppPressureData_Pd_in.StartValue = startDesignLoadSets[iPressure].p_d_in;
                if (endDesignLoadSets != null)
                {
                if (endDesignLoadSets.Count > iPressure)
                {
                eppPressureData_Pd_in.EndValue = endDesignLoadSets[iPressure].p_d_in;
                }
                else
                {
                eppPressureData_Pd_in.EndValue = eppPressureData_Pd_in.StartValue;
                }
                }
                else
                {
                eppPressureData_Pd_in.EndValue = eppPressureData_Pd_in.StartValue;
                }
                if (startDesignLoadSets[iPressure].PressurePlotSide == 1)
                {
                eppPressureData_Pd_in.Reverse();
                }
                if (prEPP.IsOnCentreLineStrucure)
                {
                eppPressureData_Pd_in.Reverse();
                }
                eppPressureDataList_Pd_in.Add(eppPressureData_Pd_in);
                }
                }
                if (eppPressureDataList_Pd_in.Count > 0)
                {
                prCrossSection.ResultsContainer.AddResultsRange<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_in>(eppPressureDataList_Pd_in);
                }
                eppPressureDataList_Ps_in = new System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_in>();
                for (iPressure = 0; iPressure < startDesignLoadSets.Count; iPressure++)
                {
                // ST matches anywhere in the name, so any name that contains those two capitals in
                // sequence gets an internal static entry.
                if (startDesignLoadSets[iPressure].Name.Contains("WB") || startDesignLoadSets[iPressure].Name.Contains("TK") || startDesignLoadSets[iPressure].Name.Contains("ST"))
                {
                eppPressureData_Ps_in = newPressureData_Ps_in(prEPP, loadingCondition, loadCase);
                eppPressureData_Ps_in.DesignLoadSet = startDesignLoadSets[iPressure].Name;
                eppPressureData_Ps_in.StartValue = startDesignLoadSets[iPressure].p_s_in;
                if (endDesignLoadSets != null)
                {
                if (endDesignLoadSets.Count > iPressure)
                {
                eppPressureData_Ps_in.EndValue = endDesignLoadSets[iPressure].p_s_in;
                }
                else
                {
                eppPressureData_Ps_in.EndValue = eppPressureData_Ps_in.StartValue;
                }
                }
                else
                {
                eppPressureData_Ps_in.EndValue = eppPressureData_Ps_in.StartValue;
                }
                if (startDesignLoadSets[iPressure].PressurePlotSide == 1)
                {
                eppPressureData_Ps_in.Reverse();
                }
                if (prEPP.IsOnCentreLineStrucure)
                {
                eppPressureData_Ps_in.Reverse();
                }
                eppPressureDataList_Ps_in.Add(eppPressureData_Ps_in);
                }
                }
                if (eppPressureDataList_Ps_in.Count > 0)
                {
                prCrossSection.ResultsContainer.AddResultsRange<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_in>(eppPressureDataList_Ps_in);
                }
                    return true;
                }

                /// <summary>
                /// Same pattern again for the external components: p_d_ex for names containing WB
                /// or TK, and p_s_ex for names containing WB, TK or ST, each list added only when
                /// it holds at least one entry.
                /// </summary>
                public static bool Add_EPP_external_pressure_data_for_plot(
                ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition
                , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_ex> newPressureData_Ps_ex
                , ref System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_ex> newPressureData_Pd_ex
                , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet endDesignLoadSets
                , ref RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet startDesignLoadSets
                , ref System.Int32 iPressure
                , ref System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_ex> eppPressureDataList_Pd_ex
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_ex eppPressureData_Pd_ex
                , ref System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_ex> eppPressureDataList_Ps_ex
                , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_ex eppPressureData_Ps_ex
                , GALDALOR.ShipRules.Common.IRuleService Service = null)
                {
                eppPressureDataList_Pd_ex = new System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_ex>();
                for (iPressure = 0; iPressure < startDesignLoadSets.Count; iPressure++)
                {
                if (startDesignLoadSets[iPressure].Name.Contains("WB") || startDesignLoadSets[iPressure].Name.Contains("TK"))
                {
                eppPressureData_Pd_ex = newPressureData_Pd_ex(prEPP, loadingCondition, loadCase);
                eppPressureData_Pd_ex.DesignLoadSet = startDesignLoadSets[iPressure].Name;
                eppPressureData_Pd_ex.StartValue = startDesignLoadSets[iPressure].p_d_ex;
                if (endDesignLoadSets != null)
                {
                if (endDesignLoadSets.Count > iPressure)
                {
                eppPressureData_Pd_ex.EndValue = endDesignLoadSets[iPressure].p_d_ex;
                }
                else
                {
                eppPressureData_Pd_ex.EndValue = eppPressureData_Pd_ex.StartValue;
                }
                }
                else
                {
                eppPressureData_Pd_ex.EndValue = eppPressureData_Pd_ex.StartValue;
                }
                if (startDesignLoadSets[iPressure].PressurePlotSide == 1)
                {
                eppPressureData_Pd_ex.Reverse();
                }
                if (prEPP.IsOnCentreLineStrucure)
                {
                eppPressureData_Pd_ex.Reverse();
                }
                eppPressureDataList_Pd_ex.Add(eppPressureData_Pd_ex);
                }
                }
                if (eppPressureDataList_Pd_ex.Count > 0)
                {
                prCrossSection.ResultsContainer.AddResultsRange<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_ex>(eppPressureDataList_Pd_ex);
                }
                eppPressureDataList_Ps_ex = new System.Collections.Generic.List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_ex>();
                for (iPressure = 0; iPressure < startDesignLoadSets.Count; iPressure++)
                {
                // The selection tokens match those of the internal static pass, so every set that
                // gets an internal static entry also gets an external one.
                if (startDesignLoadSets[iPressure].Name.Contains("WB") || startDesignLoadSets[iPressure].Name.Contains("TK") || startDesignLoadSets[iPressure].Name.Contains("ST"))
                {
                eppPressureData_Ps_ex = newPressureData_Ps_ex(prEPP, loadingCondition, loadCase);
                eppPressureData_Ps_ex.DesignLoadSet = startDesignLoadSets[iPressure].Name;
                eppPressureData_Ps_ex.StartValue = startDesignLoadSets[iPressure].p_s_ex;
                if (endDesignLoadSets != null)
                {
                if (endDesignLoadSets.Count > iPressure)
                {
                eppPressureData_Ps_ex.EndValue = endDesignLoadSets[iPressure].p_s_ex;
                }
                else
                {
                eppPressureData_Ps_ex.EndValue = eppPressureData_Ps_ex.StartValue;
                }
                }
                else
                {
                eppPressureData_Ps_ex.EndValue = eppPressureData_Ps_ex.StartValue;
                }
                if (startDesignLoadSets[iPressure].PressurePlotSide == 1)
                {
                eppPressureData_Ps_ex.Reverse();
                }
                if (prEPP.IsOnCentreLineStrucure)
                {
                eppPressureData_Ps_ex.Reverse();
                }
                eppPressureDataList_Ps_ex.Add(eppPressureData_Ps_ex);
                }
                }
                if (eppPressureDataList_Ps_ex.Count > 0)
                {
                prCrossSection.ResultsContainer.AddResultsRange<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_ex>(eppPressureDataList_Ps_ex);
                }
                    return true;
                }

                        /// <summary>
                        /// Entry point for one cross-section and one load case: runs every plate,
                        /// and every EPP of each plate, through the check sequence, leaving the
                        /// outcome in the results container and on the model objects. The ref
                        /// parameters are copied into locals on entry and back on exit, so the
                        /// caller sees changes the iterations make to shared values such as Ship,
                        /// XPositionInmm or prCSDimensions only after both loops have finished.
                        /// </summary>
                        public static bool RunLinkCompiled (
                        ref GALDALOR.Nauticus.Hull.Model.Ship ShipParam,
                        ref System.Double M_swParam,
                        ref System.Double M_wv_LCParam,
                        ref System.Double M_wh_LCParam,
                        ref System.Double z_NParam,
                        ref System.Double I_yParam,
                        ref System.Double I_zParam,
                        ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingConditionParam,
                        ref System.Double XPositionInmmParam,
                        ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCaseParam,
                        ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenarioParam,
                        ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogParam,
                        ref System.Double Q_sw_posParam,
                        ref System.Double Q_sw_negParam,
                        ref System.Double Q_wv_LCParam,
                        ref System.Double deltaQ_mdfParam,
                        ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommonParam,
                        ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef_inParam,
                        ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads_inParam,
                        ref System.Boolean ShellPlateDividedByMFTBParam,
                        ref System.Double I_tParam,
                        ref System.Double I_omegaParam,
                        ref System.Double M_sig_stParam,
                        ref System.Double M_tau_stParam,
                        ref System.Double M_sig_wt_LCParam,
                        ref System.Double M_tau_wt_LCParam,
                        ref System.Double stressComb2FactorSigParam,
                        ref System.Double stressComb1FactorTauParam,
                        ref System.Double factor_sig_stParam,
                        ref System.Double factor_tau_stParam,
                        ref System.Boolean yieldingCalcApplicableParam,
                        ref System.Double M_stParam,
                        ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensionsParam,
                        ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSectionParam,
                        ref System.Boolean bowImpactApplicableParam,
                        ref System.Boolean sternSlammingApplicableParam,
                        ref Allegro.TaskExecution.RuleErrorList ErrorListParam,
                        ref GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteriaParam,
                        GALDALOR.ShipRules.Common.IRuleService Service = null
                        ) {
                // A null Service falls back to TaskDiagramBase.GlobalService, and that resolved
                // service is what every step and sub-model receives.
                Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;

                // ref parameters cannot be used inside the lambdas passed to Parallel.For, so they
                // are copied into these locals; every iteration of both loops reads and writes the
                // same locals.
                var Ship = ShipParam;
                var M_sw = M_swParam;
                var M_wv_LC = M_wv_LCParam;
                var M_wh_LC = M_wh_LCParam;
                var z_N = z_NParam;
                var I_y = I_yParam;
                var I_z = I_zParam;
                var loadingCondition = loadingConditionParam;
                var XPositionInmm = XPositionInmmParam;
                var loadCase = loadCaseParam;
                var loadScenario = loadScenarioParam;
                var sagHog = sagHogParam;
                var Q_sw_pos = Q_sw_posParam;
                var Q_sw_neg = Q_sw_negParam;
                var Q_wv_LC = Q_wv_LCParam;
                var deltaQ_mdf = deltaQ_mdfParam;
                var HSRCommon = HSRCommonParam;
                var rlsdef_in = rlsdef_inParam;
                var HSRDesignLoads_in = HSRDesignLoads_inParam;
                var ShellPlateDividedByMFTB = ShellPlateDividedByMFTBParam;
                var I_t = I_tParam;
                var I_omega = I_omegaParam;
                var M_sig_st = M_sig_stParam;
                var M_tau_st = M_tau_stParam;
                var M_sig_wt_LC = M_sig_wt_LCParam;
                var M_tau_wt_LC = M_tau_wt_LCParam;
                var stressComb2FactorSig = stressComb2FactorSigParam;
                var stressComb1FactorTau = stressComb1FactorTauParam;
                var factor_sig_st = factor_sig_stParam;
                var factor_tau_st = factor_tau_stParam;
                var yieldingCalcApplicable = yieldingCalcApplicableParam;
                var M_st = M_stParam;
                var prCSDimensions = prCSDimensionsParam;
                var prCrossSection = prCrossSectionParam;
                var bowImpactApplicable = bowImpactApplicableParam;
                var sternSlammingApplicable = sternSlammingApplicableParam;
                var ErrorList = ErrorListParam;
                var iWhichAcceptanceCriteria = iWhichAcceptanceCriteriaParam;

                
                // The plate count is read once before the loop, so the loop visits indices 0 to
                // count - 1 of AllPrPlates as it stood then; an empty list runs no iterations.
                int count_Plates = prCrossSection.AllPrPlates.Count;
                // Parallel.For may run plates concurrently and returns only after every iteration
                // has completed, which is what lets the write-back at the end of the method follow
                // it directly.
                System.Threading.Tasks.Parallel.For(0, count_Plates, (iLoop_Plates8b765197_321c_4c99_8c8a_54f305793702) => // instead of for(i = 0...; ++i) {
                {

                // Locals declared inside this lambda belong to one plate iteration.
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
                bool flareAngleWarningAdded;
                prPlate = prCrossSection.AllPrPlates[iLoop_Plates8b765197_321c_4c99_8c8a_54f305793702];
                // A plate with CalculateThisPlate false is skipped entirely, including all of its
                // EPPs.
                if (prPlate.CalculateThisPlate)
                {
                
                {
                flareAngleWarningAdded = false;

                Plate_variables(
                ref flareAngleWarningAdded
                , Service
                );
                }

                // A nested Parallel.For over the plate's EPPs; each EPP gets its own working
                // locals declared below, while the plate and flareAngleWarningAdded are shared by
                // all EPP iterations of that plate.
                int count_EPPs = prPlate.EPPs.Count;
                System.Threading.Tasks.Parallel.For(0, count_EPPs, (iLoop_EPPs9cda87b9_20dd_45d3_bba5_f7a8fb2023f8) => // instead of for(i = 0...; ++i) {
                {

                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = null;
                prEPP = prPlate.EPPs[iLoop_EPPs9cda87b9_20dd_45d3_bba5_f7a8fb2023f8];
                // An EPP with CalculateThisEPP false gets no locals and no calls.
                if (prEPP.CalculateThisEPP)
                {
                // These declarations give starting values, and the Variables step immediately
                // resets most of them; p_s_tot and p_d_tot are not passed to that step and keep
                // the zero given here until a pressure step writes them.
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData = null;
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData = null;
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad curCompLoad = null;
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad adjCompLoad = null;
                double sigma_hg = 0;
                double sigma_st = 0;
                double sigma_wt_LC = 0;
                double a_x = 0;
                double a_y = 0;
                double a_z = 0;
                double x_0 = 0;
                double y_0 = 0;
                double z_0 = 0;
                double p_s_cur = 0;
                double p_s_adj = 0;
                double p_ls_cur = 0;
                double p_ls_adj = 0;
                double p_ST_cur = 0;
                double p_ST_adj = 0;
                double p_d_cur = 0;
                double p_d_adj = 0;
                double p_s_red_cur = 0;
                double p_s_red_adj = 0;
                double p_tot_cur = 0;
                double p_tot_adj = 0;
                double p_s_tot = 0;
                double p_d_tot = 0;
                double p_tot = 0;
                double p_ls = 0;
                double p_ST = 0;
                RuleInterfaces.MELVENIX_RV5.PressureData pressureData = null;
                string p_displayString = "";
                string designLoadSet = "";
                bool pressureFromOneSideOnly = false;
                RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOnPlate = default;
                double draught = 0;
                GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea = default;
                int tmp = 0;
                double p_position = 0;
                double p_position_cur = 0;
                double p_position_adj = 0;
                double XPositionInm = 0;
                RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prScantling = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel = null;
                double p_s_tot_OSV = 0;
                double p_d_tot_OSV = 0;
                double p_tot_OSV = 0;
                // AC starts at the enum default; Set_variables_for_NAABSA, the two steel-coil
                // design-load steps and Set_variables assign it directly, and the sub-models
                // receive it by ref.
                RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC = default;
                OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart structPart = null;
                OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate panelPlate = null;
                OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP = null;
                OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings = null;
                int tierNo = 0;
                RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef = null;
                RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null;
                double C_ht = 0;
                double ySide = 0;
                double zSide = 0;
                GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
                GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = null;
                System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData> newPressureData = null;
                System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps> newPressureData_Ps = null;
                System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd> newPressureData_Pd = null;
                System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_in> newPressureData_Ps_in = null;
                System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_in> newPressureData_Pd_in = null;
                System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_ex> newPressureData_Ps_ex = null;
                System.Func<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition, GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_ex> newPressureData_Pd_ex = null;

                {

                // The set-up steps run in a fixed order: working values, cross-section dimensions,
                // the per-EPP scenario and design-load copies, the EPP flag, the exposed-deck
                // coordinates, the compartment lookup and the plot factories.
                Variables1d8ed137_eeec_4bf2_949c_8020b168bef3(
                ref loadingCondition
                , ref XPositionInmm
                , ref prCrossSection
                , ref prPlate
                , ref prEPP
                , ref curCompData
                , ref adjCompData
                , ref curCompLoad
                , ref adjCompLoad
                , ref sigma_hg
                , ref sigma_st
                , ref sigma_wt_LC
                , ref a_x
                , ref a_y
                , ref a_z
                , ref x_0
                , ref y_0
                , ref z_0
                , ref p_s_cur
                , ref p_s_adj
                , ref p_ls_cur
                , ref p_ls_adj
                , ref p_ST_cur
                , ref p_ST_adj
                , ref p_d_cur
                , ref p_d_adj
                , ref p_s_red_cur
                , ref p_s_red_adj
                , ref p_tot_cur
                , ref p_tot_adj
                , ref p_tot
                , ref p_ls
                , ref p_ST
                , ref pressureData
                , ref p_displayString
                , ref designLoadSet
                , ref pressureFromOneSideOnly
                , ref pressureActingOnPlate
                , ref draught
                , ref vesselArea
                , ref tmp
                , ref p_position
                , ref p_position_cur
                , ref p_position_adj
                , ref XPositionInm
                , ref designLoadSets
                , ref prScantling
                , ref prPanel
                , ref p_s_tot_OSV
                , ref p_d_tot_OSV
                , ref p_tot_OSV
                , ref structPart
                , ref panelPlate
                , ref pcEPP
                , ref pcLocalScantlings
                , ref tierNo
                , Service
                );
                }

                {

                // Writes into prCSDimensions, which the steel-coil calls and the design-load-sets
                // calls on the yielding path receive later.
                Initialize_CS_Dimensions(
                ref prCSDimensions
                , ref prCrossSection
                , ref prEPP
                , Service
                );
                }

                {

                // rlsdef and HSRDesignLoads must exist before
                // Update_co_ordinates_at_side_of_exposed_deck, which writes y_dc and z_dc into
                // them, and before every sub-model that takes them.
                Copy_rlsdef_in_and_HSRDesignLoads_in(
                ref loadScenario
                , ref rlsdef_in
                , ref HSRDesignLoads_in
                , ref prEPP
                , ref rlsdef
                , ref HSRDesignLoads
                , Service
                );
                }

                {

                // Runs before every sub-model call, so
                // IsShellPlateDividedByMainFrameTrippingBrackets is already set on prEPP when any
                // of them is given the EPP.
                Initialize_EPP(
                ref ShellPlateDividedByMFTB
                , ref prEPP
                , Service
                );
                }

                {

                // Runs after the copy, so only this EPP's HSRDesignLoads is changed and
                // HSRDesignLoads_in keeps its values for the other EPPs.
                Update_co_ordinates_at_side_of_exposed_deck(
                ref prEPP
                , ref prPanel
                , ref HSRDesignLoads
                , ref ySide
                , ref zSide
                , Service
                );
                }

                {

                // Must run before either compartment-load step and before the IsExternal tests,
                // all of which read curCompData and adjCompData.
                Get_Compartments(
                ref Ship
                , ref prCrossSection
                , ref prEPP
                , ref curCompData
                , ref adjCompData
                , ref pressureFromOneSideOnly
                , ref curCompartment
                , ref adjCompartment
                , Service
                );
                }

                {

                // The factories are created for every EPP, whether or not a plotting step runs for
                // it.
                Initialize_pressure_data_for_plotting(
                ref newPressureData
                , ref newPressureData_Ps
                , ref newPressureData_Pd
                , ref newPressureData_Ps_in
                , ref newPressureData_Pd_in
                , ref newPressureData_Ps_ex
                , ref newPressureData_Pd_ex
                , Service
                );
                }

                // Loads from cargo and ballast in the compartment 'normal-strength' 

                {

                // The whole normal-strength block, including sloshing, bow impact, bottom and
                // stern slamming and the NAABSA check, runs only for ships whose DryCargoEnum is
                // not None.
                if (Ship.ApplicableRules.DryCargoEnum != GALDALOR.Nauticus.Hull.CsisModel.Enums.DryCargoNotationsEnum.None) 
                {

                // Sloshing is evaluated only for scenario 8, Homogeneous_departure_oper. The hull
                // girder stress is computed first, because both local-requirements calls in this
                // branch receive sigma_hg.
                if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_8_Homogeneous_departure_oper) 
                {
                // Sloshing
                bool tankForLiquidInOtherTank = false;
                // Both tank flags start false; Get_Compartment_Loads sets them for the current and
                // adjacent sides.
                bool adjTankForLiquidInOtherTank = false;
                Calculate_Hull_Girder_Bending_Stress44b2f014_21e6_4e96_bd91_0a04a3ce7d14(
                ref Ship
                , ref M_sw
                , ref M_wv_LC
                , ref M_wh_LC
                , ref z_N
                , ref I_y
                , ref I_z
                , ref loadCase
                , ref I_omega
                , ref M_sig_st
                , ref factor_sig_st
                , ref prPlate
                , ref prEPP
                , ref sigma_hg
                , ref sigma_st
                , ref sigma_wt_LC
                , ref C_ht
                , Service
                );

                // Loads and tank flags for both sides are fetched using the compartments found by
                // Get_Compartments.
                Get_Compartment_Loads23f15fb4_374d_4fdb_a417_f06a77916a83(
                ref loadingCondition
                , ref curCompData
                , ref adjCompData
                , ref curCompLoad
                , ref adjCompLoad
                , ref tankForLiquidInOtherTank
                , ref adjTankForLiquidInOtherTank
                , Service
                );

                // The current side is checked when it has a load and is either a liquid tank or
                // one of the tank load types flagged above.
                if (curCompLoad != null && (curCompData.IsTankForLiquid | tankForLiquidInOtherTank))
                {
                // eppPressureData is scoped to this branch, so the adjacent-side branch below
                // declares its own.
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData = null;

                // Current-side sloshing: the current compartment's data and load are passed as the
                // compartment the sub-model evaluates.
                Call_CCalneFen_SloshingPressureTaskModel_19000151e42222_d6e0_4ff4_8b5e_30aa0a204feb(
                ref Ship
                , ref loadingCondition
                , ref loadCase
                , ref loadScenario
                , ref a_x
                , ref a_y
                , ref a_z
                , ref x_0
                , ref y_0
                , ref z_0
                , ref p_s_tot
                , ref p_d_tot
                , ref p_tot
                , ref p_ls
                , ref p_ST
                , ref p_displayString
                , ref designLoadSet
                , ref pressureFromOneSideOnly
                , ref AC
                , ref XPositionInm
                , ref curCompData
                , ref curCompLoad
                , ref pcLocalScantlings
                , ref pressureActingOnPlate
                , Service
                );

                // Plotting runs between the sloshing and the local-requirements call and reads the
                // same p_tot and designLoadSet, so the plotted value is the one handed to the
                // requirements.
                Set_pressure_data_for_plotting(
                ref loadingCondition
                , ref loadCase
                , ref prCrossSection
                , ref prEPP
                , ref p_tot
                , ref designLoadSet
                , ref newPressureData
                , ref eppPressureData
                , Service
                );
                // sigma_hg here is the sloshing-path stress computed at the top of this branch.
                Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_190001(
                ref Ship
                , ref M_sw
                , ref M_wv_LC
                , ref M_wh_LC
                , ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref loadScenario
                , ref sagHog
                , ref M_sig_st
                , ref M_sig_wt_LC
                , ref M_st
                , ref iWhichAcceptanceCriteria
                , ref sigma_hg
                , ref a_x
                , ref a_y
                , ref a_z
                , ref x_0
                , ref y_0
                , ref z_0
                , ref p_s_tot
                , ref p_d_tot
                , ref p_tot
                , ref p_ls
                , ref p_ST
                , ref p_displayString
                , ref designLoadSet
                , ref pressureFromOneSideOnly
                , ref draught
                , ref p_position
                , ref AC
                , ref pcEPP
                , ref tierNo
                , ref panelPlate
                , Service
                );
                }
                // The adjacent side is checked only when it has a load that IsSameCompartmentLoad
                // does not report as the current side's, so a compartment on both sides of the EPP
                // gets one sloshing check, not two. Its results overwrite the pressure locals left
                // by the current-side check.
                if (adjCompLoad != null && adjCompLoad.IsSameCompartmentLoad(curCompLoad) == false && (adjCompData.IsTankForLiquid | adjTankForLiquidInOtherTank))
                {
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData = null;

                // Adjacent-side sloshing writes into the same pressure locals, so from here on
                // they hold the adjacent compartment's values.
                Call_CCalneFen_SloshingPressureTaskModel_190001a0c6c745_ab78_470d_810a_602ec84e8b96(
                ref Ship
                , ref loadingCondition
                , ref loadCase
                , ref loadScenario
                , ref a_x
                , ref a_y
                , ref a_z
                , ref x_0
                , ref y_0
                , ref z_0
                , ref p_s_tot
                , ref p_d_tot
                , ref p_tot
                , ref p_ls
                , ref p_ST
                , ref p_displayString
                , ref designLoadSet
                , ref pressureFromOneSideOnly
                , ref AC
                , ref XPositionInm
                , ref pressureActingOnPlate
                , ref pcLocalScantlings
                , ref adjCompData
                , ref adjCompLoad
                , Service
                );

                // The reversing plot variant is used for the adjacent side.
                Set_pressure_data_for_plottingdfb526fb_5421_48cc_baa5_c21507b14d63(
                ref loadingCondition
                , ref loadCase
                , ref prCrossSection
                , ref prEPP
                , ref p_tot
                , ref designLoadSet
                , ref newPressureData
                , ref eppPressureData
                , Service
                );
                // Local requirements are checked against the adjacent-side sloshing pressure.
                Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_190001e6278031_e0f6_40ef_919e_63056b189aa1(
                ref Ship
                , ref M_sw
                , ref M_wv_LC
                , ref M_wh_LC
                , ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref loadScenario
                , ref sagHog
                , ref M_sig_st
                , ref M_sig_wt_LC
                , ref M_st
                , ref iWhichAcceptanceCriteria
                , ref sigma_hg
                , ref a_x
                , ref a_y
                , ref a_z
                , ref x_0
                , ref y_0
                , ref z_0
                , ref p_s_tot
                , ref p_d_tot
                , ref p_tot
                , ref p_ls
                , ref p_ST
                , ref p_displayString
                , ref designLoadSet
                , ref pressureFromOneSideOnly
                , ref draught
                , ref p_position
                , ref AC
                , ref pcEPP
                , ref panelPlate
                , ref tierNo
                , Service
                );
                }
                }
                // for All Types of Bulkheads 

                if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_10_All_Types_of_Bulkheads || (bowImpactApplicable && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_13_Bow_impact_loads_lightship_conditio && loadCase == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRH_LC_23_Bow_impact_loads) || (bowImpactApplicable && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_16_Bow_impact_loads_SeaSide_conditio && loadCase == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRH_LC_23_Bow_impact_loads))
                {

                // Bow impact runs for scenario 10, All_Types_of_Bulkheads, whatever
                // bowImpactApplicable says, and for load case 23 in either bow-impact scenario
                // only when bowImpactApplicable is true.
                Call_CCalneFen_PrescriptiveCalculationsPlatesBowImpactTaskModel_190001(
                ref Ship
                , ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref sagHog
                , ref HSRCommon
                , ref ErrorList
                , ref prPlate
                , ref flareAngleWarningAdded
                , ref prEPP
                , ref curCompData
                , ref adjCompData
                , ref prPanel
                , ref rlsdef
                , ref HSRDesignLoads
                , Service
                );
                }

                if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_9_Bottom_Slamming)
                {

                // Bottom slamming depends only on scenario 9, Bottom_Slamming, with no
                // applicability flag.
                Call_CCalneFen_PrescriptiveCalculationsPlatesBottomSlammingTaskModel_190001(
                ref Ship
                , ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref sagHog
                , ref prPlate
                , ref prEPP
                , ref curCompData
                , ref adjCompData
                , ref prPanel
                , ref rlsdef
                , Service
                );
                }

                if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_11_Stern_Slamming || (sternSlammingApplicable && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_13_Bow_impact_loads_lightship_conditio && loadCase == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRH_LC_23_Bow_impact_loads) || (sternSlammingApplicable && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_16_Bow_impact_loads_SeaSide_conditio && loadCase == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRH_LC_23_Bow_impact_loads))
                {

                // Stern slamming follows the bow-impact pattern: scenario 11 always, and load case
                // 23 in either bow-impact scenario only when sternSlammingApplicable is true.
                Call_CCalneFen_PrescriptiveCalculationsPlatesSternSlammingTaskModel_190001(
                ref Ship
                , ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref sagHog
                , ref HSRCommon
                , ref prPlate
                , ref prEPP
                , ref curCompData
                , ref adjCompData
                , ref prPanel
                , ref rlsdef
                , Service
                );
                }

                if (prPlate.IsBottom && Ship.ApplicableRules.IsNAABSA)
                {

                // Bottom plates on ships with IsNAABSA get one more local-requirements check with
                // the fixed NAABSA pressure; it runs for every scenario that reaches this point,
                // after any sloshing, impact or slamming step.
                Set_variables_for_NAABSA(
                ref Ship
                , ref p_s_tot
                , ref p_d_tot
                , ref p_tot
                , ref designLoadSet
                , ref AC
                , Service
                );

                // The pressure locals hold the NAABSA set here, while draught, accelerations and
                // the reference point are whatever earlier steps left.
                Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_19000193c44c90_e8ed_4f1d_8b06_8337f08076dd(
                ref Ship
                , ref M_sw
                , ref M_wv_LC
                , ref M_wh_LC
                , ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref loadScenario
                , ref sagHog
                , ref M_sig_st
                , ref M_sig_wt_LC
                , ref M_st
                , ref iWhichAcceptanceCriteria
                , ref sigma_hg
                , ref a_x
                , ref a_y
                , ref a_z
                , ref x_0
                , ref y_0
                , ref z_0
                , ref p_s_tot
                , ref p_d_tot
                , ref p_tot
                , ref p_ls
                , ref p_ST
                , ref p_displayString
                , ref designLoadSet
                , ref pressureFromOneSideOnly
                , ref draught
                , ref p_position
                , ref AC
                , ref pcEPP
                , ref tierNo
                , ref panelPlate
                , Service
                );
                }
                }
                }

                // Loads from cargo and ballast in the compartment 'special-strength' 

                {

                // The special-strength block runs for plates not marked
                // IsIndependentTankScantling, and for all plates when RuleEdition is at least
                // 202207. Unlike the normal-strength block it has no dry-cargo condition.
                if (prPlate.IsIndependentTankScantling == false || Ship.ApplicableRules.RuleEdition >= 202207)
                {
                // Internal loads 

                if (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_8_Homogeneous_departure_oper && loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_9_Bottom_Slamming && loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_10_All_Types_of_Bulkheads && loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_11_Stern_Slamming)
                {

                // Together with the scenario test just above, this skips scenarios 8, 9, 10 and 11
                // and load case 23 under either bow-impact scenario, so the sloshing, slamming and
                // bow-impact cases of the block above run neither buckling nor yielding; other
                // load cases of the bow-impact scenarios still reach them.
                if (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_13_Bow_impact_loads_lightship_conditio || loadCase != GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRH_LC_23_Bow_impact_loads)
                {

                if (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_16_Bow_impact_loads_SeaSide_conditio || loadCase != GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRH_LC_23_Bow_impact_loads)
                {

                // When either side is external, buckling runs unless the scenario is
                // HeelingThrust, SeaSideSuper or HeelingThrustElastic; when neither side is
                // external, the second wrapper runs for every scenario that got this far.
                if (curCompData.IsExternal || adjCompData.IsExternal)
                {
                if (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_4_HeelingThrust && loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_6_SeaSideSuper && loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CSRH_Scenario_18_HeelingThrustElastic)
                {

                Call_CCalneFen_BucklingPlateTaskModel_190001(
                ref Ship
                , ref M_sw
                , ref M_wv_LC
                , ref M_wh_LC
                , ref z_N
                , ref I_y
                , ref I_z
                , ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref loadScenario
                , ref sagHog
                , ref Q_sw_pos
                , ref Q_sw_neg
                , ref Q_wv_LC
                , ref deltaQ_mdf
                , ref I_t
                , ref I_omega
                , ref M_sig_st
                , ref M_tau_st
                , ref M_sig_wt_LC
                , ref M_tau_wt_LC
                , ref stressComb2FactorSig
                , ref stressComb1FactorTau
                , ref factor_sig_st
                , ref factor_tau_st
                , ref M_st
                , ref prPlate
                , ref prEPP
                , Service
                );
                }
                }
                else
                {

                // Reached only when neither compartment is external.
                Call_CCalneFen_BucklingPlateTaskModel_1900016c2a0583_4a1a_47df_946a_b7554044043e(
                ref Ship
                , ref M_sw
                , ref M_wv_LC
                , ref M_wh_LC
                , ref z_N
                , ref I_y
                , ref I_z
                , ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref loadScenario
                , ref sagHog
                , ref Q_sw_pos
                , ref Q_sw_neg
                , ref Q_wv_LC
                , ref deltaQ_mdf
                , ref I_t
                , ref I_omega
                , ref M_sig_st
                , ref M_tau_st
                , ref M_sig_wt_LC
                , ref M_tau_wt_LC
                , ref stressComb2FactorSig
                , ref stressComb1FactorTau
                , ref factor_sig_st
                , ref factor_tau_st
                , ref M_st
                , ref prPlate
                , ref prEPP
                , Service
                );
                }

                // yieldingCalcApplicable is a single input for the whole run, so the yielding path
                // is either taken or skipped for every EPP alike.
                if (yieldingCalcApplicable)
                {
                // The yielding-path locals are declared inside this branch, so they start from
                // zero or null for each EPP.
                double level = 0;
                int increasedTier = 0;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP = null;
                GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos = default;
                GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos = default;
                double ZPosInmm = 0;
                double YPosInmm = 0;
                double y_l = 0;
                double z_l = 0;
                bool isWaterTight = false;
                bool isCollisionBulkhead = false;
                bool isStiffener = false;
                double hIB = 0;
                double slope = 0;
                double z = 0;
                bool isExternal = false;
                RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType locHSRDesignLoads = null;
                bool WeatherDeckCargo = false;
                double factor = 0;
                double CargoLoad = 0;
                double P_position = 0;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps eppPressureData_Ps = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd eppPressureData_Pd = null;

                // This version adds the dynamic warping term, and its sigma_hg is the value every
                // later call on the yielding path receives.
                Calculate_Hull_Girder_Bending_Stressc093c420_3cff_437a_8fdb_d8ddd95b5a31(
                ref Ship
                , ref M_sw
                , ref M_wv_LC
                , ref M_wh_LC
                , ref z_N
                , ref I_y
                , ref I_z
                , ref loadingCondition
                , ref loadCase
                , ref I_omega
                , ref M_sig_st
                , ref M_sig_wt_LC
                , ref factor_sig_st
                , ref prPlate
                , ref prEPP
                , ref sigma_hg
                , ref sigma_st
                , ref sigma_wt_LC
                , ref C_ht
                , Service
                );

                // Loads are fetched again, replacing any found on the sloshing branch; either may
                // come back null.
                Get_Compartment_Loads3b11fce3_5de9_4820_8e9d_bbddb3f6b4cb(
                ref loadingCondition
                , ref curCompData
                , ref adjCompData
                , ref curCompLoad
                , ref adjCompLoad
                , Service
                );

                // Tier data is set before the steel-coil and design-load steps, so they receive
                // HSRDesignLoads with this EPP's TierNo and b1.
                Get_superstructure_data(
                ref Ship
                , ref prCrossSection
                , ref prPlate
                , ref prEPP
                , ref prPanel
                , ref tierNo
                , ref HSRDesignLoads
                , ref increasedTier
                , ref level
                , Service
                );

                // The positions fetched here feed Initialize_variables and the deck pressure call
                // further down.
                Get_Position(
                ref prEPP
                , ref prLCP
                , ref level2Pos
                , ref level1Pos
                , ref ZPosInmm
                , ref YPosInmm
                , Service
                );
                // A steel-coil load on the current side is checked with its own design load set
                // and criteria, before and apart from the design load sets below.
                if (curCompLoad != null && curCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.CSRH_STEELCOIL)
                {
                OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel = null;
                OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate = null;

                Design_Load_Setcd0df216_cb56_465c_b5b4_4f5bf8c33c11(
                ref loadScenario
                , ref prPlate
                , ref prEPP
                , ref designLoadSet
                , ref AC
                , ref pcRectPanel
                , ref pcPlate
                , Service
                );
                // These four locals carry Ship, the current load, the current compartment data and
                // prCSDimensions into the call and are copied back afterwards, so any replacement
                // the sub-model makes reaches the working values.
                GALDALOR.Nauticus.Hull.Model.Ship theShip;
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad;
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment;
                RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions;
                theShip = Ship;
                compLoad = curCompLoad;
                theCompartment = curCompData;
                csDimensions = prCSDimensions;

                Call_CCalneFen_LocalRequirementsSteelCoilPlateTaskModel_190001(
                ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref loadScenario
                , ref sagHog
                , ref HSRCommon
                , ref sigma_hg
                , ref designLoadSet
                , ref draught
                , ref AC
                , ref rlsdef
                , ref HSRDesignLoads
                , ref pcRectPanel
                , ref pcPlate
                , ref theShip
                , ref compLoad
                , ref theCompartment
                , ref csDimensions
                , Service
                );
                Ship = theShip;
                curCompLoad = compLoad;
                curCompData = theCompartment;
                prCSDimensions = csDimensions;
                }
                // The adjacent side is checked on its own, even when it holds the same steel-coil
                // load as the current side.
                if (adjCompLoad != null && adjCompLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.CSRH_STEELCOIL)
                {
                OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel = null;
                OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate = null;

                Design_Load_Setee927630_2dfc_473c_81ee_6d1bafd426c7(
                ref loadScenario
                , ref prPlate
                , ref prEPP
                , ref designLoadSet
                , ref AC
                , ref pcPlate
                , ref pcRectPanel
                , Service
                );
                GALDALOR.Nauticus.Hull.Model.Ship theShip;
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad;
                GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment;
                RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions;
                theShip = Ship;
                compLoad = adjCompLoad;
                theCompartment = adjCompData;
                csDimensions = prCSDimensions;

                Call_CCalneFen_LocalRequirementsSteelCoilPlateTaskModel_1900017407d1c8_48c0_405d_bff3_f0e70780ed92(
                ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref loadScenario
                , ref sagHog
                , ref HSRCommon
                , ref sigma_hg
                , ref designLoadSet
                , ref draught
                , ref AC
                , ref rlsdef
                , ref HSRDesignLoads
                , ref pcPlate
                , ref pcRectPanel
                , ref csDimensions
                , ref theCompartment
                , ref compLoad
                , ref theShip
                , Service
                );
                Ship = theShip;
                adjCompLoad = compLoad;
                adjCompData = theCompartment;
                prCSDimensions = csDimensions;
                }

                // Needs level1Pos from Get_Position above; its y_l, z_l and flags feed the
                // design-load-sets call that follows.
                Initialize_variables27f804a0_f6ad_4f69_89a4_b9f91e6615bc(
                ref prCSDimensions
                , ref prEPP
                , ref HSRDesignLoads
                , ref level1Pos
                , ref y_l
                , ref z_l
                , ref isWaterTight
                , ref isCollisionBulkhead
                , ref isStiffener
                , ref hIB
                , ref slope
                , Service
                );

                {
                // designLoadSets2 and xAPmm carry designLoadSets and XPositionInmm into the call
                // and are copied back afterwards, so the loop walks whatever list the call leaves
                // and XPositionInmm takes whatever value xAPmm holds.
                RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets2;
                double xAPmm;
                designLoadSets2 = designLoadSets;
                xAPmm = XPositionInmm;

                Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_190001(
                ref loadingCondition
                , ref loadCase
                , ref loadScenario
                , ref HSRCommon
                , ref prCSDimensions
                , ref curCompData
                , ref adjCompData
                , ref curCompLoad
                , ref adjCompLoad
                , ref designLoadSets2
                , ref rlsdef
                , ref HSRDesignLoads
                , ref level2Pos
                , ref level1Pos
                , ref y_l
                , ref z_l
                , ref isWaterTight
                , ref isCollisionBulkhead
                , ref isStiffener
                , ref hIB
                , ref slope
                , ref Ship
                , ref xAPmm
                , Service
                );
                XPositionInmm = xAPmm;
                designLoadSets = designLoadSets2;
                }
                // Each design load set is checked in list order, and an empty list runs no
                // local-requirements call. The pressure locals are overwritten on every pass, so
                // after the loop they hold the last set's values.
                for (int iPressure = 0; iPressure < designLoadSets.Count; iPressure++)
                {
                RuleInterfaces.MELVENIX_RV5.DesignLoadSet curDesignLoadSet;
                curDesignLoadSet = designLoadSets[iPressure];

                Set_variablesc4128f0e_82b5_4d76_a9d4_97efc07ba3bc(
                ref a_x
                , ref a_y
                , ref a_z
                , ref x_0
                , ref y_0
                , ref z_0
                , ref p_s_tot
                , ref p_d_tot
                , ref p_tot
                , ref p_ls
                , ref p_ST
                , ref p_displayString
                , ref designLoadSet
                , ref draught
                , ref p_position
                , ref AC
                , ref curDesignLoadSet
                , Service
                );
                // Each check uses the set just loaded, together with sigma_hg from the
                // yielding-path stress and tierNo from Get_superstructure_data.
                Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_190001b0bc17c2_3bb1_4bce_8ad5_35bfa1736f36(
                ref Ship
                , ref M_sw
                , ref M_wv_LC
                , ref M_wh_LC
                , ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref loadScenario
                , ref sagHog
                , ref M_sig_st
                , ref M_sig_wt_LC
                , ref M_st
                , ref iWhichAcceptanceCriteria
                , ref sigma_hg
                , ref a_x
                , ref a_y
                , ref a_z
                , ref x_0
                , ref y_0
                , ref z_0
                , ref p_s_tot
                , ref p_d_tot
                , ref p_tot
                , ref p_ls
                , ref p_ST
                , ref p_displayString
                , ref designLoadSet
                , ref pressureFromOneSideOnly
                , ref draught
                , ref p_position
                , ref AC
                , ref pcEPP
                , ref panelPlate
                , ref tierNo
                , Service
                );
                }

                // The deck path starts after the design-load loop and clears p_ls, p_ST and
                // p_position left by it.
                Deck_Loads(
                ref prEPP
                , ref curCompData
                , ref adjCompData
                , ref p_ls
                , ref p_ST
                , ref p_position
                , ref z
                , ref isExternal
                , ref locHSRDesignLoads
                , Service
                );

                // WeatherDeckCargo must be set before the deck pressure call, which receives it by
                // ref.
                OSV_and_Weather_deck_for_cargo(
                ref Ship
                , ref prEPP
                , ref WeatherDeckCargo
                , Service
                );

                // ZPosInmm, set from the LCP by Get_Position, is cleared just before the deck
                // pressure call, so the sub-model receives 0 for it while z still carries the LCP
                // height divided by 1000.
                ZPosInmm = 0;
                // The main pressure locals go into the wrapper's _loc slots, and XPositionInmm is
                // passed where the wrapper names it xAPmm.
                Call_CCalneFen_PressureForDeckTaskModel_190001(
                ref Ship
                , ref loadingCondition
                , ref loadScenario
                , ref HSRCommon
                , ref a_z
                , ref x_0
                , ref y_0
                , ref p_displayString
                , ref designLoadSet
                , ref AC
                , ref rlsdef
                , ref level2Pos
                , ref level1Pos
                , ref ZPosInmm
                , ref YPosInmm
                , ref z
                , ref isExternal
                , ref locHSRDesignLoads
                , ref WeatherDeckCargo
                , ref p_tot
                , ref p_s_tot
                , ref p_d_tot
                , ref prScantling
                , ref p_position
                , ref XPositionInmm
                , Service
                );

                // Runs for every EPP on this path; the method itself decides whether to add the
                // OSV share and whether to plot.
                Weather_deck_load_for_OSV(
                ref Ship
                , ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref HSRCommon
                , ref prCrossSection
                , ref prEPP
                , ref p_s_tot
                , ref p_d_tot
                , ref p_tot
                , ref designLoadSet
                , ref p_s_tot_OSV
                , ref p_d_tot_OSV
                , ref p_tot_OSV
                , ref rlsdef
                , ref HSRDesignLoads
                , ref newPressureData
                , ref newPressureData_Ps
                , ref newPressureData_Pd
                , ref level2Pos
                , ref level1Pos
                , ref y_l
                , ref z_l
                , ref locHSRDesignLoads
                , ref factor
                , ref CargoLoad
                , ref P_position
                , ref eppPressureData
                , ref eppPressureData_Ps
                , ref eppPressureData_Pd
                , Service
                );

                // The deck pressure set, possibly raised by the OSV share, is checked here with
                // the draught, criteria and accelerations left by the deck sub-model or, if it
                // left them unchanged, by the last design load set.
                Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_19000197496403_3b70_4aaa_915d_44161cf29172(
                ref Ship
                , ref M_sw
                , ref M_wv_LC
                , ref M_wh_LC
                , ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref loadScenario
                , ref sagHog
                , ref M_sig_st
                , ref M_sig_wt_LC
                , ref M_st
                , ref iWhichAcceptanceCriteria
                , ref sigma_hg
                , ref a_x
                , ref a_y
                , ref a_z
                , ref x_0
                , ref y_0
                , ref z_0
                , ref p_s_tot
                , ref p_d_tot
                , ref p_tot
                , ref p_ls
                , ref p_ST
                , ref p_displayString
                , ref designLoadSet
                , ref pressureFromOneSideOnly
                , ref draught
                , ref p_position
                , ref AC
                , ref pcEPP
                , ref tierNo
                , ref panelPlate
                , Service
                );


                // Wheel loading is the last per-EPP check, for every EPP that reaches the yielding
                // path.
                Call_CCalneFen_PrescriptiveCalculationsPlatesWheelLoadingTaskModel_190001(
                ref Ship
                , ref M_sw
                , ref M_wv_LC
                , ref M_wh_LC
                , ref loadingCondition
                , ref XPositionInmm
                , ref loadCase
                , ref loadScenario
                , ref sagHog
                , ref HSRCommon
                , ref M_sig_st
                , ref M_sig_wt_LC
                , ref M_st
                , ref prEPP
                , ref sigma_hg
                , ref rlsdef
                , ref HSRDesignLoads
                , Service
                );

                // With IsRunningFromNEO set, the design load sets are evaluated again at the EPP's
                // start and end points to build plot results; none of the pressure locals used by
                // the checks above are passed to these steps.
                if (prCrossSection.IsRunningFromNEO)
                {
                double startY = 0;
                double startZ = 0;
                RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet startDesignLoadSets = null;
                double endY = 0;
                double endZ = 0;
                RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet endDesignLoadSets = null;
                List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData> eppPressureDataList = null;
                int iPressure = 0;
                List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd> eppPressureDataList_Pd = null;
                List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps> eppPressureDataList_Ps = null;
                List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_in> eppPressureDataList_Pd_in = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_in eppPressureData_Pd_in = null;
                List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_in> eppPressureDataList_Ps_in = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_in eppPressureData_Ps_in = null;
                List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_ex> eppPressureDataList_Pd_ex = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Pd_ex eppPressureData_Pd_ex = null;
                List<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_ex> eppPressureDataList_Ps_ex = null;
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData_Ps_ex eppPressureData_Ps_ex = null;

                // Each end gets an empty list, which the two design-load-sets calls below receive
                // by ref.
                Prepare_positions(
                ref prEPP
                , ref endZ
                , ref endDesignLoadSets
                , ref endY
                , ref startDesignLoadSets
                , ref startY
                , ref startZ
                , Service
                );
                // ship2 and xAPmm2, and ship3 and xAPmm3 below, carry Ship and XPositionInmm
                // through each call and copy them back, as on the load-point call above.
                GALDALOR.Nauticus.Hull.Model.Ship ship2;
                double xAPmm2;
                ship2 = Ship;
                xAPmm2 = XPositionInmm;

                // Start point: startY and startZ take the place of y_l and z_l, and every other
                // input is the same as for the load-point call.
                Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_19000180b61af8_20f9_434f_862a_10bd3c5250e0(
                ref loadingCondition
                , ref loadCase
                , ref loadScenario
                , ref HSRCommon
                , ref prCSDimensions
                , ref curCompData
                , ref adjCompData
                , ref curCompLoad
                , ref adjCompLoad
                , ref startDesignLoadSets
                , ref rlsdef
                , ref HSRDesignLoads
                , ref level2Pos
                , ref level1Pos
                , ref startY
                , ref startZ
                , ref isWaterTight
                , ref isCollisionBulkhead
                , ref isStiffener
                , ref hIB
                , ref slope
                , ref ship2
                , ref xAPmm2
                , Service
                );
                Ship = ship2;
                XPositionInmm = xAPmm2;
                GALDALOR.Nauticus.Hull.Model.Ship ship3;
                double xAPmm3;
                ship3 = Ship;
                xAPmm3 = XPositionInmm;

                // End point: the same as the start call with endY, endZ and its own list.
                Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_190001ac3d96ef_a9f4_4cd8_8862_12126345e5c3(
                ref loadingCondition
                , ref loadCase
                , ref loadScenario
                , ref HSRCommon
                , ref prCSDimensions
                , ref curCompData
                , ref adjCompData
                , ref curCompLoad
                , ref adjCompLoad
                , ref endDesignLoadSets
                , ref rlsdef
                , ref HSRDesignLoads
                , ref level2Pos
                , ref level1Pos
                , ref endY
                , ref endZ
                , ref isWaterTight
                , ref isCollisionBulkhead
                , ref isStiffener
                , ref hIB
                , ref slope
                , ref xAPmm3
                , ref ship3
                , Service
                );
                Ship = ship3;
                XPositionInmm = xAPmm3;

                // Plot results are built in three steps, totals with dynamic and static, then
                // internal, then external, each reading the two lists just filled and matching end
                // to start entries by index.
                Add_EPP_pressure_data_for_plot(
                ref loadingCondition
                , ref loadCase
                , ref prCrossSection
                , ref prEPP
                , ref p_tot
                , ref newPressureData
                , ref newPressureData_Ps
                , ref newPressureData_Pd
                , ref eppPressureData
                , ref eppPressureData_Ps
                , ref eppPressureData_Pd
                , ref eppPressureDataList
                , ref endDesignLoadSets
                , ref startDesignLoadSets
                , ref iPressure
                , ref eppPressureDataList_Pd
                , ref eppPressureDataList_Ps
                , Service
                );

                Add_EPP_internal_pressure_data_for_plot(
                ref loadingCondition
                , ref loadCase
                , ref prCrossSection
                , ref prEPP
                , ref newPressureData_Ps_in
                , ref newPressureData_Pd_in
                , ref endDesignLoadSets
                , ref startDesignLoadSets
                , ref iPressure
                , ref eppPressureDataList_Pd_in
                , ref eppPressureData_Pd_in
                , ref eppPressureDataList_Ps_in
                , ref eppPressureData_Ps_in
                , Service
                );

                Add_EPP_external_pressure_data_for_plot(
                ref loadingCondition
                , ref loadCase
                , ref prCrossSection
                , ref prEPP
                , ref newPressureData_Ps_ex
                , ref newPressureData_Pd_ex
                , ref endDesignLoadSets
                , ref startDesignLoadSets
                , ref iPressure
                , ref eppPressureDataList_Pd_ex
                , ref eppPressureData_Pd_ex
                , ref eppPressureDataList_Ps_ex
                , ref eppPressureData_Ps_ex
                , Service
                );
                }
                }
                }
                }
                }
                }
                }
                }
                });
                }
                });
                // The write-back happens once, after both Parallel.For loops have returned, so the
                // caller receives the final values of the shared locals; inputs that no step
                // replaces come back as they went in.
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
                I_tParam = I_t;
                I_omegaParam = I_omega;
                M_sig_stParam = M_sig_st;
                M_tau_stParam = M_tau_st;
                M_sig_wt_LCParam = M_sig_wt_LC;
                M_tau_wt_LCParam = M_tau_wt_LC;
                stressComb2FactorSigParam = stressComb2FactorSig;
                stressComb1FactorTauParam = stressComb1FactorTau;
                factor_sig_stParam = factor_sig_st;
                factor_tau_stParam = factor_tau_st;
                yieldingCalcApplicableParam = yieldingCalcApplicable;
                M_stParam = M_st;
                prCSDimensionsParam = prCSDimensions;
                prCrossSectionParam = prCrossSection;
                bowImpactApplicableParam = bowImpactApplicable;
                sternSlammingApplicableParam = sternSlammingApplicable;
                ErrorListParam = ErrorList;
                iWhichAcceptanceCriteriaParam = iWhichAcceptanceCriteria;
        return true;
        }
    }
}
