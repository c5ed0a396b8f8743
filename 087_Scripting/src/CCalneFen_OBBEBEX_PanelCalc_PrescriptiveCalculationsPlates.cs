/*
 * Runs the prescriptive plate checks for each plate panel that is flagged for calculation in one
 * structure part, under one loading condition, load case and load scenario. RunLinkCompiled walks
 * the plates and their rectangular panels in nested parallel loops. For each panel it calls the
 * static step methods below in a fixed order: reset the working values, copy the scenario and
 * design-load inputs, set panel flags and find the current and adjacent compartments. It then
 * feeds either sloshing pressures or design load sets into the local requirements task model.
 * Pressure records for plotting go into the structure part's results container, and every step
 * hands its results back through ref parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;
using System.Threading.Tasks;
using Allegro.Core;
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Brix.Units;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	/// <summary>
	/// Holds only static members. Every step method takes its inputs and outputs as ref parameters
	/// and returns true, and RunLinkCompiled ignores that return value. The optional IRuleService
	/// is passed along to each step and to the nested task models.
	/// </summary>
	public class CCalneFen_OBBEBEX_PanelCalc_PrescriptiveCalculationsPlates : TaskDiagramBase
	{
		/// <summary>
		/// Shared rule library instance. The steps below use it to decide whether pressure acts
		/// from one side only, to raise a superstructure tier and to set the superstructure and
		/// deckhouse code.
		/// </summary>
		public static AllRuleBases Rules => AllRuleBases.Instance;

		/// <summary>
		/// Fixes the sag/hog selection at the static load condition. RunLinkCompiled calls this
		/// once, before the loops, and the same value then goes to every local requirements call
		/// for every panel.
		/// </summary>
		public static bool Variables_top(ref CSRHSagHogEnum sagHog, IRuleService Service = null)
		{
			sagHog = CSRHSagHogEnum.MELVENIX_SH_Staticloadcondition;
			return true;
		}

		/// <summary>
		/// Builds a per-panel CrossSectionDimensions so that panel-specific values are never
		/// written into the shared global dimensions. Only InnerBottomHeightCL is taken from the
		/// global object. When pcStructurePart is null nothing is created and prCSDimensions keeps
		/// what the caller passed in, which is null in RunLinkCompiled. Initialize_variables later
		/// reads InnerBottomHeightCL from this object.
		/// </summary>
		public static bool Initialize_local_CS_Dimensions(ref IPcStructurePart pcStructurePart, ref CrossSectionDimensions prCSDimensionsGlobal, ref IPcRectPanel prEPP, ref CrossSectionDimensions prCSDimensions, IRuleService Service = null)
		{
			if (pcStructurePart != null)
			{
				prCSDimensions = new CrossSectionDimensions();
				prCSDimensions.InnerBottomHeightCL = prCSDimensionsGlobal.InnerBottomHeightCL;
				// Only hopper tank sloping plating gets the side shell breadth at its load
				// calculation point. The point's Z is held in millimetres and is passed in metres,
				// so Z = 12500 becomes 12.5.
				if (prEPP.Level1Position == MEnumLevel1.HopperTankSlopingPlating)
				{
					prCSDimensions.YAtSideShellAtLCPZ = pcStructurePart.GetYAtSideShell(((IPcLocalScantlings)prEPP).PcLCP.pcPosition.Z / 1000.0);
				}
			}
			return true;
		}

		/// <summary>
		/// Resets every per-panel working value before any calculation step runs. Pressures,
		/// accelerations and reference coordinates go to zero, compartment data and loads go to
		/// null, and the strings go to empty. Pressure acting on the plate defaults to both sides
		/// with the same difference, and the vessel area defaults to centre. Because
		/// RunLinkCompiled declares these locals inside the inner loop body, this reset gives each
		/// panel a known starting state.
		/// </summary>
		public static bool Variables6d71a181_ecc7_4551_89be_5aee5413c9dc(ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref IPcPlate prPlate, ref IPcRectPanel prEPP, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_cur, ref double p_s_adj, ref double p_ls_cur, ref double p_ls_adj, ref double p_ST_cur, ref double p_ST_adj, ref double p_d_cur, ref double p_d_adj, ref double p_s_red_cur, ref double p_s_red_adj, ref double p_tot_cur, ref double p_tot_adj, ref double p_tot, ref double p_ls, ref double p_ST, ref PressureData pressureData, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref EnumPressureActingOn pressureActingOnPlate, ref double draught, ref VesselAreaEnum vesselArea, ref int tmp, ref double p_position, ref double p_position_cur, ref double p_position_adj, ref double XPositionInm, ref ListDesignLoadSet designLoadSets, ref IPcPanel pcPanel, ref double p_s_tot_OSV, ref double p_d_tot_OSV, ref double p_tot_OSV, ref IPcPlate pcPlate, ref IPcLocalScantlings pcLocalScantlings, ref int tierNo, IRuleService Service = null)
		{
			curCompData = null;
			adjCompData = null;
			curCompLoad = null;
			adjCompLoad = null;
			sigma_hg = 0;
			a_x = 0.0;
			a_y = 0.0;
			a_z = 0.0;
			x_0 = 0.0;
			y_0 = 0.0;
			z_0 = 0.0;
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
			p_tot = 0.0;
			p_ls = 0.0;
			p_ST = 0.0;
			pressureData = new PressureData();
			p_displayString = "";
			designLoadSet = "";
			pressureFromOneSideOnly = false;
			pressureActingOnPlate = EnumPressureActingOn.PressureFromBothSideSametPdiff;
			// The draught starts at the loading condition's mid draught. Set_variables later
			// replaces it with the draught carried by each design load set.
			draught = ((LoadingCondition)loadingCondition).TlcMid;
			vesselArea = VesselAreaEnum.CENTER;
			tmp = 0;
			p_position = 0.0;
			p_position_cur = 0.0;
			p_position_adj = 0.0;
			// Converts the longitudinal position from millimetres to metres for the sloshing
			// model, so 85000 mm becomes 85.0 m. The local requirements model still receives the
			// millimetre value.
			XPositionInm = XPositionInmm / 1000.0;
			designLoadSets = new ListDesignLoadSet();
			// The panel comes from the plate, while pcPlate comes from the rectangular panel.
			// pcLocalScantlings is the rectangular panel itself, viewed through its
			// IPcLocalScantlings interface, as the casts elsewhere in this class rely on.
			pcPanel = prPlate.PcPanel;
			p_s_tot_OSV = 0.0;
			p_d_tot_OSV = 0.0;
			p_tot_OSV = 0.0;
			pcPlate = prEPP.PcPlate;
			pcLocalScantlings = prEPP;
			tierNo = 0;
			return true;
		}

		/// <summary>
		/// Creates fresh RLOAD_SCENARIO and HSRDesignLoadsType objects for the current panel and
		/// fills them field by field from the shared inputs. Later steps write to the copies (y_dc,
		/// z_dc, TierNo, zw, b1, IsExposedPartOfMachineryCasing and the superstructure code), so
		/// each panel, including panels running in parallel, works on its own objects and not on
		/// rlsdef_in or HSRDesignLoads_in.
		/// </summary>
		public static bool Copy_rlsdef_in_and_HSRDesignLoads_in55268333_9fa8_4db2_9a42_601fa506a953(ref Ship Ship, ref CSRHLoadScenarioEnum loadScenario, ref RLOAD_SCENARIO rlsdef_in, ref HSRDesignLoadsType HSRDesignLoads_in, ref IPcRectPanel prEPP, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
		{
			rlsdef = new RLOAD_SCENARIO();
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
			// Displacement and water plane area are copied only when the IACS rule set applies.
			// Otherwise they keep whatever value a new RLOAD_SCENARIO starts with.
			if (Ship.ApplicableRules.IsMelvenix_IACS)
			{
				rlsdef.displacement = rlsdef_in.displacement;
				rlsdef.waterPlaneArea = rlsdef_in.waterPlaneArea;
			}
			HSRDesignLoads = new HSRDesignLoadsType();
			// Unlike the other design-load fields, this flag is read from the panel itself and not
			// copied from HSRDesignLoads_in.
			HSRDesignLoads.IsProtectedFrontBulkhead = ((IPcLocalScantlings)prEPP).IsProtectedFrontBulkhead;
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
			return true;
		}

		/// <summary>
		/// Sets the main-frame tripping bracket flag on the shared panel object. It is true only
		/// when the panel is a transversely framed panel of a single side bulk carrier and the
		/// caller's flag is also true. In every other case it is forced to false, whatever the
		/// input flag says.
		/// </summary>
		public static bool Initialize_EPP5c1c1dba_21f7_4d88_8829_d715118d16fa(ref bool ShellPlateDividedByMFTB, ref IPcRectPanel prEPP, IRuleService Service = null)
		{
			prEPP.IsShellPlateDividedByMainFrameTrippingBrackets = (prEPP.IsTransFramedEPPofSingleSideBC ? ShellPlateDividedByMFTB : false);
			return true;
		}

		/// <summary>
		/// Updates the exposed deck side coordinates only for panels marked as exposed deck. It
		/// asks the panel for the Y and Z at its maximum Y for the panel's level positions.
		/// </summary>
		public static bool Update_co_ordinates_at_side_of_exposed_deck084b9854_521d_4790_a4db_61cb8ccbe624(ref IPcRectPanel prEPP, ref IPcPanel pcPanel, ref HSRDesignLoadsType HSRDesignLoads, ref double ySide, ref double zSide, IRuleService Service = null)
		{
			if (prEPP.IsExposedDeck)
			{
				pcPanel.GetZatMaxY(prEPP.Level1Position, prEPP.Level2Position, ref ySide, ref zSide);
				// Each coordinate is replaced on its own, and only when it differs from the copied
				// value by more than 500. For example, y_dc 16000 with ySide 16300 keeps 16000,
				// while ySide 16600 replaces it. Small differences therefore leave the input
				// coordinate in place.
				if (Math.Abs(ySide - HSRDesignLoads.y_dc) > 500.0)
				{
					HSRDesignLoads.y_dc = ySide;
				}
				if (Math.Abs(zSide - HSRDesignLoads.z_dc) > 500.0)
				{
					HSRDesignLoads.z_dc = zSide;
				}
			}
			return true;
		}

		/// <summary>
		/// Finds the compartments on both sides of the panel, maps each to its compartment data and
		/// lets the rule library decide whether pressure acts from one side only. The sloshing
		/// branch and the design load set calls read curCompData and adjCompData set here.
		/// </summary>
		public static bool Get_Compartments233f1472_8465_4c27_b503_1fa0617a78d9(ref Ship Ship, ref IPcStructurePart pcStructurePart, ref IPcRectPanel prEPP, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref bool pressureFromOneSideOnly, ref CCompartment curCompartment, ref CCompartment adjCompartment, IRuleService Service = null)
		{
			curCompartment = prEPP.GetCurrentCsisCompartment();
			curCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curCompartment);
			adjCompartment = prEPP.GetAdjacentCsisCompartment();
			adjCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjCompartment);
			// For a symmetric structure part from the NEO model, a panel on the centre line can
			// resolve to the very same compartment object on both sides; the comparison checks
			// object identity. In that case the adjacent data is replaced by the mirrored
			// compartment's data, so the two sides are handled as separate compartments.
			if (pcStructurePart.IsFromNEO && pcStructurePart.IsSymmetric && ((IPcLocalScantlings)prEPP).IsOnCentreLineStrucure && (object)curCompartment == adjCompartment)
			{
				adjCompData = Ship.Compartments.GetDNVRV5MirroredCompartmentDataFromCsisComp(adjCompartment);
			}
			Rules.PressureFromOneSideOnly_OK(curCompData, adjCompData, out pressureFromOneSideOnly);
			return true;
		}

		/// <summary>
		/// Zeroes the hull girder stress before the sloshing branch, so the local requirements
		/// calls in that branch receive no hull girder stress.
		/// </summary>
		public static bool Sigma_hg___0(ref double sigma_hg, IRuleService Service = null)
		{
			sigma_hg = 0.0;
			return true;
		}

		/// <summary>
		/// Looks up the loading condition's compartment load for each side. For each side it also
		/// sets a flag that marks a liquid tank whose load is one of eight listed load types (the
		/// cofferdam, fuel beyond cargo area and FRASTRUCT variants). In the sloshing branch this
		/// flag lets such a tank take part even when its compartment data does not report
		/// IsTankForLiquid.
		/// </summary>
		public static bool Get_Compartment_Loads883ba1d4_e8c7_4a1e_a60e_e894f10afa4e(ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref bool isCurCompTankForLiquidInOtherTank, ref bool isAdjCompTankForLiquidInOtherTank, IRuleService Service = null)
		{
			curCompLoad = ((LoadingCondition)loadingCondition).CompartmentLoadFromCompData((CompartmentData)curCompData);
			adjCompLoad = ((LoadingCondition)loadingCondition).CompartmentLoadFromCompData((CompartmentData)adjCompData);
			// The flag needs three things together: compartment type TankForLiquid, a non-null
			// load, and a load type from the list. A null load therefore always gives false.
			if (((CompartmentData)curCompData).Type == CSRCompartmentTypeEnum.TankForLiquid && curCompLoad != null && (((CompartmentLoad)curCompLoad).LoadType == CompLoadTypeEnum.COFFERDAM_DBT_FOR_OTTANK || ((CompartmentLoad)curCompLoad).LoadType == CompLoadTypeEnum.COFFERDAM_DBT_FOR_SBTANK || ((CompartmentLoad)curCompLoad).LoadType == CompLoadTypeEnum.COFFERDAM_TOP_OTTANK_FOR_SBBHD || ((CompartmentLoad)curCompLoad).LoadType == CompLoadTypeEnum.OWNFUELBEYONDCARGCENTREAREA || ((CompartmentLoad)curCompLoad).LoadType == CompLoadTypeEnum.NONOWNFUELBEYONDCARGCENTREAREA || ((CompartmentLoad)curCompLoad).LoadType == CompLoadTypeEnum.FRASTRUCT || ((CompartmentLoad)curCompLoad).LoadType == CompLoadTypeEnum.FRASTRUCT_UDC || ((CompartmentLoad)curCompLoad).LoadType == CompLoadTypeEnum.FRASTRUCT_EXBHD))
			{
				isCurCompTankForLiquidInOtherTank = true;
			}
			else
			{
				isCurCompTankForLiquidInOtherTank = false;
			}
			if (((CompartmentData)adjCompData).Type == CSRCompartmentTypeEnum.TankForLiquid && adjCompLoad != null && (((CompartmentLoad)adjCompLoad).LoadType == CompLoadTypeEnum.COFFERDAM_DBT_FOR_OTTANK || ((CompartmentLoad)adjCompLoad).LoadType == CompLoadTypeEnum.COFFERDAM_DBT_FOR_SBTANK || ((CompartmentLoad)adjCompLoad).LoadType == CompLoadTypeEnum.COFFERDAM_TOP_OTTANK_FOR_SBBHD || ((CompartmentLoad)adjCompLoad).LoadType == CompLoadTypeEnum.OWNFUELBEYONDCARGCENTREAREA || ((CompartmentLoad)adjCompLoad).LoadType == CompLoadTypeEnum.NONOWNFUELBEYONDCARGCENTREAREA || ((CompartmentLoad)adjCompLoad).LoadType == CompLoadTypeEnum.FRASTRUCT || ((CompartmentLoad)adjCompLoad).LoadType == CompLoadTypeEnum.FRASTRUCT_UDC || ((CompartmentLoad)adjCompLoad).LoadType == CompLoadTypeEnum.FRASTRUCT_EXBHD))
			{
				isAdjCompTankForLiquidInOtherTank = true;
			}
			else
			{
				isAdjCompTankForLiquidInOtherTank = false;
			}
			return true;
		}

		/// <summary>
		/// Forwards to the sloshing pressure task model for the current compartment, reordering the
		/// arguments into that model's order. It returns the pressures, accelerations, reference
		/// point, display string, design load set name and acceptance criteria through the same
		/// refs.
		/// </summary>
		public static bool Call_CCalneFen_SloshingPressureTaskModel_190001f86aa4f4_1b52_4e9b_b6fb_a8d92612f294(ref Ship Ship, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref EnumAcceptanceCriteriaSet AC, ref double XPositionInm, ref DNVRV5CompartmentData compartmentData, ref DNVRV5CompartmentLoad compartmentLoad, ref IPcLocalScantlings pcScantling, ref EnumPressureActingOn pressureActingOn, IRuleService Service = null)
		{
			CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref designLoadSet, ref AC, ref pressureActingOn, Service);
			return true;
		}

		/// <summary>
		/// Adds one plot record for the panel with the same pressure at start and end, so the
		/// current side's sloshing pressure plots as a constant value. The record goes straight
		/// into the structure part's results container.
		/// </summary>
		public static bool Set_pressure_data_for_plotting04542e2a_bc1b_40e8_b96e_86c5aa2a511f(ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref IPcStructurePart pcStructurePart, ref IPcRectPanel prEPP, ref double p_tot, ref string designLoadSet, ref EppPressureDataTBHD eppPressureData, IRuleService Service = null)
		{
			eppPressureData = new EppPressureDataTBHD(prEPP, loadingCondition, loadCase);
			eppPressureData.DesignLoadSet = designLoadSet;
			eppPressureData.StartValue = p_tot;
			eppPressureData.EndValue = p_tot;
			pcStructurePart.ResultsContainer.AddResult<EppPressureDataTBHD>(eppPressureData);
			return true;
		}

		/// <summary>
		/// Forwards the current compartment's sloshing results to the local requirements task model
		/// for the plate. It reorders the arguments and passes the zero hull girder moments and
		/// stresses set up in RunLinkCompiled.
		/// </summary>
		public static bool Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_1900011b1a8dbe_ec55_4f5f_ad7b_f64d15aacd6b(ref Ship Ship, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double M_sig_wt_LC, ref double M_sig_st, ref double M_st, ref CSRHSagHogEnum sagHog, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, ref double p_position, ref EnumAcceptanceCriteriaSet AC, ref IPcPlate pcPlate, ref int TierNo, ref IPcRectPanel pcEPP, IRuleService Service = null)
		{
			CCalneFen_LocalRequirementsPanelPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref M_sig_st, ref M_sig_wt_LC, ref M_st, ref AC, ref p_position, ref iWhichAcceptanceCriteria, ref TierNo, Service);
			return true;
		}

		/// <summary>
		/// Same forwarding as the current-side sloshing call, with the pressure-acting, scantling
		/// and compartment arguments in a different order. RunLinkCompiled uses it for the adjacent
		/// compartment.
		/// </summary>
		public static bool Call_CCalneFen_SloshingPressureTaskModel_1900012960221a_297e_4c9a_8aff_883eadc71822(ref Ship Ship, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref EnumAcceptanceCriteriaSet AC, ref double XPositionInm, ref EnumPressureActingOn pressureActingOn, ref IPcLocalScantlings pcScantling, ref DNVRV5CompartmentData compartmentData, ref DNVRV5CompartmentLoad compartmentLoad, IRuleService Service = null)
		{
			CCalneFen_SloshingPressureTaskModel.RunLinkCompiled(ref Ship, ref XPositionInm, ref loadingCondition, ref loadScenario, ref loadCase, ref compartmentData, ref compartmentLoad, ref pcScantling, ref x_0, ref y_0, ref z_0, ref a_x, ref a_y, ref a_z, ref p_displayString, ref p_tot, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref designLoadSet, ref AC, ref pressureActingOn, Service);
			return true;
		}

		/// <summary>
		/// Same as the current-side plot record except that Reverse is called before it is added.
		/// The adjacent compartment's constant sloshing pressure is stored through this method.
		/// </summary>
		public static bool Set_pressure_data_for_plottingb46c169b_1740_4701_bb00_c4ad9c2a9242(ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref IPcStructurePart pcStructurePart, ref IPcRectPanel prEPP, ref double p_tot, ref string designLoadSet, ref EppPressureDataTBHD eppPressureData, IRuleService Service = null)
		{
			eppPressureData = new EppPressureDataTBHD(prEPP, loadingCondition, loadCase);
			eppPressureData.DesignLoadSet = designLoadSet;
			eppPressureData.StartValue = p_tot;
			eppPressureData.EndValue = p_tot;
			eppPressureData.Reverse();
			pcStructurePart.ResultsContainer.AddResult<EppPressureDataTBHD>(eppPressureData);
			return true;
		}

		/// <summary>
		/// Forwards the adjacent compartment's sloshing results to the local requirements task
		/// model. The only difference from the current-side wrapper is the position of the panel
		/// and tier number parameters.
		/// </summary>
		public static bool Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_190001a7027065_2316_43f2_8440_5ab9afed122c(ref Ship Ship, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double M_sig_wt_LC, ref double M_sig_st, ref double M_st, ref CSRHSagHogEnum sagHog, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, ref double p_position, ref EnumAcceptanceCriteriaSet AC, ref IPcPlate pcPlate, ref IPcRectPanel pcEPP, ref int TierNo, IRuleService Service = null)
		{
			CCalneFen_LocalRequirementsPanelPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref M_sig_st, ref M_sig_wt_LC, ref M_st, ref AC, ref p_position, ref iWhichAcceptanceCriteria, ref TierNo, Service);
			return true;
		}

		/// <summary>
		/// Zeroes the hull girder stress again before the yielding path. This path does not depend
		/// on the value the sloshing branch left behind.
		/// </summary>
		public static bool sigma_hg___0(ref double sigma_hg, IRuleService Service = null)
		{
			sigma_hg = 0.0;
			return true;
		}

		/// <summary>
		/// Looks up the compartment loads again for the yielding path, without the tank-type flags
		/// that the sloshing branch needs.
		/// </summary>
		public static bool Get_Compartment_Loads0a1e648e_9b55_4641_b584_91887944af71(ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, IRuleService Service = null)
		{
			curCompLoad = ((LoadingCondition)loadingCondition).CompartmentLoadFromCompData((CompartmentData)curCompData);
			adjCompLoad = ((LoadingCondition)loadingCondition).CompartmentLoadFromCompData((CompartmentData)adjCompData);
			return true;
		}

		/// <summary>
		/// Works out the superstructure tier and related design-load values for the panel. The
		/// lookup level is the lower of the panel's start and end Z plus twice the tolerance. For
		/// example, start 24000 and end 26800 give 24000 + 2 × TOLERANCE, which sits just above the
		/// lower edge.
		/// </summary>
		public static bool Get_superstructure_dataa79fd1e7_429e_4b2b_bc5f_87bd6bcc9cc8(ref Ship Ship, ref IPcStructurePart pcStructurePart, ref IPcRectPanel prEPP, ref int tierNo, ref HSRDesignLoadsType HSRDesignLoads, ref int increasedTier, ref double level, IRuleService Service = null)
		{
			level = Math.Min(prEPP.StartPoint_forReportingOnly.Z, prEPP.EndPoint_forReportingOnly.Z) + MConst.TOLERANCE + MConst.TOLERANCE;
			HSRDesignLoads.TierNo = pcStructurePart.SuperstructureTier(level);
			// zw is read for the tier found at the level, before any increase below, so an
			// increased tier does not change it.
			HSRDesignLoads.zw = pcStructurePart.GetZwHeight(HSRDesignLoads.TierNo);
			// Tier 0 skips the increase and leaves b1 as copied from the input. For higher tiers
			// the rule may raise the tier, and b1 becomes the larger of the deckhouse and
			// superstructure breadths at the level converted to metres.
			if (HSRDesignLoads.TierNo > 0)
			{
				increasedTier = 0;
				if (Rules.Coefficient_n_IncreaseTier_OfCh4Sc5_OK(Ship, prEPP.Level1Position, HSRDesignLoads.TierNo, out increasedTier))
				{
					HSRDesignLoads.TierNo = increasedTier;
				}
				HSRDesignLoads.b1 = Math.Max(pcStructurePart.GetDeckhouseBreadthAt(level / 1000.0), pcStructurePart.GetSuperstructureBreadthAt(level / 1000.0));
			}
			// The tier number is passed out after any increase, and this value is what each local
			// requirements call then receives.
			tierNo = HSRDesignLoads.TierNo;
			// The panel's machinery casing flag overrides the copied value and is stored as 1 or
			// 0.
			if (prEPP.IsExposedPartOfMachineryCasing)
			{
				HSRDesignLoads.IsExposedPartOfMachineryCasing = 1;
			}
			else
			{
				HSRDesignLoads.IsExposedPartOfMachineryCasing = 0;
			}
			Rules.SetSuperstructureAndDeckHouseCode(prEPP, HSRDesignLoads);
			return true;
		}

		/// <summary>
		/// Reads the panel's level positions and the load calculation point coordinates, which stay
		/// in millimetres.
		/// </summary>
		public static bool Get_Position7e21565c_65d1_419d_8347_65935fa9266e(ref IPcRectPanel prEPP, ref MEnumLevel1 level1Pos, ref double YPosInmm, ref MEnumLevel2 level2Pos, ref double ZPosInmm, IRuleService Service = null)
		{
			level1Pos = prEPP.Level1Position;
			level2Pos = prEPP.Level2Position;
			YPosInmm = ((IPcLocalScantlings)prEPP).PcLCP.pcPosition.Y;
			ZPosInmm = ((IPcLocalScantlings)prEPP).PcLCP.pcPosition.Z;
			return true;
		}

		/// <summary>
		/// Collects the load calculation point position and the panel properties that the design
		/// load set model needs. isStiffener is fixed at false because these are plate
		/// calculations. hIB comes from the per-panel dimensions, so prCSDimensions must not be
		/// null here.
		/// </summary>
		public static bool Initialize_variables4e06d1c5_77f6_4fe5_b3bc_290efd345589(ref IPcRectPanel prEPP, ref CrossSectionDimensions prCSDimensions, ref double y_l, ref double z_l, ref bool isWaterTight, ref bool isCollisionBulkhead, ref bool isStiffener, ref double hIB, ref double slope, IRuleService Service = null)
		{
			y_l = ((IPcLocalScantlings)prEPP).PcLCP.pcPosition.Y;
			z_l = ((IPcLocalScantlings)prEPP).PcLCP.pcPosition.Z;
			isWaterTight = prEPP.IsWatertight;
			isCollisionBulkhead = ((IPcLocalScantlings)prEPP).IsCollisionBulkhead;
			isStiffener = false;
			hIB = prCSDimensions.InnerBottomHeightCL;
			slope = prEPP.Slope;
			return true;
		}

		/// <summary>
		/// Forwards to the design load set model, which fills designLoadSets for the point y_l, z_l
		/// using the compartment data and loads, the copied scenario and design loads, and the
		/// cross-section dimensions. This wrapper is used for the load calculation point.
		/// </summary>
		public static bool Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_19000147a54c9c_e68c_4dfa_8474_fdc53848ad85(ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref HSRCommonType HSRCommon, ref CrossSectionDimensions prCSDimensions, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref ListDesignLoadSet designLoadSets, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref double y_l, ref double z_l, ref bool isWaterTight, ref bool isCollisionBulkhead, ref bool isStiffener, ref double hIB, ref double slope, ref Ship ship, ref double xAPmm, IRuleService Service = null)
		{
			CCalneFen_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref ship, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref isWaterTight, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref prCSDimensions, Service);
			return true;
		}

		/// <summary>
		/// Loads one design load set into the working variables that the local requirements call
		/// reads. The set provides the pressures, position, draught, name, display type, acceptance
		/// criteria, reference point and accelerations.
		/// </summary>
		public static bool Set_variables0ccf8e4a_26b1_42b5_87ac_c63baee754ce(ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref double draught, ref double p_position, ref EnumAcceptanceCriteriaSet AC, ref DesignLoadSet curDesignLoadSet, IRuleService Service = null)
		{
			p_position = curDesignLoadSet.p_position;
			p_s_tot = curDesignLoadSet.p_s;
			p_d_tot = curDesignLoadSet.p_d;
			p_tot = curDesignLoadSet.p_tot;
			// The design load set carries no values for these two pressures, so they are zeroed
			// and values left by the sloshing branch are not passed on.
			p_ls = 0.0;
			p_ST = 0.0;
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

		public static bool Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_19000194ecc633_f24b_4508_b364_c9f95d6203d3(ref Ship Ship, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double M_sig_wt_LC, ref double M_sig_st, ref double M_st, ref CSRHSagHogEnum sagHog, ref double sigma_hg, ref double a_x, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double p_s_tot, ref double p_d_tot, ref double p_tot, ref double p_ls, ref double p_ST, ref string p_displayString, ref string designLoadSet, ref bool pressureFromOneSideOnly, ref double draught, ref double p_position, ref EnumAcceptanceCriteriaSet AC, ref IPcPlate pcPlate, ref IPcRectPanel pcEPP, ref int TierNo, IRuleService Service = null)
		{
			CCalneFen_LocalRequirementsPanelPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref p_displayString, ref draught, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref sigma_hg, ref pcEPP, ref pcPlate, ref Ship, ref p_s_tot, ref p_d_tot, ref pressureFromOneSideOnly, ref p_ls, ref p_ST, ref M_sig_st, ref M_sig_wt_LC, ref M_st, ref AC, ref p_position, ref iWhichAcceptanceCriteria, ref TierNo, Service);
			return true;
		}

		/// <summary>
		/// Gives the start and end point runs their own new empty lists, so neither reuses the list
		/// filled for the load calculation point.
		/// </summary>
		public static bool Prepare_positions2d452463_861f_453b_9d9e_4ffb09543241(ref ListDesignLoadSet startDesignLoadSets, ref ListDesignLoadSet endDesignLoadSets, IRuleService Service = null)
		{
			startDesignLoadSets = new ListDesignLoadSet();
			endDesignLoadSets = new ListDesignLoadSet();
			return true;
		}

		/// <summary>
		/// Forwards to the design load set model for the panel's start point. It is identical to
		/// the load calculation point wrapper; only the coordinates and list that the caller passes
		/// in differ.
		/// </summary>
		public static bool Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_190001c5b38725_81a1_4493_adc6_6ba476af521f(ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref HSRCommonType HSRCommon, ref CrossSectionDimensions prCSDimensions, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref ListDesignLoadSet designLoadSets, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref double y_l, ref double z_l, ref bool isWaterTight, ref bool isCollisionBulkhead, ref bool isStiffener, ref double hIB, ref double slope, ref Ship ship, ref double xAPmm, IRuleService Service = null)
		{
			CCalneFen_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref ship, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref isWaterTight, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref prCSDimensions, Service);
			return true;
		}

		/// <summary>
		/// Forwards to the design load set model for the panel's end point, with xAPmm and ship in
		/// swapped parameter positions.
		/// </summary>
		public static bool Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_1900011bf4c952_57fe_438e_86a0_355fc23c1aad(ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHLoadScenarioEnum loadScenario, ref HSRCommonType HSRCommon, ref CrossSectionDimensions prCSDimensions, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref DNVRV5CompartmentLoad curCompLoad, ref DNVRV5CompartmentLoad adjCompLoad, ref ListDesignLoadSet designLoadSets, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref MEnumLevel1 level1Pos, ref MEnumLevel2 level2Pos, ref double y_l, ref double z_l, ref bool isWaterTight, ref bool isCollisionBulkhead, ref bool isStiffener, ref double hIB, ref double slope, ref double xAPmm, ref Ship ship, IRuleService Service = null)
		{
			CCalneFen_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref ship, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref xAPmm, ref y_l, ref z_l, ref level1Pos, ref level2Pos, ref isWaterTight, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, ref designLoadSets, ref curCompLoad, ref adjCompLoad, ref prCSDimensions, Service);
			return true;
		}

		/// <summary>
		/// Builds one plot record per start-point design load set. The start pressure comes from
		/// that set and the end pressure from the end-point set at the same index, so the two lists
		/// must line up one to one and the end list must be at least as long as the start list. An
		/// empty start list adds an empty range.
		/// </summary>
		public static bool Add_EPP_pressure_data_for_plot82582853_e5c0_420a_a9ec_5a4d790829e8(ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref IPcStructurePart pcStructurePart, ref IPcRectPanel prEPP, ref double p_tot, ref ListDesignLoadSet startDesignLoadSets, ref ListDesignLoadSet endDesignLoadSets, ref List<EppPressureDataTBHD> eppPressureDataList, ref int iPressure, ref EppPressureDataTBHD eppPressureData, IRuleService Service = null)
		{
			eppPressureDataList = new List<EppPressureDataTBHD>();
			for (iPressure = 0; iPressure < ((List<DesignLoadSet>)startDesignLoadSets).Count; iPressure++)
			{
				eppPressureData = new EppPressureDataTBHD(prEPP, loadingCondition, loadCase);
				eppPressureData.DesignLoadSet = ((List<DesignLoadSet>)startDesignLoadSets)[iPressure].Name;
				eppPressureData.StartValue = ((List<DesignLoadSet>)startDesignLoadSets)[iPressure].p_tot;
				eppPressureData.EndValue = ((List<DesignLoadSet>)endDesignLoadSets)[iPressure].p_tot;
				// Reverse is called once for plot side 1 and once more for a panel on a
				// centre-line structure, so a centre-line panel with plot side 1 gets both calls.
				if (((List<DesignLoadSet>)startDesignLoadSets)[iPressure].PressurePlotSide == 1)
				{
					eppPressureData.Reverse();
				}
				if (((IPcLocalScantlings)prEPP).IsOnCentreLineStrucure)
				{
					eppPressureData.Reverse();
				}
				eppPressureDataList.Add(eppPressureData);
			}
			// All records for the panel are added in one range call after the loop, not one at a
			// time.
			pcStructurePart.ResultsContainer.AddResultsRange<EppPressureDataTBHD>((IEnumerable<EppPressureDataTBHD>)eppPressureDataList);
			return true;
		}

		/// <summary>
		/// Entry point for the whole plate calculation. C# lambdas cannot capture ref parameters,
		/// so every parameter is copied into a local that the parallel loop bodies can use, and the
		/// locals are written back to the ref parameters after both loops finish.
		/// </summary>
		public static bool RunLinkCompiled(ref Ship ShipParam, ref DNVRV5LoadingCondition loadingConditionParam, ref double XPositionInmmParam, ref CSRHLoadCaseEnum loadCaseParam, ref CSRHLoadScenarioEnum loadScenarioParam, ref HSRCommonType HSRCommonParam, ref RLOAD_SCENARIO rlsdef_inParam, ref HSRDesignLoadsType HSRDesignLoads_inParam, ref bool ShellPlateDividedByMFTBParam, ref bool yieldingCalcApplicableParam, ref IPcStructurePart pcStructurePartParam, ref RuleErrorList ErrorListParam, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteriaParam, ref CrossSectionDimensions prCSDimensionsGlobalParam, IRuleService Service = null)
		{
			// Without a service from the caller, the global service is used, and the steps and
			// nested models all receive that instance.
			if (Service == null)
			{
				Service = TaskDiagramBase.GlobalService;
			}
			Ship Ship = ShipParam;
			DNVRV5LoadingCondition loadingCondition = loadingConditionParam;
			double XPositionInmm = XPositionInmmParam;
			CSRHLoadCaseEnum loadCase = loadCaseParam;
			CSRHLoadScenarioEnum loadScenario = loadScenarioParam;
			HSRCommonType HSRCommon = HSRCommonParam;
			RLOAD_SCENARIO rlsdef_in = rlsdef_inParam;
			HSRDesignLoadsType HSRDesignLoads_in = HSRDesignLoads_inParam;
			bool ShellPlateDividedByMFTB = ShellPlateDividedByMFTBParam;
			bool yieldingCalcApplicable = yieldingCalcApplicableParam;
			IPcStructurePart pcStructurePart = pcStructurePartParam;
			RuleErrorList ErrorList = ErrorListParam;
			WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria = iWhichAcceptanceCriteriaParam;
			CrossSectionDimensions prCSDimensionsGlobal = prCSDimensionsGlobalParam;
			// The hull girder moments stay at zero and are captured by every parallel panel
			// iteration. They reach the local requirements model by ref.
			double M_sw = 0.0;
			double M_wv_LC = 0.0;
			double M_wh_LC = 0.0;
			double M_sig_wt_LC = 0.0;
			double M_sig_st = 0.0;
			double M_st = 0.0;
			CSRHSagHogEnum sagHog = default(CSRHSagHogEnum);
			Variables_top(ref sagHog, Service);
			// The plate count is read once, before the loops start. Each plate is handled by
			// Parallel.For, and each plate's panels by a nested Parallel.For.
			int count = pcStructurePart.PcPlates.Count;
			Parallel.For(0, count, delegate(int iLoop_Plates8405bcad_5ec2_4e77_b27e_3b8aff86de62)
			{
				OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate prPlate = null;
				prPlate = pcStructurePart.PcPlates[iLoop_Plates8405bcad_5ec2_4e77_b27e_3b8aff86de62];
				// A plate is processed only when it is flagged for calculation and its position
				// code is valid. Otherwise all of its panels are skipped.
				if (prPlate.CalculateThisPlate && prPlate.ValidPositionCode)
				{
					int count2 = prPlate.RectPanels.Count;
					Parallel.For(0, count2, delegate(int iLoop_EPPsb69fcce0_af4a_4f44_b8c6_b2e5bbffc088)
					{
						OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel prEPP = null;
						prEPP = prPlate.RectPanels[iLoop_EPPsb69fcce0_af4a_4f44_b8c6_b2e5bbffc088];
						if (prEPP.CalculateThisEPP)
						{
							// Every working variable is declared inside the inner loop body, so
							// each panel gets its own copies. Ship, XPositionInmm, the moments and
							// sagHog are outer locals, so every iteration writes into the one
							// shared variable that is copied back at the end.
							RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions = null;
							DNVRV5CompartmentData curCompData = null;
							DNVRV5CompartmentData adjCompData = null;
							DNVRV5CompartmentLoad curCompLoad = null;
							DNVRV5CompartmentLoad adjCompLoad = null;
							double sigma_hg = default(double);
							double a_x = default(double);
							double a_y = default(double);
							double a_z = default(double);
							double x_0 = default(double);
							double y_0 = default(double);
							double z_0 = default(double);
							double p_s_cur = default(double);
							double p_s_adj = default(double);
							double p_ls_cur = default(double);
							double p_ls_adj = default(double);
							double p_ST_cur = default(double);
							double p_ST_adj = default(double);
							double p_d_cur = default(double);
							double p_d_adj = default(double);
							double p_s_red_cur = default(double);
							double p_s_red_adj = default(double);
							double p_tot_cur = default(double);
							double p_tot_adj = default(double);
							double p_s_tot = default(double);
							double p_d_tot = default(double);
							double p_tot = default(double);
							double p_ls = default(double);
							double p_ST = default(double);
							RuleInterfaces.MELVENIX_RV5.PressureData pressureData = null;
							string p_displayString = "";
							string designLoadSet = "";
							bool pressureFromOneSideOnly = default(bool);
							RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn pressureActingOn = default(RuleInterfaces.MELVENIX_RV5.EnumPressureActingOn);
							double draught = default(double);
							GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum);
							int tmp = default(int);
							double p_position = default(double);
							double p_position_cur = default(double);
							double p_position_adj = default(double);
							RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC = default(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet);
							double XPositionInm = default(double);
							RuleInterfaces.MELVENIX_RV5.ListDesignLoadSet designLoadSets = null;
							OBBEBEX.ShipRules.PanelCalcComponent.IPcPanel pcPanel = null;
							double p_s_tot_OSV = default(double);
							double p_d_tot_OSV = default(double);
							double p_tot_OSV = default(double);
							OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate = null;
							OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings pcLocalScantlings = null;
							int tierNo = default(int);
							RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef = null;
							RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads = null;
							double ySide = default(double);
							double zSide = default(double);
							CCompartment curCompartment = null;
							CCompartment adjCompartment = null;
							// The step order matters. The local dimensions must exist before
							// Initialize_variables reads them, and the copies of the scenario and
							// design loads must exist before the deck side update writes into
							// them. Compartment data must be found before the loads are looked up.
							Initialize_local_CS_Dimensions(ref pcStructurePart, ref prCSDimensionsGlobal, ref prEPP, ref prCSDimensions, Service);
							Variables6d71a181_ecc7_4551_89be_5aee5413c9dc(ref loadingCondition, ref XPositionInmm, ref prPlate, ref prEPP, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_cur, ref p_s_adj, ref p_ls_cur, ref p_ls_adj, ref p_ST_cur, ref p_ST_adj, ref p_d_cur, ref p_d_adj, ref p_s_red_cur, ref p_s_red_adj, ref p_tot_cur, ref p_tot_adj, ref p_tot, ref p_ls, ref p_ST, ref pressureData, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref pressureActingOn, ref draught, ref vesselArea, ref tmp, ref p_position, ref p_position_cur, ref p_position_adj, ref XPositionInm, ref designLoadSets, ref pcPanel, ref p_s_tot_OSV, ref p_d_tot_OSV, ref p_tot_OSV, ref pcPlate, ref pcLocalScantlings, ref tierNo, Service);
							Copy_rlsdef_in_and_HSRDesignLoads_in55268333_9fa8_4db2_9a42_601fa506a953(ref Ship, ref loadScenario, ref rlsdef_in, ref HSRDesignLoads_in, ref prEPP, ref rlsdef, ref HSRDesignLoads, Service);
							Initialize_EPP5c1c1dba_21f7_4d88_8829_d715118d16fa(ref ShellPlateDividedByMFTB, ref prEPP, Service);
							Update_co_ordinates_at_side_of_exposed_deck084b9854_521d_4790_a4db_61cb8ccbe624(ref prEPP, ref pcPanel, ref HSRDesignLoads, ref ySide, ref zSide, Service);
							Get_Compartments233f1472_8465_4c27_b503_1fa0617a78d9(ref Ship, ref pcStructurePart, ref prEPP, ref curCompData, ref adjCompData, ref pressureFromOneSideOnly, ref curCompartment, ref adjCompartment, Service);
							// Sloshing pressures are computed only for the sloshing scenario, and
							// only when the dry cargo compartment notation DC_12 is not enabled.
							if (Ship.ApplicableRules.DryCargoEnum != DryCargoNotationsEnum.MELVENIX_DC_12_DryCargoCompartment_Enabled && loadScenario == CSRHLoadScenarioEnum.MELVENIX_LS_Sloshing)
							{
								bool isCurCompTankForLiquidInOtherTank = false;
								bool isAdjCompTankForLiquidInOtherTank = false;
								Sigma_hg___0(ref sigma_hg, Service);
								Get_Compartment_Loads883ba1d4_e8c7_4a1e_a60e_e894f10afa4e(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref isCurCompTankForLiquidInOtherTank, ref isAdjCompTankForLiquidInOtherTank, Service);
								// The current side is evaluated when it has a load and is either a
								// liquid tank or flagged as a tank of one of the listed load
								// types.
								if (curCompLoad != null && (((CompartmentData)curCompData).IsTankForLiquid || isCurCompTankForLiquidInOtherTank))
								{
									EppPressureDataTBHD curEppPressureData = null;
									// The working values are routed through cur-prefixed locals
									// into the call and copied back afterwards. After the call,
									// curCompData, curCompLoad, pcLocalScantlings and
									// pressureActingOn hold whatever the sloshing model returned.
									DNVRV5CompartmentData curSloshCompData = curCompData;
									DNVRV5CompartmentLoad curSloshCompLoad = curCompLoad;
									OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings curSloshScantling = pcLocalScantlings;
									EnumPressureActingOn curSloshPressureActingOn = pressureActingOn;
									Call_CCalneFen_SloshingPressureTaskModel_190001f86aa4f4_1b52_4e9b_b6fb_a8d92612f294(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref AC, ref XPositionInm, ref curSloshCompData, ref curSloshCompLoad, ref curSloshScantling, ref curSloshPressureActingOn, Service);
									curCompData = curSloshCompData;
									curCompLoad = curSloshCompLoad;
									pcLocalScantlings = curSloshScantling;
									pressureActingOn = curSloshPressureActingOn;
									Set_pressure_data_for_plotting04542e2a_bc1b_40e8_b96e_86c5aa2a511f(ref loadingCondition, ref loadCase, ref pcStructurePart, ref prEPP, ref p_tot, ref designLoadSet, ref curEppPressureData, Service);
									OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel curEPP = null;
									int curTierNo = default(int);
									curEPP = prEPP;
									curTierNo = tierNo;
									Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_1900011b1a8dbe_ec55_4f5f_ad7b_f64d15aacd6b(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref iWhichAcceptanceCriteria, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref M_sig_wt_LC, ref M_sig_st, ref M_st, ref sagHog, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref draught, ref p_position, ref AC, ref pcPlate, ref curTierNo, ref curEPP, Service);
									prEPP = curEPP;
									tierNo = curTierNo;
								}
								// The adjacent side is skipped when its load is the same
								// compartment load as the current one, so one compartment on both
								// sides does not get a second sloshing run. It also needs a load
								// and must qualify as a tank, as the current side does.
								if (adjCompLoad != null && !adjCompLoad.IsSameCompartmentLoad(curCompLoad) && (((CompartmentData)adjCompData).IsTankForLiquid || isAdjCompTankForLiquidInOtherTank))
								{
									EppPressureDataTBHD adjEppPressureData = null;
									DNVRV5CompartmentData adjSloshCompData = adjCompData;
									DNVRV5CompartmentLoad adjSloshCompLoad = adjCompLoad;
									OBBEBEX.ShipRules.PanelCalcComponent.IPcLocalScantlings adjSloshScantling = pcLocalScantlings;
									EnumPressureActingOn adjSloshPressureActingOn = pressureActingOn;
									// This run starts from the pressures, reference point and
									// acceptance criteria left by the current-side run. Its
									// outputs then replace them before the adjacent local
									// requirements call.
									Call_CCalneFen_SloshingPressureTaskModel_1900012960221a_297e_4c9a_8aff_883eadc71822(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref AC, ref XPositionInm, ref adjSloshPressureActingOn, ref adjSloshScantling, ref adjSloshCompData, ref adjSloshCompLoad, Service);
									adjCompData = adjSloshCompData;
									adjCompLoad = adjSloshCompLoad;
									pcLocalScantlings = adjSloshScantling;
									pressureActingOn = adjSloshPressureActingOn;
									Set_pressure_data_for_plottingb46c169b_1740_4701_bb00_c4ad9c2a9242(ref loadingCondition, ref loadCase, ref pcStructurePart, ref prEPP, ref p_tot, ref designLoadSet, ref adjEppPressureData, Service);
									OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel adjEPP = null;
									int adjTierNo = default(int);
									adjEPP = prEPP;
									adjTierNo = tierNo;
									Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_190001a7027065_2316_43f2_8440_5ab9afed122c(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref iWhichAcceptanceCriteria, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref M_sig_wt_LC, ref M_sig_st, ref M_st, ref sagHog, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref draught, ref p_position, ref AC, ref pcPlate, ref adjEPP, ref adjTierNo, Service);
									prEPP = adjEPP;
									tierNo = adjTierNo;
								}
							}
							// The remaining checks run for plates that are not independent tank
							// scantlings. For rule editions at or above 202207, independent tank
							// plates run them as well.
							if (!prPlate.IsIndependentTankScantling || Ship.ApplicableRules.RuleEdition >= 202207)
							{
								// A return here leaves only this panel's lambda and not
								// RunLinkCompiled. For the sloshing, bottom slamming, bow impact
								// and stern slamming scenarios, the panel's work ends after the
								// sloshing branch.
								if (loadScenario == CSRHLoadScenarioEnum.MELVENIX_LS_Sloshing || loadScenario == CSRHLoadScenarioEnum.MELVENIX_LS_BottomSlamming || loadScenario == CSRHLoadScenarioEnum.MELVENIX_LS_BowImpact || loadScenario == CSRHLoadScenarioEnum.MELVENIX_LS_SternSlamming)
								{
									return;
								}
								// With load case S, the harbour scenario also ends the panel here,
								// before any design load set work.
								if (loadScenario == CSRHLoadScenarioEnum.MELVENIX_LS_Harbour && loadCase == CSRHLoadCaseEnum.MELVENIX_LC_S)
								{
									return;
								}
								// With load case S, the testing scenario likewise ends the panel
								// here.
								if (loadScenario == CSRHLoadScenarioEnum.MELVENIX_LS_Testing && loadCase == CSRHLoadCaseEnum.MELVENIX_LC_S)
								{
									return;
								}
								// The design-load-set yielding checks run only when the caller
								// marks yielding as applicable. Otherwise the panel produces no
								// further results.
								if (yieldingCalcApplicable)
								{
									double level = default(double);
									int increasedTier = default(int);
									MEnumLevel1 level1Pos = default(MEnumLevel1);
									MEnumLevel2 level2Pos = default(MEnumLevel2);
									double YPosInmm = default(double);
									double ZPosInmm = default(double);
									double y_l = default(double);
									double z_l = default(double);
									bool isWaterTight = default(bool);
									bool isCollisionBulkhead = default(bool);
									bool isStiffener = default(bool);
									double hIB = default(double);
									double slope = default(double);
									sigma_hg___0(ref sigma_hg, Service);
									Get_Compartment_Loads0a1e648e_9b55_4641_b584_91887944af71(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, Service);
									// The superstructure data must be set before the design load
									// sets are built, because it writes TierNo, zw, b1 and the
									// superstructure code into the HSRDesignLoads copy that the
									// design load set model reads.
									Get_superstructure_dataa79fd1e7_429e_4b2b_bc5f_87bd6bcc9cc8(ref Ship, ref pcStructurePart, ref prEPP, ref tierNo, ref HSRDesignLoads, ref increasedTier, ref level, Service);
									Get_Position7e21565c_65d1_419d_8347_65935fa9266e(ref prEPP, ref level1Pos, ref YPosInmm, ref level2Pos, ref ZPosInmm, Service);
									Initialize_variables4e06d1c5_77f6_4fe5_b3bc_290efd345589(ref prEPP, ref prCSDimensions, ref y_l, ref z_l, ref isWaterTight, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, Service);
									Ship ship = null;
									double xAPmm = default(double);
									// Ship and the position are routed through separate locals
									// into the design load set call and copied back, so whatever
									// the call returns replaces the shared values.
									ship = Ship;
									xAPmm = XPositionInmm;
									Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_19000147a54c9c_e68c_4dfa_8474_fdc53848ad85(ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref prCSDimensions, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSets, ref rlsdef, ref HSRDesignLoads, ref level1Pos, ref level2Pos, ref y_l, ref z_l, ref isWaterTight, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, ref ship, ref xAPmm, Service);
									Ship = ship;
									XPositionInmm = xAPmm;
									// The set count is read once before the loop. Each set is
									// loaded into the working variables and then checked by the
									// local requirements model, which records the results for
									// every design load set of the load calculation point.
									for (int loadSetCount = ((List<RuleInterfaces.MELVENIX_RV5.DesignLoadSet>)designLoadSets).Count, iLoadSet = 0; iLoadSet < loadSetCount; iLoadSet++)
									{
										RuleInterfaces.MELVENIX_RV5.DesignLoadSet curDesignLoadSet = null;
										curDesignLoadSet = ((List<RuleInterfaces.MELVENIX_RV5.DesignLoadSet>)designLoadSets)[iLoadSet];
										Set_variables0ccf8e4a_26b1_42b5_87ac_c63baee754ce(ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, ref p_displayString, ref designLoadSet, ref draught, ref p_position, ref AC, ref curDesignLoadSet, Service);
										OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel loadSetEPP = null;
										int loadSetTierNo = default(int);
										// The panel and tier go through loadSetEPP and
										// loadSetTierNo so the call can return replacements, and
										// these become prEPP and tierNo for the next set.
										loadSetEPP = prEPP;
										loadSetTierNo = tierNo;
										Call_CCalneFen_LocalRequirementsPanelPlateTaskModel_19000194ecc633_f24b_4508_b364_c9f95d6203d3(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref iWhichAcceptanceCriteria, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref M_sig_wt_LC, ref M_sig_st, ref M_st, ref sagHog, ref sigma_hg, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_s_tot, ref p_d_tot, ref p_tot, ref p_ls, ref p_ST, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref draught, ref p_position, ref AC, ref pcPlate, ref loadSetEPP, ref loadSetTierNo, Service);
										prEPP = loadSetEPP;
										tierNo = loadSetTierNo;
									}
									// Panels from the NEO model also get a start and end pressure
									// pair for plotting. startY_l, startZ_l, endY_l and endZ_l
									// are taken from the panel's start and end points, and each
									// list begins empty before its own design load set run.
									if (pcStructurePart.IsFromNEO)
									{
										double startY_l = default(double);
										double startZ_l = default(double);
										ListDesignLoadSet startDesignLoadSets = null;
										double endY_l = default(double);
										double endZ_l = default(double);
										ListDesignLoadSet endDesignLoadSets = null;
										List<EppPressureDataTBHD> eppPressureDataList = null;
										int iPressure = default(int);
										EppPressureDataTBHD eppPressureData = null;
										Prepare_positions2d452463_861f_453b_9d9e_4ffb09543241(ref startDesignLoadSets, ref endDesignLoadSets, Service);
										// The start and end coordinates come from the reporting
										// points, in the same millimetre units as the load
										// calculation point.
										startY_l = prEPP.StartPoint_forReportingOnly.Y;
										startZ_l = prEPP.StartPoint_forReportingOnly.Z;
										endY_l = prEPP.EndPoint_forReportingOnly.Y;
										endZ_l = prEPP.EndPoint_forReportingOnly.Z;
										Ship startShip = null;
										double startXAPmm = default(double);
										startShip = Ship;
										startXAPmm = XPositionInmm;
										y_l = startY_l;
										z_l = startZ_l;
										designLoadSets = startDesignLoadSets;
										Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_190001c5b38725_81a1_4493_adc6_6ba476af521f(ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref prCSDimensions, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSets, ref rlsdef, ref HSRDesignLoads, ref level1Pos, ref level2Pos, ref y_l, ref z_l, ref isWaterTight, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, ref startShip, ref startXAPmm, Service);
										Ship = startShip;
										XPositionInmm = startXAPmm;
										// Only z_l is read back after the start run; y_l is
										// overwritten next with the end point's Y.
										startZ_l = z_l;
										startDesignLoadSets = designLoadSets;
										Ship endShip = null;
										double endXAPmm = default(double);
										endShip = Ship;
										endXAPmm = XPositionInmm;
										y_l = endY_l;
										z_l = endZ_l;
										// Before the end run, designLoadSets is swapped to the
										// empty end list, so the start list kept in
										// startDesignLoadSets is left as it is.
										designLoadSets = endDesignLoadSets;
										Call_CCalneFen_DesignLoadSetsPlatesAndStiffeners_1900011bf4c952_57fe_438e_86a0_355fc23c1aad(ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref prCSDimensions, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref designLoadSets, ref rlsdef, ref HSRDesignLoads, ref level1Pos, ref level2Pos, ref y_l, ref z_l, ref isWaterTight, ref isCollisionBulkhead, ref isStiffener, ref hIB, ref slope, ref endXAPmm, ref endShip, Service);
										Ship = endShip;
										XPositionInmm = endXAPmm;
										endY_l = y_l;
										endZ_l = z_l;
										endDesignLoadSets = designLoadSets;
										// After both runs the paired start and end lists become
										// plot records. y_l and z_l now hold the end point values
										// rather than the load calculation point.
										Add_EPP_pressure_data_for_plot82582853_e5c0_420a_a9ec_5a4d790829e8(ref loadingCondition, ref loadCase, ref pcStructurePart, ref prEPP, ref p_tot, ref startDesignLoadSets, ref endDesignLoadSets, ref eppPressureDataList, ref iPressure, ref eppPressureData, Service);
									}
								}
							}
						}
					});
				}
			});
			// Copies the locals back to the ref parameters once both parallel loops have finished.
			// Only Ship and XPositionInmm can have been replaced inside the loops; the other
			// parameters go back to the caller as they came in.
			ShipParam = Ship;
			loadingConditionParam = loadingCondition;
			XPositionInmmParam = XPositionInmm;
			loadCaseParam = loadCase;
			loadScenarioParam = loadScenario;
			HSRCommonParam = HSRCommon;
			rlsdef_inParam = rlsdef_in;
			HSRDesignLoads_inParam = HSRDesignLoads_in;
			ShellPlateDividedByMFTBParam = ShellPlateDividedByMFTB;
			yieldingCalcApplicableParam = yieldingCalcApplicable;
			pcStructurePartParam = pcStructurePart;
			ErrorListParam = ErrorList;
			iWhichAcceptanceCriteriaParam = iWhichAcceptanceCriteria;
			prCSDimensionsGlobalParam = prCSDimensionsGlobal;
			return true;
		}
	}
}
