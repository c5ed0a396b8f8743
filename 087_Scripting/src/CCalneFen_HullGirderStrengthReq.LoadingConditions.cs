/*
 * Checks hull girder strength at a cross-section for a load scenario, a sag or hog case and a
 * Bottom or Deck position: required section modulus, longitudinal stress sigma_L, and the height
 * needed for high tensile steel. The static steps share state only through their ref parameters.
 * Initialize_variables builds the scenario, position and sag/hog lists and empty result lists.
 * Later steps pick loading conditions, permissible stresses, and still-water and wave moments, and
 * the sag/hog selector passes M_sw and M_wv to the modulus, sigma_L and high tensile steel steps.
 * Each value must be produced before a step reads it: minMax before the modulus and distance
 * steps, distToNA and sigmaL before Calculate_hull_girder_stresses, and ZOK before the section
 * modulus writer.
 */
namespace Scripting
{
	using System;
	using GALDALOR.ShipRules.Common;
	using GALDALOR.ShipRules.Common.Exceptions;
	using Allegro.TaskExecution;
	using Allegro.TaskExecution.Activities;
	using Allegro.TaskExecution.Animation;
	using GALDALOR.ShipRules.Common.Tasks;
	using GALDALOR.Nauticus.Hull.Model;
	using GALDALOR.Nauticus.Hull.CrossSection;
	using GALDALOR.Nauticus.Hull.IShipAPI;
	using Allegro.Core;
	using Allegro.Core.Operators;
	using RuleInterfaces.MELVENIX_RV5;
	using static GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum;
	using static GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum;
	using static RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos;
	
	using GALDALOR.ShipRules.Common.Commands;
	using GALDALOR.BRIX.Rules;
	using GALDALOR.BRIX.Rules.Tasks;
	
	/// <summary>
    /// CalneFen_HullGirderStrengthReq
    /// </summary>
	public partial class CCalneFen_HullGirderStrengthReq: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        #region Phrases
    		/// <summary>
    		/// Sets up the shared inputs for the other steps: the vertical extent of the
    		/// cross-section, the load scenario list, a fresh loading condition, the position and
    		/// sag/hog lists, empty result lists, and the main dimensions L, B and Cb.
    		/// </summary>
    		public static bool Initialize_variables517887f2_b5a3_40ea_bff1_e0d0a65c575c(
			ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax,
			ref RuleInterfaces.MELVENIX_RV5.ListHighTensionSteel highTensionSteelArray,
			ref RuleInterfaces.MELVENIX_RV5.ListHGSectModReq sectModReqArray,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHSagHogEnum sagHogArray,
			ref double Cb,
			ref double B,
			ref double ruleLength,
			ref RuleInterfaces.MELVENIX_RV5.ListSigmaLRequirement sigmaLReqArray,
			ref RuleInterfaces.MELVENIX_RV5.SigmaLRequirement sigmaLRequirement,
			ref RuleInterfaces.MELVENIX_RV5.ListEnumHullGirderStrengthPos hullGirderStrengthPosArray,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition lc,
			IRuleService Service = null)
		{
		// minMax is recreated here, so any extent left from an earlier call is dropped before
		// FindMinMax fills it; minMax.minZ is later read as the bottom height in millimetres.
		minMax           = new MMinMax();
        crossSection.FindMinMax(ref minMax);
		
		// Define array of load scenarios -->
		loadScenariosArray = new ListCSRHLoadScenarioEnum();
		// Transit is added unconditionally and always comes first; the other scenarios are
		// appended after it.
		loadScenariosArray.Add(CSRHLoadScenarioEnum.Transit);
		// The three unit-type flags are combined with OR, so any one of them is enough to append
		// the offshore survival scenarios supplied by the ship's CalneFen loads.
		if (theShip.ApplicableRules.IsDrillingUnit ||
		theShip.ApplicableRules.IsWellInterventionUnit ||
		theShip.ApplicableRules.IsProductionAndStorageUnit)
		{
			theShip.Loads.CalneFen.AddOffshoreSurvivalScenarios(loadScenariosArray);
		}
		if (theShip.ApplicableRules.SpecialOperationsApplicable)
		{
			// Dock_Ext_Flooded is only in the list when special operations apply;
			// Get_Loading_Conditions maps this scenario to its own condition list.
			loadScenariosArray.Add(Dock_Ext_Flooded);
		}
		
		// load condition-
		lc = new DNVRV5LoadingCondition(null, theShip);
		// The new condition is made the ship's current one at once, so later queries on
		// theShip.Loads see it until Set_current_Loading_Condition replaces it.
		theShip.Loads.CurrentLoadingCondition = lc;
		
		// Bottom and Deck are the only positions listed; every later step branches on exactly
		// these two values.
		hullGirderStrengthPosArray = new ListEnumHullGirderStrengthPos();
		hullGirderStrengthPosArray.Add(Bottom);
		hullGirderStrengthPosArray.Add(Deck);
		sagHogArray      = new ListCSRHSagHogEnum();
        sagHogArray.Add(CSRHSagHogEnum.Sagging);
        sagHogArray.Add(CSRHSagHogEnum.Hogging);
        sectModReqArray = new ListHGSectModReq();
		highTensionSteelArray = new ListHighTensionSteel();
		// No requirement record exists until the sigma_L writer creates one.
		sigmaLRequirement = null;
		sigmaLReqArray = new ListSigmaLRequirement();
		// L --
		ruleLength       = theShip.MainDimensions.L;
		B                = theShip.MainDimensions.B;
		Cb               = theShip.MainDimensions.Cb;
        return true;
        }

    		/// <summary>
    		/// Works out the permissible hull girder bending stress for bottom, side, deck and
    		/// above-deck members at XPositionInm for one load scenario. It also fetches the
    		/// prescriptive cross-section object whose flag for increased stress outside the
    		/// midship region feeds every call.
    		/// </summary>
    		public static bool Permissible_hull_girder_bending_stressa9fb3179_e9a2_4503_9df7_f07b4d3be74c(
			ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,
			ref double XPositionInm,
			ref double kBT,
			ref double kS,
			ref double kDK,
			ref double kAD,
			ref double xRule,
			ref double sigmaPermTop,
			ref double sigmaPermDeck,
			ref double sigmaPermSide,
			ref double sigmaPermBottom,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc,
			IRuleService Service = null)
		{
		
		
			// PrCrossSection
		prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveCalcComponent);
		
		// Permissible stress-->
		sigmaPermBottom  = 0;
		// All four outputs are reset first, so stale values from a previous position are not
		// carried over.
		sigmaPermSide    = 0;
		sigmaPermDeck    = 0;
		sigmaPermTop     = 0;
		// Evaluates x
		Rules.x_Rule(XPositionInm, theShip.MainDimensions.Lbp, theShip.MainDimensions.L, out xRule);
		
		// Calculate allowable stress sigma_perm
		Rules.SigmaPerm_OK(loadSc, xRule, theShip.MainDimensions.L, kBT, prCrossSection.IcreasedPermHGStressOutsideMidshipRegion, out sigmaPermBottom);
		// The four SigmaPerm_OK calls differ only in the k factor passed (kBT, kS, kDK, kAD), so
		// each member group gets its own permissible stress at the same xRule.
		Rules.SigmaPerm_OK(loadSc, xRule, theShip.MainDimensions.L, kS, prCrossSection.IcreasedPermHGStressOutsideMidshipRegion, out sigmaPermSide);
		Rules.SigmaPerm_OK(loadSc, xRule, theShip.MainDimensions.L, kDK, prCrossSection.IcreasedPermHGStressOutsideMidshipRegion, out sigmaPermDeck);
		Rules.SigmaPerm_OK(loadSc, xRule, theShip.MainDimensions.L, kAD, prCrossSection.IcreasedPermHGStressOutsideMidshipRegion, out sigmaPermTop);
		
        return true;
        }

    		/// <summary>
    		/// Prepares the load scenario descriptor with probability level 0 and the scenario as a
    		/// short code.
    		/// </summary>
    		public static bool Initializeea4cf771_1315_4fa1_b7e8_1a1a8ba36c28(
			ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc,
			IRuleService Service = null)
		{
		
		rlsdef.probLevel=(0);
		// The enum is cast to short, so the descriptor holds the scenario's underlying numeric
		// value and not its name.
		rlsdef.loadScenario=(short)loadSc;
		
        return true;
        }

    		/// <summary>
    		/// Selects the loading conditions that apply to the given scenario from the ship's
    		/// CalneFen loads.
    		/// </summary>
    		public static bool Get_Loading_Conditionse5c52fcf_9294_4286_86be_bcf0dde2abc6(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition loadingConditionsArray,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc,
			IRuleService Service = null)
		{
		
		
			// Survival ranges A, B and C all share LoadingConditionsSurvival; ballast water
			// exchange survival has its own list.
			if (loadSc == CSRHLoadScenarioEnum.Survival_RangeB ||
			loadSc == CSRHLoadScenarioEnum.Survival_RangeA ||
			loadSc == CSRHLoadScenarioEnum.Survival_RangeC)
			{
				loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsSurvival;
				if (loadingConditionsArray.Count > 1)
				{
					// Only the first condition is kept. For example, with 4 entries,
					// RemoveRange(1, 3) leaves entry 0. Lists with 0 or 1 entries are left as they
					// are.
					loadingConditionsArray.RemoveRange(1, loadingConditionsArray.Count-1);
				}
			}
			else if(loadSc == Survival_BWExchange)
			{
				loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsSurvival_BWExchange;
				if (loadingConditionsArray.Count > 1)
				{
					loadingConditionsArray.RemoveRange(1, loadingConditionsArray.Count-1);
				}
			}
			else if (loadSc==Dock_Ext_Flooded)
			{
				// Unlike the other branches, the Dock_Ext_Flooded list is not trimmed, so all of
				// its conditions stay.
				loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsSpecialOperationsD;
			}
			else
			{
				// Transit and any other scenario not matched above fall back to the general
				// LoadingConditions list, trimmed to its first entry.
				loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditions;
				if (loadingConditionsArray.Count > 1)
				{
					loadingConditionsArray.RemoveRange(1, loadingConditionsArray.Count-1);
				}
			}
		
        return true;
        }

    		public static bool Set_current_Loading_Condition2fd5dc4d_ecb8_4620_8712_2c53a1b28576(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
			IRuleService Service = null)
		{
		
		
			// Both the condition and the loading condition wrapper are set together, so ship
			// queries that use either one refer to the same case.
			theShip.Loads.CurrentCondition = loadingCondition.Condition;
        	theShip.Loads.CurrentLoadingCondition = loadingCondition;
		
        return true;
        }

    		/// <summary>
    		/// Reads the still-water bending moments for sagging and for hogging at XPositionInm
    		/// from the given loading condition, for the current scenario.
    		/// </summary>
    		public static bool Stillwater_bending_moments_sag_hog4055a898_70ed_4fac_9d2f_74c2e351fa7e(
			ref double XPositionInm,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc,
			ref double M_sw_sag,
			ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
			ref double M_sw_hog,
			IRuleService Service = null)
		{
		M_sw_sag      = 0;
		M_sw_hog      = 0;
		M_sw_sag      = loadingCondition.GetStillWaterBendingMomentSA(loadSc, CSRHSagHogEnum.Sagging, XPositionInm);
        M_sw_hog      = loadingCondition.GetStillWaterBendingMomentSA(loadSc, CSRHSagHogEnum.Hogging, XPositionInm);
		
        return true;
        }

    		/// <summary>
    		/// Fills the load scenario descriptor, which feeds the wave moment, fBeta and sigma_L
    		/// rules.
    		/// </summary>
    		public static bool Initialize_rule_interfaces28e8a479_2532_43bc_ac8c_12639c366a18(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc,
			IRuleService Service = null)
		{
		// IACS-->
		rlsdef.probLevel       = 0;
		rlsdef.loadScenario    = (short)loadSc;
		
		// Draught, displacement and waterplane area are added only when IsMelvenix_IACS is set;
		// otherwise those descriptor fields are not written here.
		if (theShip.ApplicableRules.IsMelvenix_IACS)
		{
			rlsdef.Tlc           = theShip.MainDimensions.T;
			rlsdef.displacement  = theShip.MainDimensions.Displacement;
			rlsdef.waterPlaneArea = theShip.FlareArea.AreaOfWaterplaneAtTSC_Aw;
		}
		
		// HSRDesignLoads
		HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
        HSRDesignLoads.shedderArr                     = 0;
        HSRDesignLoads.IsSectionScantlings            = 1;
		
        return true;
        }

    		/// <summary>
    		/// Computes the wave bending moments for sagging and hogging from the rule functions
    		/// and then scales each one by its own factor.
    		/// </summary>
    		public static bool Wave_bending_moments_sag_hog36e10345_493d_4da9_8ad7_c292c345a401(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref double scalingFactorSagMwv,
			ref double scalingFactorHogMwv,
			ref double XPositionInmm,
			ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
			ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
			ref double M_wv_sag,
			ref double M_wv_hog,
			IRuleService Service = null)
		{
		M_wv_sag = 0;
		M_wv_hog = 0;
		
		// The position arrives in millimetres and is divided by 1000, so the rules get metres; for
		// example 85000 mm becomes 85 m.
		Rules.Mwvs_OK(theShip, HSRCommon, XPositionInmm/1000, rlsdef, HSRDesignLoads, AssessmentType.IHSRPrescriptiveRequirements, out M_wv_sag);
		Rules.Mwvh_OK(theShip, HSRCommon, XPositionInmm/1000, rlsdef, HSRDesignLoads, AssessmentType.IHSRPrescriptiveRequirements, out M_wv_hog);
		
		// Scaling happens after the rule call. For example, a raw sagging moment of -2000 with
		// scalingFactorSagMwv 0.9 becomes -1800.
		M_wv_sag = scalingFactorSagMwv * M_wv_sag;
		M_wv_hog = scalingFactorHogMwv * M_wv_hog;
		
        return true;
        }

    		/// <summary>
    		/// Chooses the still-water and wave moment pair for the current case: Sagging takes the
    		/// sag values, and any other value takes the hog values.
    		/// </summary>
    		public static bool Set_stillwater_and_wave_bending_moments_sag_or_hogf8b45e64_35fc_4c69_aaf7_22502804be20(
			ref double M_sw_sag,
			ref double M_sw_hog,
			ref double M_wv_sag,
			ref double M_sw,
			ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
			ref double M_wv_hog,
			ref double M_wv,
			IRuleService Service = null)
		{
		
		M_sw  = 0;
		M_wv  = 0;
		if (sagHog == CSRHSagHogEnum.Sagging)
        {
          M_sw  = M_sw_sag;
          M_wv  = M_wv_sag;
        }
        else
        {
          M_sw  = M_sw_hog;
          M_wv  = M_wv_hog;
        }
		
        return true;
        }

    		/// <summary>
    		/// Finds the gross section modulus Z at the chosen position, the permissible stress and
    		/// material factor that go with it, and the required modulus ZReq from the combined
    		/// moments. Heights come in mixed units: gross_CentroidZ and minMax.minZ are in
    		/// millimetres, z_deckCorner and V_D in metres.
    		/// </summary>
    		public static bool Calculate_requirement_for_section_modulus(
			ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref double gross_Iy,
			ref double gross_CentroidZ,
			ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			ref double z_deckCorner,
			ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax,
			ref bool membersAboveDeck,
			ref double V_D,
			ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType,
			ref double tensionRm,
			ref string materialName,
			ref double sigmaPermTop,
			ref double sigmaPermDeck,
			ref double sigmaPermBottom,
			ref double M_sw,
			ref RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos position,
			ref double M_wv,
			ref double Z,
			ref double ZReq,
			ref double materialFactor,
			ref double sigmaPerm,
			ref double Zpos,
			ref double Z_B_gross,
			ref double Z_DC_gross,
			ref double Z_D_gross,
			ref double f_Beta,
			IRuleService Service = null)
		{
		sigmaPerm = 0;
		if (position == RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.Bottom)
		{
			// Zpos is stored in millimetres and divided by 1000 when passed on, as is the centroid
			// height.
			Zpos = minMax.minZ;
			Rules.SectionModulusAtBottom(gross_Iy, gross_CentroidZ/1000, Zpos/1000, out Z_B_gross);
			Z = Z_B_gross;
			sigmaPerm = sigmaPermBottom;
			steelType = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Defined;
			// Steel type Defined, a tensile strength of 400 and the name "unDefined" are the fixed
			// inputs for the fallback material factor calculation from the yield stress Sigfb.
			tensionRm = 400;
			materialName = "unDefined";
			// A positive kMatB on the cross-section takes priority; zero or a negative value makes
			// the rules derive k from the bottom yield stress.
			if (crossSection.kMatB > 0)
			{
				materialFactor = crossSection.kMatB;
			}
			else
			{
				Rules.MaterialFactor_k_OK(steelType, crossSection.Sigfb, tensionRm, materialName, out materialFactor);
			}
		}
		else if (position == EnumHullGirderStrengthPos.Deck)
		{
			if (!membersAboveDeck)
			{
				// z_deckCorner is in metres here, so it is multiplied by 1000 to keep Zpos in
				// millimetres like the bottom case.
				Zpos = z_deckCorner*1000;
				Rules.SectionModulusAtDeck(gross_Iy, z_deckCorner - gross_CentroidZ/1000, out Z_DC_gross);
				Z = Z_DC_gross;
				sigmaPerm = sigmaPermDeck;
				steelType = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Defined;
				tensionRm = 400;
				materialName = "unDefined";
				if (crossSection.kMatD > 0)
				{
					materialFactor = crossSection.kMatD;
				}
				else
				{
					Rules.MaterialFactor_k_OK(steelType, crossSection.Sigfd, tensionRm, materialName, out materialFactor);
				}
			}
			else
			{
				// V_D is used directly as the distance from the neutral axis, so Zpos is that
				// distance in millimetres added to the centroid height. For example, V_D 9 m with
				// the centroid at 7000 mm gives 16000 mm.
				Zpos = V_D*1000 + gross_CentroidZ;
				Rules.SectionModulusAtDeck(gross_Iy, V_D, out Z_D_gross);
				Z = Z_D_gross;
				sigmaPerm = sigmaPermTop;
				steelType = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType.Defined;
				tensionRm = 400;
				materialName = "unDefined";
				if (crossSection.kMatAbv > 0)
				{
					materialFactor = crossSection.kMatAbv;
				}
				else
				{
					Rules.MaterialFactor_k_OK(steelType, crossSection.Sigfabv, tensionRm, materialName, out materialFactor);
				}
			}
		}
		
		// Under IsMelvenix_IACS the wave moment is weighted by f_Beta first. Example: M_sw 2000,
		// M_wv 3000, f_Beta 1, sigmaPerm 175 gives |5000/175| x 0.001 = 0.0286. Otherwise the two
		// moments are added unweighted.
		if (theShip.ApplicableRules.IsMelvenix_IACS)
		{
			Rules.fBeta_hgs_OK(theShip, rlsdef, out f_Beta);
            ZReq = Math.Abs((M_sw + f_Beta * M_wv) / sigmaPerm * Math.Pow(10, -3));
		}
		else
		{
			ZReq = Math.Abs((M_sw + M_wv) / sigmaPerm * Math.Pow(10, -3));
		}
        return true;
        }

    		/// <summary>
    		/// Sets the flag ZOK to "Yes" when the section modulus meets or exceeds the
    		/// requirement, otherwise "No!"; equal values pass.
    		/// </summary>
    		public static bool Calculate_min_requirement_for_section_modulus(
			ref double Z,
			ref double ZReq,
			ref string ZOK,
			IRuleService Service = null)
		{
		ZOK = "No!";
		if (Z >= ZReq)
		{
			ZOK = "Yes";
		}
		
        return true;
        }

    		/// <summary>
    		/// Builds one section modulus result record from the current case and appends it to
    		/// sectModReqArray. ZOK must already be set, since ToString is called on it.
    		/// </summary>
    		public static bool Write_results_to_array8d5c8d1d_1d6f_4fe7_b8be_a53cbfa2ccfe(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref double XPositionInmm,
			ref RuleInterfaces.MELVENIX_RV5.HGSectModReq sectModReq,
			ref RuleInterfaces.MELVENIX_RV5.ListHGSectModReq sectModReqArray,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc,
			ref double M_sw,
			ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
			ref RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos position,
			ref double M_wv,
			ref double Z,
			ref double ZReq,
			ref string ZOK,
			ref double materialFactor,
			ref double sigmaPerm,
			ref double Zpos,
			IRuleService Service = null)
		{
		
		// Results to array-->
        sectModReq = new HGSectModReq();
        sectModReq.XPos = XPositionInmm;
        sectModReq.LoadScenario = loadSc.ToString();
		// For ships flagged IsOBBEBEX_Offshore, the Transit scenario is reported under the label
		// "Transit_SD"; all other scenarios use their enum name.
		if(theShip.ApplicableRules.IsOBBEBEX_Offshore && loadSc == CSRHLoadScenarioEnum.Transit)
		{
			sectModReq.LoadScenario = "Transit_SD";	
		}
        sectModReq.SagHog       = sagHog.ToString();
        sectModReq.SectMod      = Z;
        sectModReq.SectModReq   = ZReq;
        sectModReq.SigmaPerm    = sigmaPerm;
        sectModReq.KMat         = materialFactor;
        sectModReq.M_sw         = M_sw;
        sectModReq.M_wv         = M_wv;
        sectModReq.SectModOK    = ZOK.ToString();
		// Any position other than Bottom is reported as "Equivalent deck line", which covers both
		// deck corner and above-deck members.
		if (position == RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.Bottom)
		{
			sectModReq.Position = "Bottom";
		}
		else
		{
			sectModReq.Position = "Equivalent deck line";
		}
		
		sectModReq.Zpos     = Zpos;
		sectModReqArray.Add(sectModReq);
		
        return true;
        }

    		/// <summary>
    		/// Computes the longitudinal hull girder stress sigma_L for the current case from the
    		/// gross section modulus at the chosen position. distToNA, in metres, is also passed on
    		/// to Calculate_hull_girder_stresses.
    		/// </summary>
    		public static bool Calc_sigma_L(
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref double gross_Iy,
			ref double gross_CentroidZ,
			ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			ref double z_deckCorner,
			ref GALDALOR.Nauticus.Hull.CrossSection.MMinMax minMax,
			ref bool membersAboveDeck,
			ref double V_D,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc,
			ref double M_sw,
			ref RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos position,
			ref double M_wv,
			ref double sigmaL,
			ref double distToNA,
			ref double Z_A_gross,
			IRuleService Service = null)
		{
		
		sigmaL      = 0;
		distToNA    = 0;
		Z_A_gross   = 0;
		
		if (position == RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.Bottom)
		{
			// The bottom distance is the absolute gap between the centroid and the lowest point,
			// both in millimetres, then converted; for example |7000 - 0| / 1000 = 7 m.
			distToNA =  Math.Abs((gross_CentroidZ - minMax.minZ)/1000);
		}
		else if (position == RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.Deck)
		{
			if (!membersAboveDeck)
			{
				distToNA =  Math.Abs(z_deckCorner - gross_CentroidZ/1000);
			}
			else
			{
				// With members above the deck, V_D is used as the distance, the same as in the
				// deck branch of Calculate_requirement_for_section_modulus.
				distToNA =  V_D;
			}
		}
		// Z_A_gross is the moment of inertia over the distance; for example an Iy of 140 with a
		// distance of 7 gives 20.
		Z_A_gross = gross_Iy/distToNA;
		Rules.sigma_L_OK(M_sw, M_wv, Z_A_gross, loadSc, theShip, rlsdef, out sigmaL);
		
        return true;
        }

    		/// <summary>
    		/// Picks the permissible stress for the position, using the same Bottom, deck corner
    		/// and above-deck rule as the section modulus step, but without recomputing the
    		/// modulus.
    		/// </summary>
    		public static bool Set_sigma_perm_(
			ref bool membersAboveDeck,
			ref double sigmaPermTop,
			ref double sigmaPermDeck,
			ref double sigmaPermBottom,
			ref RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos position,
			ref double sigmaPerm,
			IRuleService Service = null)
		{
		sigmaPerm = 0;
		if (position == RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.Bottom)
		{
          sigmaPerm = sigmaPermBottom;
		}
		else if (position == RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.Deck)
		{
			if (!membersAboveDeck)
			{
				sigmaPerm = sigmaPermDeck;
			}
			else
			{
				sigmaPerm = sigmaPermTop;
			}
		}
		
        return true;
        }

    		/// <summary>
    		/// Finds the vertical extent of high tensile steel, Zhts, and the extent it needs,
    		/// ZhtsReq, in millimetres, for the current position, and sets the flag ZhtsOK.
    		/// </summary>
    		public static bool Calculate_hull_girder_stresses(
			ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
			ref double z_deckCorner,
			ref bool membersAboveDeck,
			ref double sigmaPermTop,
			ref double sigmaPermDeck,
			ref double sigmaPermBottom,
			ref RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos position,
			ref double sigmaL,
			ref double distToNA,
			ref double Zhts,
			ref double ZhtsReq,
			ref string ZhtsOK,
			ref double sigmaPermZhts,
			ref double ReHtemp,
			ref bool ZhtsCalcPossible,
			IRuleService Service = null)
		{
		Zhts           = 0;
		ZhtsReq        = 0;
		sigmaPermZhts  = 0;
		ReHtemp        = 0;
		ZhtsCalcPossible = true;
		if (position == RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.Bottom)
		{
			Zhts           = crossSection.HsHeightBott;
			sigmaPermZhts  = sigmaPermBottom;
			ReHtemp        = crossSection.Sigfb;
			ZhtsCalcPossible = crossSection.ZhtsCalcPossibleBT;
		}
		else if (position == RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.Deck)
		{
			if (!membersAboveDeck)
			{
				Zhts           = crossSection.HsHeightDeck;
				sigmaPermZhts  = sigmaPermDeck;
				ReHtemp        = crossSection.Sigfd;
				ZhtsCalcPossible = crossSection.ZhtsCalcPossibleDK;
			}
			else
			{
				// Za_contmemb is in millimetres and z_deckCorner in metres, so the difference is
				// first formed in metres and then scaled back up.
				Zhts           = crossSection.Za_contmemb/1000 - z_deckCorner;	//Zhts     given in meters
                Zhts           = Zhts*1000; 									//Zhts has to be given in millimeters
				sigmaPermZhts  = sigmaPermTop;
				ReHtemp        = crossSection.Sigfabv;
				ZhtsCalcPossible = crossSection.ZhtsCalcPossibleAD;
			}
		}
		
		
		// The requirement is evaluated only when the yield stress is at least 235 and the
		// cross-section allows it. For example, distToNA 8 m, sigmaPermZhts 175 and sigmaL -200
		// give 8 x (1 - 0.875) = 1 m, which becomes 1000 mm.
		if (ReHtemp >= 235 &  ZhtsCalcPossible)
		{
			ZhtsReq        = distToNA*(1 - (sigmaPermZhts/Math.Abs(sigmaL)));
			ZhtsReq        = ZhtsReq*1000;
		}
		else
		{
			// -1 marks the case that is not evaluated; the clamp below turns it into 0, so any
			// Zhts passes.
			ZhtsReq        = -1;
		}
		// A negative result also occurs when |sigmaL| is below the permissible stress, meaning the
		// girder stress alone is within limits; it is clamped to 0.
		if (ZhtsReq < 0)
		{
			ZhtsReq        = 0;
		}
		ZhtsOK         = "Yes";
		if (Zhts < ZhtsReq)
		{
			ZhtsOK         = "No!";
		}
		// When the calculation is not possible the result is forced to "Yes", whatever the
		// comparison above gave.
		if (!ZhtsCalcPossible)
		{
			ZhtsOK         = "Yes";
		}
		
        return true;
        }

    		/// <summary>
    		/// Appends one sigma_L record and one high tensile steel record for the current
    		/// scenario, sag/hog case and position. It uses the results of Calc_sigma_L and
    		/// Calculate_hull_girder_stresses.
    		/// </summary>
    		public static bool Write_results_to_arraybec5ea1d_ff22_4ea6_9257_41ec2f15c5e3(
			ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref double gross_Iy,
			ref double XPositionInmm,
			ref bool membersAboveDeck,
			ref double kBT,
			ref double kDK,
			ref double kAD,
			ref RuleInterfaces.MELVENIX_RV5.ListHighTensionSteel highTensionSteelArray,
			ref RuleInterfaces.MELVENIX_RV5.HighTensionSteel highTensionSteelVar,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadSc,
			ref RuleInterfaces.MELVENIX_RV5.ListSigmaLRequirement sigmaLReqArray,
			ref RuleInterfaces.MELVENIX_RV5.SigmaLRequirement sigmaLRequirement,
			ref double M_sw,
			ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
			ref RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos position,
			ref double M_wv,
			ref double sigmaPerm,
			ref double sigmaL,
			ref double distToNA,
			ref double Z_A_gross,
			ref double Zhts,
			ref double ZhtsReq,
			ref string ZhtsOK,
			ref double sigmaPermZhts,
			IRuleService Service = null)
		{
		
		// Add to list--->
		sigmaLRequirement = new SigmaLRequirement();
		sigmaLRequirement.XPos = XPositionInmm;
        sigmaLRequirement.LoadScenario = loadSc.ToString();
		if(theShip.ApplicableRules.IsOBBEBEX_Offshore && loadSc == CSRHLoadScenarioEnum.Transit)
		{
			sigmaLRequirement.LoadScenario = "Transit_SD";	
		}	
        sigmaLRequirement.SagHog = sagHog.ToString();
		sigmaLRequirement.Msw         = M_sw;
        sigmaLRequirement.Mwv         = M_wv;
		sigmaLRequirement.Z_A_gross   = Z_A_gross;
		if (position ==  RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.Bottom)
		{
		  sigmaLRequirement.Position = "Bottom";
		  // The reported material factor is the input k for the member group (kBT, kDK or kAD),
		  // not the materialFactor computed by the section modulus step.
		  sigmaLRequirement.MaterialFactor = kBT;
		}
        else if (position ==  RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.Deck)
		{
		  sigmaLRequirement.Position = "Equivalent deck line";
          if (!membersAboveDeck)
          {
            sigmaLRequirement.MaterialFactor = kDK;
          }
          else
          {
            sigmaLRequirement.MaterialFactor = kAD;
          }
        }
		
        sigmaLRequirement.Sigma_L      = sigmaL;
        sigmaLRequirement.Sigma_L_perm = sigmaPerm;
        // The check compares the magnitude of sigmaL, so sagging and hogging stresses of either
        // sign are judged alike; equality passes.
        if (Math.Abs(sigmaL) <= sigmaPerm)
        {
          sigmaLRequirement.RequirementOK = "Yes";
        }
        else
        {
          sigmaLRequirement.RequirementOK = "No!";
        }
		// IsContainerWithS11A overrides the verdict with "NA" after the comparison, so the stress
		// values are still recorded.
		if (theShip.ApplicableRules.IsContainerWithS11A==true)
        {
          sigmaLRequirement.RequirementOK = "NA";
        }
		sigmaLReqArray.Add(sigmaLRequirement);
		
		highTensionSteelVar = new HighTensionSteel();
        highTensionSteelVar.XPos = XPositionInmm;
        highTensionSteelVar.LoadScenario = loadSc.ToString();
		if(theShip.ApplicableRules.IsOBBEBEX_Offshore && loadSc == CSRHLoadScenarioEnum.Transit)
		{
			highTensionSteelVar.LoadScenario = "Transit_SD";	
		}
        highTensionSteelVar.SagHog = sagHog.ToString();
        if (position ==  RuleInterfaces.MELVENIX_RV5.EnumHullGirderStrengthPos.Bottom)
        {
          highTensionSteelVar.Position = "Bottom";
        }
        else
        {
          highTensionSteelVar.Position = "Equivalent deck line";
        }
        highTensionSteelVar.ReHBott = crossSection.Sigfb;
        highTensionSteelVar.ReHSide = crossSection.Sigfs;
        highTensionSteelVar.ReHDeck = crossSection.Sigfd;
        // The above-deck yield stress is reported as 0 when there are no members above the deck.
        if (!membersAboveDeck)
        {
          highTensionSteelVar.ReHAbDk = 0;
        }
        else
        {
          highTensionSteelVar.ReHAbDk = crossSection.Sigfabv;
        }
		
        highTensionSteelVar.Zhts     = Zhts;
        highTensionSteelVar.ZhtsReq  = ZhtsReq;
        highTensionSteelVar.SigmaL   = sigmaL;
        highTensionSteelVar.SigmaPerm = sigmaPermZhts;
        highTensionSteelVar.DistToNA = distToNA;
        highTensionSteelVar.M_sw     = M_sw;
        highTensionSteelVar.M_wv     = M_wv;
        highTensionSteelVar.Iy       = gross_Iy;
        highTensionSteelVar.ZhtsOK   = ZhtsOK;
		// The same IsContainerWithS11A override applies to the high tensile steel verdict.
		if (theShip.ApplicableRules.IsContainerWithS11A==true)
        {
          highTensionSteelVar.ZhtsOK  = "NA";
        }
        highTensionSteelArray.Add(highTensionSteelVar);
		
        return true;
        }

    		/// <summary>
    		/// Fetches the prescriptive cross-section object and the ship's Lbp for later steps.
    		/// </summary>
    		public static bool Scriptfb7f62a6_c519_46fd_9ddc_afddf9394f07(
			ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
			ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
			ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,
			ref double Lbp,
			IRuleService Service = null)
		{
		// Prerequisites
		prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveCalcComponent);
		Lbp = theShip.MainDimensions.Lbp;
		
        return true;
        }

        #endregion Phrases
    }
}
