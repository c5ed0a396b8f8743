/*
 * Assesses hull girder residual bending strength for one damage position and stores the results in
 * HDF5. RunLinkCompiled first warns if the ship is under 150 m, then builds a list with one Hog
 * and one Sag FinalResultsDamage entry, both labelled by analysis type. For each entry it fills
 * the wave and still water bending moments and picks the matching ultimate moment from the four
 * maxima passed in. It then runs Residual_UltimateBendingLoads_OK and
 * Residual_HGBendingMomentCriteria_OK and copies the damage extents. The list is written to the
 * FinalResultsDamage table, keyed by XPositionInmm.
 */
using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common;
using GALDALOR.Common.IO;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Ruler;
using GALDALOR.Nauticus.Hull.Topology;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleInterfaces;
using GALDALOR.Nauticus.Hull.Factories;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent.CrossSectionReports;
using CrossSectionToolBox.Calc;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model.Core;
using GALDALOR.Nauticus.Hull.GlobalULSComponent;
using GALDALOR.Nauticus.Hull.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
using GALDALOR.Nauticus.Hull.HullModel;

namespace Scripting;

public class CCSRH_HGUltimateStrength_Ch5_Sec3_HGResidualStrength : TaskDiagramBase
{
	/// <summary>
	/// Shared rule base instance; it supplies the wave moment rules and the residual strength
	/// checks used below.
	/// </summary>
	public static AllRuleBases Rules
	{
		get
		{
			return AllRuleBases.Instance;
		}
	}

	public static bool Declare_main_parameters45c9e1fd_c63e_4473_9836_e730b5451713(ref ListFinalResultsDamage FinalResultsDamageArray, IRuleService Service = null)
	{
		FinalResultsDamageArray = new ListFinalResultsDamage();
		return true;
	}

	/// <summary>
	/// Only adds a warning, and the assessment goes on. Editions numbered 202301 or later compare
	/// MainDimensions.Lll with 150; earlier editions compare MainDimensions.L.
	/// </summary>
	public static bool Give_warning_if_vessel_shorter_than_150_m0f37151e_536f_4ceb_9968_6721b7aace4b(ref Ship theShip, ref RuleErrorList ErrorList, IRuleService Service = null)
	{
		if (theShip.ApplicableRules.RuleEdition >= 202301)
		{
			if (theShip.MainDimensions.Lll < 150.0)
			{
				ErrorList.AddWarning("Freedboard length is shorter than 150 meters. Hull Girder Residual Strength rules applies to ships with freeboard length equal to or greater than 150 meters.", "");
			}
		}
		else if (theShip.MainDimensions.L < 150.0)
		{
			ErrorList.AddWarning("Vessel is shorter than 150 meters. Hull Girder Residual Strength rules applies to vessels equal to or greater than 150 meters.", "");
		}

		return true;
	}

	/// <summary>
	/// Both entries get the same CollisionOrGrounding label; for an analysis type that is neither
	/// Collision nor Grounding the label stays unset. Hog is added first, so in the loop of
	/// RunLinkCompiled it is index 0 and Sag is index 1.
	/// </summary>
	public static bool Add_seagoing_conditions14936d14_8d7f_4a17_bd2c_bb91f186eaca(ref IncrementalMethodMainData incrementalMethodMainData, ref ListFinalResultsDamage FinalResultsDamageArray, ref FinalResultsDamage finalResultSeaHog, ref FinalResultsDamage finalResultSeaSag, IRuleService Service = null)
	{
		finalResultSeaHog = new FinalResultsDamage();
		finalResultSeaSag = new FinalResultsDamage();
		if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Collision)
		{
			finalResultSeaHog.CollisionOrGrounding = "Collision";
			finalResultSeaSag.CollisionOrGrounding = "Collision";
		}
		else if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Grounding)
		{
			finalResultSeaHog.CollisionOrGrounding = "Grounding";
			finalResultSeaSag.CollisionOrGrounding = "Grounding";
		}

		finalResultSeaHog.HogOrSag = "Hog";
		finalResultSeaSag.HogOrSag = "Sag";
		FinalResultsDamageArray.Add(finalResultSeaHog);
		FinalResultsDamageArray.Add(finalResultSeaSag);
		return true;
	}

	/// <summary>
	/// resultCase is the entry being filled. finalResultSeaHog is read only for its
	/// CollisionOrGrounding label in the zero-moment warning. dist_AP is XPositionInmm divided by
	/// 1000, and the rules get probability level 0 and the design load scenario.
	/// </summary>
	public static bool Bending_momentsc487475d_23b8_4424_b3c9_d3c0ff1d9fab(ref Ship theShip, ref RuleErrorList ErrorList, ref double XPositionInmm, ref FinalResultsDamage resultCase, ref FinalResultsDamage finalResultSeaHog, ref double M_wv, ref double dist_AP, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref HSRCommonType HSRCommon, ref CSRHLoadScenarioEnum loadScenario, ref CSRHSagHogEnum saggingHogging, IRuleService Service = null)
	{
		rlsdef = new RLOAD_SCENARIO();
		HSRDesignLoads = new HSRDesignLoadsType();
		HSRCommon = new HSRCommonType();
		HSRCommon.g = 9.81;
		HSRCommon.rho_seawater = 1.025;
		HSRCommon.pi = 3.141592653;
		rlsdef.probLevel = 0;
		loadScenario = CSRHLoadScenarioEnum.DesignCondition;
		rlsdef.loadScenario = (short)loadScenario;
		dist_AP = XPositionInmm / 1000.0;
		// HogOrSag picks the sagging or hogging wave moment rule and the matching label for the
		// still water moment. Any other value would leave M_wv at its incoming value and
		// saggingHogging as passed in.
		if (resultCase.HogOrSag == "Sag")
		{
			Rules.Mwvs_OK(theShip, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, AssessmentType.NonBlocking, out M_wv);
			saggingHogging = CSRHSagHogEnum.Sagging;
		}
		else if (resultCase.HogOrSag == "Hog")
		{
			Rules.Mwvh_OK(theShip, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, AssessmentType.NonBlocking, out M_wv);
			saggingHogging = CSRHSagHogEnum.Hogging;
		}

		// Both moments are stored as magnitudes, so the checks that follow always receive
		// non-negative values.
		resultCase.M_wv = Math.Abs(M_wv);
		resultCase.M_sw_D = UtilityMethods.GetStillWaterBendingMomentSA(theShip.CsisShip, loadScenario, saggingHogging, XPositionInmm / 1000.0);
		resultCase.M_sw_D = Math.Abs(resultCase.M_sw_D);
		// A still water moment within MConst.TOLERANCE of zero only raises a warning; the check
		// still proceeds with that value.
		if (Math.Abs(resultCase.M_sw_D) <= MConst.TOLERANCE)
		{
			ErrorList.AddWarning(finalResultSeaHog.CollisionOrGrounding + ", " + resultCase.HogOrSag + ": The still water bending moment is zero.", "Please check if this is correct!");
		}

		return true;
	}

	/// <summary>
	/// Chooses M_UD from the four maxima by analysis type and HogOrSag, where any value other than
	/// Sag counts as Hog. For example, a Grounding entry labelled Sag gets Mu_max_sag_grounding. If
	/// the analysis type is neither Collision nor Grounding, M_UD keeps its existing value, though
	/// XPos is still set.
	/// </summary>
	public static bool Set_Mu32dc8842_c18f_4e1f_a431_2e637ad1a264(ref IncrementalMethodMainData incrementalMethodMainData, ref double XPositionInmm, ref double Mu_max_sag_collision, ref double Mu_max_hog_collision, ref double Mu_max_sag_grounding, ref double Mu_max_hog_grounding, ref FinalResultsDamage resultCase, IRuleService Service = null)
	{
		resultCase.XPos = XPositionInmm;
		if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Collision)
		{
			if (resultCase.HogOrSag == "Sag")
			{
				resultCase.M_UD = Mu_max_sag_collision;
			}
			else
			{
				resultCase.M_UD = Mu_max_hog_collision;
			}
		}
		else if (incrementalMethodMainData.AnalysisType == CSRHMultiStepAnalysisType.Grounding)
		{
			if (resultCase.HogOrSag == "Sag")
			{
				resultCase.M_UD = Mu_max_sag_grounding;
			}
			else
			{
				resultCase.M_UD = Mu_max_hog_grounding;
			}
		}

		return true;
	}

	public static bool HG_UltimateBendingLoads_OK47dc633e_39f6_4d29_8448_afd3420a0f1f(ref FinalResultsDamage resultCase, IRuleService Service = null)
	{
		Rules.Residual_UltimateBendingLoads_OK(resultCase);
		return true;
	}

	public static bool Checking_Criteriaa44a09b9_9ffa_49d4_a22c_06a348c11bb0(ref FinalResultsDamage resultCase, IRuleService Service = null)
	{
		Rules.Residual_HGBendingMomentCriteria_OK(resultCase);
		return true;
	}

	/// <summary>
	/// Extents come from the damaged panel list and DamagedArea from worstDamage, so the Hog and
	/// Sag entries at one position receive identical values.
	/// </summary>
	public static bool Set_damaged_area(ref DamageArea worstDamage, ref ListHgDamage damagedPanelsList, ref FinalResultsDamage resultCase, ref double yMin, ref double yMax, ref double zMin, ref double zMax, IRuleService Service = null)
	{
		damagedPanelsList.GetDamageExtents(ref yMin, ref yMax, ref zMin, ref zMax);
		resultCase.yMin = yMin;
		resultCase.yMax = yMax;
		resultCase.zMin = zMin;
		resultCase.zMax = zMax;
		resultCase.DamagedArea = worstDamage.DamagedArea;
		return true;
	}

	public static bool RunLinkCompiled(ref Ship theShip, ref RuleErrorList ErrorList, ref IncrementalMethodMainData incrementalMethodMainData, ref double XPositionInmm, ref double Mu_max_sag_collision, ref double Mu_max_hog_collision, ref double Mu_max_sag_grounding, ref double Mu_max_hog_grounding, ref string HDF5Path, ref string fatHdf5Group, ref DamageArea worstDamage, ref ListHgDamage damagedPanelsList, IRuleService Service = null)
	{
		// Falls back to the base class GlobalService when the caller passes no service.
		Service = Service ?? GlobalService;
		ListFinalResultsDamage FinalResultsDamageArray = null;
		FinalResultsDamage finalResultSeaHog = null;
		FinalResultsDamage finalResult = null;
		FinalResultsDamage finalResultSeaSag = null;
		Declare_main_parameters45c9e1fd_c63e_4473_9836_e730b5451713(ref FinalResultsDamageArray, Service);
		Give_warning_if_vessel_shorter_than_150_m0f37151e_536f_4ceb_9968_6721b7aace4b(ref theShip, ref ErrorList, Service);
		// The hog entry is received into finalResult, and Bending_moments reads that object for
		// its warning label. The local named finalResultSeaHog is reused below for whichever entry
		// is current.
		Add_seagoing_conditions14936d14_8d7f_4a17_bd2c_bb91f186eaca(ref incrementalMethodMainData, ref FinalResultsDamageArray, ref finalResult, ref finalResultSeaSag, Service);
		// Two entries: Hog first, then Sag.
		int count = FinalResultsDamageArray.Count;
		for (int num = 0; num < count; num++)
		{
			finalResultSeaHog = FinalResultsDamageArray[num];
			// Working values are declared inside the loop, so each entry starts from zero and null
			// and nothing carries over from the Hog case to the Sag case.
			double M_wv = 0.0;
			double dist_AP = 0.0;
			RLOAD_SCENARIO rlsdef = null;
			HSRDesignLoadsType HSRDesignLoads = null;
			HSRCommonType HSRCommon = null;
			CSRHLoadScenarioEnum loadScenario = default(CSRHLoadScenarioEnum);
			CSRHSagHogEnum saggingHogging = CSRHSagHogEnum.UnDefined;
			double yMin = 0.0;
			double yMax = 0.0;
			double zMin = 0.0;
			double zMax = 0.0;
			Bending_momentsc487475d_23b8_4424_b3c9_d3c0ff1d9fab(ref theShip, ref ErrorList, ref XPositionInmm, ref finalResultSeaHog, ref finalResult, ref M_wv, ref dist_AP, ref rlsdef, ref HSRDesignLoads, ref HSRCommon, ref loadScenario, ref saggingHogging, Service);
			Set_Mu32dc8842_c18f_4e1f_a431_2e637ad1a264(ref incrementalMethodMainData, ref XPositionInmm, ref Mu_max_sag_collision, ref Mu_max_hog_collision, ref Mu_max_sag_grounding, ref Mu_max_hog_grounding, ref finalResultSeaHog, Service);
			// Runs after Bending_moments and Set_Mu, so the entry already holds M_wv, M_sw_D and
			// M_UD. The loads rule runs before the criteria rule.
			HG_UltimateBendingLoads_OK47dc633e_39f6_4d29_8448_afd3420a0f1f(ref finalResultSeaHog, Service);
			Checking_Criteriaa44a09b9_9ffa_49d4_a22c_06a348c11bb0(ref finalResultSeaHog, Service);
			Set_damaged_area(ref worstDamage, ref damagedPanelsList, ref finalResultSeaHog, ref yMin, ref yMax, ref zMin, ref zMax, Service);
		}
		// Group, array and key properties name keys of the context passed to Execute. Both entries
		// are written with XPositionInmm as the column 0 key, in DeleteAndWriteRows mode.
		new WriteRuleObjectsToHDF5
		{
			HDF5Group = "fatHdf5Group",
			HDF5Table = "FinalResultsDamage",
			ItemArrayName = "FinalResultsDamageArray",
			ItemType = "FinalResultsDamage",
			ReplaceKeyColumnIndex = 0,
			ReplaceKeyVariableName = "XPositionInmm",
			ReplaceRemoveRows = false,
			RowCount = -1,
			RowIndexFirst = -1,
			Mode = HDF5Mode.DeleteAndWriteRows
		}.Execute(null, new DualRuleTaskExecutionContext
		{
			{ "HDF5Path", HDF5Path },
			{ "fatHdf5Group", fatHdf5Group },
			{ "FinalResultsDamageArray", FinalResultsDamageArray },
			{ "XPositionInmm", XPositionInmm }
		});

		// Returns true whatever the rule checks found; warnings go to ErrorList.
		return true;
	}
}
