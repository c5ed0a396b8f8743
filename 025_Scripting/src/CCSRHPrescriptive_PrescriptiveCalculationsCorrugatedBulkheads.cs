/*
 * Checks a corrugated bulkhead against prescriptive scantling rules at three heights (lower,
 * middle, upper) and stores one ResultsCBHD per height in resultsCBHDLMU. RunLinkCompiled drives
 * every step: setup methods fill its locals, corrosion additions and net thicknesses are set, and
 * each height then walks load scenarios, loading conditions, load cases and sag/hog. For each
 * combination it computes current- and adjacent-side pressures and hands them to external task
 * models, then reduces the records to maxima, gross thicknesses and pass flags. No fields hold
 * state; everything flows through ref parameters, and heights must run 0, 1, 2 because the upper
 * pass reads middle-pass values.
 */
using System;
using System.Collections.Generic;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
	/// <summary>
	/// A task diagram built from static step methods. RunLinkCompiled calls them in a fixed order
	/// and passes its own locals by ref, so each step reads what earlier steps wrote into those
	/// variables. The class itself keeps no instance state, so two runs share nothing except the
	/// rule base singleton and the service object.
	/// </summary>
	public class CCSRHPrescriptive_PrescriptiveCalculationsCorrugatedBulkheads : GALDALOR.ShipRules.Common.TaskDiagramBase
	{
		/// <summary>
		/// Every rule formula below is reached through this property, which returns the shared
		/// AllRuleBases.Instance rather than building a rule base per call.
		/// </summary>
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}


		#region "Block"


		/// <summary>
		/// First setup step. It fills RunLinkCompiled's locals with values that stay fixed for the
		/// whole run: ship type flags, the sag/hog and positive/negative shear lists, the shared
		/// HSR blocks, a cross-section record, the plate location, metre coordinates, E and the
		/// bulkhead kind parsed from structuralComponentString. The loop steps read these values
		/// but never rebuild them, so anything set here applies to all three heights and every
		/// design case.
		/// </summary>
		public static bool Variablesa16c2d91_86a9_48aa_9f0d_fb2384a21a83(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref bool isTransverseBulkhead,
			ref string structuralComponentString,
			ref double xPosInmm,
			ref double yPosInmm,
			ref double zPosInmm,
			ref double zInnerBottomAtCLInmm,
			ref RuleInterfaces.CSRH.ResultsCBHDLowerMiddleUpper resultsCBHDLMU,
			ref bool isBulkCarrier,
			ref bool isTanker,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition loadingConditionsArray,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum loadCasesArray,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum sagHogArray,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
			ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions,
			ref double slope,
			ref bool isWatertight,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Position,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Position,
			ref RuleInterfaces.CSRH.EnumPlateLocation location,
			ref double xPosInm,
			ref double yPosInm,
			ref double zPosInm,
			ref double E,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum posNegSWSFArray,
			ref RuleInterfaces.CSRH.EnumStructuralComponent structuralComponent,
			ref bool isVerticallyCorrugatedBHD,
			ref bool isPt2ReqToBeCalculated,
			ref bool calculatePt2TankerWebReq,
			ref bool calculatePt2TankerFlangeReq,
			ref string positionToBeChecked,
			IRuleService Service = null
		)
		{
			// A new object replaces whatever the caller passed in, so results from an earlier run
			// are never mixed in; Store_results fills its Lower, Middle and Upper slots one height
			// at a time.
			resultsCBHDLMU = new RuleInterfaces.CSRH.ResultsCBHDLowerMiddleUpper();

			isBulkCarrier = Ship.ApplicableRules.IsBulkCarrier;
			isTanker = Ship.ApplicableRules.IsTanker;

			// Both lists start empty here. Set_Loading_Conditions replaces the loading conditions
			// once per scenario, and Populate_Load_Cases_Array clears and refills the load cases
			// once per loading condition.
			loadingConditionsArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition();
			loadCasesArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum();

			// The order is Hogging then Sagging. The innermost loop of RunLinkCompiled makes one
			// results record per entry, so each load case yields two records, one per sag/hog
			// state.
			sagHogArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum();
			sagHogArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging);
			sagHogArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging);

			HSRCommon = new RuleInterfaces.CSRH.HSRCommonType();
			// CommonValues_OK fills HSRCommon once; every later wave-load, moment and pressure
			// call receives this same object.
			Rules.CommonValues_OK(HSRCommon);

			HSRDesignLoads = new RuleInterfaces.CSRH.HSRDesignLoadsType();
			// The flags are set as integers 0 and 1 and never change during the run; the same
			// HSRDesignLoads object goes to every hull-girder load and pressure call.
			HSRDesignLoads.IsExposedPartOfMachineryCasing = 0;
			HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;

			prCSDimensions = new RuleInterfaces.CSRH.CrossSectionDimensions();

			// Only InnerBottomHeightCL carries data, taken in millimetres as received; every other
			// cross-section dimension is zero for all pressure calls of the run.
			prCSDimensions.DeckHeightCL = 0;
			prCSDimensions.InnerBottomBreadth = 0;
			prCSDimensions.InnerBottomHeightCL = zInnerBottomAtCLInmm;
			prCSDimensions.YTopsideTop = 0;
			prCSDimensions.ZTopsideTop = 0;
			prCSDimensions.YTopsideBottom = 0;
			prCSDimensions.ZTopsideBottom = 0;
			prCSDimensions.ZBotHopper = 0;
			prCSDimensions.ZTopHopper = 0;

			// slope 90 and isWatertight true are passed unchanged to every current, adjacent,
			// lower and upper pressure call and to both local-requirement task calls.
			slope = 90;
			isWatertight = true;

			// level1Position becomes BTimotwo for a transverse bulkhead and BTimoone otherwise;
			// level2Position is Undefined in both cases.
			if (isTransverseBulkhead == true)
			{
				level1Position = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.BTimotwo;
			}
			else
			{
				level1Position = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.BTimoone;
			}

			level2Position = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Undefined;
			// This plate location is later passed to NetRequiredMinimumThickness_OK for both
			// compartments and is the same for all three heights.
			location = RuleInterfaces.CSRH.EnumPlateLocation.AdjacentToMidpointOfUpperStoolSide;

			// Dividing by 1000 turns millimetre coordinates into metres; for example xPosInmm
			// 125000 gives xPosInm 125. zPosInm set here is overwritten per height later, first
			// during the corrosion loop and again at the start of each height's main pass.
			xPosInm = xPosInmm / 1000;
			yPosInm = yPosInmm / 1000;
			zPosInm = zPosInmm / 1000;

			// E is fixed at 206000 for every run and is passed only to the tanker Part 2 task
			// model.
			E = 206000;

			// Both shear-force signs are listed in the order Positive, Negative.
			posNegSWSFArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum();
			posNegSWSFArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.Positive);
			posNegSWSFArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.Negative);

			// The match is exact and case-sensitive. "Horizontal" marks the bulkhead as
			// horizontally corrugated; any other text counts as vertical, and only the two exact
			// vertical strings set structuralComponent, so other text leaves it at the value it
			// came in with, its default when called from RunLinkCompiled.
			if (structuralComponentString == "Horizontal")
			{
				isVerticallyCorrugatedBHD = false;
				structuralComponent = EnumStructuralComponent.HorizontallyCorrugatedBulkhead;
			}
			else
			{
				isVerticallyCorrugatedBHD = true;
				if (structuralComponentString == "Vertical with lower stool")
				{
					structuralComponent = EnumStructuralComponent.VerticallyCorrugatedBulkheadWithLowerStool;
				}
				else if (structuralComponentString == "Vertical without lower stool")
				{
					structuralComponent = EnumStructuralComponent.VerticallyCorrugatedBulkheadWithoutLowerStool;
				}
			}
			// Tanker flags start false and the position label empty;
			// Set_Part2_requirements_to_be_calculated and the per-height initialisation set them
			// properly inside the loops.
			isPt2ReqToBeCalculated = false;
			calculatePt2TankerWebReq = false;
			calculatePt2TankerFlangeReq = false;
			positionToBeChecked = "";
			return true;
		}

		/// <summary>
		/// Second setup step: zeroes the pressure, stress and tanker-requirement locals of
		/// RunLinkCompiled before any loop runs. Values that no loop step resets, such as
		/// yPosLUTankerInmm and the *_Middle tanker values, keep these starting values until a
		/// later step writes them, so the lower and middle heights see zeros and a null design case
		/// for the middle-derived inputs.
		/// </summary>
		public static bool Variables_2(
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad,
			ref double sigma_hg,
			ref double sigma_st,
			ref double sigma_wt_LC,
			ref double p_s_cur,
			ref double p_s_adj,
			ref double p_ls_cur,
			ref double p_ls_adj,
			ref double p_ST_cur,
			ref double p_ST_adj,
			ref double p_d_cur,
			ref double p_d_adj,
			ref double p_s_red_cur,
			ref double p_s_red_adj,
			ref double p_tot_cur,
			ref double p_tot_adj,
			ref double p_tot,
			ref double p_ls,
			ref double p_ST,
			ref RuleInterfaces.CSRH.PressureData pressureData,
			ref string p_displayString,
			ref string designLoadSet,
			ref VesselAreaEnum vesselArea,
			ref double yPosLUTankerInmm,
			ref bool isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper,
			ref double t_f_req_Pt2Ch2Sc2_221,
			ref double t_w_req_Pt2Ch2Sc2_221,
			ref bool isWebReqPt2Ch2Sc2_222Calculated,
			ref double t_w_req_Pt2Ch2Sc2_222,
			ref bool isFlangeReqPt2Ch2Sc2_223Calculated,
			ref double t_f_req_Pt2Ch2Sc2_223,
			ref double Z_cg_req_Pt2Ch2Sc2_224,
			ref double t_f_req_Pt2Ch2Sc2_224_Middle,
			ref double t_f_req_Pt2Ch2Sc2_223_Middle,
			ref double P_l_Pt2Ch2Sec3_223_Middle,
			ref double P_u_Pt2Ch2Sec3_223_Middle,
			ref RuleInterfaces.CSRH.DesignCase designCase_Flange_req_223_Middle,
			IRuleService Service = null
		)
		{
			// Compartment loads start null; Get_Compartment_Loads sets them per loading condition,
			// and a null load means that side of the bulkhead is skipped for the condition.
			curCompLoad = null;
			adjCompLoad = null;

			sigma_hg = 0;
			sigma_st = 0;
			sigma_wt_LC = 0;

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

			pressureData = new PressureData();

			p_displayString = "";
			designLoadSet = "";

			/* for use in tanker calcs */
			vesselArea = VesselAreaEnum.Undefined;
			pressureData = new PressureData();

			// yPosLUTankerInmm is written only inside Set_Part2_requirements_to_be_calculated when
			// some tanker check applies, so otherwise it keeps 0 or the value from an earlier
			// design case or height.
			yPosLUTankerInmm = 0;
			isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper = false;
			t_f_req_Pt2Ch2Sc2_221 = 0;
			t_w_req_Pt2Ch2Sc2_221 = 0;
			isWebReqPt2Ch2Sc2_222Calculated = false;
			t_w_req_Pt2Ch2Sc2_222 = 0;
			isFlangeReqPt2Ch2Sc2_223Calculated = false;
			t_f_req_Pt2Ch2Sc2_223 = 0;
			Z_cg_req_Pt2Ch2Sc2_224 = 0;
			// These middle-derived values stay 0 or null until Store_results writes them after the
			// middle height, so only the upper height's tanker calculations see non-zero values.
			t_f_req_Pt2Ch2Sc2_224_Middle = 0;
			t_f_req_Pt2Ch2Sc2_223_Middle = 0;
			P_l_Pt2Ch2Sec3_223_Middle = 0;
			P_u_Pt2Ch2Sec3_223_Middle = 0;
			designCase_Flange_req_223_Middle = null;

			return true;
		}

		/// <summary>
		/// Looks up the compartment data for both sides of the bulkhead by OID. curCompData and
		/// adjCompData are then used for corrosion setup, pressure calls, design load sets, tanker
		/// y positions and the minimum thickness throughout the run.
		/// </summary>
		public static bool Get_Compartment_Data(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref string currentCompartmentOID,
			ref string adjacentCompartmentOID,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,
			IRuleService Service = null
		)
		{
			curCompData = Ship.Compartments.GetCSRHCompartmentDataFromOID(currentCompartmentOID);
			adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromOID(adjacentCompartmentOID);

			return true;
		}

		/// <summary>
		/// Used when the caller overrides corrosion: the one override value becomes t_c at all
		/// three heights and the per-height corrosion calculation is skipped entirely, including
		/// heights flagged as user-defined. Net thickness is then gross minus that value; for
		/// example an override of 2.5 with t_f_gr_Lower 14.0 gives t_f_net_Lower 11.5.
		/// </summary>
		public static bool Set_override_corr_add_value(
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref double corrosionAdditionOverrideValue,
			IRuleService Service = null
		)
		{
			corrugation.t_c_Lower = corrosionAdditionOverrideValue;
			corrugation.t_c_Middle = corrosionAdditionOverrideValue;
			corrugation.t_c_Upper = corrosionAdditionOverrideValue;

			corrugation.t_f_net_Lower = corrugation.t_f_gr_Lower - corrugation.t_c_Lower;
			corrugation.t_w_net_Lower = corrugation.t_w_gr_Lower - corrugation.t_c_Lower;

			corrugation.t_f_net_Middle = corrugation.t_f_gr_Middle - corrugation.t_c_Middle;
			corrugation.t_w_net_Middle = corrugation.t_w_gr_Middle - corrugation.t_c_Middle;

			corrugation.t_f_net_Upper = corrugation.t_f_gr_Upper - corrugation.t_c_Upper;
			corrugation.t_w_net_Upper = corrugation.t_w_gr_Upper - corrugation.t_c_Upper;

			return true;
		}

		/// <summary>
		/// Decides for one height whether corrosion must be computed, which is only when the user
		/// has not defined t_c there, and sets zPosInm to that height's lowest z in metres; for
		/// example lowest_z_Pos_Middle 8500 gives 8.5. An iPos outside 0 to 2 leaves both outputs
		/// unchanged.
		/// </summary>
		public static bool Initialize_position(
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref double zPosInm,
			ref int iPos,
			ref bool calculateCorrosion,
			IRuleService Service = null
		)
		{
			if (iPos == 0)
			{
				calculateCorrosion = (corrugation.is_t_c_Lower_UserDefined == false);
				zPosInm = corrugation.lowest_z_Pos_Lower / 1000;
			}
			else if (iPos == 1)
			{
				calculateCorrosion = (corrugation.is_t_c_Middle_UserDefined == false);
				zPosInm = corrugation.lowest_z_Pos_Middle / 1000;
			}
			else if (iPos == 2)
			{
				calculateCorrosion = (corrugation.is_t_c_Upper_UserDefined == false);
				zPosInm = corrugation.lowest_z_Pos_Upper / 1000;
			}

			return true;
		}

		/// <summary>
		/// Builds the plate descriptor that the corrosion task uses to pick corrosion additions,
		/// from compartment types, heating, ship size and the height being checked. The outputs
		/// tCside1, tCside2, tCtotal and tCmin are zeroed first so the corrosion task always starts
		/// from zero, and thisIsAPlate marks the item as a plate rather than a stiffener.
		/// </summary>
		public static bool Initialize_corrosion_calculation(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref bool isTransverseBulkhead,
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref double zBtInmm,
			ref bool isBulkCarrier,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,
			ref double zPosInm,
			ref int iPos,
			ref bool thisIsAPlate,
			ref double tCside1,
			ref double tCside2,
			ref double tCtotal,
			ref double tCmin,
			ref RuleInterfaces.CSRH.ICorrPlate iCorrPlate,
			ref double corrosionZoneBelowDeck,
			IRuleService Service = null
		)
		{
			thisIsAPlate = true;
			tCside1 = 0;
			tCside2 = 0;
			tCtotal = 0;
			tCmin = 0;
			iCorrPlate = new ICorrPlate();

			// corrosionZoneBelowDeck comes from the rule base for this ship. The first test flags
			// the plate when zPosInm lies above D minus that zone; for example D 20 and a zone of
			// 1.5 give a threshold of 18.5.
			Rules.GetCorrZoneBelowDeck(Ship, out corrosionZoneBelowDeck);

			iCorrPlate.CurrentCompType = curCompData.Type;
			iCorrPlate.AdjacentCompType = adjCompData.Type;

			iCorrPlate.isWithinCorrosionZoneBelowDeck = (zPosInm > (Ship.MainDimensions.D - corrosionZoneBelowDeck));

			// For the middle height the first test is replaced: the flag depends on whether the
			// upper height's lowest z, in metres, lies above zBt plus MaximumTankHeight minus 3.
			// For the upper height it is set true outright. Only the lower height keeps the
			// deck-distance test.
			if (iPos == 1)
			{
				iCorrPlate.isWithinCorrosionZoneBelowDeck = (((corrugation.lowest_z_Pos_Upper / 1000) > ((zBtInmm / 1000) + (curCompData.MaximumTankHeight - 3))));
			}
			else if (iPos == 2)
			{
				iCorrPlate.isWithinCorrosionZoneBelowDeck = true;
			}

			iCorrPlate.isBetweenTscantAndTmin = false;
			iCorrPlate.isOutershellPlate = false;
			iCorrPlate.isWithin3mAboveBottomInChainLocker = false;
			// Set only when the adjacent compartment is both heated and a cargo oil tank; heating
			// of the current tank is recorded separately below.
			iCorrPlate.isBoundary2HeatedCargoOilTank = ((adjCompData.IsHeated == true) && (adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CargoOilTank));
			iCorrPlate.isFacePlateOfPSM = false;

			iCorrPlate.isInnerBottomPlating = false;
			iCorrPlate.isWeatherDeckPlating = false;
			iCorrPlate.isBottomOfTankPlating = false;
			// For RuleEdition 202301 and above the 150 threshold is applied to Lll, below it to L;
			// ships that are not bulk carriers get false either way.
			if (Ship.ApplicableRules.RuleEdition >= 202301)
				iCorrPlate.isBC_AorBC_BandLge150 = isBulkCarrier && (Ship.MainDimensions.Lll >= 150);
			else
				iCorrPlate.isBC_AorBC_BandLge150 = isBulkCarrier && (Ship.MainDimensions.L >= 150);
			// Upper part of the hold means above zBt plus two thirds of MaximumTankHeight, with
			// MaximumTankHeight added to zBtInmm/1000 as is; for example zBtInmm 2000 and
			// MaximumTankHeight 18 give 2 + 12 = 14, so zPosInm 15 sets the flag.
			iCorrPlate.isAtUpperPartOfHold = (zPosInm > ((zBtInmm / 1000) + ((2.0 / 3.0) * curCompData.MaximumTankHeight)));
			iCorrPlate.isAtLowerPartOfHold = false;
			iCorrPlate.hasContinuousWoodenCeiling = false;
			iCorrPlate.isLowerStoolPlate = false;
			iCorrPlate.isSlopedHoppertankPlate = false;

			iCorrPlate.isTransvBHD = isTransverseBulkhead;
			// The ballast boundary flag and current-tank heating are read from the compartment
			// data; the transverse flag comes straight from the caller.
			iCorrPlate.isBoundary2BallastWaterTank = (adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.BallastWaterTank);
			iCorrPlate.isCurrentTankHeated = curCompData.IsHeated;

			iCorrPlate.isSide = false;

			return true;
		}

		/// <summary>
		/// Adapter that reorders the arguments for CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled,
		/// which returns its results through the ref arguments; RunLinkCompiled then stores tCtotal
		/// as the corrosion addition for the height. The stiffener descriptor arrives as null
		/// because the item is described as a plate.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_GetHSRtCorr_190001be9322cc_9a46_45a7_a27c_420f183ea93f(
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType,
			ref double tCside1,
			ref double tCside2,
			ref double tCtotal,
			ref double tCmin,
			ref bool thisIsaPlate,
			ref RuleInterfaces.CSRH.ICorrPlate corrosionPlate,
			ref RuleInterfaces.CSRH.ICorrStiffener corrosionStiffener,
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			IRuleService Service = null)
		{
			CCSRHPrescriptive_GetHSRtCorr.RunLinkCompiled(
				ref tCside1,
				ref tCside2,
				ref thisIsaPlate,
				ref corrosionPlate,
				ref corrosionStiffener,
				ref tCmin,
				ref tCtotal,
				ref steelType,
				ref theShip,
				Service);

			return true;
		}

		/// <summary>
		/// Stores the computed tCtotal for one height. It runs only when that height's
		/// calculateCorrosion flag was true, so a user-defined t_c is never overwritten here.
		/// </summary>
		public static bool Set_corrosion_at_position(
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref int iPos,
			ref double tCtotal,
			IRuleService Service = null
		)
		{
			if (iPos == 0)
			{
				corrugation.t_c_Lower = tCtotal;
			}
			else if (iPos == 1)
			{
				corrugation.t_c_Middle = tCtotal;
			}
			else if (iPos == 2)
			{
				corrugation.t_c_Upper = tCtotal;
			}

			return true;
		}

		/// <summary>
		/// Net thickness is gross minus the height's t_c, for flange and web alike; for example
		/// t_w_gr_Upper 12.0 and t_c_Upper 3.5 give 8.5. It runs for every height, whether t_c was
		/// computed or user-defined, and must finish before the actual section modulus step, which
		/// reads these net values.
		/// </summary>
		public static bool Net_corrugation_thicknesses(
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref int iPos,
			IRuleService Service = null
		)
		{
			if (iPos == 0)
			{
				corrugation.t_f_net_Lower = corrugation.t_f_gr_Lower - corrugation.t_c_Lower;
				corrugation.t_w_net_Lower = corrugation.t_w_gr_Lower - corrugation.t_c_Lower;
			}
			else if (iPos == 1)
			{
				corrugation.t_f_net_Middle = corrugation.t_f_gr_Middle - corrugation.t_c_Middle;
				corrugation.t_w_net_Middle = corrugation.t_w_gr_Middle - corrugation.t_c_Middle;
			}
			else if (iPos == 2)
			{
				corrugation.t_f_net_Upper = corrugation.t_f_gr_Upper - corrugation.t_c_Upper;
				corrugation.t_w_net_Upper = corrugation.t_w_gr_Upper - corrugation.t_c_Upper;
			}

			return true;
		}

		/// <summary>
		/// Computes six actual section moduli: gross and net at each height. Lower and upper
		/// heights pass the corrugation's own web continuity flags for those ends, while the middle
		/// height always passes true. Z_act is reset before each call and ends holding the net
		/// upper value; later steps read the stored corrugation fields, not Z_act.
		/// </summary>
		public static bool Calculate_actual_section_modulus8bf6bbed_5a67_4a86_b80e_6c6509b0496b(
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref double Z_act,
			IRuleService Service = null
		)
		{
			Z_act = 0;
			Rules.ActualSectionModulusOfCorrugations_OK(
					corrugation.webContinuityLowerEnd,
					corrugation.t_f_gr_Lower,
					corrugation.t_w_gr_Lower,
					corrugation.a,
					corrugation.c,
					corrugation.d,
					out Z_act);
			corrugation.ActualSM_gr_Lower = Z_act;

			Z_act = 0;
			Rules.ActualSectionModulusOfCorrugations_OK(
					corrugation.webContinuityLowerEnd,
					corrugation.t_f_net_Lower,
					corrugation.t_w_net_Lower,
					corrugation.a,
					corrugation.c,
					corrugation.d,
					out Z_act);
			corrugation.ActualSM_net_Lower = Z_act;

			Z_act = 0;
			Rules.ActualSectionModulusOfCorrugations_OK(
					true,
					corrugation.t_f_gr_Middle,
					corrugation.t_w_gr_Middle,
					corrugation.a,
					corrugation.c,
					corrugation.d,
					out Z_act);
			corrugation.ActualSM_gr_Middle = Z_act;

			Z_act = 0;
			Rules.ActualSectionModulusOfCorrugations_OK(
					true,
					corrugation.t_f_net_Middle,
					corrugation.t_w_net_Middle,
					corrugation.a,
					corrugation.c,
					corrugation.d,
					out Z_act);
			corrugation.ActualSM_net_Middle = Z_act;

			Z_act = 0;
			Rules.ActualSectionModulusOfCorrugations_OK(
					corrugation.webContinuityUpperEnd,
					corrugation.t_f_gr_Upper,
					corrugation.t_w_gr_Upper,
					corrugation.a,
					corrugation.c,
					corrugation.d,
					out Z_act);
			corrugation.ActualSM_gr_Upper = Z_act;

			Z_act = 0;
			Rules.ActualSectionModulusOfCorrugations_OK(
					corrugation.webContinuityUpperEnd,
					corrugation.t_f_net_Upper,
					corrugation.t_w_net_Upper,
					corrugation.a,
					corrugation.c,
					corrugation.d,
					out Z_act);
			corrugation.ActualSM_net_Upper = Z_act;

			return true;
		}

		/// <summary>
		/// Starts one height's main pass: a new, empty resultsArray so records from the previous
		/// height are not mixed in, the height's z in millimetres and metres, its label and its
		/// yield strength ReH. isResults resets to false and turns true only if some design case
		/// loads a compartment. zPosInmm is RunLinkCompiled's ref parameter, so the caller's
		/// variable ends up holding the upper height's z.
		/// </summary>
		public static bool Initialize_Position(
			ref double zPosInmm,
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref RuleInterfaces.CSRH.ListResultsCurrentAndAdjacentCBHD resultsArray,
			ref double zPosInm,
			ref double ReH,
			ref string positionToBeChecked,
			ref bool isResults,
			ref int iPos,
			IRuleService Service = null
		)
		{
			resultsArray = new ListResultsCurrentAndAdjacentCBHD();

			if (iPos == 0) // lower
			{
				zPosInmm = corrugation.lowest_z_Pos_Lower;
				zPosInm = zPosInmm / 1000;
				positionToBeChecked = "Lower";
				ReH = corrugation.ReH_Lower;
			}
			else if (iPos == 1) // middle
			{
				zPosInmm = corrugation.lowest_z_Pos_Middle;
				zPosInm = zPosInmm / 1000;
				positionToBeChecked = "Middle";
				ReH = corrugation.ReH_Middle;
			}
			else if (iPos == 2) // upper
			{
				zPosInmm = corrugation.lowest_z_Pos_Upper;
				zPosInm = zPosInmm / 1000;
				positionToBeChecked = "Upper";
				ReH = corrugation.ReH_Upper;
			}
			isResults = false;

			return true;
		}

		/// <summary>
		/// Creates a fresh load-scenario record per scenario with probLevel 0 and the scenario enum
		/// cast to short. The same record is then changed per loading condition and per load case,
		/// so its fields always describe the design case currently being evaluated.
		/// </summary>
		public static bool Initialize_Load_Scenario(
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			IRuleService Service = null
		)
		{
			rlsdef = new RLOAD_SCENARIO();
			rlsdef.probLevel = 0;
			rlsdef.loadScenario = (short)loadScenario;

			return true;
		}

		/// <summary>
		/// Picks the loading-conditions list from the ship's prescriptive loads: the flooding list
		/// for AFlooding and OPFlood, the ballast-water-exchange list for BBWaterExhange, and the
		/// general list for every other scenario. The empty list created first is always replaced.
		/// </summary>
		public static bool Set_Loading_Conditions(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition loadingConditionsArray,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			IRuleService Service = null
		)
		{
			loadingConditionsArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition();
			if (loadScenario == CSRHLoadScenarioEnum.AFlooding
				|| loadScenario == CSRHLoadScenarioEnum.OPFlood)
			{
				loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditionsFlooding;
			}
			else if (loadScenario == CSRHLoadScenarioEnum.BBWaterExhange)
			{
				loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditionsBWExhange;
			}
			else
			{
				loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditions;
			}

			return true;
		}

		/// <summary>
		/// Reads still-water shear force at xPosInm for the scenario, passing true for Q_sw_pos and
		/// false for Q_sw_neg; it is evaluated once per scenario.
		/// </summary>
		public static bool Calculate_Qsw(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref double xPosInm,
			ref double Q_sw_pos,
			ref double Q_sw_neg,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			IRuleService Service = null
		)
		{
			Q_sw_pos = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetStillWaterShearForceSA(Ship.CsisShip, loadScenario, true, xPosInm);
			Q_sw_neg = GALDALOR.Nauticus.Hull.Model.UtilityMethods.GetStillWaterShearForceSA(Ship.CsisShip, loadScenario, false, xPosInm);

			return true;
		}

		/// <summary>
		/// Copies the loading condition's mid draught into both Tlc and TlcMid, plus GM and Kr
		/// (into r_rollGyr), so the wave loads and pressures of this condition use its own draught
		/// and stability.
		/// </summary>
		public static bool Initialize_Loading_Condition(
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			IRuleService Service = null
		)
		{
			rlsdef.Tlc = loadingCondition.TlcMid;
			rlsdef.TlcMid = loadingCondition.TlcMid;
			rlsdef.GM = loadingCondition.GM;
			rlsdef.r_rollGyr = loadingCondition.Kr;

			return true;
		}

		/// <summary>
		/// Gets each compartment's load in this loading condition. A null result means that
		/// compartment is not loaded in it, and when both are null RunLinkCompiled skips the
		/// condition entirely.
		/// </summary>
		public static bool Get_Compartment_Loads(
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			IRuleService Service = null
		)
		{
			curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
			adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);

			return true;
		}

		/// <summary>
		/// Clears and refills the load cases for the scenario: Case1 to Case22 for MBLongitudinal
		/// and BBWaterExhange, only Case23 for AFlooding and DEFlood, and nothing for any other
		/// scenario, OPFlood included, so those produce no records. It runs again per loading
		/// condition, but the list depends only on the scenario.
		/// </summary>
		public static bool Populate_Load_Cases_Array(
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum loadCasesArray,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			IRuleService Service = null
		)
		{
			loadCasesArray.Clear();
			if (loadScenario == CSRHLoadScenarioEnum.MBLongitudinal
				|| loadScenario == CSRHLoadScenarioEnum.BBWaterExhange)
			{
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case1);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case2);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case3);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case4);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case5);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case6);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case7);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case8);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case9);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case10);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case11);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case12);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case13);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case14);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case15);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case16);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case17);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case18);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case19);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case20);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case21);
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case22);
			}
			else if (loadScenario == CSRHLoadScenarioEnum.AFlooding || loadScenario == CSRHLoadScenarioEnum.DEFlood)
			{
				loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.Case23);
			}

			return true;
		}

		/// <summary>
		/// Chooses the acceptance criteria set and the dynamic case number. A dynamic load case
		/// gets Yielding and dynLoadCaseNo equal to the load case cast to short. A static case gets
		/// dynLoadCaseNo 0 and NormalPermanentDeformation, except for BBWaterExhange, which also
		/// uses Yielding. AC then goes into both design cases and the tanker task model.
		/// </summary>
		public static bool Update_rlsdef(
			ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			IRuleService Service = null
		)
		{
			AC = EnumAcceptanceCriteriaSet.NormalPermanentDeformation;

			if (loadingCondition.IsDynamicCondition(loadCase) == true)
			{
				rlsdef.dynLoadCaseNo = (short)loadCase;
				AC = EnumAcceptanceCriteriaSet.Yielding;
			}
			else
			{
				if (loadScenario == CSRHLoadScenarioEnum.BBWaterExhange)
				{
					AC = EnumAcceptanceCriteriaSet.Yielding;
				}
				rlsdef.dynLoadCaseNo = 0;
			}
			return true;
		}

		/// <summary>
		/// Vertical wave shear force is evaluated only for dynamic load cases and is 0 for static
		/// ones; it relies on rlsdef having been updated for this load case just before.
		/// </summary>
		public static bool Get_vertical_wave_shear_force_(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
			ref double xPosInm,
			ref double Q_wv_LC,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			IRuleService Service = null
		)
		{
			Q_wv_LC = 0;
			if (loadingCondition.IsDynamicCondition(loadCase) == true)
			{
				Rules.QwvLC_OK(Ship, HSRCommon, xPosInm, rlsdef, HSRDesignLoads, AssessmentType.SeaPressure, out Q_wv_LC);
			}

			return true;
		}

		/// <summary>
		/// Builds one results record for a design case (scenario, loading condition, load case and
		/// sag/hog), with separate design-case objects for the current and adjacent sides that
		/// share the same AC. A side with no compartment load gets design load set "-" without a
		/// rule lookup. current and adjacent are the objects stored in results.Current and
		/// results.Adjacent, so the task models that later receive them fill this record.
		/// </summary>
		public static bool Create_Current_And_Adjacent_Objects(
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,
			ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
			ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD current,
			ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD adjacent,
			ref RuleInterfaces.CSRH.DesignCase currentDesignCase,
			ref RuleInterfaces.CSRH.DesignCase adjacentDesignCase,
			ref string designLoadSetCurrent,
			ref string designLoadSetAdjacent,
			ref RuleInterfaces.CSRH.ResultsCurrentAndAdjacentCBHD results,
			IRuleService Service = null
		)
		{
			current = new ResultsPerDesignCaseCBHD();
			adjacent = new ResultsPerDesignCaseCBHD();
			currentDesignCase = new DesignCase();
			adjacentDesignCase = new DesignCase();

			currentDesignCase.LoadScenario = loadScenario;
			currentDesignCase.LoadingCondition = loadingCondition;
			currentDesignCase.LoadCase = loadCase;
			currentDesignCase.SagHog = sagHog;
			currentDesignCase.AC = AC;

			designLoadSetCurrent = "-";
			if (curCompLoad != null)
			{
				// The rule base derives the set name from the load type, compartment type, dynamic
				// or static case, loading condition, scenario and density type; the final false
				// argument is the same for both sides.
				Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSetCurrent);
			}
			currentDesignCase.DesignLoadSet = designLoadSetCurrent;

			/* for the adjacent compartment */
			adjacentDesignCase.LoadScenario = loadScenario;
			adjacentDesignCase.LoadingCondition = loadingCondition;
			adjacentDesignCase.LoadCase = loadCase;
			adjacentDesignCase.SagHog = sagHog;
			adjacentDesignCase.AC = AC;

			designLoadSetAdjacent = "-";
			if (adjCompLoad != null)
			{
				Rules.DesignLoadSet_OK(adjCompLoad.LoadType, adjCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out designLoadSetAdjacent);
			}
			adjacentDesignCase.DesignLoadSet = designLoadSetAdjacent;

			results = new ResultsCurrentAndAdjacentCBHD();

			current.DesignCase = currentDesignCase;
			adjacent.DesignCase = adjacentDesignCase;

			results.Current = current;
			results.Adjacent = adjacent;

			return true;
		}

		/// <summary>
		/// Decides, for tankers only, which Part 2 checks apply at the current height. The section
		/// modulus check follows tankerOnly.calculateSMRequirement. With d = zPosInm - h_st -
		/// zBtInmm/1000, compared directly with l_c, the web check applies when d &lt;= 0.15 l_c
		/// and the flange check when d &lt;= 2/3 l_c. Example: zPosInm 5, h_st 2, zBtInmm 1000 give
		/// d = 2; with l_c 15 both hold (2 &lt;= 2.25, 2 &lt;= 10). All flags reset first, so
		/// non-tankers get false.
		/// </summary>
		public static bool Set_Part2_requirements_to_be_calculated(
			ref bool isTransverseBulkhead,
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref double zBtInmm,
			ref RuleInterfaces.CSRH.Tanker tankerOnly,
			ref bool isTanker,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,
			ref double zPosInm,
			ref bool isPt2ReqToBeCalculated,
			ref bool calculatePt2TankerWebReq,
			ref bool calculatePt2TankerFlangeReq,
			ref bool calculatePt2TankerSMReq,
			ref double yPosLUTankerInmm,
			IRuleService Service = null
		)
		{
			isPt2ReqToBeCalculated = false;
			calculatePt2TankerWebReq = false;
			calculatePt2TankerFlangeReq = false;
			calculatePt2TankerSMReq = false;

			if (isTanker == true)
			{
				if (tankerOnly.calculateSMRequirement == true)
				{
					isPt2ReqToBeCalculated = true;
					calculatePt2TankerSMReq = tankerOnly.calculateSMRequirement;
				}
				if ((zPosInm - tankerOnly.h_st - (zBtInmm / 1000)) <= 0.15 * corrugation.l_c)
				{
					isPt2ReqToBeCalculated = true;
					calculatePt2TankerWebReq = true;
				}
				if ((zPosInm - tankerOnly.h_st - (zBtInmm / 1000)) <= (2.0 / 3.0 * corrugation.l_c))
				{
					isPt2ReqToBeCalculated = true;
					calculatePt2TankerFlangeReq = true;
				}
			}

			// When any check applies, picks the y at which tanker pressures are taken. For a
			// transverse bulkhead it is the mid-breadth of the current compartment; for a
			// longitudinal one it is the current compartment's edge nearer the adjacent one.
			// Example: current 0 to 10000 and adjacent 10000 to 20000 compare |0-20000| with
			// |10000-10000| and choose MaxY, 10000.
			if ((calculatePt2TankerSMReq | calculatePt2TankerWebReq | calculatePt2TankerFlangeReq)) // lue-pos
			{
				if (isTransverseBulkhead == true)
				{
					yPosLUTankerInmm = (curCompData.MinY + curCompData.MaxY) / 2;
				}
				else
				{
					if (Math.Abs(curCompData.MinY - adjCompData.MaxY) < Math.Abs(curCompData.MaxY - adjCompData.MinY))
					{
						yPosLUTankerInmm = curCompData.MinY;
					}
					else
					{
						yPosLUTankerInmm = curCompData.MaxY;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Hull girder moments at xPosInm: the still-water moment for this scenario and sag/hog
		/// comes from the loading condition, and the wave vertical and horizontal moments come from
		/// the rule base using rlsdef for the current load case.
		/// </summary>
		public static bool Calculate_bending_moments0e7b2220_2cbe_4c68_9658_0b2f38cdbf1c(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref double M_wv_LC,
			ref double M_wh_LC,
			ref double M_sw,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
			ref double xPosInm,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
			IRuleService Service = null
		)
		{
			M_sw = loadingCondition.GetStillWaterBendingMomentSA(
				loadScenario,
				sagHog,
				xPosInm);

			Rules.MwvLC_OK(
				Ship,
				HSRCommon,
				xPosInm,
				rlsdef,
				HSRDesignLoads,
				AssessmentType.SeaPressure,
				out M_wv_LC);
			Rules.MwhLC_OK(
				Ship,
				HSRCommon,
				xPosInm,
				rlsdef,
				HSRDesignLoads,
				AssessmentType.SeaPressure,
				out M_wh_LC);

			return true;
		}
		/// <summary>
		/// Hull girder bending stress from the three moments, the inertias I_y and I_z, neutral
		/// axis z_N and the point given by yPosInmm converted to metres and the height's zPosInm.
		/// RunLinkCompiled calls it only for longitudinal bulkheads that are not vertically
		/// corrugated.
		/// </summary>
		public static bool Calculate_Hull_Girder_Bending_Stress8cd624ce_d894_4c29_9d82_c4a0074432b0(
			ref double yPosInmm,
			ref double z_N,
			ref double I_y,
			ref double I_z,
			ref double M_wv_LC,
			ref double M_wh_LC,
			ref double M_sw,
			ref double zPosInm,
			ref double sigma_hg,
			IRuleService Service = null
		)
		{
			Rules.sigma_hg_OK(
				M_sw,
				M_wv_LC,
				I_y,
				z_N,
				M_wh_LC,
				I_z,
				yPosInmm / 1000,
				zPosInm,
				out sigma_hg);

			return true;
		}
		/// <summary>
		/// Used for transverse or vertically corrugated bulkheads, so a sigma_hg left over from an
		/// earlier design case never reaches these records.
		/// </summary>
		public static bool set__sigma_hg_to_zero(
			ref double sigma_hg,
			IRuleService Service = null
		)
		{
			sigma_hg = 0;

			return true;
		}
		/// <summary>
		/// sigma_hg is stored once per record and shared by its current and adjacent sides;
		/// Find_Max_Net_Plate_Requirement later copies it for whichever side governs.
		/// </summary>
		public static bool Update_results(
			ref double sigma_hg,
			ref RuleInterfaces.CSRH.ResultsCurrentAndAdjacentCBHD results,
			IRuleService Service = null
		)
		{
			results.sigma_hg = sigma_hg;
			return true;
		}
		/// <summary>
		/// Marks that at least one design case at this height loaded the current compartment; the
		/// adjacent side sets the same flag. The gross plate step derives yield thicknesses only
		/// when the flag is true.
		/// </summary>
		public static bool Set_if_results(
			ref bool isResults,
			IRuleService Service = null
		)
		{
			isResults = true;
			return true;
		}

		/// <summary>
		/// Design pressure on the current side at the height's y and z. p_s, p_ls, p_ST, p_d,
		/// p_s_red and the current-side position and acceleration slots of pressureData are zeroed
		/// first. Dynamic cases return total, static and dynamic parts; static cases return only
		/// the static pressure, which is also taken as the total. p_ls, p_ST and p_s_red stay 0.
		/// </summary>
		public static bool Calculate_Design_Pressure_Current_compartment(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref double yPosInmm,
			ref double zPosInmm,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
			ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions,
			ref double slope,
			ref bool isWatertight,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Position,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Position,
			ref double xPosInm,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad,
			ref double p_s_cur,
			ref double p_ls_cur,
			ref double p_ST_cur,
			ref double p_d_cur,
			ref double p_s_red_cur,
			ref double p_tot_cur,
			ref RuleInterfaces.CSRH.PressureData pressureData,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			IRuleService Service = null
		)
		{
			p_s_cur = 0;
			p_ls_cur = 0;
			p_ST_cur = 0;
			p_d_cur = 0;
			p_s_red_cur = 0;

			pressureData.x0_curr_1 = 0;
			pressureData.y0_curr_1 = 0;
			pressureData.z0_curr_1 = 0;

			pressureData.a_x_curr_1 = 0;
			pressureData.a_y_curr_1 = 0;
			pressureData.a_z_curr_1 = 0;

			if (curCompLoad != null)
			{

				if (loadingCondition.IsDynamicCondition(loadCase) == true)
				{
					Rules.pInternalPressure_OK(
						Ship,
						curCompData,
						curCompLoad,
						prCSDimensions,
						xPosInm,
						yPosInmm,
						zPosInmm,
						isWatertight,
						level1Position,
						slope,
						level2Position,
						HSRCommon,
						rlsdef,
						HSRDesignLoads,
						pressureData,
						AssessmentType.SeaPressure,
						1,
						true,
						out p_tot_cur,
						out p_s_cur,
						out p_d_cur
					);
				}
				else
				{
					Rules.pInternalPressureStatic_OK(
						Ship,
						curCompData,
						curCompLoad,
						prCSDimensions,
						xPosInm,
						yPosInmm,
						zPosInmm,
						isWatertight,
						level1Position,
						slope,
						level2Position,
						HSRCommon,
						rlsdef,
						HSRDesignLoads,
						AssessmentType.SeaPressure,
						out p_s_cur
					);
					p_tot_cur = p_s_cur;
				}
			}

			return true;
		}

		/// <summary>
		/// Adapter that hands the current side's total pressure, sigma_hg, the height's ReH and
		/// label, and the bulkhead flags to the local-requirements task model, which works on the
		/// currentResults and currentDesignCase objects already held in the results record.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_LocalRequirementsCorrugatedBulkheadTaskModel_190001(
			ref bool isTransverseBulkhead,
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref bool isWatertight,
			ref double ReH,
			ref bool isVerticallyCorrugatedBHD,
			ref string positionToBeChecked,
			ref double sigma_hg,
			ref double p,
			ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD,
			ref RuleInterfaces.CSRH.DesignCase thisDesignCase,
			IRuleService Service = null)
		{
			CCSRHPrescriptive_LocalRequirementsCorrugatedBulkheadTaskModel.RunLinkCompiled(
				ref p,
				ref sigma_hg,
				ref isVerticallyCorrugatedBHD,
				ref isTransverseBulkhead,
				ref resultsPerDesignCaseCBHD,
				ref corrugation,
				ref isWatertight,
				ref ReH,
				ref thisDesignCase,
				ref positionToBeChecked,
				Service);

			return true;
		}

		/// <summary>
		/// Tanker-only lower pressure on the current side: the same dynamic/static split as the
		/// main pressure, but taken at yPosLUTankerInmm and tankerOnly.z_Lower_Inmm instead of the
		/// height's own point. All five outputs and the current-side slots of pressureData are
		/// zeroed first, so a null load leaves them 0.
		/// </summary>
		public static bool Calculate_lower_design_pressure_current(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref RuleInterfaces.CSRH.Tanker tankerOnly,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
			ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions,
			ref double slope,
			ref bool isWatertight,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Position,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Position,
			ref double xPosInm,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad,
			ref RuleInterfaces.CSRH.PressureData pressureData,
			ref double p_s_low_cur,
			ref double p_ls_low_cur,
			ref double p_ST_low_cur,
			ref double p_d_low_cur,
			ref double p_tot_low_cur,
			ref double yPosLUTankerInmm,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			IRuleService Service = null
		)
		{
			p_s_low_cur = 0;
			p_ls_low_cur = 0;
			p_ST_low_cur = 0;
			p_d_low_cur = 0;
			p_tot_low_cur = 0;

			pressureData.x0_curr_1 = 0;
			pressureData.y0_curr_1 = 0;
			pressureData.z0_curr_1 = 0;

			pressureData.a_x_curr_1 = 0;
			pressureData.a_y_curr_1 = 0;
			pressureData.a_z_curr_1 = 0;

			if (curCompLoad != null)
			{

				if (loadingCondition.IsDynamicCondition(loadCase) == true)
				{
					Rules.pInternalPressure_OK(
						Ship,
						curCompData,
						curCompLoad,
						prCSDimensions,
						xPosInm,
						yPosLUTankerInmm,
						tankerOnly.z_Lower_Inmm,
						isWatertight,
						level1Position,
						slope,
						level2Position,
						HSRCommon,
						rlsdef,
						HSRDesignLoads,
						pressureData,
						AssessmentType.SeaPressure,
						1,
						true,
						out p_tot_low_cur,
						out p_s_low_cur,
						out p_d_low_cur
					);
				}
				else
				{
					Rules.pInternalPressureStatic_OK(
						Ship,
						curCompData,
						curCompLoad,
						prCSDimensions,
						xPosInm,
						yPosLUTankerInmm,
						tankerOnly.z_Lower_Inmm,
						isWatertight,
						level1Position,
						slope,
						level2Position,
						HSRCommon,
						rlsdef,
						HSRDesignLoads,
						AssessmentType.SeaPressure,
						out p_s_low_cur
					);
					p_tot_low_cur = p_s_low_cur;
				}
			}
			return true;
		}

		/// <summary>
		/// Same as the lower calculation but at tankerOnly.z_Upper_Inmm. It writes the same
		/// current-side slots of pressureData, so the values the lower call left there are
		/// replaced.
		/// </summary>
		public static bool Calculate_upper_design_pressure_current(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref RuleInterfaces.CSRH.Tanker tankerOnly,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
			ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions,
			ref double slope,
			ref bool isWatertight,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Position,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Position,
			ref double xPosInm,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad,
			ref RuleInterfaces.CSRH.PressureData pressureData,
			ref double p_s_upp_cur,
			ref double p_ls_upp_cur,
			ref double p_ST_upp_cur,
			ref double p_d_upp_cur,
			ref double p_tot_upp_cur,
			ref double yPosLUTankerInmm,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			IRuleService Service = null
		)
		{
			p_s_upp_cur = 0;
			p_ls_upp_cur = 0;
			p_ST_upp_cur = 0;
			p_d_upp_cur = 0;
			p_tot_upp_cur = 0;


			pressureData.x0_curr_1 = 0;
			pressureData.y0_curr_1 = 0;
			pressureData.z0_curr_1 = 0;

			pressureData.a_x_curr_1 = 0;
			pressureData.a_y_curr_1 = 0;
			pressureData.a_z_curr_1 = 0;

			if (curCompLoad != null)
			{
				if (loadingCondition.IsDynamicCondition(loadCase) == true)
				{
					Rules.pInternalPressure_OK(
						Ship,
						curCompData,
						curCompLoad,
						prCSDimensions,
						xPosInm,
						yPosLUTankerInmm,
						tankerOnly.z_Upper_Inmm,
						isWatertight,
						level1Position,
						slope,
						level2Position,
						HSRCommon,
						rlsdef,
						HSRDesignLoads,
						pressureData,
						AssessmentType.SeaPressure,
						1,
						true,
						out p_tot_upp_cur,
						out p_s_upp_cur,
						out p_d_upp_cur
					);
				}
				else
				{
					Rules.pInternalPressureStatic_OK(
						Ship,
						curCompData,
						curCompLoad,
						prCSDimensions,
						xPosInm,
						yPosLUTankerInmm,
						tankerOnly.z_Upper_Inmm,
						isWatertight,
						level1Position,
						slope,
						level2Position,
						HSRCommon,
						rlsdef,
						HSRDesignLoads,
						AssessmentType.SeaPressure,
						out p_s_upp_cur
					);
					p_tot_upp_cur = p_s_upp_cur;
				}
			}
			return true;
		}

		/// <summary>
		/// Adapter to the tanker Part 2 task model. RunLinkCompiled passes p_tot_upp_cur as P_u and
		/// p_tot_low_cur as P_l; the model writes the requirement flags and values back into
		/// RunLinkCompiled's shared locals and intermediate values into the results object passed
		/// as intermidResults. t_f_req_Pt2Ch2Sc2_223_Middle is non-zero only during the upper
		/// height.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_VerticallyCorrugatedBulkheadsForTankersPart2_Ch2_Sec3_190001(
			ref bool isTransverseBulkhead,
			ref double zPosInmm,
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref double E,
			ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC,
			ref string positionToBeChecked,
			ref bool isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper,
			ref double t_f_req_Pt2Ch2Sc2_221,
			ref double t_w_req_Pt2Ch2Sc2_221,
			ref bool isWebReqPt2Ch2Sc2_222Calculated,
			ref double t_w_req_Pt2Ch2Sc2_222,
			ref bool isFlangeReqPt2Ch2Sc2_223Calculated,
			ref double t_f_req_Pt2Ch2Sc2_223,
			ref double Z_cg_req_Pt2Ch2Sc2_224,
			ref double t_f_req_Pt2Ch2Sc2_223_Middle,
			ref double P_u,
			ref double P_l,
			ref RuleInterfaces.CSRH.Tanker tanker,
			ref double zBtinmm,
			ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD intermidResults,
			IRuleService Service = null
		)
		{
			CCSRHPrescriptive_VerticallyCorrugatedBulkheadsForTankersPart2_Ch2_Sec3.RunLinkCompiled(
				ref corrugation,
				ref tanker,
				ref E,
				ref AC,
				ref P_l,
				ref P_u,
				ref zBtinmm,
				ref isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper,
				ref t_f_req_Pt2Ch2Sc2_221,
				ref t_w_req_Pt2Ch2Sc2_221,
				ref isFlangeReqPt2Ch2Sc2_223Calculated,
				ref t_f_req_Pt2Ch2Sc2_223,
				ref isWebReqPt2Ch2Sc2_222Calculated,
				ref t_w_req_Pt2Ch2Sc2_222,
				ref Z_cg_req_Pt2Ch2Sc2_224,
				ref positionToBeChecked,
				ref zPosInmm,
				ref t_f_req_Pt2Ch2Sc2_223_Middle,
				ref isTransverseBulkhead,
				ref intermidResults,
				Service);

			return true;
		}

		/// <summary>
		/// Copies the tanker requirement locals and the lower and upper pressures into
		/// results.Current right after the task call. The copy has to happen before the adjacent
		/// side runs, because both sides use the same locals and the adjacent task call overwrites
		/// them.
		/// </summary>
		public static bool Update_requirements_for_Tanker_Current(
			ref double p_tot_low_cur,
			ref double p_tot_upp_cur,
			ref bool isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper,
			ref double t_f_req_Pt2Ch2Sc2_221,
			ref double t_w_req_Pt2Ch2Sc2_221,
			ref bool isWebReqPt2Ch2Sc2_222Calculated,
			ref double t_w_req_Pt2Ch2Sc2_222,
			ref bool isFlangeReqPt2Ch2Sc2_223Calculated,
			ref double t_f_req_Pt2Ch2Sc2_223,
			ref double Z_cg_req_Pt2Ch2Sc2_224,
			ref RuleInterfaces.CSRH.ResultsCurrentAndAdjacentCBHD results,
			IRuleService Service = null
		)
		{

			results.Current.isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper = isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper;
			results.Current.t_f_req_Pt2Ch2Sc2_221 = t_f_req_Pt2Ch2Sc2_221;
			results.Current.t_w_req_Pt2Ch2Sc2_221 = t_w_req_Pt2Ch2Sc2_221;
			results.Current.isFlangeReqPt2Ch2Sc2_223Calculated = isFlangeReqPt2Ch2Sc2_223Calculated;
			results.Current.t_f_req_Pt2Ch2Sc2_223 = t_f_req_Pt2Ch2Sc2_223;
			results.Current.isWebReqPt2Ch2Sc2_222Calculated = isWebReqPt2Ch2Sc2_222Calculated;
			results.Current.t_w_req_Pt2Ch2Sc2_222 = t_w_req_Pt2Ch2Sc2_222;
			results.Current.P_l_Pt2_Tanker = p_tot_low_cur;
			results.Current.P_u_Pt2_Tanker = p_tot_upp_cur;
			results.Current.Z_cg_req_Pt2Ch2Sc2_224 = Z_cg_req_Pt2Ch2Sc2_224;

			return true;
		}

		/// <summary>
		/// Adjacent-side twin of the flag set on the current side; either side having a compartment
		/// load is enough for the height to report yield thicknesses.
		/// </summary>
		public static bool Set_if_resultsf5131cc3_217e_43bf_a5fc_0a5f15b40ee4(
			ref bool isResults,
			IRuleService Service = null
		)
		{
			isResults = true;
			return true;
		}

		/// <summary>
		/// Adjacent-side counterpart of the current design pressure, filling the adjacent slots of
		/// pressureData; p_s, p_ls, p_ST, p_d and p_s_red are zeroed first. The flag argument
		/// before the outputs is false here and true in the current-side call.
		/// </summary>
		public static bool Calculate_Design_PressureAdjacent_compartment(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref double yPosInmm,
			ref double zPosInmm,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
			ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions,
			ref double slope,
			ref bool isWatertight,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Position,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Position,
			ref double xPosInm,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad,
			ref double p_s_adj,
			ref double p_ls_adj,
			ref double p_ST_adj,
			ref double p_d_adj,
			ref double p_s_red_adj,
			ref double p_tot_adj,
			ref RuleInterfaces.CSRH.PressureData pressureData,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			IRuleService Service = null
		)
		{
			p_s_adj = 0;
			p_ls_adj = 0;
			p_ST_adj = 0;
			p_d_adj = 0;
			p_s_red_adj = 0;

			pressureData.x0_adj_1 = 0;
			pressureData.y0_adj_1 = 0;
			pressureData.z0_adj_1 = 0;

			pressureData.a_x_adj_1 = 0;
			pressureData.a_y_adj_1 = 0;
			pressureData.a_z_adj_1 = 0;

			if (adjCompLoad != null)
			{
				if (loadingCondition.IsDynamicCondition(loadCase) == true)
				{
					Rules.pInternalPressure_OK(
						Ship,
						adjCompData,
						adjCompLoad,
						prCSDimensions,
						xPosInm,
						yPosInmm,
						zPosInmm,
						isWatertight,
						level1Position,
						slope,
						level2Position,
						HSRCommon,
						rlsdef,
						HSRDesignLoads,
						pressureData,
						AssessmentType.SeaPressure,
						1,
						false,
						out p_tot_adj,
						out p_s_adj,
						out p_d_adj
					);
				}
				else
				{
					Rules.pInternalPressureStatic_OK(
						Ship,
						adjCompData,
						adjCompLoad,
						prCSDimensions,
						xPosInm,
						yPosInmm,
						zPosInmm,
						isWatertight,
						level1Position,
						slope,
						level2Position,
						HSRCommon,
						rlsdef,
						HSRDesignLoads,
						AssessmentType.SeaPressure,
						out p_s_adj
					);
					p_tot_adj = p_s_adj;
				}
			}
			return true;
		}

		/// <summary>
		/// Adapter for the adjacent side. Its parameter order differs from the current-side
		/// adapter, but the task model receives the same roles: the adjacent total pressure,
		/// adjacentResults and adjacentDesignCase.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_LocalRequirementsCorrugatedBulkheadTaskModel_190001541309e4_42c5_4a83_9db7_4daa3c117a85(
			ref bool isTransverseBulkhead,
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref bool isWatertight,
			ref double ReH,
			ref bool isVerticallyCorrugatedBHD,
			ref string positionToBeChecked,
			ref double sigma_hg,
			ref RuleInterfaces.CSRH.DesignCase thisDesignCase,
			ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD resultsPerDesignCaseCBHD,
			ref double p,
			IRuleService Service = null)
		{
			CCSRHPrescriptive_LocalRequirementsCorrugatedBulkheadTaskModel.RunLinkCompiled(
				ref p,
				ref sigma_hg,
				ref isVerticallyCorrugatedBHD,
				ref isTransverseBulkhead,
				ref resultsPerDesignCaseCBHD,
				ref corrugation,
				ref isWatertight,
				ref ReH,
				ref thisDesignCase,
				ref positionToBeChecked,
				Service);

			return true;
		}

		/// <summary>
		/// Lower tanker pressure on the adjacent side at yPosLUTankerInmm and
		/// tankerOnly.z_Lower_Inmm, with the same zeroing and dynamic/static split as the
		/// current-side version but using the adjacent compartment's data and load.
		/// </summary>
		public static bool Calculate_lower_design_pressure_adjacent(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref RuleInterfaces.CSRH.Tanker tankerOnly,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
			ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions,
			ref double slope,
			ref bool isWatertight,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Position,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Position,
			ref double xPosInm,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad,
			ref RuleInterfaces.CSRH.PressureData pressureData,
			ref double p_s_low_adj,
			ref double p_ls_low_adj,
			ref double p_ST_low_adj,
			ref double p_d_low_adj,
			ref double p_tot_low_adj,
			ref double yPosLUTankerInmm,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			IRuleService Service = null
		)
		{
			p_s_low_adj = 0;
			p_ls_low_adj = 0;
			p_ST_low_adj = 0;
			p_d_low_adj = 0;
			p_tot_low_adj = 0;

			pressureData.x0_adj_1 = 0;
			pressureData.y0_adj_1 = 0;
			pressureData.z0_adj_1 = 0;

			pressureData.a_x_adj_1 = 0;
			pressureData.a_y_adj_1 = 0;
			pressureData.a_z_adj_1 = 0;

			if (adjCompLoad != null)
			{

				if (loadingCondition.IsDynamicCondition(loadCase) == true)
				{
					Rules.pInternalPressure_OK(
						Ship,
						adjCompData,
						adjCompLoad,
						prCSDimensions,
						xPosInm,
						yPosLUTankerInmm,
						tankerOnly.z_Lower_Inmm,
						isWatertight,
						level1Position,
						slope,
						level2Position,
						HSRCommon,
						rlsdef,
						HSRDesignLoads,
						pressureData,
						AssessmentType.SeaPressure,
						1,
						true,
						out p_tot_low_adj,
						out p_s_low_adj,
						out p_d_low_adj
					);
				}
				else
				{
					Rules.pInternalPressureStatic_OK(
						Ship,
						adjCompData,
						adjCompLoad,
						prCSDimensions,
						xPosInm,
						yPosLUTankerInmm,
						tankerOnly.z_Lower_Inmm,
						isWatertight,
						level1Position,
						slope,
						level2Position,
						HSRCommon,
						rlsdef,
						HSRDesignLoads,
						AssessmentType.SeaPressure,
						out p_s_low_adj
					);
					p_tot_low_adj = p_s_low_adj;
				}
			}
			return true;
		}

		/// <summary>
		/// Upper tanker pressure on the adjacent side at tankerOnly.z_Upper_Inmm; it replaces the
		/// adjacent slots of pressureData that the lower call just filled.
		/// </summary>
		public static bool Calculate_upper_design_pressure_adjacent(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref RuleInterfaces.CSRH.Tanker tankerOnly,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
			ref RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions,
			ref double slope,
			ref bool isWatertight,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Position,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Position,
			ref double xPosInm,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad,
			ref RuleInterfaces.CSRH.PressureData pressureData,
			ref double p_s_upp_adj,
			ref double p_ls_upp_adj,
			ref double p_ST_upp_adj,
			ref double p_d_upp_adj,
			ref double p_tot_upp_adj,
			ref double yPosLUTankerInmm,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			IRuleService Service = null
		)
		{
			p_s_upp_adj = 0;
			p_ls_upp_adj = 0;
			p_ST_upp_adj = 0;
			p_d_upp_adj = 0;
			p_tot_upp_adj = 0;

			pressureData.x0_adj_1 = 0;
			pressureData.y0_adj_1 = 0;
			pressureData.z0_adj_1 = 0;

			pressureData.a_x_adj_1 = 0;
			pressureData.a_y_adj_1 = 0;
			pressureData.a_z_adj_1 = 0;

			if (adjCompLoad != null)
			{
				if (loadingCondition.IsDynamicCondition(loadCase) == true)
				{
					Rules.pInternalPressure_OK(
						Ship,
						adjCompData,
						adjCompLoad,
						prCSDimensions,
						xPosInm,
						yPosLUTankerInmm,
						tankerOnly.z_Upper_Inmm,
						isWatertight,
						level1Position,
						slope,
						level2Position,
						HSRCommon,
						rlsdef,
						HSRDesignLoads,
						pressureData,
						AssessmentType.SeaPressure,
						1,
						true,
						out p_tot_upp_adj,
						out p_s_upp_adj,
						out p_d_upp_adj
					);
				}
				else
				{
					Rules.pInternalPressureStatic_OK(
						Ship,
						adjCompData,
						adjCompLoad,
						prCSDimensions,
						xPosInm,
						yPosLUTankerInmm,
						tankerOnly.z_Upper_Inmm,
						isWatertight,
						level1Position,
						slope,
						level2Position,
						HSRCommon,
						rlsdef,
						HSRDesignLoads,
						AssessmentType.SeaPressure,
						out p_s_upp_adj
					);
					p_tot_upp_adj = p_s_upp_adj;
				}
			}
			return true;
		}

		/// <summary>
		/// Adjacent-side adapter to the tanker Part 2 task model; RunLinkCompiled passes
		/// p_tot_low_adj as P_l and p_tot_upp_adj as P_u, and the model overwrites the shared
		/// requirement locals written during the current side.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_VerticallyCorrugatedBulkheadsForTankersPart2_Ch2_Sec3_19000152a59956_a79f_40c0_a55e_66d8463dd416(
			ref bool isTransverseBulkhead,
			ref double zPosInmm,
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref double E,
			ref RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC,
			ref string positionToBeChecked,
			ref bool isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper,
			ref double t_f_req_Pt2Ch2Sc2_221,
			ref double t_w_req_Pt2Ch2Sc2_221,
			ref bool isWebReqPt2Ch2Sc2_222Calculated,
			ref double t_w_req_Pt2Ch2Sc2_222,
			ref bool isFlangeReqPt2Ch2Sc2_223Calculated,
			ref double t_f_req_Pt2Ch2Sc2_223,
			ref double Z_cg_req_Pt2Ch2Sc2_224,
			ref double t_f_req_Pt2Ch2Sc2_223_Middle,
			ref RuleInterfaces.CSRH.Tanker tanker,
			ref double zBtinmm,
			ref RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD intermidResults,
			ref double P_l,
			ref double P_u,
			IRuleService Service = null)
		{
			CCSRHPrescriptive_VerticallyCorrugatedBulkheadsForTankersPart2_Ch2_Sec3.RunLinkCompiled(
				ref corrugation,
				ref tanker,
				ref E,
				ref AC,
				ref P_l,
				ref P_u,
				ref zBtinmm,
				ref isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper,
				ref t_f_req_Pt2Ch2Sc2_221,
				ref t_w_req_Pt2Ch2Sc2_221,
				ref isFlangeReqPt2Ch2Sc2_223Calculated,
				ref t_f_req_Pt2Ch2Sc2_223,
				ref isWebReqPt2Ch2Sc2_222Calculated,
				ref t_w_req_Pt2Ch2Sc2_222,
				ref Z_cg_req_Pt2Ch2Sc2_224,
				ref positionToBeChecked,
				ref zPosInmm,
				ref t_f_req_Pt2Ch2Sc2_223_Middle,
				ref isTransverseBulkhead,
				ref intermidResults,
				Service);

			return true;
		}

		/// <summary>
		/// Copies the requirement locals into results.Adjacent. It runs only inside the adjacent
		/// tanker branch, so when that branch is skipped results.Adjacent keeps the values it was
		/// created with.
		/// </summary>
		public static bool Update_requirements_Tanker_Adjacent(
			ref double p_tot_low_adj,
			ref double p_tot_upp_adj,
			ref bool isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper,
			ref double t_f_req_Pt2Ch2Sc2_221,
			ref double t_w_req_Pt2Ch2Sc2_221,
			ref bool isWebReqPt2Ch2Sc2_222Calculated,
			ref double t_w_req_Pt2Ch2Sc2_222,
			ref bool isFlangeReqPt2Ch2Sc2_223Calculated,
			ref double t_f_req_Pt2Ch2Sc2_223,
			ref double Z_cg_req_Pt2Ch2Sc2_224,
			ref RuleInterfaces.CSRH.ResultsCurrentAndAdjacentCBHD results,
			IRuleService Service = null
		)
		{
			results.Adjacent.isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper = isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper;
			results.Adjacent.t_f_req_Pt2Ch2Sc2_221 = t_f_req_Pt2Ch2Sc2_221;
			results.Adjacent.t_w_req_Pt2Ch2Sc2_221 = t_w_req_Pt2Ch2Sc2_221;
			results.Adjacent.isFlangeReqPt2Ch2Sc2_223Calculated = isFlangeReqPt2Ch2Sc2_223Calculated;
			results.Adjacent.t_f_req_Pt2Ch2Sc2_223 = t_f_req_Pt2Ch2Sc2_223;
			results.Adjacent.isWebReqPt2Ch2Sc2_222Calculated = isWebReqPt2Ch2Sc2_222Calculated;
			results.Adjacent.t_w_req_Pt2Ch2Sc2_222 = t_w_req_Pt2Ch2Sc2_222;
			results.Adjacent.P_l_Pt2_Tanker = p_tot_low_adj;
			results.Adjacent.P_u_Pt2_Tanker = p_tot_upp_adj;
			results.Adjacent.Z_cg_req_Pt2Ch2Sc2_224 = Z_cg_req_Pt2Ch2Sc2_224;

			return true;
		}

		/// <summary>
		/// Appends the finished record for this design case. The list holds every record of the
		/// current height and is reduced after the loops by the plate and tanker maximum steps.
		/// </summary>
		public static bool Add_Results_Object_To_Array(
			ref RuleInterfaces.CSRH.ListResultsCurrentAndAdjacentCBHD resultsArray,
			ref RuleInterfaces.CSRH.ResultsCurrentAndAdjacentCBHD results,
			IRuleService Service = null)
		{
			resultsArray.Add(results);
			return true;
		}

		/// <summary>
		/// Net minimum thickness is the larger of the rule minima for the vessel areas of the two
		/// compartments, both at the plate location chosen during setup and with s_machinery 0; for
		/// example 9.0 and 10.5 give 10.5. It does not depend on the height but is recomputed in
		/// each height's pass.
		/// </summary>
		public static bool Net_Required_Minimum_Thickness(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,
			ref RuleInterfaces.CSRH.EnumPlateLocation location,
			ref double t_min_net,
			ref double s_machinery,
			ref VesselAreaEnum vesselAreaAdjacent,
			ref VesselAreaEnum vesselAreaCurrent,
			ref double t_min_temp_adj,
			ref double t_min_temp_cur,
			IRuleService Service = null
		)
		{
			s_machinery = 0;
			vesselAreaCurrent = curCompData.VesselArea;
			vesselAreaAdjacent = adjCompData.VesselArea;
			Rules.NetRequiredMinimumThickness_OK(Ship, location, vesselAreaCurrent, s_machinery, out t_min_temp_cur);
			Rules.NetRequiredMinimumThickness_OK(Ship, location, vesselAreaAdjacent, s_machinery, out t_min_temp_adj);
			t_min_net = Math.Max(t_min_temp_cur, t_min_temp_adj);

			return true;
		}

		/// <summary>
		/// Resets the per-height maximum trackers to 0 and picks t_c for the height.
		/// designCaseMaxPlate starts as an empty DesignCase, so the results object has one even
		/// when no record exceeds zero. C_CB, alpha_CB and beta_CB are not reset here;
		/// RunLinkCompiled declares them fresh for each height.
		/// </summary>
		public static bool Initialize_Net_Results_Variables(
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref int iPos,
			ref double t_w_max_yield_net,
			ref double t_f_max_yield_net,
			ref double t_c,
			ref double designPressureForLocalPlate,
			ref double z_max_yield_net,
			ref double z_max_yield_net_act,
			ref RuleInterfaces.CSRH.DesignCase designCaseMaxPlate,
			ref double t_builtup_max_net,
			ref double sigma_hg_Plate,
			IRuleService Service = null
		)
		{
			if (iPos == 0)
			{
				t_c = corrugation.t_c_Lower;
			}
			else if (iPos == 1)
			{
				t_c = corrugation.t_c_Middle;
			}
			else if (iPos == 2)
			{
				t_c = corrugation.t_c_Upper;
			}

			t_f_max_yield_net = 0;
			t_w_max_yield_net = 0;
			t_builtup_max_net = 0;
			designCaseMaxPlate = new DesignCase();

			z_max_yield_net_act = 0;
			z_max_yield_net = 0;
			designPressureForLocalPlate = 0;
			sigma_hg_Plate = 0;

			return true;
		}

		/// <summary>
		/// Resets every tanker maximum to 0 and every design case to null. It must run before the
		/// reduction loop, because the tanker maximum step only ever raises these values and sets
		/// the calculated flags to true.
		/// </summary>
		public static bool Initialize_Tanker_Variables(
			ref bool is_t_f_max_Pt2Ch2Sc2_221_Calculated,
			ref double t_f_max_Pt2Ch2Sc2_221,
			ref double t_w_max_Pt2Ch2Sc2_221,
			ref RuleInterfaces.CSRH.DesignCase designCase_max_Pt2Ch2Sc2_221,
			ref double P_l_max_net_Pt2Ch2Sc2_221,
			ref double P_u_max_net_Pt2Ch2Sc2_221,
			ref bool is_t_w_max_Pt2Ch2Sc2_222_Calculated,
			ref double t_w_max_Pt2Ch2Sc2_222,
			ref RuleInterfaces.CSRH.DesignCase designCase_max_Pt2Ch2Sc2_222,
			ref double P_l_max_net_Pt2Ch2Sc2_222,
			ref double P_u_max_net_Pt2Ch2Sc2_222,
			ref double Q_cg_max,
			ref double C_t_cg_max,
			ref double tau_eH_max,
			ref bool is_t_f_max_Pt2Ch2Sc2_223_Calculated,
			ref double t_f_max_Pt2Ch2Sc2_223,
			ref RuleInterfaces.CSRH.DesignCase designCase_max_Pt2Ch2Sc2_223,
			ref double P_l_max_net_Pt2Ch2Sc2_223,
			ref double P_u_max_net_Pt2Ch2Sc2_223,
			ref double sigma_bdg_max_max,
			ref double M_cg_max,
			ref double Z_cg_act_max,
			ref double C_f_max,
			ref double t_f_max,
			ref double Z_cg_max_Pt2Ch2Sc2_224,
			ref RuleInterfaces.CSRH.DesignCase designCase_max_Z_cg_Pt2Ch2Sc2_224,
			ref double P_l_max_Z_cg_Pt2Ch2Sc2_224,
			ref double P_u_max_Z_cg_Pt2Ch2Sc2_224,
			ref double C_s_cg_max,
			ref double l_0_max,
			ref double C_3_max,
			ref double R_bx_max,
			ref double a_xx_max,
			ref double b_xx_max,
			IRuleService Service = null
		)
		{
			is_t_f_max_Pt2Ch2Sc2_221_Calculated = false;
			t_f_max_Pt2Ch2Sc2_221 = 0;
			t_w_max_Pt2Ch2Sc2_221 = 0;
			designCase_max_Pt2Ch2Sc2_221 = null;
			P_l_max_net_Pt2Ch2Sc2_221 = 0;
			P_u_max_net_Pt2Ch2Sc2_221 = 0;
			is_t_w_max_Pt2Ch2Sc2_222_Calculated = false;
			t_w_max_Pt2Ch2Sc2_222 = 0;
			designCase_max_Pt2Ch2Sc2_222 = null;
			P_l_max_net_Pt2Ch2Sc2_222 = 0;
			P_u_max_net_Pt2Ch2Sc2_222 = 0;
			Q_cg_max = 0;
			C_t_cg_max = 0;
			tau_eH_max = 0;
			is_t_f_max_Pt2Ch2Sc2_223_Calculated = false;
			t_f_max_Pt2Ch2Sc2_223 = 0;
			designCase_max_Pt2Ch2Sc2_223 = null;
			P_l_max_net_Pt2Ch2Sc2_223 = 0;
			P_u_max_net_Pt2Ch2Sc2_223 = 0;
			sigma_bdg_max_max = 0;
			M_cg_max = 0;
			Z_cg_act_max = 0;
			C_f_max = 0;
			t_f_max = 0;
			Z_cg_max_Pt2Ch2Sc2_224 = 0;
			designCase_max_Z_cg_Pt2Ch2Sc2_224 = null;
			P_l_max_Z_cg_Pt2Ch2Sc2_224 = 0;
			P_u_max_Z_cg_Pt2Ch2Sc2_224 = 0;
			C_s_cg_max = 0;
			M_cg_max = 0;
			l_0_max = 0;
			C_3_max = 0;
			R_bx_max = 0;
			a_xx_max = 0;
			b_xx_max = 0;

			return true;
		}

		/// <summary>
		/// Running maximum over the height's records. For each side, if either net yield thickness
		/// exceeds its running maximum, both thicknesses, the design case, pressure, sigma_hg and
		/// CB factors are taken from that side together, so the pair always belongs to one design
		/// case even if one value drops: running (10, 8) and candidate (9, 9) become (9, 9).
		/// Current is checked before adjacent and ties keep the earlier record. The built-up
		/// thickness is tracked on its own.
		/// </summary>
		public static bool Find_Max_Net_Plate_Requirement(
			ref double sigma_hg,
			ref double t_w_max_yield_net,
			ref double t_f_max_yield_net,
			ref double designPressureForLocalPlate,
			ref RuleInterfaces.CSRH.DesignCase designCaseMaxPlate,
			ref double t_builtup_max_net,
			ref double sigma_hg_Plate,
			ref double C_CB,
			ref double alpha_CB,
			ref double beta_CB,
			ref RuleInterfaces.CSRH.ResultsCurrentAndAdjacentCBHD resultsCurrentAndAdjacentCBHD,
			IRuleService Service = null
		)
		{
			if ((resultsCurrentAndAdjacentCBHD.Current.t_f_yield_net > t_f_max_yield_net) ||
				(resultsCurrentAndAdjacentCBHD.Current.t_w_yield_net > t_w_max_yield_net))
			{
				t_f_max_yield_net = resultsCurrentAndAdjacentCBHD.Current.t_f_yield_net;
				t_w_max_yield_net = resultsCurrentAndAdjacentCBHD.Current.t_w_yield_net;
				designCaseMaxPlate = resultsCurrentAndAdjacentCBHD.Current.DesignCase;
				designPressureForLocalPlate = resultsCurrentAndAdjacentCBHD.Current.DesignPressureForLocalPlate;
				sigma_hg_Plate = resultsCurrentAndAdjacentCBHD.sigma_hg;
				C_CB = resultsCurrentAndAdjacentCBHD.Current.C_CB;
				alpha_CB = resultsCurrentAndAdjacentCBHD.Current.alpha_CB;
				beta_CB = resultsCurrentAndAdjacentCBHD.Current.beta_CB;
			}
			if (resultsCurrentAndAdjacentCBHD.Current.t_builtup_net > t_builtup_max_net)
			{
				t_builtup_max_net = resultsCurrentAndAdjacentCBHD.Current.t_builtup_net;
			}

			if ((resultsCurrentAndAdjacentCBHD.Adjacent.t_f_yield_net > t_f_max_yield_net) ||
				(resultsCurrentAndAdjacentCBHD.Adjacent.t_w_yield_net > t_w_max_yield_net))
			{
				t_f_max_yield_net = resultsCurrentAndAdjacentCBHD.Adjacent.t_f_yield_net;
				t_w_max_yield_net = resultsCurrentAndAdjacentCBHD.Adjacent.t_w_yield_net;
				designCaseMaxPlate = resultsCurrentAndAdjacentCBHD.Adjacent.DesignCase;
				designPressureForLocalPlate = resultsCurrentAndAdjacentCBHD.Adjacent.DesignPressureForLocalPlate;
				sigma_hg_Plate = resultsCurrentAndAdjacentCBHD.sigma_hg;
				C_CB = resultsCurrentAndAdjacentCBHD.Adjacent.C_CB;
				alpha_CB = resultsCurrentAndAdjacentCBHD.Adjacent.alpha_CB;
				beta_CB = resultsCurrentAndAdjacentCBHD.Adjacent.beta_CB;
			}
			if (resultsCurrentAndAdjacentCBHD.Adjacent.t_builtup_net > t_builtup_max_net)
			{
				t_builtup_max_net = resultsCurrentAndAdjacentCBHD.Adjacent.t_builtup_net;
			}
			return true;
		}

		/// <summary>
		/// Tanker counterpart of the running maximum. Each Part 2 requirement keeps its own
		/// maximum, design case, pressures and supporting values, and its calculated flag turns
		/// true as soon as any record computed it, even if that record did not beat the maximum.
		/// The section modulus requirement has no flag and is compared directly. Current is checked
		/// before adjacent.
		/// </summary>
		public static bool Find_Max_Tanker_Requiremnt(
			ref string positionToBeChecked,
			ref bool isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper,
			ref double t_f_req_Pt2Ch2Sc2_221,
			ref double t_w_req_Pt2Ch2Sc2_221,
			ref bool isWebReqPt2Ch2Sc2_222Calculated,
			ref double t_w_req_Pt2Ch2Sc2_222,
			ref bool isFlangeReqPt2Ch2Sc2_223Calculated,
			ref double t_f_req_Pt2Ch2Sc2_223,
			ref double Z_cg_req_Pt2Ch2Sc2_224,
			ref bool is_t_f_max_Pt2Ch2Sc2_221_Calculated,
			ref double t_f_max_Pt2Ch2Sc2_221,
			ref double t_w_max_Pt2Ch2Sc2_221,
			ref RuleInterfaces.CSRH.DesignCase designCase_max_Pt2Ch2Sc2_221,
			ref double P_l_max_net_Pt2Ch2Sc2_221,
			ref double P_u_max_net_Pt2Ch2Sc2_221,
			ref bool is_t_w_max_Pt2Ch2Sc2_222_Calculated,
			ref double t_w_max_Pt2Ch2Sc2_222,
			ref RuleInterfaces.CSRH.DesignCase designCase_max_Pt2Ch2Sc2_222,
			ref double P_l_max_net_Pt2Ch2Sc2_222,
			ref double P_u_max_net_Pt2Ch2Sc2_222,
			ref double Q_cg_max,
			ref double C_t_cg_max,
			ref double tau_eH_max,
			ref bool is_t_f_max_Pt2Ch2Sc2_223_Calculated,
			ref double t_f_max_Pt2Ch2Sc2_223,
			ref RuleInterfaces.CSRH.DesignCase designCase_max_Pt2Ch2Sc2_223,
			ref double P_l_max_net_Pt2Ch2Sc2_223,
			ref double P_u_max_net_Pt2Ch2Sc2_223,
			ref double sigma_bdg_max_max,
			ref double M_cg_max,
			ref double Z_cg_act_max,
			ref double C_f_max,
			ref double t_f_max,
			ref double Z_cg_max_Pt2Ch2Sc2_224,
			ref RuleInterfaces.CSRH.DesignCase designCase_max_Z_cg_Pt2Ch2Sc2_224,
			ref double P_l_max_Z_cg_Pt2Ch2Sc2_224,
			ref double P_u_max_Z_cg_Pt2Ch2Sc2_224,
			ref double C_s_cg_max,
			ref double l_0_max,
			ref double C_3_max,
			ref double R_bx_max,
			ref double a_xx_max,
			ref double b_xx_max,
			ref RuleInterfaces.CSRH.ResultsCurrentAndAdjacentCBHD resultsCurrentAndAdjacentCBHD,
			IRuleService Service = null
		)
		{
			if (resultsCurrentAndAdjacentCBHD.Current.isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper)
			{
				is_t_f_max_Pt2Ch2Sc2_221_Calculated = true;
				if (resultsCurrentAndAdjacentCBHD.Current.t_f_req_Pt2Ch2Sc2_221 > t_f_max_Pt2Ch2Sc2_221)
				{
					t_f_max_Pt2Ch2Sc2_221 = resultsCurrentAndAdjacentCBHD.Current.t_f_req_Pt2Ch2Sc2_221;
					t_w_max_Pt2Ch2Sc2_221 = resultsCurrentAndAdjacentCBHD.Current.t_w_req_Pt2Ch2Sc2_221;
					designCase_max_Pt2Ch2Sc2_221 = resultsCurrentAndAdjacentCBHD.Current.DesignCase;
					P_l_max_net_Pt2Ch2Sc2_221 = resultsCurrentAndAdjacentCBHD.Current.P_l_Pt2_Tanker;
					P_u_max_net_Pt2Ch2Sc2_221 = resultsCurrentAndAdjacentCBHD.Current.P_u_Pt2_Tanker;
				}
			}

			if (resultsCurrentAndAdjacentCBHD.Current.isWebReqPt2Ch2Sc2_222Calculated)
			{
				is_t_w_max_Pt2Ch2Sc2_222_Calculated = true;
				if (resultsCurrentAndAdjacentCBHD.Current.t_w_req_Pt2Ch2Sc2_222 > t_w_max_Pt2Ch2Sc2_222)
				{
					t_w_max_Pt2Ch2Sc2_222 = resultsCurrentAndAdjacentCBHD.Current.t_w_req_Pt2Ch2Sc2_222;
					designCase_max_Pt2Ch2Sc2_222 = resultsCurrentAndAdjacentCBHD.Current.DesignCase;
					P_l_max_net_Pt2Ch2Sc2_222 = resultsCurrentAndAdjacentCBHD.Current.P_l_Pt2_Tanker;
					P_u_max_net_Pt2Ch2Sc2_222 = resultsCurrentAndAdjacentCBHD.Current.P_u_Pt2_Tanker;
					Q_cg_max = resultsCurrentAndAdjacentCBHD.Current.Q_cg;
					C_t_cg_max = resultsCurrentAndAdjacentCBHD.Current.C_t_cg;
					tau_eH_max = resultsCurrentAndAdjacentCBHD.Current.tau_eH;
				}
			}

			if (resultsCurrentAndAdjacentCBHD.Current.isFlangeReqPt2Ch2Sc2_223Calculated)
			{
				is_t_f_max_Pt2Ch2Sc2_223_Calculated = true;
				if (resultsCurrentAndAdjacentCBHD.Current.t_f_req_Pt2Ch2Sc2_223 > t_f_max_Pt2Ch2Sc2_223)
				{
					t_f_max_Pt2Ch2Sc2_223 = resultsCurrentAndAdjacentCBHD.Current.t_f_req_Pt2Ch2Sc2_223;
					designCase_max_Pt2Ch2Sc2_223 = resultsCurrentAndAdjacentCBHD.Current.DesignCase;
					P_l_max_net_Pt2Ch2Sc2_223 = resultsCurrentAndAdjacentCBHD.Current.P_l_Pt2_Tanker;
					P_u_max_net_Pt2Ch2Sc2_223 = resultsCurrentAndAdjacentCBHD.Current.P_u_Pt2_Tanker;
					sigma_bdg_max_max = resultsCurrentAndAdjacentCBHD.Current.sigma_bdg_max_low;
					M_cg_max = resultsCurrentAndAdjacentCBHD.Current.M_cg_low;
					Z_cg_act_max = resultsCurrentAndAdjacentCBHD.Current.Z_cg_act_low;
					C_f_max = resultsCurrentAndAdjacentCBHD.Current.C_f;
					t_f_max = resultsCurrentAndAdjacentCBHD.Current.t_f_yield_gr_low;
				}
			}

			// For the section modulus requirement the position label selects which C factor goes
			// into C_s_cg_max; a label other than the three known ones leaves the previous value.
			// M_cg_max is also written by the flange branch above, and whichever branch runs later
			// for a record sets the final value.
			if (resultsCurrentAndAdjacentCBHD.Current.Z_cg_req_Pt2Ch2Sc2_224 > Z_cg_max_Pt2Ch2Sc2_224)
			{
				Z_cg_max_Pt2Ch2Sc2_224 = resultsCurrentAndAdjacentCBHD.Current.Z_cg_req_Pt2Ch2Sc2_224;
				designCase_max_Z_cg_Pt2Ch2Sc2_224 = resultsCurrentAndAdjacentCBHD.Current.DesignCase;
				P_l_max_Z_cg_Pt2Ch2Sc2_224 = resultsCurrentAndAdjacentCBHD.Current.P_l_Pt2_Tanker;
				P_u_max_Z_cg_Pt2Ch2Sc2_224 = resultsCurrentAndAdjacentCBHD.Current.P_u_Pt2_Tanker;
				R_bx_max = resultsCurrentAndAdjacentCBHD.Current.R_bl;
				if (positionToBeChecked == "Lower")
				{
					C_s_cg_max = resultsCurrentAndAdjacentCBHD.Current.C_3_low;
				}
				if (positionToBeChecked == "Middle")
				{
					C_s_cg_max = resultsCurrentAndAdjacentCBHD.Current.C_m3_mid;
				}
				if (positionToBeChecked == "Upper")
				{
					C_s_cg_max = resultsCurrentAndAdjacentCBHD.Current.C_3_upp;
				}
				M_cg_max = resultsCurrentAndAdjacentCBHD.Current.M_cg_low;
				l_0_max = resultsCurrentAndAdjacentCBHD.Current.l_0;
				C_3_max = resultsCurrentAndAdjacentCBHD.Current.C_3_low;
				a_xx_max = resultsCurrentAndAdjacentCBHD.Current.a_3;
				b_xx_max = resultsCurrentAndAdjacentCBHD.Current.b_3;
			}

			if (resultsCurrentAndAdjacentCBHD.Adjacent.isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper)
			{
				is_t_f_max_Pt2Ch2Sc2_221_Calculated = true;
				if (resultsCurrentAndAdjacentCBHD.Adjacent.t_f_req_Pt2Ch2Sc2_221 > t_f_max_Pt2Ch2Sc2_221)
				{
					t_f_max_Pt2Ch2Sc2_221 = resultsCurrentAndAdjacentCBHD.Adjacent.t_f_req_Pt2Ch2Sc2_221;
					t_w_max_Pt2Ch2Sc2_221 = resultsCurrentAndAdjacentCBHD.Adjacent.t_w_req_Pt2Ch2Sc2_221;
					designCase_max_Pt2Ch2Sc2_221 = resultsCurrentAndAdjacentCBHD.Adjacent.DesignCase;
					P_l_max_net_Pt2Ch2Sc2_221 = resultsCurrentAndAdjacentCBHD.Adjacent.P_l_Pt2_Tanker;
					P_u_max_net_Pt2Ch2Sc2_221 = resultsCurrentAndAdjacentCBHD.Adjacent.P_u_Pt2_Tanker;
				}
			}

			if (resultsCurrentAndAdjacentCBHD.Adjacent.isWebReqPt2Ch2Sc2_222Calculated)
			{
				is_t_w_max_Pt2Ch2Sc2_222_Calculated = true;
				if (resultsCurrentAndAdjacentCBHD.Adjacent.t_w_req_Pt2Ch2Sc2_222 > t_w_max_Pt2Ch2Sc2_222)
				{
					t_w_max_Pt2Ch2Sc2_222 = resultsCurrentAndAdjacentCBHD.Adjacent.t_w_req_Pt2Ch2Sc2_222;
					designCase_max_Pt2Ch2Sc2_222 = resultsCurrentAndAdjacentCBHD.Adjacent.DesignCase;
					P_l_max_net_Pt2Ch2Sc2_222 = resultsCurrentAndAdjacentCBHD.Adjacent.P_l_Pt2_Tanker;
					P_u_max_net_Pt2Ch2Sc2_222 = resultsCurrentAndAdjacentCBHD.Adjacent.P_u_Pt2_Tanker;
					Q_cg_max = resultsCurrentAndAdjacentCBHD.Adjacent.Q_cg;
					C_t_cg_max = resultsCurrentAndAdjacentCBHD.Adjacent.C_t_cg;
					tau_eH_max = resultsCurrentAndAdjacentCBHD.Adjacent.tau_eH;
				}
			}

			if (resultsCurrentAndAdjacentCBHD.Adjacent.isFlangeReqPt2Ch2Sc2_223Calculated)
			{
				is_t_f_max_Pt2Ch2Sc2_223_Calculated = true;
				if (resultsCurrentAndAdjacentCBHD.Adjacent.t_f_req_Pt2Ch2Sc2_223 > t_f_max_Pt2Ch2Sc2_223)
				{
					t_f_max_Pt2Ch2Sc2_223 = resultsCurrentAndAdjacentCBHD.Adjacent.t_f_req_Pt2Ch2Sc2_223;
					designCase_max_Pt2Ch2Sc2_223 = resultsCurrentAndAdjacentCBHD.Adjacent.DesignCase;
					P_l_max_net_Pt2Ch2Sc2_223 = resultsCurrentAndAdjacentCBHD.Adjacent.P_l_Pt2_Tanker;
					P_u_max_net_Pt2Ch2Sc2_223 = resultsCurrentAndAdjacentCBHD.Adjacent.P_u_Pt2_Tanker;
					sigma_bdg_max_max = resultsCurrentAndAdjacentCBHD.Adjacent.sigma_bdg_max_low;
					M_cg_max = resultsCurrentAndAdjacentCBHD.Adjacent.M_cg_low;
					Z_cg_act_max = resultsCurrentAndAdjacentCBHD.Adjacent.Z_cg_act_low;
					C_f_max = resultsCurrentAndAdjacentCBHD.Adjacent.C_f;
					t_f_max = resultsCurrentAndAdjacentCBHD.Adjacent.t_f_yield_gr_low;
				}
			}

			if (resultsCurrentAndAdjacentCBHD.Adjacent.Z_cg_req_Pt2Ch2Sc2_224 > Z_cg_max_Pt2Ch2Sc2_224)
			{
				Z_cg_max_Pt2Ch2Sc2_224 = resultsCurrentAndAdjacentCBHD.Adjacent.Z_cg_req_Pt2Ch2Sc2_224;
				designCase_max_Z_cg_Pt2Ch2Sc2_224 = resultsCurrentAndAdjacentCBHD.Adjacent.DesignCase;
				P_l_max_Z_cg_Pt2Ch2Sc2_224 = resultsCurrentAndAdjacentCBHD.Adjacent.P_l_Pt2_Tanker;
				P_u_max_Z_cg_Pt2Ch2Sc2_224 = resultsCurrentAndAdjacentCBHD.Adjacent.P_u_Pt2_Tanker;
				R_bx_max = resultsCurrentAndAdjacentCBHD.Adjacent.R_bl;
				if (positionToBeChecked == "Lower")
				{
					C_s_cg_max = resultsCurrentAndAdjacentCBHD.Adjacent.C_3_low;
				}
				if (positionToBeChecked == "Middle")
				{
					C_s_cg_max = resultsCurrentAndAdjacentCBHD.Adjacent.C_m3_mid;
				}
				if (positionToBeChecked == "Upper")
				{
					C_s_cg_max = resultsCurrentAndAdjacentCBHD.Adjacent.C_3_upp;
				}
				M_cg_max = resultsCurrentAndAdjacentCBHD.Adjacent.M_cg_low;
				l_0_max = resultsCurrentAndAdjacentCBHD.Adjacent.l_0;
				C_3_max = resultsCurrentAndAdjacentCBHD.Adjacent.C_3_low;
				a_xx_max = resultsCurrentAndAdjacentCBHD.Adjacent.a_3;
				b_xx_max = resultsCurrentAndAdjacentCBHD.Adjacent.b_3;
			}
			return true;
		}

		/// <summary>
		/// Turns the maximum net requirements into gross ones by adding t_c and rounding with
		/// RoundThicknessToHalfMM. Yield thicknesses are derived only when some record loaded a
		/// compartment; otherwise they stay 0. For a plain corrugation flange and web both take the
		/// larger gross value, e.g. 13.0 and 14.5 both become 14.5. For a built-up one the built-up
		/// thickness is rounded only when positive. The minimum thickness is converted in every
		/// case.
		/// </summary>
		public static bool Calculate_Gross_Plate_Requirements(
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref double t_min_net,
			ref bool isResults,
			ref double t_w_max_yield_net,
			ref double t_f_max_yield_net,
			ref double t_c,
			ref double t_builtup_max_net,
			ref double t_f_max_yield_gr,
			ref double t_w_max_yield_gr,
			ref double t_builtup_max_gr,
			ref double t_min_gr,
			IRuleService Service = null
		)
		{
			t_f_max_yield_gr = 0;
			t_w_max_yield_gr = 0;
			t_builtup_max_gr = 0;
			if (isResults)
			{
				Rules.RoundThicknessToHalfMM(t_f_max_yield_net + t_c, out t_f_max_yield_gr);
				Rules.RoundThicknessToHalfMM(t_w_max_yield_net + t_c, out t_w_max_yield_gr);

				if (corrugation.isBuiltUpCorrugation == false)
				{
					t_f_max_yield_gr = Math.Max(t_f_max_yield_gr, t_w_max_yield_gr);
					t_w_max_yield_gr = t_f_max_yield_gr;
				}
				else
				{
					if (t_builtup_max_net > 0)
					{
						Rules.RoundThicknessToHalfMM(t_builtup_max_net + t_c, out t_builtup_max_gr);
					}
				}
			}
			Rules.RoundThicknessToHalfMM(t_min_net + t_c, out t_min_gr);

			return true;
		}

		/// <summary>
		/// A new tanker results object is created for every height and every ship type; the tanker
		/// status check, the results object and Store_results read it even when no tanker values
		/// were written.
		/// </summary>
		public static bool Initialize_Tanker_Results(
			ref RuleInterfaces.CSRH.ResultsTanker_Pt2_Ch2_Sec3 resultsTanker_Pt2_Ch2_Sec3,
			IRuleService Service = null
		)
		{
			resultsTanker_Pt2_Ch2_Sec3 = new ResultsTanker_Pt2_Ch2_Sec3();
			return true;
		}

		/// <summary>
		/// Writes the height's tanker results: each requirement's calculated flag and, when set,
		/// its gross thickness (net maximum plus t_c, rounded by RoundThicknessToHalfMM) with its
		/// design case and pressures. For the 2.2.1 flange requirement the stored design case and
		/// pressures are the middle-height 2.2.3 values saved by Store_results, still 0 and null
		/// during the lower and middle heights. Section modulus data is stored unrounded.
		/// </summary>
		public static bool Calculate_Gross_Tanker_Requirements(
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref RuleInterfaces.CSRH.Tanker tankerOnly,
			ref string positionToBeChecked,
			ref double P_l_Pt2Ch2Sec3_223_Middle,
			ref double P_u_Pt2Ch2Sec3_223_Middle,
			ref RuleInterfaces.CSRH.DesignCase designCase_Flange_req_223_Middle,
			ref int iPos,
			ref double t_c,
			ref bool is_t_f_max_Pt2Ch2Sc2_221_Calculated,
			ref double t_f_max_Pt2Ch2Sc2_221,
			ref double t_w_max_Pt2Ch2Sc2_221,
			ref bool is_t_w_max_Pt2Ch2Sc2_222_Calculated,
			ref double t_w_max_Pt2Ch2Sc2_222,
			ref RuleInterfaces.CSRH.DesignCase designCase_max_Pt2Ch2Sc2_222,
			ref double P_l_max_net_Pt2Ch2Sc2_222,
			ref double P_u_max_net_Pt2Ch2Sc2_222,
			ref double Q_cg_max,
			ref double C_t_cg_max,
			ref double tau_eH_max,
			ref bool is_t_f_max_Pt2Ch2Sc2_223_Calculated,
			ref double t_f_max_Pt2Ch2Sc2_223,
			ref RuleInterfaces.CSRH.DesignCase designCase_max_Pt2Ch2Sc2_223,
			ref double P_l_max_net_Pt2Ch2Sc2_223,
			ref double P_u_max_net_Pt2Ch2Sc2_223,
			ref double sigma_bdg_max_max,
			ref double M_cg_max,
			ref double Z_cg_act_max,
			ref double C_f_max,
			ref double t_f_max,
			ref double Z_cg_max_Pt2Ch2Sc2_224,
			ref RuleInterfaces.CSRH.DesignCase designCase_max_Z_cg_Pt2Ch2Sc2_224,
			ref double P_l_max_Z_cg_Pt2Ch2Sc2_224,
			ref double P_u_max_Z_cg_Pt2Ch2Sc2_224,
			ref double C_s_cg_max,
			ref double l_0_max,
			ref double C_3_max,
			ref double R_bx_max,
			ref double a_xx_max,
			ref double b_xx_max,
			ref RuleInterfaces.CSRH.ResultsTanker_Pt2_Ch2_Sec3 resultsTanker_Pt2_Ch2_Sec3,
			ref double rounded,
			IRuleService Service = null
		)
		{

			resultsTanker_Pt2_Ch2_Sec3.isFlangeReq_221_CalculatedAtUpper = is_t_f_max_Pt2Ch2Sc2_221_Calculated;
			if (is_t_f_max_Pt2Ch2Sc2_221_Calculated)
			{
				Rules.RoundThicknessToHalfMM(t_f_max_Pt2Ch2Sc2_221 + t_c, out rounded);
				resultsTanker_Pt2_Ch2_Sec3.t_f_min_gr_221 = rounded;
				Rules.RoundThicknessToHalfMM(t_w_max_Pt2Ch2Sc2_221 + t_c, out rounded);
				resultsTanker_Pt2_Ch2_Sec3.t_w_min_gr_221 = rounded;
				resultsTanker_Pt2_Ch2_Sec3.DesignCase_Flange_req_221_AtUpper = designCase_Flange_req_223_Middle;
				resultsTanker_Pt2_Ch2_Sec3.P_l_221 = P_l_Pt2Ch2Sec3_223_Middle;
				resultsTanker_Pt2_Ch2_Sec3.P_u_221 = P_u_Pt2Ch2Sec3_223_Middle;
			}

			resultsTanker_Pt2_Ch2_Sec3.isWebReq_222_Calculated = is_t_w_max_Pt2Ch2Sc2_222_Calculated;
			if (is_t_w_max_Pt2Ch2Sc2_222_Calculated)
			{
				Rules.RoundThicknessToHalfMM(t_w_max_Pt2Ch2Sc2_222 + t_c, out rounded);
				resultsTanker_Pt2_Ch2_Sec3.t_w_min_gr_222 = rounded;
				resultsTanker_Pt2_Ch2_Sec3.DesignCase_Web_req_222 = designCase_max_Pt2Ch2Sc2_222;
				resultsTanker_Pt2_Ch2_Sec3.P_l_222 = P_l_max_net_Pt2Ch2Sc2_222;
				resultsTanker_Pt2_Ch2_Sec3.P_u_222 = P_u_max_net_Pt2Ch2Sc2_222;
				resultsTanker_Pt2_Ch2_Sec3.Q_cg = Q_cg_max;
				resultsTanker_Pt2_Ch2_Sec3.C_t_cg = C_t_cg_max;
				resultsTanker_Pt2_Ch2_Sec3.tau_eH = tau_eH_max;
			}

			resultsTanker_Pt2_Ch2_Sec3.isFlangeReq_223_Calculated = is_t_f_max_Pt2Ch2Sc2_223_Calculated;
			if (is_t_f_max_Pt2Ch2Sc2_223_Calculated)
			{
				Rules.RoundThicknessToHalfMM(t_f_max_Pt2Ch2Sc2_223 + t_c, out rounded);
				resultsTanker_Pt2_Ch2_Sec3.t_f_min_gr_223 = rounded;
				resultsTanker_Pt2_Ch2_Sec3.DesignCase_Flange_req_223 = designCase_max_Pt2Ch2Sc2_223;
				resultsTanker_Pt2_Ch2_Sec3.P_l_223 = P_l_max_net_Pt2Ch2Sc2_223;
				resultsTanker_Pt2_Ch2_Sec3.P_u_223 = P_u_max_net_Pt2Ch2Sc2_223;
				resultsTanker_Pt2_Ch2_Sec3.sigma_bdg_max_low = sigma_bdg_max_max;
				resultsTanker_Pt2_Ch2_Sec3.M_cg_low = M_cg_max;
				resultsTanker_Pt2_Ch2_Sec3.Z_cg_act_low = Z_cg_act_max;
				resultsTanker_Pt2_Ch2_Sec3.C_f = C_f_max;
				Rules.RoundThicknessToHalfMM(t_f_max + t_c, out rounded);
				resultsTanker_Pt2_Ch2_Sec3.t_f_yield_gr_low = rounded;
			}

			resultsTanker_Pt2_Ch2_Sec3.Z_cg_min_req = Z_cg_max_Pt2Ch2Sc2_224;
			resultsTanker_Pt2_Ch2_Sec3.DesignCase_Z_req = designCase_max_Z_cg_Pt2Ch2Sc2_224;
			resultsTanker_Pt2_Ch2_Sec3.P_l_Z_req = P_l_max_Z_cg_Pt2Ch2Sc2_224;
			resultsTanker_Pt2_Ch2_Sec3.P_u_Z_req = P_u_max_Z_cg_Pt2Ch2Sc2_224;
			// The stored actual modulus is this height's net value, computed once for all heights
			// by the actual section modulus step before any height's main pass.
			if (iPos == 0)
			{
				resultsTanker_Pt2_Ch2_Sec3.ActualSectionModulus = corrugation.ActualSM_net_Lower;
			}
			else if (iPos == 1)
			{
				resultsTanker_Pt2_Ch2_Sec3.ActualSectionModulus = corrugation.ActualSM_net_Middle;
			}
			else if (iPos == 2)
			{
				resultsTanker_Pt2_Ch2_Sec3.ActualSectionModulus = corrugation.ActualSM_net_Upper;
			}
			resultsTanker_Pt2_Ch2_Sec3.R_bl = R_bx_max;
			resultsTanker_Pt2_Ch2_Sec3.l_0 = l_0_max;
			resultsTanker_Pt2_Ch2_Sec3.l_cg = corrugation.l_c;
			resultsTanker_Pt2_Ch2_Sec3.h_st = tankerOnly.h_st;
			// The label chooses which set of coefficient fields receives M_cg_max, C_s_cg_max,
			// C_3_max, a_xx_max and b_xx_max; a label matching none of the three leaves them at
			// the values written above.
			if (positionToBeChecked == "Lower")
			{
				resultsTanker_Pt2_Ch2_Sec3.M_cg_low = M_cg_max;
				resultsTanker_Pt2_Ch2_Sec3.C_s_cg_low = C_s_cg_max;
				resultsTanker_Pt2_Ch2_Sec3.C_3_low = C_3_max;
				resultsTanker_Pt2_Ch2_Sec3.a_3 = a_xx_max;
				resultsTanker_Pt2_Ch2_Sec3.b_3 = b_xx_max;
			}
			if (positionToBeChecked == "Middle")
			{
				resultsTanker_Pt2_Ch2_Sec3.M_cg_mid = M_cg_max;
				resultsTanker_Pt2_Ch2_Sec3.C_s_cg_mid = C_s_cg_max;
				resultsTanker_Pt2_Ch2_Sec3.C_m3_mid = C_3_max;
				resultsTanker_Pt2_Ch2_Sec3.a_m3 = a_xx_max;
				resultsTanker_Pt2_Ch2_Sec3.b_m3 = b_xx_max;
			}
			if (positionToBeChecked == "Upper")
			{
				resultsTanker_Pt2_Ch2_Sec3.M_cg_upp = M_cg_max;
				resultsTanker_Pt2_Ch2_Sec3.C_s_cg_upp = C_s_cg_max;
				resultsTanker_Pt2_Ch2_Sec3.C_3_upp = C_3_max;
				resultsTanker_Pt2_Ch2_Sec3.a_m3 = a_xx_max;
				resultsTanker_Pt2_Ch2_Sec3.b_m3 = b_xx_max;
			}

			return true;
		}

		/// <summary>
		/// Plate pass flag for the height. Gross flange and web must both reach the rounded yield
		/// requirements, a built-up corrugation must also have its thicker plate reach the built-up
		/// requirement, and the flange must reach the gross minimum thickness. Example: flange 14.0
		/// and web 13.5 against yield 14.0 and 14.0 fails on the web. The height's gross
		/// thicknesses and net modulus are returned for the tanker status check.
		/// </summary>
		public static bool Set_Rule_Status_Plate(
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref int iPos,
			ref double t_f_max_yield_gr,
			ref double t_w_max_yield_gr,
			ref double t_builtup_max_gr,
			ref double t_min_gr,
			ref bool resultsPlateOK,
			ref double t_f_gr,
			ref double t_w_gr,
			ref double Z_act_net,
			IRuleService Service = null
		)
		{
			resultsPlateOK = false;
			if (iPos == 0)
			{
				t_f_gr = corrugation.t_f_gr_Lower;
				t_w_gr = corrugation.t_w_gr_Lower;
				Z_act_net = corrugation.ActualSM_net_Lower;
			}
			else if (iPos == 1)
			{
				t_f_gr = corrugation.t_f_gr_Middle;
				t_w_gr = corrugation.t_w_gr_Middle;
				Z_act_net = corrugation.ActualSM_net_Middle;
			}
			else if (iPos == 2)
			{
				t_f_gr = corrugation.t_f_gr_Upper;
				t_w_gr = corrugation.t_w_gr_Upper;
				Z_act_net = corrugation.ActualSM_net_Upper;
			}
			resultsPlateOK = ((t_f_gr >= t_f_max_yield_gr) && (t_w_gr >= t_w_max_yield_gr));
			if (corrugation.isBuiltUpCorrugation == true)
			{
				resultsPlateOK = (resultsPlateOK && (Math.Max(t_f_gr, t_w_gr) >= t_builtup_max_gr));
			}
			resultsPlateOK = (resultsPlateOK && (t_f_gr >= t_min_gr));

			return true;
		}

		/// <summary>
		/// Combines the applicable tanker checks with AND: 2.2.1 and 2.2.3 compare the gross flange
		/// and 2.2.2 the gross web, each only when its flag is set, and the net actual modulus must
		/// always exceed Z_cg_min_req strictly. isCalcTanker starts false, so the first applicable
		/// check sets the result and later ones can only narrow it. It runs for every ship type.
		/// </summary>
		public static bool Set_Rule_Status_Tanker(
			ref RuleInterfaces.CSRH.ResultsTanker_Pt2_Ch2_Sec3 resultsTanker_Pt2_Ch2_Sec3,
			ref double t_f_gr,
			ref double t_w_gr,
			ref double Z_act_net,
			ref bool resultsTankerOK,
			ref bool isCalcTanker,
			IRuleService Service = null
		)
		{
			resultsTankerOK = false;
			isCalcTanker = false;

			if (resultsTanker_Pt2_Ch2_Sec3.isFlangeReq_221_CalculatedAtUpper == true)
			{
				if (isCalcTanker == false)
				{
					resultsTankerOK = (t_f_gr >= resultsTanker_Pt2_Ch2_Sec3.t_f_min_gr_221);
					isCalcTanker = true;
				}
				else
				{
					resultsTankerOK = (resultsTankerOK && (t_f_gr >= resultsTanker_Pt2_Ch2_Sec3.t_f_min_gr_221));
				}
			}
			if (resultsTanker_Pt2_Ch2_Sec3.isWebReq_222_Calculated == true)
			{
				if (isCalcTanker == false)
				{
					resultsTankerOK = (t_w_gr >= resultsTanker_Pt2_Ch2_Sec3.t_w_min_gr_222);
					isCalcTanker = true;
				}
				else
				{
					resultsTankerOK = (resultsTankerOK && (t_w_gr >= resultsTanker_Pt2_Ch2_Sec3.t_w_min_gr_222));
				}
			}
			if (resultsTanker_Pt2_Ch2_Sec3.isFlangeReq_223_Calculated == true)
			{
				if (isCalcTanker == false)
				{
					resultsTankerOK = (t_f_gr >= resultsTanker_Pt2_Ch2_Sec3.t_f_min_gr_223);
					isCalcTanker = true;
				}
				else
				{
					resultsTankerOK = (resultsTankerOK && (t_f_gr >= resultsTanker_Pt2_Ch2_Sec3.t_f_min_gr_223));
				}
			}
			if (isCalcTanker == false)
			{
				resultsTankerOK = (Z_act_net > resultsTanker_Pt2_Ch2_Sec3.Z_cg_min_req);
				isCalcTanker = true;
			}
			else
			{
				resultsTankerOK = (resultsTankerOK && (Z_act_net > resultsTanker_Pt2_Ch2_Sec3.Z_cg_min_req));
			}
			return true;
		}

		/// <summary>
		/// Builds the height's ResultsCBHD. Each gross value is rounded to the nearest half
		/// millimetre by Math.Round(x*2)/2, which in .NET rounds midpoints to even: 12.3 gives
		/// 12.5, while 12.25 gives 12.0 because 24.5 rounds to 24. Values that are not positive
		/// stay 0, and the built-up value is kept only for built-up corrugations.
		/// </summary>
		public static bool Update_ResultsCBHD(
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref double t_c,
			ref double designPressureForLocalPlate,
			ref RuleInterfaces.CSRH.DesignCase designCaseMaxPlate,
			ref double sigma_hg_Plate,
			ref double C_CB,
			ref double alpha_CB,
			ref double beta_CB,
			ref double t_f_max_yield_gr,
			ref double t_w_max_yield_gr,
			ref double t_builtup_max_gr,
			ref double t_min_gr,
			ref RuleInterfaces.CSRH.ResultsTanker_Pt2_Ch2_Sec3 resultsTanker_Pt2_Ch2_Sec3,
			ref bool resultsPlateOK,
			ref bool resultsTankerOK,
			ref RuleInterfaces.CSRH.ResultsCBHD resultsCBHD,
			IRuleService Service = null
		)
		{
			resultsCBHD = new ResultsCBHD();

			resultsCBHD.t_c = t_c;
			resultsCBHD.DesignCaseForMaxPlatePressure = designCaseMaxPlate;
			resultsCBHD.DesignPressureForPlate = designPressureForLocalPlate;
			resultsCBHD.sigma_hg_Plate = sigma_hg_Plate;
			resultsCBHD.t_f_yield_gr = 0;
			if (t_f_max_yield_gr > 0)
			{
				resultsCBHD.t_f_yield_gr = Math.Round(t_f_max_yield_gr * 2) / 2;
			}
			resultsCBHD.t_w_yield_gr = 0;
			if (t_w_max_yield_gr > 0)
			{
				resultsCBHD.t_w_yield_gr = Math.Round(t_w_max_yield_gr * 2) / 2;
			}
			resultsCBHD.t_builtup_gr = 0;
			if (corrugation.isBuiltUpCorrugation == true && t_builtup_max_gr > 0)
			{
				resultsCBHD.t_builtup_gr = Math.Round(t_builtup_max_gr * 2) / 2;
			}

			resultsCBHD.t_min_gr = 0;
			if (t_min_gr > 0)
			{
				resultsCBHD.t_min_gr = Math.Round(t_min_gr * 2) / 2;
			}
			resultsCBHD.t_f_net = corrugation.t_f_net;

			resultsCBHD.C_CB = C_CB;
			resultsCBHD.alpha_CB = alpha_CB;
			resultsCBHD.beta_CB = beta_CB;
			resultsCBHD.ResultsTanker_Pt2_Ch2_Sec3 = resultsTanker_Pt2_Ch2_Sec3;
			resultsCBHD.resultsPlateOK = resultsPlateOK;
			resultsCBHD.resultsTankerOK = resultsTankerOK;

			return true;
		}

		/// <summary>
		/// Slenderness uses the flange breadth a and the web breadth c, and treats the plate as a
		/// boundary of the envelope, a cargo hold or a tank in every case.
		/// </summary>
		public static bool Get_slenderness_variables(
			ref RuleInterfaces.CSRH.Corrugation corrugation,
			ref double b_flange,
			ref double b_web,
			ref bool isEnvelopeOrCargoOrTankBoundary,
			IRuleService Service = null
		)
		{
			b_flange = corrugation.a;
			b_web = corrugation.c;
			isEnvelopeOrCargoOrTankBoundary = true;

			return true;
		}

		/// <summary>
		/// Net slenderness minima come from t_p_min_OK for the flange and web breadths with the
		/// height's ReH; the gross values only add t_c and are not rounded here.
		/// </summary>
		public static bool Calculate_slenderness(
			ref double ReH,
			ref double t_c,
			ref double b_flange,
			ref double b_web,
			ref bool isEnvelopeOrCargoOrTankBoundary,
			ref double t_f_slend_net,
			ref double t_w_slend_net,
			ref double C_w,
			ref double C_f,
			ref double t_w_slend,
			ref double t_f_slend,
			IRuleService Service = null
		)
		{
			Rules.t_p_min_OK(b_flange, ReH, isEnvelopeOrCargoOrTankBoundary, out C_f, out t_f_slend_net);
			Rules.t_p_min_OK(b_web, ReH, isEnvelopeOrCargoOrTankBoundary, out C_w, out t_w_slend_net);

			t_f_slend = t_f_slend_net + t_c;
			t_w_slend = t_w_slend_net + t_c;

			return true;
		}

		/// <summary>
		/// Records the gross slenderness thicknesses and can only turn a passing plate flag into a
		/// failure, never the reverse. Each requirement is rounded to the nearest half millimetre
		/// before comparison: t_f_slend 12.6 gives 12.5, so a 12.5 flange passes. Both the local
		/// flag and the stored result are updated.
		/// </summary>
		public static bool Update_ResultsCBHDee40c749_e575_4393_a83c_ea0cfcd12557(
			ref bool resultsPlateOK,
			ref double t_f_gr,
			ref double t_w_gr,
			ref RuleInterfaces.CSRH.ResultsCBHD resultsCBHD,
			ref double t_w_slend,
			ref double t_f_slend,
			IRuleService Service = null
		)
		{
			resultsCBHD.t_f_slend_gr = t_f_slend;
			resultsCBHD.t_w_slend_gr = t_w_slend;

			if (resultsPlateOK == true)
			{
				if (t_f_gr < Math.Round(t_f_slend * 2) / 2 || t_w_gr < Math.Round(t_w_slend * 2) / 2)
				{
					resultsPlateOK = false;
					resultsCBHD.resultsPlateOK = false;
				}
			}
			return true;
		}

		/// <summary>
		/// Puts the height's results into the Lower, Middle or Upper slot. After the middle height
		/// it also saves flange requirements for later use: longitudinal bulkheads take
		/// t_f_yield_gr_low minus t_c for both the 2.2.3 and 2.2.4 middle values, and transverse
		/// bulkheads take t_f_min_gr_223 minus t_c with its design case and pressures. These feed
		/// the upper pass, which is why heights run in order 0, 1, 2.
		/// </summary>
		public static bool Store_results(
			ref bool isTransverseBulkhead,
			ref RuleInterfaces.CSRH.ResultsCBHDLowerMiddleUpper resultsCBHDLMU,
			ref double t_f_req_Pt2Ch2Sc2_224_Middle,
			ref double t_f_req_Pt2Ch2Sc2_223_Middle,
			ref double P_l_Pt2Ch2Sec3_223_Middle,
			ref double P_u_Pt2Ch2Sec3_223_Middle,
			ref RuleInterfaces.CSRH.DesignCase designCase_Flange_req_223_Middle,
			ref int iPos,
			ref double t_c,
			ref RuleInterfaces.CSRH.ResultsTanker_Pt2_Ch2_Sec3 resultsTanker_Pt2_Ch2_Sec3,
			ref RuleInterfaces.CSRH.ResultsCBHD resultsCBHD,
			IRuleService Service = null
		)
		{
			if (iPos == 0)
			{
				resultsCBHDLMU.Lower = resultsCBHD;
			}
			else if (iPos == 1)
			{
				resultsCBHDLMU.Middle = resultsCBHD;
				if (isTransverseBulkhead == false)
				{
					t_f_req_Pt2Ch2Sc2_223_Middle = resultsCBHD.ResultsTanker_Pt2_Ch2_Sec3.t_f_yield_gr_low - t_c;
					t_f_req_Pt2Ch2Sc2_224_Middle = resultsCBHD.ResultsTanker_Pt2_Ch2_Sec3.t_f_yield_gr_low - t_c;
				}
				else
				{
					t_f_req_Pt2Ch2Sc2_223_Middle = resultsCBHD.ResultsTanker_Pt2_Ch2_Sec3.t_f_min_gr_223 - t_c;
					designCase_Flange_req_223_Middle = resultsTanker_Pt2_Ch2_Sec3.DesignCase_Flange_req_223;
					P_l_Pt2Ch2Sec3_223_Middle = resultsCBHD.ResultsTanker_Pt2_Ch2_Sec3.P_l_223;
					P_u_Pt2Ch2Sec3_223_Middle = resultsCBHD.ResultsTanker_Pt2_Ch2_Sec3.P_u_223;
				}
			}
			else if (iPos == 2)
			{
				resultsCBHDLMU.Upper = resultsCBHD;
			}
			return true;
		}
		#endregion

		#region "Link"

		/// <summary>
		/// Entry point. After setup it fixes corrosion additions and net thicknesses for all three
		/// heights, computes the section moduli, and then runs each height in full: build
		/// design-case records, reduce them to maxima, convert to gross, check and store. Results
		/// go into resultsCBHDLMU, and corrugation is updated in place with t_c, net thicknesses
		/// and section moduli. It always returns true; the pass or fail outcome lives in the
		/// results flags.
		/// </summary>
		public static bool RunLinkCompiled(
		ref GALDALOR.Nauticus.Hull.Model.Ship Ship ,
		ref string currentCompartmentOID ,
		ref string adjacentCompartmentOID ,
		ref bool isTransverseBulkhead ,
		ref string structuralComponentString ,
		ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType ,
		ref double xPosInmm ,
		ref double yPosInmm ,
		ref double zPosInmm ,
		ref RuleInterfaces.CSRH.Corrugation corrugation ,
		ref double zInnerBottomAtCLInmm ,
		ref double zBtInmm ,
		ref RuleInterfaces.CSRH.Tanker tankerOnly ,
		ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray ,
		ref double z_N ,
		ref double I_y ,
		ref double I_z ,
		ref RuleInterfaces.CSRH.ResultsCBHDLowerMiddleUpper resultsCBHDLMU ,
		ref bool runningFromRuleCalculator ,
		ref bool isCorrosionAdditionOverridden ,
		ref double corrosionAdditionOverrideValue ,
			IRuleService Service = null)
		{
			// A null Service falls back to GlobalService, so every step and nested task model
			// receives a service object.
			if (Service == null) Service = GlobalService;
			// These locals are shared by all steps for the whole run. The two setup methods give
			// them starting values, and loop steps overwrite them in place, so a value not
			// rewritten in a later iteration keeps what an earlier design case or height left
			// there.
			bool isBulkCarrier = default(bool);
			bool isTanker = default(bool);
			double M_wv_LC = default(double);
			double M_wh_LC = default(double);
			double M_sw = default(double);
			GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition loadingConditionsArray = default(GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition);
			GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum loadCasesArray = default(GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum);
			GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum sagHogArray = default(GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum);
			GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData = default(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData);
			GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData = default(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData);
			RuleInterfaces.CSRH.ListResultsCurrentAndAdjacentCBHD resultsArray = default(RuleInterfaces.CSRH.ListResultsCurrentAndAdjacentCBHD);
			RuleInterfaces.CSRH.HSRCommonType HSRCommon = default(RuleInterfaces.CSRH.HSRCommonType);
			RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads = default(RuleInterfaces.CSRH.HSRDesignLoadsType);
			RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions = default(RuleInterfaces.CSRH.CrossSectionDimensions);
			double slope = default(double);
			bool isWatertight = default(bool);
			GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Position = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1);
			GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Position = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2);
			RuleInterfaces.CSRH.EnumPlateLocation location = default(RuleInterfaces.CSRH.EnumPlateLocation);
			double xPosInm = default(double);
			double yPosInm = default(double);
			double ReH = default(double);
			double E = default(double);
			double Q_sw_pos = default(double);
			double Q_sw_neg = default(double);
			double Q_wv_LC = default(double);
			double zPosInm = default(double);
			GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum posNegSWSFArray = default(GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum);
			RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC = default(RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet);
			RuleInterfaces.CSRH.EnumStructuralComponent structuralComponent = default(RuleInterfaces.CSRH.EnumStructuralComponent);
			bool isVerticallyCorrugatedBHD = default(bool);
			bool isPt2ReqToBeCalculated = default(bool);
			bool calculatePt2TankerWebReq = default(bool);
			bool calculatePt2TankerFlangeReq = default(bool);
			bool calculatePt2TankerSMReq = default(bool);
			string positionToBeChecked = default(string);
			GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad = default(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue);
			GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad = default(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue);
			double sigma_hg = default(double);
			double sigma_st = default(double);
			double sigma_wt_LC = default(double);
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
			double p_tot = default(double);
			double p_ls = default(double);
			double p_ST = default(double);
			RuleInterfaces.CSRH.PressureData pressureData = default(RuleInterfaces.CSRH.PressureData);
			string p_displayString = default(string);
			string designLoadSet = default(string);
			GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum);
			double t_min_net = default(double);
			double p_s_low_cur = default(double);
			double p_ls_low_cur = default(double);
			double p_ST_low_cur = default(double);
			double p_d_low_cur = default(double);
			double p_tot_low_cur = default(double);
			double p_s_upp_cur = default(double);
			double p_ls_upp_cur = default(double);
			double p_ST_upp_cur = default(double);
			double p_d_upp_cur = default(double);
			double p_tot_upp_cur = default(double);
			double p_s_low_adj = default(double);
			double p_ls_low_adj = default(double);
			double p_ST_low_adj = default(double);
			double p_d_low_adj = default(double);
			double p_tot_low_adj = default(double);
			double p_s_upp_adj = default(double);
			double p_ls_upp_adj = default(double);
			double p_ST_upp_adj = default(double);
			double p_d_upp_adj = default(double);
			double p_tot_upp_adj = default(double);
			double yPosLUTankerInmm = default(double);
			bool isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper = default(bool);
			double t_f_req_Pt2Ch2Sc2_221 = default(double);
			double t_w_req_Pt2Ch2Sc2_221 = default(double);
			bool isWebReqPt2Ch2Sc2_222Calculated = default(bool);
			double t_w_req_Pt2Ch2Sc2_222 = default(double);
			bool isFlangeReqPt2Ch2Sc2_223Calculated = default(bool);
			double t_f_req_Pt2Ch2Sc2_223 = default(double);
			double Z_cg_req_Pt2Ch2Sc2_224 = default(double);
			double t_f_req_Pt2Ch2Sc2_224_Middle = default(double);
			double t_f_req_Pt2Ch2Sc2_223_Middle = default(double);
			double P_l_Pt2Ch2Sec3_223_Middle = default(double);
			double P_u_Pt2Ch2Sec3_223_Middle = default(double);
			RuleInterfaces.CSRH.DesignCase designCase_Flange_req_223_Middle = default(RuleInterfaces.CSRH.DesignCase);
			bool isResults = default(bool);
			double Z_act = default(double);
			Variablesa16c2d91_86a9_48aa_9f0d_fb2384a21a83(ref Ship , ref isTransverseBulkhead , ref structuralComponentString , ref xPosInmm , ref yPosInmm , ref zPosInmm , ref zInnerBottomAtCLInmm , ref resultsCBHDLMU , ref isBulkCarrier , ref isTanker , ref loadingConditionsArray , ref loadCasesArray , ref sagHogArray , ref HSRCommon , ref HSRDesignLoads , ref prCSDimensions , ref slope , ref isWatertight , ref level1Position , ref level2Position , ref location , ref xPosInm , ref yPosInm , ref zPosInm , ref E , ref posNegSWSFArray , ref structuralComponent , ref isVerticallyCorrugatedBHD , ref isPt2ReqToBeCalculated , ref calculatePt2TankerWebReq , ref calculatePt2TankerFlangeReq , ref positionToBeChecked ,Service);
			Variables_2(ref curCompLoad , ref adjCompLoad , ref sigma_hg , ref sigma_st , ref sigma_wt_LC , ref p_s_cur , ref p_s_adj , ref p_ls_cur , ref p_ls_adj , ref p_ST_cur , ref p_ST_adj , ref p_d_cur , ref p_d_adj , ref p_s_red_cur , ref p_s_red_adj , ref p_tot_cur , ref p_tot_adj , ref p_tot , ref p_ls , ref p_ST , ref pressureData , ref p_displayString , ref designLoadSet , ref vesselArea , ref yPosLUTankerInmm , ref isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper , ref t_f_req_Pt2Ch2Sc2_221 , ref t_w_req_Pt2Ch2Sc2_221 , ref isWebReqPt2Ch2Sc2_222Calculated , ref t_w_req_Pt2Ch2Sc2_222 , ref isFlangeReqPt2Ch2Sc2_223Calculated , ref t_f_req_Pt2Ch2Sc2_223 , ref Z_cg_req_Pt2Ch2Sc2_224 , ref t_f_req_Pt2Ch2Sc2_224_Middle , ref t_f_req_Pt2Ch2Sc2_223_Middle , ref P_l_Pt2Ch2Sec3_223_Middle , ref P_u_Pt2Ch2Sec3_223_Middle , ref designCase_Flange_req_223_Middle ,Service);
			Get_Compartment_Data(ref Ship , ref currentCompartmentOID , ref adjacentCompartmentOID , ref curCompData , ref adjCompData ,Service);
			// Both paths leave t_c and net thicknesses set at all three heights before the section
			// moduli are computed; the override path ignores every per-height user-defined flag.
			if (isCorrosionAdditionOverridden ) {
				Set_override_corr_add_value(ref corrugation , ref corrosionAdditionOverrideValue ,Service);
			}
			else {
				ListInt listInt1 = default (ListInt); 
				// Builds the height indices 0, 1 and 2 (lower, middle, upper); TaskStarted and
				// TaskCompleted bracket this step for the task framework.
				GALDALOR.ShipRules.Common.TaskDiagramBase.TaskStarted("50729eeb-afc0-4165-a290-262460285b6b");
				listInt1 = new ListInt();
				for (int i123 = 0; i123 <= ( 2 ); i123++){
				 listInt1.Add(i123);
				}
				GALDALOR.ShipRules.Common.TaskDiagramBase.TaskCompleted("50729eeb-afc0-4165-a290-262460285b6b");
				for (int i124 = 0; i124 < ((List<int>) listInt1).Count; i124++) {
					int iPos = ((List<int>) listInt1)[i124];
					bool calculateCorrosion = default (bool); 
					// calculateCorrosion is declared fresh per height, so a user-defined t_c at
					// one height does not stop the calculation at another.
					Initialize_position(ref corrugation , ref zPosInm , ref iPos , ref calculateCorrosion ,Service);
					if (calculateCorrosion ) {
						bool thisIsAPlate = default (bool); 
						double tCside1 = default (double); 
						double tCside2 = default (double); 
						double tCtotal = default (double); 
						double tCmin = default (double); 
						RuleInterfaces.CSRH.ICorrPlate iCorrPlate = default(RuleInterfaces.CSRH.ICorrPlate);
						double corrosionZoneBelowDeck = default (double); 
						Initialize_corrosion_calculation(ref Ship , ref isTransverseBulkhead , ref corrugation , ref zBtInmm , ref isBulkCarrier , ref curCompData , ref adjCompData , ref zPosInm , ref iPos , ref thisIsAPlate , ref tCside1 , ref tCside2 , ref tCtotal , ref tCmin , ref iCorrPlate , ref corrosionZoneBelowDeck ,Service);
						RuleInterfaces.CSRH.ICorrStiffener corrosionStiffener = null;
						Call_CCSRHPrescriptive_GetHSRtCorr_190001be9322cc_9a46_45a7_a27c_420f183ea93f(ref steelType , ref tCside1 , ref tCside2 , ref tCtotal , ref tCmin , ref thisIsAPlate , ref iCorrPlate , ref corrosionStiffener , ref Ship ,Service);
						Set_corrosion_at_position(ref corrugation , ref iPos , ref tCtotal ,Service);
					}
					// Net thicknesses are recomputed at every height, including heights whose t_c
					// was user-defined and not recalculated.
					Net_corrugation_thicknesses(ref corrugation , ref iPos ,Service);
				}
			}
			// Section moduli are computed once for all heights, only after every height has its
			// net thicknesses.
			Calculate_actual_section_modulus8bf6bbed_5a67_4a86_b80e_6c6509b0496b(ref corrugation , ref Z_act ,Service);
			ListInt listInt2 = default (ListInt); 
			GALDALOR.ShipRules.Common.TaskDiagramBase.TaskStarted("d1df89a8-3028-4662-bc12-d16e07a5dbbd");
			listInt2 = new ListInt();
			for (int i125 = 0; i125 <= ( 2 ); i125++){
			 listInt2.Add(i125);
			}
			GALDALOR.ShipRules.Common.TaskDiagramBase.TaskCompleted("d1df89a8-3028-4662-bc12-d16e07a5dbbd");
			// Main per-height pass. Everything declared inside is reset per height, while locals
			// declared before the loop (pressures, tanker requirement values, yPosLUTankerInmm and
			// the *_Middle values) carry over from one height to the next.
			for (int i126 = 0; i126 < ((List<int>) listInt2).Count; i126++) {
				int iPos = ((List<int>) listInt2)[i126];
				double s_machinery = default (double); 
				double t_min_temp_cur = default (double); 
				double t_min_temp_adj = default (double); 
				GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselAreaCurrent = default (GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum); 
				GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselAreaAdjacent = default (GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum); 
				double t_c = default (double); 
				double t_f_max_yield_net = default (double); 
				double t_w_max_yield_net = default (double); 
				double t_builtup_max_net = default (double); 
				RuleInterfaces.CSRH.DesignCase designCaseMaxPlate = default (RuleInterfaces.CSRH.DesignCase); 
				double z_max_yield_net_act = default (double); 
				double z_max_yield_net = default (double); 
				double designPressureForLocalPlate = default (double); 
				double sigma_hg_Plate = default (double); 
				double C_CB = default (double); 
				double alpha_CB = default (double); 
				double beta_CB = default (double); 
				bool is_t_f_max_Pt2Ch2Sc2_221_Calculated = default (bool); 
				double t_f_max_Pt2Ch2Sc2_221 = default (double); 
				double t_w_max_Pt2Ch2Sc2_221 = default (double); 
				RuleInterfaces.CSRH.DesignCase designCase_max_Pt2Ch2Sc2_221 = default (RuleInterfaces.CSRH.DesignCase); 
				double P_l_max_net_Pt2Ch2Sc2_221 = default (double); 
				double P_u_max_net_Pt2Ch2Sc2_221 = default (double); 
				bool is_t_w_max_Pt2Ch2Sc2_222_Calculated = default (bool); 
				double t_w_max_Pt2Ch2Sc2_222 = default (double); 
				RuleInterfaces.CSRH.DesignCase designCase_max_Pt2Ch2Sc2_222 = default (RuleInterfaces.CSRH.DesignCase); 
				double P_l_max_net_Pt2Ch2Sc2_222 = default (double); 
				double P_u_max_net_Pt2Ch2Sc2_222 = default (double); 
				double Q_cg_max = default (double); 
				double C_t_cg_max = default (double); 
				double tau_eH_max = default (double); 
				bool is_t_f_max_Pt2Ch2Sc2_223_Calculated = default (bool); 
				double t_f_max_Pt2Ch2Sc2_223 = default (double); 
				RuleInterfaces.CSRH.DesignCase designCase_max_Pt2Ch2Sc2_223 = default (RuleInterfaces.CSRH.DesignCase); 
				double P_l_max_net_Pt2Ch2Sc2_223 = default (double); 
				double P_u_max_net_Pt2Ch2Sc2_223 = default (double); 
				double sigma_bdg_max_max = default (double); 
				double M_cg_max = default (double); 
				double Z_cg_act_max = default (double); 
				double C_f_max = default (double); 
				double t_f_max = default (double); 
				double Z_cg_max_Pt2Ch2Sc2_224 = default (double); 
				RuleInterfaces.CSRH.DesignCase designCase_max_Z_cg_Pt2Ch2Sc2_224 = default (RuleInterfaces.CSRH.DesignCase); 
				double P_l_max_Z_cg_Pt2Ch2Sc2_224 = default (double); 
				double P_u_max_Z_cg_Pt2Ch2Sc2_224 = default (double); 
				double C_s_cg_max = default (double); 
				double l_0_max = default (double); 
				double C_3_max = default (double); 
				double R_bx_max = default (double); 
				double a_xx_max = default (double); 
				double b_xx_max = default (double); 
				double t_f_max_yield_gr = default (double); 
				double t_w_max_yield_gr = default (double); 
				double t_builtup_max_gr = default (double); 
				double t_min_gr = default (double); 
				RuleInterfaces.CSRH.ResultsTanker_Pt2_Ch2_Sec3 resultsTanker_Pt2_Ch2_Sec3 = default (RuleInterfaces.CSRH.ResultsTanker_Pt2_Ch2_Sec3); 
				bool resultsPlateOK = default (bool); 
				double t_f_gr = default (double); 
				double t_w_gr = default (double); 
				double Z_act_net = default (double); 
				bool resultsTankerOK = default (bool); 
				bool isCalcTanker = default (bool); 
				RuleInterfaces.CSRH.ResultsCBHD resultsCBHD = default (RuleInterfaces.CSRH.ResultsCBHD); 
				Initialize_Position(ref zPosInmm , ref corrugation , ref resultsArray , ref zPosInm , ref ReH , ref positionToBeChecked , ref isResults , ref iPos ,Service);
				// Four nested loops: scenario, loading condition, load case, sag/hog. Each
				// innermost iteration adds one record to resultsArray; for example one
				// MBLongitudinal scenario with 3 loading conditions that load either compartment
				// gives 3 × 22 × 2 = 132 records.
				for (int i131 = 0; i131 < ((List<GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum>) loadScenariosArray).Count; i131++) {
					GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario = ((List<GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum>) loadScenariosArray)[i131];
					RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef = default(RuleInterfaces.CSRH.RLOAD_SCENARIO); 
					Initialize_Load_Scenario(ref loadScenario , ref rlsdef ,Service);
					Set_Loading_Conditions(ref Ship , ref loadingConditionsArray , ref loadScenario ,Service);
					Calculate_Qsw(ref Ship , ref xPosInm , ref Q_sw_pos , ref Q_sw_neg , ref loadScenario ,Service);
					for (int i132 = 0; i132 < ((List<GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition>) loadingConditionsArray).Count; i132++) {
						GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition = ((List<GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition>) loadingConditionsArray)[i132];
						Initialize_Loading_Condition(ref rlsdef , ref loadingCondition ,Service); 
						Get_Compartment_Loads(ref curCompData , ref adjCompData , ref curCompLoad , ref adjCompLoad , ref loadingCondition ,Service);
						// A loading condition in which neither compartment is loaded adds no
						// records at all.
						if ((( curCompLoad != null )||( adjCompLoad != null ) )) {
							Populate_Load_Cases_Array(ref loadCasesArray , ref loadScenario ,Service);
							for (int i133 = 0; i133 < ((List<GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum>) loadCasesArray).Count; i133++) {
								GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase = ((List<GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum>) loadCasesArray)[i133];
								Update_rlsdef(ref AC , ref loadScenario , ref rlsdef , ref loadingCondition , ref loadCase ,Service);
								Get_vertical_wave_shear_force_(ref Ship , ref HSRCommon , ref HSRDesignLoads , ref xPosInm , ref Q_wv_LC , ref rlsdef , ref loadingCondition , ref loadCase ,Service);
								for (int i134 = 0; i134 < ((List<GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum>) sagHogArray).Count; i134++) {
									GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog = ((List<GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum>) sagHogArray)[i134];
									RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD currentResults = null;
									RuleInterfaces.CSRH.ResultsPerDesignCaseCBHD adjacentResults = null;
									RuleInterfaces.CSRH.DesignCase currentDesignCase = null;
									RuleInterfaces.CSRH.DesignCase adjacentDesignCase = null;
									string designLoadSetCurrent = "";
									string designLoadSetAdjacent = "";
									RuleInterfaces.CSRH.ResultsCurrentAndAdjacentCBHD results = null;
									Create_Current_And_Adjacent_Objects(ref curCompData , ref adjCompData , ref AC , ref curCompLoad , ref adjCompLoad , ref loadScenario , ref loadingCondition , ref loadCase , ref sagHog , ref currentResults , ref adjacentResults , ref currentDesignCase , ref adjacentDesignCase , ref designLoadSetCurrent , ref designLoadSetAdjacent , ref results ,Service);
									// The Part 2 flags are recomputed in every sag/hog iteration
									// but depend only on the height and compartment data, so
									// within one height they keep the same values.
									Set_Part2_requirements_to_be_calculated(ref isTransverseBulkhead , ref corrugation , ref zBtInmm , ref tankerOnly , ref isTanker , ref curCompData , ref adjCompData , ref zPosInm , ref isPt2ReqToBeCalculated , ref calculatePt2TankerWebReq , ref calculatePt2TankerFlangeReq , ref calculatePt2TankerSMReq , ref yPosLUTankerInmm ,Service);
									// Only a longitudinal, horizontally corrugated bulkhead gets a
									// hull girder stress; every other bulkhead uses 0.
									if ((( isTransverseBulkhead == false )&&( isVerticallyCorrugatedBHD == false ) )) {
										Calculate_bending_moments0e7b2220_2cbe_4c68_9658_0b2f38cdbf1c(ref Ship , ref M_wv_LC , ref M_wh_LC , ref M_sw , ref HSRCommon , ref HSRDesignLoads , ref xPosInm , ref loadScenario , ref rlsdef , ref loadingCondition , ref sagHog ,Service);
										Calculate_Hull_Girder_Bending_Stress8cd624ce_d894_4c29_9d82_c4a0074432b0(ref yPosInmm , ref z_N , ref I_y , ref I_z , ref M_wv_LC , ref M_wh_LC , ref M_sw , ref zPosInm , ref sigma_hg ,Service);
									} else {
										set__sigma_hg_to_zero(ref sigma_hg ,Service);
									}
									Update_results(ref sigma_hg , ref results ,Service);
									// Current side: pressure, local requirements and, for flagged
									// tankers, lower and upper pressures, Part 2 requirements and
									// the copy into the record; each call reads values the
									// previous one wrote, so this order must be kept.
									if (curCompLoad != null ) {
										Set_if_results(ref isResults ,Service);
										Calculate_Design_Pressure_Current_compartment(ref Ship , ref yPosInmm , ref zPosInmm , ref curCompData , ref HSRCommon , ref HSRDesignLoads , ref prCSDimensions , ref slope , ref isWatertight , ref level1Position , ref level2Position , ref xPosInm , ref curCompLoad , ref p_s_cur , ref p_ls_cur , ref p_ST_cur , ref p_d_cur , ref p_s_red_cur , ref p_tot_cur , ref pressureData , ref rlsdef , ref loadingCondition , ref loadCase ,Service);
										Call_CCSRHPrescriptive_LocalRequirementsCorrugatedBulkheadTaskModel_190001(ref isTransverseBulkhead , ref corrugation , ref isWatertight , ref ReH , ref isVerticallyCorrugatedBHD , ref positionToBeChecked , ref sigma_hg , ref p_tot_cur , ref currentResults , ref currentDesignCase ,Service);
										if (isPt2ReqToBeCalculated & isTanker ) {
											Calculate_lower_design_pressure_current(ref Ship , ref tankerOnly , ref curCompData , ref HSRCommon , ref HSRDesignLoads , ref prCSDimensions , ref slope , ref isWatertight , ref level1Position , ref level2Position , ref xPosInm , ref curCompLoad , ref pressureData , ref p_s_low_cur , ref p_ls_low_cur , ref p_ST_low_cur , ref p_d_low_cur , ref p_tot_low_cur , ref yPosLUTankerInmm , ref rlsdef , ref loadingCondition , ref loadCase ,Service);
											Calculate_upper_design_pressure_current(ref Ship , ref tankerOnly , ref curCompData , ref HSRCommon , ref HSRDesignLoads , ref prCSDimensions , ref slope , ref isWatertight , ref level1Position , ref level2Position , ref xPosInm , ref curCompLoad , ref pressureData , ref p_s_upp_cur , ref p_ls_upp_cur , ref p_ST_upp_cur , ref p_d_upp_cur , ref p_tot_upp_cur , ref yPosLUTankerInmm , ref rlsdef , ref loadingCondition , ref loadCase ,Service);
											Call_CCSRHPrescriptive_VerticallyCorrugatedBulkheadsForTankersPart2_Ch2_Sec3_190001(ref isTransverseBulkhead , ref zPosInmm , ref corrugation , ref E , ref AC , ref positionToBeChecked , ref isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper , ref t_f_req_Pt2Ch2Sc2_221 , ref t_w_req_Pt2Ch2Sc2_221 , ref isWebReqPt2Ch2Sc2_222Calculated , ref t_w_req_Pt2Ch2Sc2_222 , ref isFlangeReqPt2Ch2Sc2_223Calculated , ref t_f_req_Pt2Ch2Sc2_223 , ref Z_cg_req_Pt2Ch2Sc2_224 , ref t_f_req_Pt2Ch2Sc2_223_Middle , ref p_tot_upp_cur , ref p_tot_low_cur , ref tankerOnly , ref zBtInmm , ref currentResults ,Service);
											Update_requirements_for_Tanker_Current(ref p_tot_low_cur , ref p_tot_upp_cur , ref isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper , ref t_f_req_Pt2Ch2Sc2_221 , ref t_w_req_Pt2Ch2Sc2_221 , ref isWebReqPt2Ch2Sc2_222Calculated , ref t_w_req_Pt2Ch2Sc2_222 , ref isFlangeReqPt2Ch2Sc2_223Calculated , ref t_f_req_Pt2Ch2Sc2_223 , ref Z_cg_req_Pt2Ch2Sc2_224 , ref results ,Service);
										}
									}
									// The adjacent side repeats the same steps into
									// adjacentResults; the shared tanker locals are overwritten
									// here, which is why the current-side copy was already made.
									if (adjCompLoad != null ) {
										Set_if_resultsf5131cc3_217e_43bf_a5fc_0a5f15b40ee4(ref isResults ,Service);
										Calculate_Design_PressureAdjacent_compartment(ref Ship , ref yPosInmm , ref zPosInmm , ref adjCompData , ref HSRCommon , ref HSRDesignLoads , ref prCSDimensions , ref slope , ref isWatertight , ref level1Position , ref level2Position , ref xPosInm , ref adjCompLoad , ref p_s_adj , ref p_ls_adj , ref p_ST_adj , ref p_d_adj , ref p_s_red_adj , ref p_tot_adj , ref pressureData , ref rlsdef , ref loadingCondition , ref loadCase ,Service);
										Call_CCSRHPrescriptive_LocalRequirementsCorrugatedBulkheadTaskModel_190001541309e4_42c5_4a83_9db7_4daa3c117a85(ref isTransverseBulkhead , ref corrugation , ref isWatertight , ref ReH , ref isVerticallyCorrugatedBHD , ref positionToBeChecked , ref sigma_hg , ref adjacentDesignCase , ref adjacentResults , ref p_tot_adj ,Service);
										if (isPt2ReqToBeCalculated & isTanker ) {
											Calculate_lower_design_pressure_adjacent(ref Ship , ref tankerOnly , ref adjCompData , ref HSRCommon , ref HSRDesignLoads , ref prCSDimensions , ref slope , ref isWatertight , ref level1Position , ref level2Position , ref xPosInm , ref adjCompLoad , ref pressureData , ref p_s_low_adj , ref p_ls_low_adj , ref p_ST_low_adj , ref p_d_low_adj , ref p_tot_low_adj , ref yPosLUTankerInmm , ref rlsdef , ref loadingCondition , ref loadCase ,Service);
											Calculate_upper_design_pressure_adjacent(ref Ship , ref tankerOnly , ref adjCompData , ref HSRCommon , ref HSRDesignLoads , ref prCSDimensions , ref slope , ref isWatertight , ref level1Position , ref level2Position , ref xPosInm , ref adjCompLoad , ref pressureData , ref p_s_upp_adj , ref p_ls_upp_adj , ref p_ST_upp_adj , ref p_d_upp_adj , ref p_tot_upp_adj , ref yPosLUTankerInmm , ref rlsdef , ref loadingCondition , ref loadCase ,Service);
											Call_CCSRHPrescriptive_VerticallyCorrugatedBulkheadsForTankersPart2_Ch2_Sec3_19000152a59956_a79f_40c0_a55e_66d8463dd416(ref isTransverseBulkhead , ref zPosInmm , ref corrugation , ref E , ref AC , ref positionToBeChecked , ref isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper , ref t_f_req_Pt2Ch2Sc2_221 , ref t_w_req_Pt2Ch2Sc2_221 , ref isWebReqPt2Ch2Sc2_222Calculated , ref t_w_req_Pt2Ch2Sc2_222 , ref isFlangeReqPt2Ch2Sc2_223Calculated , ref t_f_req_Pt2Ch2Sc2_223 , ref Z_cg_req_Pt2Ch2Sc2_224 , ref t_f_req_Pt2Ch2Sc2_223_Middle , ref tankerOnly , ref zBtInmm , ref adjacentResults , ref p_tot_low_adj , ref p_tot_upp_adj ,Service);
											Update_requirements_Tanker_Adjacent(ref p_tot_low_adj , ref p_tot_upp_adj , ref isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper , ref t_f_req_Pt2Ch2Sc2_221 , ref t_w_req_Pt2Ch2Sc2_221 , ref isWebReqPt2Ch2Sc2_222Calculated , ref t_w_req_Pt2Ch2Sc2_222 , ref isFlangeReqPt2Ch2Sc2_223Calculated , ref t_f_req_Pt2Ch2Sc2_223 , ref Z_cg_req_Pt2Ch2Sc2_224 , ref results ,Service);
										}
									}
									// The record is added even when one side had no load; that
									// side's results object then stays as created, with design
									// load set "-".
									Add_Results_Object_To_Array(ref resultsArray , ref results ,Service);
								}
							}
						}
					}
				}
				// Once all records of the height exist: minimum thickness, reset trackers, then
				// reduce every record; the tanker reduction runs only for tankers.
				Net_Required_Minimum_Thickness(ref Ship , ref curCompData , ref adjCompData , ref location , ref t_min_net , ref s_machinery , ref vesselAreaAdjacent , ref vesselAreaCurrent , ref t_min_temp_adj , ref t_min_temp_cur ,Service);
				Initialize_Net_Results_Variables(ref corrugation , ref iPos , ref t_w_max_yield_net , ref t_f_max_yield_net , ref t_c , ref designPressureForLocalPlate , ref z_max_yield_net , ref z_max_yield_net_act , ref designCaseMaxPlate , ref t_builtup_max_net , ref sigma_hg_Plate ,Service);
				Initialize_Tanker_Variables(ref is_t_f_max_Pt2Ch2Sc2_221_Calculated , ref t_f_max_Pt2Ch2Sc2_221 , ref t_w_max_Pt2Ch2Sc2_221 , ref designCase_max_Pt2Ch2Sc2_221 , ref P_l_max_net_Pt2Ch2Sc2_221 , ref P_u_max_net_Pt2Ch2Sc2_221 , ref is_t_w_max_Pt2Ch2Sc2_222_Calculated , ref t_w_max_Pt2Ch2Sc2_222 , ref designCase_max_Pt2Ch2Sc2_222 , ref P_l_max_net_Pt2Ch2Sc2_222 , ref P_u_max_net_Pt2Ch2Sc2_222 , ref Q_cg_max , ref C_t_cg_max , ref tau_eH_max , ref is_t_f_max_Pt2Ch2Sc2_223_Calculated , ref t_f_max_Pt2Ch2Sc2_223 , ref designCase_max_Pt2Ch2Sc2_223 , ref P_l_max_net_Pt2Ch2Sc2_223 , ref P_u_max_net_Pt2Ch2Sc2_223 , ref sigma_bdg_max_max , ref M_cg_max , ref Z_cg_act_max , ref C_f_max , ref t_f_max , ref Z_cg_max_Pt2Ch2Sc2_224 , ref designCase_max_Z_cg_Pt2Ch2Sc2_224 , ref P_l_max_Z_cg_Pt2Ch2Sc2_224 , ref P_u_max_Z_cg_Pt2Ch2Sc2_224 , ref C_s_cg_max , ref l_0_max , ref C_3_max , ref R_bx_max , ref a_xx_max , ref b_xx_max ,Service);
				for (int i135 = 0; i135 < ((List<RuleInterfaces.CSRH.ResultsCurrentAndAdjacentCBHD>) resultsArray).Count; i135++) {
					RuleInterfaces.CSRH.ResultsCurrentAndAdjacentCBHD resultsCurrentAndAdjacentCBHD = ((List<RuleInterfaces.CSRH.ResultsCurrentAndAdjacentCBHD>) resultsArray)[i135];
					Find_Max_Net_Plate_Requirement(ref sigma_hg , ref t_w_max_yield_net , ref t_f_max_yield_net , ref designPressureForLocalPlate , ref designCaseMaxPlate , ref t_builtup_max_net , ref sigma_hg_Plate , ref C_CB , ref alpha_CB , ref beta_CB , ref resultsCurrentAndAdjacentCBHD ,Service);
					if (isTanker ) {
						Find_Max_Tanker_Requiremnt(ref positionToBeChecked , ref isFlangeReqPt2Ch2Sc2_221CalculatedAtUpper , ref t_f_req_Pt2Ch2Sc2_221 , ref t_w_req_Pt2Ch2Sc2_221 , ref isWebReqPt2Ch2Sc2_222Calculated , ref t_w_req_Pt2Ch2Sc2_222 , ref isFlangeReqPt2Ch2Sc2_223Calculated , ref t_f_req_Pt2Ch2Sc2_223 , ref Z_cg_req_Pt2Ch2Sc2_224 , ref is_t_f_max_Pt2Ch2Sc2_221_Calculated , ref t_f_max_Pt2Ch2Sc2_221 , ref t_w_max_Pt2Ch2Sc2_221 , ref designCase_max_Pt2Ch2Sc2_221 , ref P_l_max_net_Pt2Ch2Sc2_221 , ref P_u_max_net_Pt2Ch2Sc2_221 , ref is_t_w_max_Pt2Ch2Sc2_222_Calculated , ref t_w_max_Pt2Ch2Sc2_222 , ref designCase_max_Pt2Ch2Sc2_222 , ref P_l_max_net_Pt2Ch2Sc2_222 , ref P_u_max_net_Pt2Ch2Sc2_222 , ref Q_cg_max , ref C_t_cg_max , ref tau_eH_max , ref is_t_f_max_Pt2Ch2Sc2_223_Calculated , ref t_f_max_Pt2Ch2Sc2_223 , ref designCase_max_Pt2Ch2Sc2_223 , ref P_l_max_net_Pt2Ch2Sc2_223 , ref P_u_max_net_Pt2Ch2Sc2_223 , ref sigma_bdg_max_max , ref M_cg_max , ref Z_cg_act_max , ref C_f_max , ref t_f_max , ref Z_cg_max_Pt2Ch2Sc2_224 , ref designCase_max_Z_cg_Pt2Ch2Sc2_224 , ref P_l_max_Z_cg_Pt2Ch2Sc2_224 , ref P_u_max_Z_cg_Pt2Ch2Sc2_224 , ref C_s_cg_max , ref l_0_max , ref C_3_max , ref R_bx_max , ref a_xx_max , ref b_xx_max , ref resultsCurrentAndAdjacentCBHD ,Service);
					}
				}
				// Gross conversion, tanker results, plate and tanker pass flags, then the results
				// object. The tanker status check must follow the plate status check because it
				// reads t_f_gr, t_w_gr and Z_act_net written there.
				Calculate_Gross_Plate_Requirements(ref corrugation , ref t_min_net , ref isResults , ref t_w_max_yield_net , ref t_f_max_yield_net , ref t_c , ref t_builtup_max_net , ref t_f_max_yield_gr , ref t_w_max_yield_gr , ref t_builtup_max_gr , ref t_min_gr ,Service);
				Initialize_Tanker_Results(ref resultsTanker_Pt2_Ch2_Sec3 ,Service);
				if (isTanker ) {
					double rounded = default (double); 
					Calculate_Gross_Tanker_Requirements(ref corrugation , ref tankerOnly , ref positionToBeChecked , ref P_l_Pt2Ch2Sec3_223_Middle , ref P_u_Pt2Ch2Sec3_223_Middle , ref designCase_Flange_req_223_Middle , ref iPos , ref t_c , ref is_t_f_max_Pt2Ch2Sc2_221_Calculated , ref t_f_max_Pt2Ch2Sc2_221 , ref t_w_max_Pt2Ch2Sc2_221 , ref is_t_w_max_Pt2Ch2Sc2_222_Calculated , ref t_w_max_Pt2Ch2Sc2_222 , ref designCase_max_Pt2Ch2Sc2_222 , ref P_l_max_net_Pt2Ch2Sc2_222 , ref P_u_max_net_Pt2Ch2Sc2_222 , ref Q_cg_max , ref C_t_cg_max , ref tau_eH_max , ref is_t_f_max_Pt2Ch2Sc2_223_Calculated , ref t_f_max_Pt2Ch2Sc2_223 , ref designCase_max_Pt2Ch2Sc2_223 , ref P_l_max_net_Pt2Ch2Sc2_223 , ref P_u_max_net_Pt2Ch2Sc2_223 , ref sigma_bdg_max_max , ref M_cg_max , ref Z_cg_act_max , ref C_f_max , ref t_f_max , ref Z_cg_max_Pt2Ch2Sc2_224 , ref designCase_max_Z_cg_Pt2Ch2Sc2_224 , ref P_l_max_Z_cg_Pt2Ch2Sc2_224 , ref P_u_max_Z_cg_Pt2Ch2Sc2_224 , ref C_s_cg_max , ref l_0_max , ref C_3_max , ref R_bx_max , ref a_xx_max , ref b_xx_max , ref resultsTanker_Pt2_Ch2_Sec3 , ref rounded ,Service);
				}
				Set_Rule_Status_Plate(ref corrugation , ref iPos , ref t_f_max_yield_gr , ref t_w_max_yield_gr , ref t_builtup_max_gr , ref t_min_gr , ref resultsPlateOK , ref t_f_gr , ref t_w_gr , ref Z_act_net ,Service);
				Set_Rule_Status_Tanker(ref resultsTanker_Pt2_Ch2_Sec3 , ref t_f_gr , ref t_w_gr , ref Z_act_net , ref resultsTankerOK , ref isCalcTanker ,Service);
				Update_ResultsCBHD(ref corrugation , ref t_c , ref designPressureForLocalPlate , ref designCaseMaxPlate , ref sigma_hg_Plate , ref C_CB , ref alpha_CB , ref beta_CB , ref t_f_max_yield_gr , ref t_w_max_yield_gr , ref t_builtup_max_gr , ref t_min_gr , ref resultsTanker_Pt2_Ch2_Sec3 , ref resultsPlateOK , ref resultsTankerOK , ref resultsCBHD ,Service);
				// The slenderness check runs only when called from the rule calculator and
				// RuleEdition is below 202301; it comes after the results object is built, so it
				// updates the stored plate flag as well.
				if ((( runningFromRuleCalculator == true )&&( Ship.ApplicableRules.RuleEdition < 202301 ) )) {
					double b_flange = default (double); 
					double b_web = default (double); 
					bool isEnvelopeOrCargoOrTankBoundary = default (bool); 
					double t_f_slend_net = default (double); 
					double t_w_slend_net = default (double); 
					double t_f_slend = default (double); 
					double t_w_slend = default (double); 
					double C_f = default (double); 
					double C_w = default (double); 
					Get_slenderness_variables(ref corrugation , ref b_flange , ref b_web , ref isEnvelopeOrCargoOrTankBoundary ,Service);
					Calculate_slenderness(ref ReH , ref t_c , ref b_flange , ref b_web , ref isEnvelopeOrCargoOrTankBoundary , ref t_f_slend_net , ref t_w_slend_net , ref C_w , ref C_f , ref t_w_slend , ref t_f_slend ,Service);
					Update_ResultsCBHDee40c749_e575_4393_a83c_ea0cfcd12557(ref resultsPlateOK , ref t_f_gr , ref t_w_gr , ref resultsCBHD , ref t_w_slend , ref t_f_slend ,Service);
				}
				// Store_results runs last in the pass so the middle height's saved values are in
				// place before the upper pass begins.
				Store_results(ref isTransverseBulkhead , ref resultsCBHDLMU , ref t_f_req_Pt2Ch2Sc2_224_Middle , ref t_f_req_Pt2Ch2Sc2_223_Middle , ref P_l_Pt2Ch2Sec3_223_Middle , ref P_u_Pt2Ch2Sec3_223_Middle , ref designCase_Flange_req_223_Middle , ref iPos , ref t_c , ref resultsTanker_Pt2_Ch2_Sec3 , ref resultsCBHD ,Service);
			}
			return true;
		}

		#endregion

	}

}
