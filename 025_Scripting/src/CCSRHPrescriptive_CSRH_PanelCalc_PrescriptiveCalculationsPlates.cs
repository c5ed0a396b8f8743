/*
 * Computes prescriptive plate requirements for every rect panel of a structure part under one
 * loading condition, load case and load scenario. RunLinkCompiled walks the plates in parallel and
 * each plate's rect panels in order. For each panel it resets working values, copies the scenario
 * and design-load inputs, finds the current and adjacent compartments and their loads, then either
 * runs the sloshing model for each side or computes both sides' pressures with CalculatePressure.
 * Selection steps then pick sea, internal, difference, bulk or ballast pressures, and each pick is
 * passed to LocalRequirementsPlateTaskModel. All step methods exchange data only through ref
 * parameters and return true.
 */
using System;
using System.Threading.Tasks;
using GALDALOR.BRIX.Rules;
using RuleInterfaces.CSRH;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Allegro.TaskExecution;
using Collection = System.Collections.Generic;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
namespace Scripting
{
    /// <summary>
    /// Holds only static members: small step methods that each fill or adjust a few ref variables,
    /// thin wrappers that forward to other task models, and RunLinkCompiled, which declares the
    /// working variables and calls the steps in a fixed order. None of the step methods keeps state
    /// of its own. Anything a step produces reaches the next step only through the locals that
    /// RunLinkCompiled passes by ref, or through properties written on the panel object such as
    /// PressurePlotSide.
    /// </summary>
    public class CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsPlates : TaskDiagramBase
    {
       /// <summary>
       /// Returns AllRuleBases.Instance on every read. The design-load-set steps call
       /// DesignLoadSet_OK through this property rather than holding their own reference, so every
       /// step and every parallel iteration goes through the same instance.
       /// </summary>
       public static AllRuleBases Rules
       {
          get {
              return AllRuleBases.Instance;
          }
       }

       /// <summary>
       /// Runs once per RunLinkCompiled call, before the parallel loop starts. It fixes sagHog to
       /// Sag and ShellPlateDividedByMFTB to false. sagHog is then handed to every
       /// LocalRequirements call for every panel, and the flag is read by the Initialize_EPP step.
       /// The Service argument is accepted but not used here.
       /// </summary>
       public static bool Variables_used_in_cs_calc(ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref bool ShellPlateDividedByMFTB, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          sagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag;
          ShellPlateDividedByMFTB = false;

          return true;
       }

       /// <summary>
       /// Runs once per plate, before that plate's rect panels are visited, so every panel of the
       /// plate shares these two outputs. pcPanel is later used by the exposed-deck coordinate step
       /// to locate the point at maximum y. superPartOfShell is passed unchanged to both
       /// CalculatePressure calls, for the current and the adjacent side.
       /// </summary>
       public static bool Get_prPanel2327ed76_0e35_415a_9a66_d04112f666f9(ref bool superPartOfShell, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          pcPanel = pcPlate.PcPanel;
          superPartOfShell = pcPlate.PlateIsSuperstructurePartOfShell;

          return true;
       }

       /// <summary>
       /// Resets the per-panel working set so nothing carries over from an earlier panel on the
       /// same thread. Compartment data, loads and rlsdef become null, and every pressure,
       /// acceleration and reference coordinate becomes zero. The display and design-load-set
       /// strings become empty, and pressureData gets a fresh PressureData object for
       /// CalculatePressure to fill. The method also derives the few values the panel needs from
       /// its inputs.
       /// </summary>
       public static bool Variables5d900881_d799_4b41_a7c6_204c5be4ba26(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_s_red_cur, ref double p_s_red_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref string p_displayString, ref string designLoadSet, ref double draught, ref double XPositionInm, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOnPlate, ref bool pressureFromOneSideOnly, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea, ref bool isTransverselyStiffenedBildePlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          curCompData = null;
          adjCompData = null;
          curCompLoad = null;
          adjCompLoad = null;
          rlsdef = null;
          sigma_hg = 0;
          a_x = 0;
          a_y = 0;
          a_z = 0;
          x_0 = 0;
          y_0 = 0;
          z_0 = 0;
          p_s_cur = 0;
          p_s_adj = 0;
          p_d_cur = 0;
          p_d_adj = 0;
          p_s_red_cur = 0;
          p_s_red_adj = 0;
          p_tot_cur = 0;
          p_tot_adj = 0;
          p_tot = 0;
          pressureData = new RuleInterfaces.CSRH.PressureData();
          p_displayString = "";
          designLoadSet = "";
          // The draught starts at the loading condition's TlcMid. The static pressure-difference
          // step may lower it to a quarter of the ship's T for one requirements call, and the
          // Reset_draught step puts TlcMid back afterwards.
          draught = loadingCondition.TlcMid;
          // Converts the shared position from millimetres to metres for the sloshing model. For
          // example, 125000 becomes 125.0. XPositionInmm itself is left unchanged, because the
          // requirements and pressure calls still take the millimetre value.
          XPositionInm = XPositionInmm / 1000.0;
          pressureActingOnPlate = RuleInterfaces.CSRH.EnumPressureActingOn.Position;
          pressureFromOneSideOnly = true;
          // The rect panel itself becomes the scantlings object, since an IPcRectPanel is
          // assignable to IPcLocalScantlings here. Through this variable the sloshing model
          // receives the same panel that the requirements model gets as pcEPP.
          pcScantling = pcEPP;
          vesselArea = GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.AreaForward; 
          isTransverselyStiffenedBildePlate = false;
          // Both flags must hold. A bilge panel that is not transversely stiffened, or a
          // transversely stiffened panel that is not bilge, leaves the value false as set just
          // above.
          if (pcEPP.IsBilge && pcEPP.IsTransverselyStiffened)
          {
             isTransverselyStiffenedBildePlate = true;
          }

          return true;
       }

       /// <summary>
       /// Leaves the output at 0.0 unless the panel's Level1Position is Transom. For a transom
       /// panel it asks the structure part for the side-shell y at the height of the panel's load
       /// calculation point. The Z of that point is divided by 1000 first; for example, a Z of 8500
       /// is passed as 8.5. The result feeds both CalculatePressure calls.
       /// </summary>
       public static bool YAtSideShellAtLCPZ_for_transom9505ae4b_ac3d_418f_acd3_3e267b5c295e(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref double YAtSideShellAtLCPZ, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          YAtSideShellAtLCPZ = 0.0;
          if (pcEPP.Level1Position == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Transom)
          {
             YAtSideShellAtLCPZ = pcStructurePart.GetYAtSideShell(pcEPP.PcLCP.pcPosition.Z / 1000.0);
          }

          return true;
       }

       /// <summary>
       /// Builds a new RLOAD_SCENARIO and a new HSRDesignLoadsType for the panel and copies the
       /// inputs into them field by field. Each panel therefore edits its own objects: the
       /// exposed-deck step may overwrite y_dc and z_dc, and that change stays with this panel
       /// instead of reaching the caller's HSRDesignLoads_in or other panels running on other
       /// threads. The loadScenario argument is not read.
       /// </summary>
       public static bool Copy_rlsdef_in_and_HSRDesignLoads_ine382e885_12e6_43a6_9831_891ea541d9d7(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef_in, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads_in, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          // Each scenario field is assigned by name from the same-named field of rlsdef_in. A
          // field added to RLOAD_SCENARIO but not listed below keeps whatever value the
          // parameterless constructor gives it.
          rlsdef = new RuleInterfaces.CSRH.RLOAD_SCENARIO();
          rlsdef.first_item = rlsdef_in.first_item; ;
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
          // displacement and waterPlaneArea are copied only when the ship's applicable rules
          // report IsCsr_IACS. Otherwise both keep the values of a freshly constructed
          // RLOAD_SCENARIO, not the values held in rlsdef_in.
          if (Ship.ApplicableRules.IsCsr_IACS)
          {
             rlsdef.displacement = rlsdef_in.displacement;
             rlsdef.waterPlaneArea = rlsdef_in.waterPlaneArea;
          }

          // The same rule holds here as for rlsdef: only the fields listed are carried over from
          // HSRDesignLoads_in, and any other field keeps its constructor default. Array- or
          // object-typed members such as shedderArr are assigned as references, not rebuilt.
          HSRDesignLoads = new RuleInterfaces.CSRH.HSRDesignLoadsType();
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
       /// Writes the main-frame tripping-bracket flag onto the panel object. Only panels reporting
       /// IsTransFramedEPPofSingleSideBC take the computed ShellPlateDividedByMFTB value; all other
       /// panels get false. Because Variables_used_in_cs_calc sets that value to false, both
       /// branches currently store false.
       /// </summary>
       public static bool Initialize_EPPb6f697a3_b2a7_4cac_b10b_bfafcb5178f3(ref bool ShellPlateDividedByMFTB, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          if (pcEPP.IsTransFramedEPPofSingleSideBC)
          {
             pcEPP.IsShellPlateDividedByMainFrameTrippingBrackets = ShellPlateDividedByMFTB;
          }
          else
          {
             pcEPP.IsShellPlateDividedByMainFrameTrippingBrackets = false;
          }

          return true;
       }

       /// <summary>
       /// Acts only on exposed-deck panels. It asks the parent panel for the y and z at its maximum
       /// y for the panel's level positions. The per-panel deck-corner coordinates are replaced
       /// only when the new z differs from the stored z_dc by more than 500 in either direction.
       /// For example, with z_dc at 20000, a zSide of 20300 keeps the stored pair, while 21000
       /// replaces both y_dc and z_dc. ySide and zSide are written out by GetZatMaxY even when no
       /// replacement happens.
       /// </summary>
       public static bool Update_co_ordinates_at_side_of_exposed_deckec873562_1ff4_4ecd_bafc_3e2d0fb96d6f(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref double ySide, ref double zSide, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          if (pcEPP.IsExposedDeck)
          {
             pcPanel.GetZatMaxY(pcEPP.Level1Position, pcEPP.Level2Position, out ySide, out zSide);
             if (Math.Abs(zSide - HSRDesignLoads.z_dc) > 500)
             {
                HSRDesignLoads.y_dc = ySide;
                HSRDesignLoads.z_dc = zSide;
             }
          }

          return true;
       }

       /// <summary>
       /// Resolves the compartments on both faces of the panel and maps each to CSRH compartment
       /// data through Ship.Compartments. When the structure part is symmetric, the panel lies on
       /// the centre line and both faces resolve to the same compartment, the adjacent data is
       /// replaced by that compartment's mirrored data. Without this, the two sides would describe
       /// one compartment twice.
       /// </summary>
       public static bool Get_Compartments957adf43_5b48_40cd_ba9f_c3aa7429c94b(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          curCompartment = pcEPP.GetCurrentCsisCompartment();
          curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);

          adjCompartment = pcEPP.GetAdjacentCsisCompartment();
          adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(adjCompartment);

          if (pcStructurePart.IsSymmetric && pcEPP.IsOnCentreLineStrucure && curCompartment == adjCompartment)
          {
             adjCompData = Ship.Compartments.GetCSRHMirroredCompartmentDataFromCsisComp(adjCompartment); //get mirrored comp -data
          }

          return true;
       }

       /// <summary>
       /// Looks up the load that the loading condition assigns to each side's compartment data. The
       /// callers test both loads for null before using them, so a side with no load is carried as
       /// null rather than as a zero-pressure object.
       /// </summary>
       public static bool Get_Compartment_Loads410d3292_601c_45c5_a3f1_73653d65e00a(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
          adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);

          return true;
       }

       /// <summary>
       /// Forwards to the sloshing task model for the current compartment, reordering arguments to
       /// that model's signature. On return, the accelerations, reference point, static, dynamic
       /// and total pressures, display string and design load set hold the sloshing results that
       /// the following requirements call consumes.
       /// </summary>
       public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_19000197c69913_c472_43c3_83c6_21e30b853644(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double XPositionInm, ref bool pressureFromOneSideOnly, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartmentData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOn, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);

          return true;
       }

       /// <summary>
       /// Marks the result as plotted on the negative side. It is called after the current-side
       /// sloshing result and before the requirements call that reads it.
       /// </summary>
       public static bool Pressure_plot_side7617cdc3_e1da_48b0_a82f_5a8922d6157b(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          pcEPP.PressurePlotSide = -1;
          return true;
       }

       /// <summary>
       /// Forwards every working value to the local requirements model for the plate and panel. One
       /// panel may pass through several such wrappers, once for each pressure source selected, and
       /// each call sees whatever pressures, strings and draught the preceding selection step left.
       /// M_sw, M_wv_LC, M_wh_LC and sagHog come from RunLinkCompiled's outer scope.
       /// </summary>
       public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001e9e4e51a_5213_49bc_80f4_38acf44cc098(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

          return true;
       }

       /// <summary>
       /// Makes the same sloshing call as the current-side wrapper. Only its own parameter order
       /// differs: pressureActingOn, compartmentLoad and compartmentData come last. RunLinkCompiled
       /// uses it for the adjacent compartment, passing the adjacent data and load.
       /// </summary>
       public static bool Call_CCSRHPrescriptive_SloshingPressureTaskModel_190001d293357a_6086_4582_b2fd_e7911fde2412(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref string p_displayString, ref string designLoadSet, ref double XPositionInm, ref bool pressureFromOneSideOnly, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling, ref RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOn, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compartmentLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartmentData, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref designLoadSet, ref pressureActingOn, Service);

          return true;
       }

       /// <summary>
       /// Sets the positive plot side after the adjacent-side sloshing result, mirroring the -1 set
       /// for the current side.
       /// </summary>
       public static bool Pressure_plot_side3f1c509d_06b9_4e27_9872_0c0b16efc362(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          pcEPP.PressurePlotSide = 1;
          return true;
       }

       /// <summary>
       /// Identical forwarding to the local requirements model. It is reached only after
       /// adjacent-side sloshing, so the pressures it sees are those written by the second sloshing
       /// call.
       /// </summary>
       public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001e89466a3_b919_4f67_aa0f_9ac26cc6638d(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

          return true;
       }

       /// <summary>
       /// Does the same lookup as the sloshing-branch load step and is used on the non-sloshing
       /// branch before any pressure is computed. Either result may be null.
       /// </summary>
       public static bool Get_Compartment_Loadsc1cbc403_facd_48a7_906f_68debd15d0cc(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
          adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);

          return true;
       }

       /// <summary>
       /// Prepares the CalculatePressure inputs for the current side. The load point, both level
       /// positions and the plate slope come from the panel, watertightness is fixed to true, and
       /// isCurrentCompartment is set to true. That last flag is the value that tells the following
       /// calculation which side it is for.
       /// </summary>
       public static bool Pressure_current_compartment1d4b8721_98e3_437a_b3f9_8173b6c6b193(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref bool isWatertight, ref double slope, ref bool isCurrentCompartment, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          LCP = pcEPP.PcLCP;
          level1Pos = pcEPP.Level1Position;
          level2Pos = pcEPP.Level2Position;
          isWatertight = true;
          slope = pcEPP.PlateSlopeAngleInwardsAndUpwards;
          isCurrentCompartment = true;

          return true;
       }

       /// <summary>
       /// Forwards to CalculatePressure for the current compartment. It writes back static, dynamic
       /// and reduced static pressure, overwrites p_tot with the total, and may fill or replace
       /// pressureData. The *_curr_1 fields of pressureData are later copied into x_0, y_0, z_0 and
       /// the accelerations by the selection steps.
       /// </summary>
       public static bool Call_CCSRHPrescriptive_CalculatePressure_190001694c49e8_c82b_4342_b449_7e4a4e1235a2(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref bool superPartOfShell, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref double YAtSideShellAtLCPZ, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref bool isWatertight, ref double slope, ref bool isCurrentCompartment, ref double XPosInmm, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref double p_s, ref double p_d, ref double p_s_red, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);

          return true;
       }

       /// <summary>
       /// Identical setup to the current-side step except that isCurrentCompartment is false. Both
       /// sides are therefore evaluated at the same load point, level positions and slope, and
       /// differ only in compartment data, load and this flag.
       /// </summary>
       public static bool Pressure_adjacent_compartmentfb2835ac_9e17_4582_8107_73719f313210(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref bool isWatertight, ref double slope, ref bool isCurrentCompartment, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          LCP = pcEPP.PcLCP;
          level1Pos = pcEPP.Level1Position;
          level2Pos = pcEPP.Level2Position;
          isWatertight = true;
          slope = pcEPP.PlateSlopeAngleInwardsAndUpwards;
          isCurrentCompartment = false;

          return true;
       }

       /// <summary>
       /// Same CalculatePressure call as the current-side wrapper with its own parameter order. It
       /// is used for the adjacent side, and the selection steps read pressureData's *_adj_1 fields
       /// for its reference point and accelerations.
       /// </summary>
       public static bool Call_CCSRHPrescriptive_CalculatePressure_190001fa1f1cb1_9a25_4926_a4f4_db4f8c76b7a3(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref bool superPartOfShell, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double p_tot, ref RuleInterfaces.CSRH.PressureData pressureData, ref double YAtSideShellAtLCPZ, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref bool isWatertight, ref double slope, ref bool isCurrentCompartment, ref double p_s_red, ref double p_d, ref double p_s, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, ref double XPosInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_CalculatePressure.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPosInmm, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref prCSDimensions, ref compData, ref compLoad, ref isCurrentCompartment, ref pressureData, ref p_s, ref p_d, ref p_s_red, ref p_tot, ref YAtSideShellAtLCPZ, ref superPartOfShell, Service);

          return true;
       }

       /// <summary>
       /// Selects sea pressure as an external load. All outputs are cleared and the display string
       /// is set to None first. If the current compartment is external, its values become p_s_ex,
       /// p_d_ex and the totals, with plot side -1. Otherwise, if the adjacent side is external,
       /// its values are used with plot side +1. When both are external the current side wins.
       /// Reference point and accelerations stay zero for sea pressure.
       /// </summary>
       public static bool P___Sea_Pressureb12384ce_b9de_427d_8118_de23bc673eb5(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          p_s_tot = 0;
          p_d_tot = 0;
          p_tot = 0;
          p_s_in = 0;
          p_d_in = 0;
          p_s_ex = 0;
          p_d_ex = 0;
          p_displayString = "None";
          x_0 = 0;
          y_0 = 0;
          z_0 = 0;
          a_x = 0;
          a_y = 0;
          a_z = 0;

          if (curCompData.IsExternal)
          {
             p_s_ex = p_s_cur;
             p_d_ex = p_d_cur;
             p_s_tot = p_s_cur;
             p_d_tot = p_d_cur;
             p_tot = p_tot_cur;
             p_displayString = "Sea";
             pcEPP.PressurePlotSide = -1;

          }

          else if (adjCompData.IsExternal)
          {
             p_s_ex = p_s_adj;
             p_d_ex = p_d_adj;
             p_s_tot = p_s_adj;
             p_d_tot = p_d_adj;
             p_tot = p_tot_adj;
             p_displayString = "Sea";
             pcEPP.PressurePlotSide = 1;

          }

          return true;
       }

       /// <summary>
       /// Starts from "-" and assigns a set only when one side is external and the condition is
       /// DC1, BC_C, SEA_CSUa or SEA_AHSUb. Such a case gets SEA-2, upgraded to SEA-1 when the load
       /// case is dynamic. For example, a dynamic load case under BC_C yields SEA-1, while any
       /// other condition keeps "-" even next to the sea.
       /// </summary>
       public static bool Design_Load_Set4012a643_1ba9_4bbe_bd5a_e397a3b86e47(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref string designLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          designLoadSet = "-";
          if (curCompData.IsExternal || adjCompData.IsExternal)
          {
             if (loadingCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.DC1 || loadingCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.BC_C || loadingCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.SEA_CSUa || loadingCondition.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.SEA_AHSUb)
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
       /// Requirements call for the sea-pressure selection, so the internal side pressures (p_s_in,
       /// p_d_in) are zero and only the external pair and totals carry values.
       /// </summary>
       public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001f3a73282_8299_42e2_b794_94810e022398(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

          return true;
       }

       /// <summary>
       /// Selects the loaded side as internal pressure when the other side is sea. Everything is
       /// cleared first. If the current load exists and the adjacent side is external, current
       /// values, the *_curr_1 reference point and accelerations, and plot side -1 are used.
       /// Otherwise, if the adjacent load exists and the current side is external, adjacent values,
       /// *_adj_1 fields and plot side +1 are used. No sea pressure is subtracted here, unlike the
       /// pressure-difference step.
       /// </summary>
       public static bool P___Internal_Pressuredc5280da_b616_4eb2_8b34_c898ccdbc4a9(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref RuleInterfaces.CSRH.PressureData pressureData, ref string p_displayString, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          p_s_tot = 0;
          p_d_tot = 0;
          p_tot = 0;
          p_s_in = 0;
          p_d_in = 0;
          p_s_ex = 0;
          p_d_ex = 0;
          p_displayString = "None";
          x_0 = 0;
          y_0 = 0;
          z_0 = 0;
          a_x = 0;
          a_y = 0;
          a_z = 0;

          if (curCompLoad != null && adjCompData.IsExternal)
          {
             p_s_in = p_s_cur;
             p_d_in = p_d_cur;
             p_s_tot = p_s_cur;
             p_d_tot = p_d_cur;
             p_tot = p_tot_cur;
             p_displayString = curCompLoad.LoadTypeString;
             pcEPP.PressurePlotSide = -1;
             x_0 = pressureData.x0_curr_1;
             y_0 = pressureData.y0_curr_1;
             z_0 = pressureData.z0_curr_1;
             a_x = pressureData.a_x_curr_1;
             a_y = pressureData.a_y_curr_1;
             a_z = pressureData.a_z_curr_1;

          }

          else if (adjCompLoad != null && curCompData.IsExternal)
          {
             p_s_in = p_s_adj;
             p_d_in = p_d_adj;
             p_s_tot = p_s_adj;
             p_d_tot = p_d_adj;
             p_tot = p_tot_adj;
             p_displayString = adjCompLoad.LoadTypeString;
             pcEPP.PressurePlotSide = 1;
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
       /// Chooses the side with the same precedence as the internal-pressure step above and asks
       /// DesignLoadSet_OK for that side's load type, compartment type, dynamic flag, condition,
       /// scenario and density type. The seventh argument is false. The pressure-difference
       /// counterpart passes true, and that argument is the only one that differs between the two.
       /// </summary>
       public static bool Design_Load_Set04384ec5_55ba_4de7_bbdd_22607acf94f3(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null)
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
       /// Requirements call for the internal-pressure selection, used when either side carries oil
       /// cargo or the panel is an exposed deck.
       /// </summary>
       public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001d3792d7a_cf5e_4947_bd2f_55841b69b8c8(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

          return true;
       }

       /// <summary>
       /// Combines internal pressure from the loaded side with sea pressure on the external side
       /// subtracted. Unlike the other selection steps it does not clear the reference point and
       /// accelerations up front; each branch sets them. If neither side is external, the totals
       /// are zero and those six values keep what they held before.
       /// </summary>
       public static bool P___Pressure_Difference108198a1_4525_4ec8_95e5_bea5b32a8d12(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_s_red_cur, ref double p_s_red_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref RuleInterfaces.CSRH.PressureData pressureData, ref string p_displayString, ref double draught, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          p_s_tot = 0;
          p_d_tot = 0;
          p_tot = 0;
          p_s_in = 0;
          p_d_in = 0;
          p_s_ex = 0;
          p_d_ex = 0;
          p_displayString = "None";

          // Current side is the sea, so the adjacent load supplies the internal part and plot side
          // +1. With no adjacent load, the internal part stays zero and the reference point and
          // accelerations are zeroed.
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
                pcEPP.PressurePlotSide = 1;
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

             // Dynamic load cases subtract the full static, dynamic and total sea pressure. For
             // example, with p_s_adj 120, p_s_cur 30, p_d_adj 20 and p_d_cur 10, the results are
             // p_s_tot 90, p_d_tot 10, p_s_ex -30 and p_d_ex -10.
             if (loadingCondition.IsDynamicCondition(loadCase))
             {
                p_s_ex = -p_s_cur;
                p_d_ex = -p_d_cur;
                p_s_tot -= p_s_cur;
                p_d_tot -= p_d_cur;
                p_tot -= p_tot_cur;

             }

             else
             {
                // Static load cases subtract only the reduced static sea pressure, from both the
                // static total and the overall total, and leave the dynamic values untouched. For
                // example, with p_s_adj 120 and p_s_red_cur 40, the results are p_s_ex -40,
                // p_s_tot 80 and p_tot equal to p_tot_adj minus 40.
                p_s_ex = -p_s_red_cur;
                p_s_tot -= p_s_red_cur;
                p_tot -= p_s_red_cur;
                // Lowers the draught to a quarter of the ship's T for the following requirements
                // call; a T of 16 gives 4. RunLinkCompiled restores TlcMid with the Reset_draught
                // step right after that call, so later selections for the same panel see the
                // normal draught.
                draught = 0.25 * Ship.MainDimensions.T;

             }

             // Appends to whatever name was chosen. A loaded side gives its load type string
             // followed by -Sea, and no load gives None-Sea.
             p_displayString += "-Sea";

          }

          else
          {
             // Mirror case: the adjacent side is the sea, so the current load supplies the
             // internal part with plot side -1 and the *_curr_1 fields. The sea pressure
             // subtracted comes from the adjacent side.
             if (adjCompData.IsExternal)
             {
                if (curCompLoad != null)
                {
                   p_s_in = p_s_cur;
                   p_d_in = p_d_cur;
                   p_s_tot = p_s_cur;
                   p_d_tot = p_d_cur;
                   p_tot = p_tot_cur;
                   p_displayString = curCompLoad.LoadTypeString;
                   pcEPP.PressurePlotSide = -1;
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

                if (loadingCondition.IsDynamicCondition(loadCase))
                {
                   p_s_ex = -p_s_adj;
                   p_d_ex = -p_d_adj;
                   p_s_tot -= p_s_adj;
                   p_d_tot -= p_d_adj;
                   p_tot -= p_tot_adj;

                }

                else
                {
                   p_s_ex = -p_s_red_adj;
                   p_s_tot -= p_s_red_adj;
                   p_tot -= p_s_red_adj;
                   draught = 0.25 * Ship.MainDimensions.T;

                }

                p_displayString += "-Sea";

             }
          }

          return true;
       }

       /// <summary>
       /// Uses the pressure-difference precedence: an external current side takes the adjacent
       /// load, otherwise an external adjacent side takes the current load. DesignLoadSet_OK gets
       /// true as its seventh argument. With no load on the loaded side the set stays "-".
       /// </summary>
       public static bool Design_Load_Set462450ab_61c6_4f1c_b702_af2a10bbbd19(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null)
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
       /// Requirements call for the pressure-difference selection. It is the only one preceded by a
       /// possible draught change and followed by the Reset_draught step.
       /// </summary>
       public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001a3b5b6b7_06d1_4b14_93bc_5722177e0b6a(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

          return true;
       }

       /// <summary>
       /// Puts the draught back to the loading condition's TlcMid after a static
       /// pressure-difference call may have set it to a quarter of T.
       /// </summary>
       public static bool Reset_draught89788d56_768d_4464_9ae0_71192d995b02(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double draught, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          draught = loadingCondition.TlcMid;

          return true;
       }

       /// <summary>
       /// Selects bulk cargo pressure as internal pressure regardless of whether either side is
       /// external. It checks the current load first, with plot side -1 and *_curr_1 fields, then
       /// the adjacent load, with plot side +1 and *_adj_1 fields. If neither side holds bulk
       /// cargo, every output stays zero and the display is None.
       /// </summary>
       public static bool P___Bulk_Pressure59d88a66_a8f1_4870_91bc_d00f6bdc4e90(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref RuleInterfaces.CSRH.PressureData pressureData, ref string p_displayString, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          p_s_tot = 0;
          p_d_tot = 0;
          p_tot = 0;
          p_s_in = 0;
          p_d_in = 0;
          p_s_ex = 0;
          p_d_ex = 0;
          p_displayString = "None";
          x_0 = 0;
          y_0 = 0;
          z_0 = 0;
          a_x = 0;
          a_y = 0;
          a_z = 0;

          if (curCompLoad != null && curCompLoad.IsBulkCargoLoad)
          {
             p_s_in = p_s_cur;
             p_d_in = p_d_cur;
             p_s_tot = p_s_cur;
             p_d_tot = p_d_cur;
             p_tot = p_tot_cur;
             p_displayString = curCompLoad.LoadTypeString;
             pcEPP.PressurePlotSide = -1;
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
             pcEPP.PressurePlotSide = 1;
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
       /// Uses the same bulk-cargo precedence as the bulk pressure step, so the design load set
       /// always describes the side whose pressures were chosen. The seventh argument to
       /// DesignLoadSet_OK is false.
       /// </summary>
       public static bool Desin_Load_Set67dc1106_015b_490b_9c5d_4447c7cbeb96(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null)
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

       public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001af737e63_2f09_41ef_9114_47614a5ba08e(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

          return true;
       }

       /// <summary>
       /// Selects water-ballast pressure. A current ballast load is taken as is, while an adjacent
       /// ballast load is negated; for example, a p_s_adj of 50 gives p_s_in and p_s_tot of -50.
       /// This step sets no plot side and no reference point or accelerations, which stay zero from
       /// the reset at its start.
       /// </summary>
       public static bool P___Internal_Pressureb8a516c1_0c69_4c08_a6d4_7d424f8a8540(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_d_cur, ref double p_d_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          p_s_tot = 0;
          p_d_tot = 0;
          p_tot = 0;
          p_s_in = 0;
          p_d_in = 0;
          p_s_ex = 0;
          p_d_ex = 0;
          p_displayString = "None";
          x_0 = 0;
          y_0 = 0;
          z_0 = 0;
          a_x = 0;
          a_y = 0;
          a_z = 0;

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
       /// Same ballast precedence as the ballast pressure step: the current side is checked first
       /// and the adjacent side only if the current one does not qualify. The design load set comes
       /// from the chosen side's load and compartment type.
       /// </summary>
       public static bool Desin_Load_Set963141fd_85d1_46ac_9dae_ecbe0f7e73d0(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null)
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
       /// Requirements call for the ballast-pressure selection, reached only for static load cases.
       /// </summary>
       public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001e7e3ce6b_d316_4fb6_a5b2_db199becbb9f(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

          return true;
       }

       /// <summary>
       /// Used when neither side is external. It evaluates the current compartment only, and only
       /// when it has a load. The adjacent side gets its own step later.
       /// </summary>
       public static bool Design_Load_Set9af02277_f0e8_400e_842b_4a837d04c068(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref string designLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          designLoadSet = "-";
          if (curCompLoad != null)
          {
             Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
          }

          return true;
       }

       /// <summary>
       /// Takes the current compartment's pressures as internal pressure. The plot side is -1,
       /// flipped to +1 for centre-line structure. If the current load is null, everything stays
       /// zero with display None, but RunLinkCompiled only calls this when the load exists.
       /// </summary>
       public static bool P___Pressure_Current_Compartment420105e4_1073_4624_a578_34d24f5d63a7(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_d_cur, ref double p_tot_cur, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref RuleInterfaces.CSRH.PressureData pressureData, ref string p_displayString, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          p_s_tot = 0;
          p_d_tot = 0;
          p_tot = 0;
          p_s_in = 0;
          p_d_in = 0;
          p_s_ex = 0;
          p_d_ex = 0;
          p_displayString = "None";
          x_0 = 0;
          y_0 = 0;
          z_0 = 0;
          a_x = 0;
          a_y = 0;
          a_z = 0;

          if (curCompLoad != null)
          {
             p_s_in = p_s_cur;
             p_d_in = p_d_cur;
             p_s_tot = p_s_cur;
             p_d_tot = p_d_cur;
             p_tot = p_tot_cur;
             pcEPP.PressurePlotSide = -1;
             if (pcEPP.IsOnCentreLineStrucure)
             {
                pcEPP.PressurePlotSide = 1;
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
       /// Requirements call for the current compartment when neither side is external.
       /// </summary>
       public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001448b8e8f_751d_4a9e_9dee_a59732c9c6fb(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

          return true;
       }

       /// <summary>
       /// Counterpart of the current-only design-load step for the adjacent compartment; "-"
       /// remains when there is no adjacent load.
       /// </summary>
       public static bool Design_Load_Set876c27b0_5103_422d_b13c_1779308bf8ae(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref string designLoadSet, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          designLoadSet = "-";
          if (adjCompLoad != null)
          {
             Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSet);
          }

          return true;
       }

       /// <summary>
       /// Takes the adjacent compartment's pressures as internal pressure. The plot side is +1, or
       /// -1 on centre-line structure, which is the reverse of the current-side step, so the two
       /// sides of one panel plot apart.
       /// </summary>
       public static bool P___Pressure_Adjacent_Compartmentdb31c9cb_5ae6_493c_a169_19c569fadd0e(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_adj, ref double p_d_adj, ref double p_tot_adj, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref RuleInterfaces.CSRH.PressureData pressureData, ref string p_displayString, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          p_s_tot = 0;
          p_d_tot = 0;
          p_tot = 0;
          p_s_in = 0;
          p_d_in = 0;
          p_s_ex = 0;
          p_d_ex = 0;
          p_displayString = "None";
          x_0 = 0;
          y_0 = 0;
          z_0 = 0;
          a_x = 0;
          a_y = 0;
          a_z = 0;

          if (adjCompLoad != null)
          {
             p_s_in = p_s_adj;
             p_d_in = p_d_adj;
             p_s_tot = p_s_adj;
             p_d_tot = p_d_adj;
             p_tot = p_tot_adj;
             if (pcEPP.IsOnCentreLineStrucure)
             {
                pcEPP.PressurePlotSide = -1;
             }
             else
             {
                pcEPP.PressurePlotSide = 1;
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
       /// Requirements call for the adjacent compartment when neither side is external. It runs
       /// after the current-side call, so a panel with loads on both faces is evaluated twice.
       /// </summary>
       public static bool Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_1900012445b428_061e_4427_8ab0_664f8ed75a58(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_s_in, ref double p_d_in, ref double p_s_ex, ref double p_d_ex, ref string p_displayString, ref string designLoadSet, ref double draught, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructPart, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          CCSRHPrescriptive_LocalRequirementsPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructPart, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, Service);

          return true;
       }

       /// <summary>
       /// Entry point. It copies the parameters to locals, evaluates every rect panel of every
       /// plate, then writes the locals back to the ref parameters. Per-panel results are not
       /// returned; they are left on the panel objects and with whatever the called task models
       /// record.
       /// </summary>
       public static bool RunLinkCompiled(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePartParam, ref GALDALOR.Nauticus.Hull.Model.Ship ShipParam, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingConditionParam, ref double XPositionInmmParam, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCaseParam, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenarioParam, ref RuleInterfaces.CSRH.HSRCommonType HSRCommonParam, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef_inParam, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads_inParam, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDimensionsParam, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          // Falls back to GlobalService so every step and nested task model below receives a
          // non-null service argument.
          if (Service == null) Service = GlobalService;

          // The lambda in the parallel loop captures these locals, not the ref parameters, because
          // ref parameters cannot be captured by a lambda in C#. Their final values are copied
          // back after the loop.
          OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart = pcStructurePartParam;
          GALDALOR.Nauticus.Hull.Model.Ship Ship = ShipParam;
          GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition = loadingConditionParam;
          double XPositionInmm = XPositionInmmParam;
          GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase = loadCaseParam;
          GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario = loadScenarioParam;
          RuleInterfaces.CSRH.HSRCommonType HSRCommon = HSRCommonParam;
          RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef_in = rlsdef_inParam;
          RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads_in = HSRDesignLoads_inParam;
          RuleInterfaces.CSRH.CrossSectionDimensions CSDimensions = CSDimensionsParam;
          // The bending moments start at zero and are passed by ref into every requirements call.
          // They are declared once for the whole structure part, so all plates and panels share
          // the same three variables.
          double M_sw = 0;
          double M_wv_LC = 0;
          double M_wh_LC = 0;
          GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sag;
          bool ShellPlateDividedByMFTB = false;

          //-Variables used below as input to i.e. pressure calculation-
          Variables_used_in_cs_calc(ref sagHog, ref ShellPlateDividedByMFTB, Service);

          // The plate count is read once, so the loop bound is fixed before any iteration starts.
          int count = pcStructurePart.PcPlates.Count;
          // Each plate index runs on a thread-pool thread, and iterations may overlap and finish
          // in any order. Variables declared inside the lambda are private to one iteration. Those
          // declared above, such as Ship, XPositionInmm, CSDimensions, pcStructurePart, sagHog and
          // the moments, are shared by all iterations.
          Parallel.For(0, count, iLoop_Plates1987946d_2f17_476c_a018_6f3e66d6b5c5 =>
          {
             bool superPartOfShell = false;
             OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate = null;

             pcPlate = pcStructurePart.PcPlates[iLoop_Plates1987946d_2f17_476c_a018_6f3e66d6b5c5];
             OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel = null;

             // Once per plate: the parent panel and the superstructure flag are fixed for all rect
             // panels of this plate.
             Get_prPanel2327ed76_0e35_415a_9a66_d04112f666f9(ref superPartOfShell, ref pcPlate, ref pcPanel, Service);

             // Rect panels of one plate are visited one after another on the same thread, so the
             // steps for one panel finish before the next panel starts.
             for (int iLoop_SubPlates5885d664_99c1_4dc7_a65b_c7a1dd0e622d = 0; iLoop_SubPlates5885d664_99c1_4dc7_a65b_c7a1dd0e622d < pcPlate.RectPanels.Count; iLoop_SubPlates5885d664_99c1_4dc7_a65b_c7a1dd0e622d++)
             {
                OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP = null;

                pcEPP = pcPlate.RectPanels[iLoop_SubPlates5885d664_99c1_4dc7_a65b_c7a1dd0e622d];
                // Declared inside the panel loop, so every panel starts from its own variables.
                // The Variables step resets most of them again anyway.
                GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData = null;
                GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData = null;
                GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad = null;
                GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad = null;
                RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef = null;
                double sigma_hg = 0;
                double a_x = 0;
                double a_y = 0;
                double a_z = 0;
                double x_0 = 0;
                double y_0 = 0;
                double z_0 = 0;
                double p_s_cur = 0;
                double p_s_adj = 0;
                double p_d_cur = 0;
                double p_d_adj = 0;
                double p_s_red_cur = 0;
                double p_s_red_adj = 0;
                double p_tot_cur = 0;
                double p_tot_adj = 0;
                double p_s_tot = 0;
                double p_d_tot = 0;
                double p_tot = 0;
                double p_s_in = 0;
                double p_d_in = 0;
                double p_s_ex = 0;
                double p_d_ex = 0;
                RuleInterfaces.CSRH.PressureData pressureData = null;
                string p_displayString = "";
                string designLoadSet = "";
                double draught = 0;
                double XPositionInm = 0;
                RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOnPlate = RuleInterfaces.CSRH.EnumPressureActingOn.Position;
                bool pressureFromOneSideOnly = false;
                OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcScantling = null;
                GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea = GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.AreaForward;
                bool isTransverselyStiffenedBildePlate = false;
                double YAtSideShellAtLCPZ = 0;
                RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads = null;
                double ySide = 0;
                double zSide = 0;
                GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
                GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = null;

                // Must run first for each panel. It sets draught and XPositionInm, gives
                // pressureData its object, and points pcScantling at the panel, all of which later
                // steps read.
                Variables5d900881_d799_4b41_a7c6_204c5be4ba26(ref loadingCondition, ref XPositionInmm, ref pcEPP, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_s_red_cur, ref p_s_red_adj, ref p_tot_cur, ref p_tot_adj, ref p_tot, ref pressureData, ref p_displayString, ref designLoadSet, ref draught, ref XPositionInm, ref pressureActingOnPlate, ref pressureFromOneSideOnly, ref pcScantling, ref vesselArea, ref isTransverselyStiffenedBildePlate, Service);
                YAtSideShellAtLCPZ_for_transom9505ae4b_ac3d_418f_acd3_3e267b5c295e(ref pcStructurePart, ref pcEPP, ref YAtSideShellAtLCPZ, Service);
                // Has to precede the exposed-deck step. HSRDesignLoads is null until this copy is
                // made, and that step reads and writes its z_dc and y_dc.
                Copy_rlsdef_in_and_HSRDesignLoads_ine382e885_12e6_43a6_9831_891ea541d9d7(ref Ship, ref loadScenario, ref rlsdef_in, ref HSRDesignLoads_in, ref rlsdef, ref HSRDesignLoads, Service);
                Initialize_EPPb6f697a3_b2a7_4cac_b10b_bfafcb5178f3(ref ShellPlateDividedByMFTB, ref pcEPP, Service);
                Update_co_ordinates_at_side_of_exposed_deckec873562_1ff4_4ecd_bafc_3e2d0fb96d6f(ref pcPanel, ref pcEPP, ref HSRDesignLoads, ref ySide, ref zSide, Service);
                // Must precede the load lookup, which needs both compartment data objects. Every
                // branch below dereferences curCompData and adjCompData.
                Get_Compartments957adf43_5b48_40cd_ba9f_c3aa7429c94b(ref pcStructurePart, ref Ship, ref pcEPP, ref curCompData, ref adjCompData, ref curCompartment, ref adjCompartment, Service);
                // The sloshing scenario bypasses CalculatePressure and the selection steps
                // entirely: each loaded side gets its own sloshing calculation followed by a
                // requirements call.
                if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Sloshing)
                {
                   Get_Compartment_Loads410d3292_601c_45c5_a3f1_73653d65e00a(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, Service);
                   if (curCompLoad != null)
                   {
                      // A ballast water tank on the current side is skipped unless the ship's
                      // rules report a combination carrier. For example, a current compartment
                      // typed BallastWaterTank on a ship without that flag gets no sloshing
                      // evaluation, while any other type is evaluated.
                      if (curCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastWaterTank || (Ship.ApplicableRules.IsCSRCombinationCarrier && curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastWaterTank))
                      {
                         GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData_new = null;
                         GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad_new = null;
                         RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOnPlate_new = RuleInterfaces.CSRH.EnumPressureActingOn.Position;

                         // The values go through the _new temporaries into the wrapper by ref and
                         // are copied back after the call. The effect is the same as passing
                         // curCompData, curCompLoad and pressureActingOnPlate directly.
                         curCompData_new = curCompData;
                         curCompLoad_new = curCompLoad;
                         pressureActingOnPlate_new = pressureActingOnPlate;
                         Call_CCSRHPrescriptive_SloshingPressureTaskModel_19000197c69913_c472_43c3_83c6_21e30b853644(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref XPositionInm, ref pressureFromOneSideOnly, ref pcScantling, ref curCompData_new, ref curCompLoad_new, ref pressureActingOnPlate_new, Service);
                         curCompData = curCompData_new;
                         curCompLoad = curCompLoad_new;
                         pressureActingOnPlate = pressureActingOnPlate_new;
                         // The plot side is set after sloshing and before the requirements call,
                         // so that call sees -1.
                         Pressure_plot_side7617cdc3_e1da_48b0_a82f_5a8922d6157b(ref pcEPP, Service);

                         OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart_new = null;

                         pcStructurePart_new = pcStructurePart;
                         Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001e9e4e51a_5213_49bc_80f4_38acf44cc098(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref HSRCommon, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref pcPlate, ref pcEPP, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref HSRDesignLoads, ref pcStructurePart_new, Service);
                         pcStructurePart = pcStructurePart_new;
                      }
                   }

                   // The adjacent side is evaluated only if it has a load, that load is not the
                   // same compartment load as the current side's, and the same ballast-tank rule
                   // passes. The sameness test stops, for example, a mirrored centre-line
                   // compartment from being evaluated twice with identical sloshing.
                   if (adjCompLoad != null && !adjCompLoad.IsSameCompartmentLoad(curCompLoad) && (adjCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastWaterTank || (Ship.ApplicableRules.IsCSRCombinationCarrier && adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastWaterTank)))
                   {
                      GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData_new = null;
                      GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad_new = null;
                      RuleInterfaces.CSRH.EnumPressureActingOn pressureActingOnPlate_new = RuleInterfaces.CSRH.EnumPressureActingOn.Position;

                      adjCompData_new = adjCompData;
                      adjCompLoad_new = adjCompLoad;
                      pressureActingOnPlate_new = pressureActingOnPlate;
                      Call_CCSRHPrescriptive_SloshingPressureTaskModel_190001d293357a_6086_4582_b2fd_e7911fde2412(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_displayString, ref designLoadSet, ref XPositionInm, ref pressureFromOneSideOnly, ref pcScantling, ref pressureActingOnPlate_new, ref adjCompLoad_new, ref adjCompData_new, Service);
                      adjCompData = adjCompData_new;
                      adjCompLoad = adjCompLoad_new;
                      pressureActingOnPlate = pressureActingOnPlate_new;
                      Pressure_plot_side3f1c509d_06b9_4e27_9872_0c0b16efc362(ref pcEPP, Service);

                      OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart_new = null;

                      pcStructurePart_new = pcStructurePart;
                      Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001e89466a3_b919_4f67_aa0f_9ac26cc6638d(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref HSRCommon, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref pcPlate, ref pcEPP, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref HSRDesignLoads, ref pcStructurePart_new, Service);
                      pcStructurePart = pcStructurePart_new;
                   }
                }
                else
                {
                   // Non-sloshing branch. Pressures for both faces are computed first, and the
                   // selection steps then decide which combinations reach the requirements model.
                   OBBEBEX.ShipRules.PanelCalcComponent.IPcLoadCalculationPoint LCP = null;
                   GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Unknown;
                   GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Unknown;
                   bool isWatertight = false;
                   double slope = 0;
                   bool isCurrentCompartment = false;

                   Get_Compartment_Loadsc1cbc403_facd_48a7_906f_68debd15d0cc(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, Service);
                   Pressure_current_compartment1d4b8721_98e3_437a_b3f9_8173b6c6b193(ref pcEPP, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref isCurrentCompartment, Service);
                   double XPositionInmm_new = 0;
                   RuleInterfaces.CSRH.CrossSectionDimensions CSDimensions_new = null;
                   GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData_new = null;
                   GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad_new = null;
                   double p_s_red_cur_new = 0;
                   double p_d_cur_new = 0;
                   double p_s_cur_new = 0;

                   // CalculatePressure reports its total through the p_tot argument. p_tot is
                   // therefore seeded with p_tot_cur, which is zero after the reset, and copied
                   // into p_tot_cur once the call returns.
                   XPositionInmm_new = XPositionInmm;
                   CSDimensions_new = CSDimensions;
                   compData_new = curCompData;
                   compLoad_new = curCompLoad;
                   p_s_red_cur_new = p_s_red_cur;
                   p_d_cur_new = p_d_cur;
                   p_s_cur_new = p_s_cur;
                   p_tot = p_tot_cur;
                   Call_CCSRHPrescriptive_CalculatePressure_190001694c49e8_c82b_4342_b449_7e4a4e1235a2(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref superPartOfShell, ref rlsdef, ref p_tot, ref pressureData, ref YAtSideShellAtLCPZ, ref HSRDesignLoads, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref isCurrentCompartment, ref XPositionInmm_new, ref CSDimensions_new, ref compData_new, ref compLoad_new, ref p_s_cur_new, ref p_d_cur_new, ref p_s_red_cur_new, Service);
                   // XPositionInmm and CSDimensions are outer variables shared by all plates, and
                   // they are reassigned from whatever CalculatePressure returned for them.
                   XPositionInmm = XPositionInmm_new;
                   CSDimensions = CSDimensions_new;
                   curCompData = compData_new;
                   curCompLoad = compLoad_new;
                   p_s_red_cur = p_s_red_cur_new;
                   p_d_cur = p_d_cur_new;
                   p_s_cur = p_s_cur_new;
                   p_tot_cur = p_tot;
                   // Same load point and geometry as the current side; only isCurrentCompartment
                   // changes, to false.
                   Pressure_adjacent_compartmentfb2835ac_9e17_4582_8107_73719f313210(ref pcEPP, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref isCurrentCompartment, Service);
                   double XPositionInmm_new_1 = 0;
                   RuleInterfaces.CSRH.CrossSectionDimensions CSDimensions_new_1 = null;
                   GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData_new_1 = null;
                   GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad_new_1 = null;
                   double p_s_red_adj_new = 0;
                   double p_d_adj_new = 0;
                   double p_s_adj_new = 0;

                   XPositionInmm_new_1 = XPositionInmm;
                   CSDimensions_new_1 = CSDimensions;
                   compData_new_1 = adjCompData;
                   compLoad_new_1 = adjCompLoad;
                   p_s_red_adj_new = p_s_red_adj;
                   p_d_adj_new = p_d_adj;
                   p_s_adj_new = p_s_adj;
                   // p_tot again carries the total, this time for the adjacent side. It keeps the
                   // adjacent total until a selection step clears it.
                   p_tot = p_tot_adj;
                   Call_CCSRHPrescriptive_CalculatePressure_190001fa1f1cb1_9a25_4926_a4f4_db4f8c76b7a3(ref Ship, ref loadingCondition, ref loadCase, ref HSRCommon, ref superPartOfShell, ref rlsdef, ref p_tot, ref pressureData, ref YAtSideShellAtLCPZ, ref HSRDesignLoads, ref LCP, ref level1Pos, ref level2Pos, ref isWatertight, ref slope, ref isCurrentCompartment, ref p_s_red_adj_new, ref p_d_adj_new, ref p_s_adj_new, ref compLoad_new_1, ref compData_new_1, ref CSDimensions_new_1, ref XPositionInmm_new_1, Service);
                   XPositionInmm = XPositionInmm_new_1;
                   CSDimensions = CSDimensions_new_1;
                   adjCompData = compData_new_1;
                   adjCompLoad = compLoad_new_1;
                   p_s_red_adj = p_s_red_adj_new;
                   p_d_adj = p_d_adj_new;
                   p_s_adj = p_s_adj_new;
                   p_tot_adj = p_tot;
                   // At least one face is external. This path produces sea, internal or
                   // difference, and bulk or ballast evaluations, while panels with no external
                   // face take the else branch further down.
                   if (curCompData.IsExternal || adjCompData.IsExternal)
                   {
                      // For the SternSlamming and SternWithThreeHulls scenarios nothing at all is
                      // selected or evaluated on this path, because all the selection and
                      // requirements calls sit inside this test.
                      if (loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SternSlamming && loadScenario != GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SternWithThreeHulls)
                      {
                         P___Sea_Pressureb12384ce_b9de_427d_8118_de23bc673eb5(ref pcEPP, ref curCompData, ref adjCompData, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, Service);
                         Design_Load_Set4012a643_1ba9_4bbe_bd5a_e397a3b86e47(ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref designLoadSet, Service);

                         OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart_new = null;

                         pcStructurePart_new = pcStructurePart;
                         Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001f3a73282_8299_42e2_b794_94810e022398(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref HSRCommon, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref pcPlate, ref pcEPP, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref HSRDesignLoads, ref pcStructurePart_new, Service);
                         pcStructurePart = pcStructurePart_new;
                         // The && operators bind tighter than ||. The further evaluations need at
                         // least one side with a non-null load whose type is not
                         // BallastWaterLightLoad. For example, a light ballast load on the current
                         // side with no adjacent load skips everything after the sea call.
                         if (curCompLoad != null && curCompLoad.LoadType != GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BallastWaterLightLoad || adjCompLoad != null && adjCompLoad.LoadType != GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.BallastWaterLightLoad)
                         {
                            // Oil cargo on either side, or an exposed-deck panel, takes internal
                            // pressure alone. All other cases take internal pressure with the sea
                            // subtracted.
                            if (curCompLoad != null && curCompLoad.IsOilCargoLoad || adjCompLoad != null && adjCompLoad.IsOilCargoLoad || pcEPP.IsExposedDeck)
                            {
                               P___Internal_Pressuredc5280da_b616_4eb2_8b34_c898ccdbc4a9(ref pcEPP, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref pressureData, ref p_displayString, Service);
                               Design_Load_Set04384ec5_55ba_4de7_bbdd_22607acf94f3(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);

                               OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart_new_1 = null;

                               pcStructurePart_new_1 = pcStructurePart;
                               Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001d3792d7a_cf5e_4947_bd2f_55841b69b8c8(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref HSRCommon, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref pcPlate, ref pcEPP, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref HSRDesignLoads, ref pcStructurePart_new_1, Service);
                               pcStructurePart = pcStructurePart_new_1;
                            }
                            else
                            {
                               P___Pressure_Difference108198a1_4525_4ec8_95e5_bea5b32a8d12(ref Ship, ref loadingCondition, ref loadCase, ref pcEPP, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_s_red_cur, ref p_s_red_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref pressureData, ref p_displayString, ref draught, Service);
                               Design_Load_Set462450ab_61c6_4f1c_b702_af2a10bbbd19(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);

                               OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart_new_2 = null;

                               pcStructurePart_new_2 = pcStructurePart;
                               Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001a3b5b6b7_06d1_4b14_93bc_5722177e0b6a(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref HSRCommon, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref pcPlate, ref pcEPP, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref HSRDesignLoads, ref pcStructurePart_new_2, Service);
                               pcStructurePart = pcStructurePart_new_2;
                               // Restores TlcMid right after the difference call, so the bulk or
                               // ballast evaluations below use the normal draught again.
                               Reset_draught89788d56_768d_4464_9ae0_71192d995b02(ref loadingCondition, ref draught, Service);
                            }

                            // This test is independent of the oil, exposed-deck or difference
                            // choice above, so a bulk-loaded panel gets one extra requirements
                            // call on top of that one.
                            if (curCompLoad != null && curCompLoad.IsBulkCargoLoad || adjCompLoad != null && adjCompLoad.IsBulkCargoLoad)
                            {
                               P___Bulk_Pressure59d88a66_a8f1_4870_91bc_d00f6bdc4e90(ref pcEPP, ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref pressureData, ref p_displayString, Service);
                               Desin_Load_Set67dc1106_015b_490b_9c5d_4447c7cbeb96(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);

                               OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart_new_3 = null;

                               pcStructurePart_new_3 = pcStructurePart;
                               Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001af737e63_2f09_41ef_9114_47614a5ba08e(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref HSRCommon, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref pcPlate, ref pcEPP, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref HSRDesignLoads, ref pcStructurePart_new_3, Service);
                               pcStructurePart = pcStructurePart_new_3;
                            }
                            else if (!loadingCondition.IsDynamicCondition(loadCase) && (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastWaterTank && curCompLoad != null && curCompLoad.IsWaterBallastLoad || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastWaterTank && adjCompLoad != null && adjCompLoad.IsWaterBallastLoad))
                            {
                               P___Internal_Pressureb8a516c1_0c69_4c08_a6d4_7d424f8a8540(ref curCompLoad, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_d_cur, ref p_d_adj, ref p_tot_cur, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, Service);
                               Desin_Load_Set963141fd_85d1_46ac_9dae_ecbe0f7e73d0(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSet, Service);

                               OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart_new_4 = null;

                               pcStructurePart_new_4 = pcStructurePart;
                               Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001e7e3ce6b_d316_4fb6_a5b2_db199becbb9f(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref HSRCommon, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref pcPlate, ref pcEPP, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref HSRDesignLoads, ref pcStructurePart_new_4, Service);
                               pcStructurePart = pcStructurePart_new_4;
                            }
                         }
                      }
                   }
                   else
                   {
                      // Neither face is external. Each loaded side is evaluated on its own,
                      // current first, then adjacent, and each gets its own design load set and
                      // requirements call.
                      if (curCompLoad != null)
                      {
                         // Here the design load set is computed before the pressure selection. The
                         // two steps write different variables, so their order does not change the
                         // result.
                         Design_Load_Set9af02277_f0e8_400e_842b_4a837d04c068(ref loadingCondition, ref loadCase, ref loadScenario, ref curCompData, ref curCompLoad, ref designLoadSet, Service);
                         P___Pressure_Current_Compartment420105e4_1073_4624_a578_34d24f5d63a7(ref pcEPP, ref curCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_d_cur, ref p_tot_cur, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref pressureData, ref p_displayString, Service);

                         OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart_new = null;

                         pcStructurePart_new = pcStructurePart;
                         Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_190001448b8e8f_751d_4a9e_9dee_a59732c9c6fb(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref HSRCommon, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref pcPlate, ref pcEPP, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref HSRDesignLoads, ref pcStructurePart_new, Service);
                         pcStructurePart = pcStructurePart_new;
                      }

                      if (adjCompLoad != null)
                      {
                         Design_Load_Set876c27b0_5103_422d_b13c_1779308bf8ae(ref loadingCondition, ref loadCase, ref loadScenario, ref adjCompData, ref adjCompLoad, ref designLoadSet, Service);
                         P___Pressure_Adjacent_Compartmentdb31c9cb_5ae6_493c_a169_19c569fadd0e(ref pcEPP, ref adjCompLoad, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_adj, ref p_d_adj, ref p_tot_adj, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref pressureData, ref p_displayString, Service);

                         OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart_new = null;

                         pcStructurePart_new = pcStructurePart;
                         Call_CCSRHPrescriptive_LocalRequirementsPlateTaskModel_1900012445b428_061e_4427_8ab0_664f8ed75a58(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref HSRCommon, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref sagHog, ref pcPlate, ref pcEPP, ref rlsdef, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_s_in, ref p_d_in, ref p_s_ex, ref p_d_ex, ref p_displayString, ref designLoadSet, ref draught, ref HSRDesignLoads, ref pcStructurePart_new, Service);
                         pcStructurePart = pcStructurePart_new;
                      }
                   }
                }

             }

          }
          );
          // Parallel.For returns only after every plate iteration has finished, so these
          // write-backs see the final shared values. rlsdef_in and HSRDesignLoads_in are never
          // reassigned, so the caller gets back the same objects it passed in.
          pcStructurePartParam = pcStructurePart;
          ShipParam = Ship;
          loadingConditionParam = loadingCondition;
          XPositionInmmParam = XPositionInmm;
          loadCaseParam = loadCase;
          loadScenarioParam = loadScenario;
          HSRCommonParam = HSRCommon;
          rlsdef_inParam = rlsdef_in;
          HSRDesignLoads_inParam = HSRDesignLoads_in;
          CSDimensionsParam = CSDimensions;
          return true;
       }
    }
}
