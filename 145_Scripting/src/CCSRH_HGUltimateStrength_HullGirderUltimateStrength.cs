#pragma warning disable 105
using System;
using System.Linq;
using System.Runtime;
using Allegro.KernelClient;
using Allegro.TaskExecution;

using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Model;
// Data namespaces are listed below
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using RuleInterfaces.CSRH;

using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks;

namespace Scripting
{
    /// <summary>
    /// Every step is a public static method that returns true and exchanges data through ref
    /// parameters. The call order inside RunLinkCompiled is therefore the only thing that links one
    /// step's outputs to the next step's inputs.
    /// </summary>
    public class CCSRH_HGUltimateStrength_HullGirderUltimateStrength : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
		/// <summary>
		/// Shared rule object used by Collision__damage_extent and Grounding_damage_extent to get
		/// the damage heights and breadths.
		/// </summary>
		public static AllRuleBases Rules
		{
			// Reads the singleton on each access, so no copy is held by this class.
			get { return AllRuleBases.Instance; }
		}


/// <summary>
/// First step of the run. It fills the run-wide values that every later round reuses: the error
/// list, the position in mm, the base output path, the empty result list, the corrosion fraction,
/// the output flag, the ship alias, the DoNotWrite marker and a copy of the caller's HDF5 path.
/// Service must be non-null here because its ErrorList is read straight away.
/// </summary>
public static bool Variables(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string XPosition, ref string HDF5Path, ref bool ExtendedOutput, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref String fatHdf5Group, ref String hdf5BasePath, ref RuleInterfaces.CSRH.ListIncrementalMethodMainData IncrementalMethodMainDataArray, ref double corrosionFraction, ref bool writeCapacityModelResults, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref string DoNotWrite, ref string CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	// The item ErrorList must be set prior to sending error messages to the logger.
	ErrorList = Service.ErrorList;


	// Only a warning is added; the run still goes on through the collision and grounding rounds
	// for IACS ships.
	if (Ship.ApplicableRules.IsCsr_IACS)
	{
		ErrorList.AddWarning("Damage AND Collision are NOT implemented yet for new IACS loads!", "");
	}

	// XPosition is a frame identifier string; the frame table turns it into the longitudinal
	// position that every round stores as XPos.
	XPositionInmm = Ship.FrameTable.GetPosOfFrameNo(XPosition);
	fatHdf5Group = "";
	// Each round appends its analysis name to this base, so a section named S1 gives
	// HGUltimateStrength/S1/ and later HGUltimateStrength/S1/Intact/.
	hdf5BasePath = "HGUltimateStrength/" + crossSection.GetCrossSectionName() + "/";
	// Starts empty. Set_Intact_calculation, Set_Collision_calc and Set_grounding_calculation each
	// add one entry, so it holds three entries, in that order, when results are written.
	IncrementalMethodMainDataArray = new RuleInterfaces.CSRH.ListIncrementalMethodMainData();

	// Default percentage passed to every CalculateNeutralAxisAndMomentOfInertia run as
	// CorrosionFractionPercent.
	corrosionFraction = 50.0;

	if (Ship.ApplicableRules.IsCsr_IACS)
	{
		// The default is replaced only when both IsCsr_IACS and IsHGGross are true; any other
		// combination keeps 50.
		if (Ship.ApplicableRules.IsHGGross)
		{
			corrosionFraction = Ship.ApplicableRules.HG_Gross_Percentage;
			// The summary start is written under the caller's HDF5Path, before any step swaps that
			// path for the DoNotWrite marker.
			Ship.Calculations.WriteCalcSummaryStart(HDF5Path,
				"CSR HGUS - with special tc corrosion percentage", XPosition);
		}

	}

	// ExtendedOutput decides whether the incremental iterative steps write their capacity model
	// results.
	writeCapacityModelResults = ExtendedOutput;
	// theShip is the alias passed by ref to the sub diagrams; RunLinkCompiled keeps it and Ship in
	// step around each call.
	theShip = Ship;
	// Marker value that RunLinkCompiled puts into HDF5Path before each corrosion addition call.
	DoNotWrite = GALDALOR.ShipRules.Common.Model.WriteRuleObjects.DoNotWrite;
	// Kept untouched for the rest of the run, so the Restore_path steps can put the caller's path
	// back after each corrosion addition.
	CopyOfHDF5PathToAvoidBugInCompiler = HDF5Path;
return true;
}


/// <summary>
/// Opens the intact round: it creates the round's data entry, names the output group and warns
/// about a missing service speed.
/// </summary>
public static bool Set_Intact_calculation(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref String fatHdf5Group, ref String hdf5BasePath, ref RuleInterfaces.CSRH.ListIncrementalMethodMainData IncrementalMethodMainDataArray, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref String AnalysisTypeString, ref string message, ref string description, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	// IncrementalMethodMainData is a reference type, so the fields set later through
	// incrementalMethodMainData land in the entry already added to the list.
	incrementalMethodMainData = new RuleInterfaces.CSRH.IncrementalMethodMainData();
	IncrementalMethodMainDataArray.Add(incrementalMethodMainData);
	// The analysis type tells the shared capacity model and incremental steps which round they are
	// in.
	incrementalMethodMainData.AnalysisType = CSRHMultiStepAnalysisType.Intact;

	incrementalMethodMainData.XPos = XPositionInmm;

	AnalysisTypeString = "Intact";
	// With base HGUltimateStrength/S1/ this gives HGUltimateStrength/S1/Intact/, the group used by
	// every intact step that takes fatHdf5Group.
	fatHdf5Group = hdf5BasePath + AnalysisTypeString + "/";

	// The 0.1 threshold also catches small positive speeds: a V of 0.05 is warned about even
	// though the message says less or equal to zero.
	if (Ship.GeneralShipData.V < 0.1)
	{
		message = "Maximum service speed is less or equal to zero";
		description = "Please specify maximum service speed in General ship data";
		// Only a warning is added, so the intact round carries on with the speed as given.
		ErrorList.AddWarningIfUnique(message, description);
	}

	return true;
}


/// <summary>
/// Fixes the section settings used by the next neutral axis and inertia calculation: static
/// efficiency and cut-outs subtracted. Three more copies of this step follow for the later rounds,
/// and some of them take the two parameters in the opposite order.
/// </summary>
public static bool Set_calculation_properties(ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	// The trailing note names the two efficiency choices; only STATIC is set here.
	efficiencyType = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.STATIC; //Options are LIN or STATIC
	subtractCutOuts = true;
return true;
}


/// <summary>
/// Thin wrapper that runs the corrosion addition sub diagram. Callers pass the DoNotWrite marker in
/// HDF5Path and a temporary copy of the position in XPosInmm.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_CorrosionAddition_190001(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPosInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	// The sub diagram takes its arguments in a different order from this wrapper; all are by ref,
	// so any change it makes flows back to the caller.
	CCSRH_HGUltimateStrength_CorrosionAddition.RunLinkCompiled(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, ref XPosInmm, Service);

return true;
}


/// <summary>
/// Puts back the HDF5 path saved in Variables after a corrosion addition call has run with the
/// DoNotWrite marker in HDF5Path.
/// </summary>
public static bool Restore_path_broken_due_to_bug_in_compiler(ref String HDF5Path, ref String CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
HDF5Path = CopyOfHDF5PathToAvoidBugInCompiler;

return true;
}


/// <summary>
/// Need to use an HGCrossSection to get the moment of inertia values.
/// </summary>
public static bool Get_moment_of_inertia(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref double areaHullGirderCalc, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	// The HGULTIMATESTRENGTH analysis object must be an HgCrossSection: a different type makes the
	// cast throw, and a null object makes the Iy read throw. The values are read as they stand
	// when this runs, which is why each call comes after a CalculateNeutralAxisAndMomentOfInertia
	// task.
	hgCrossSection = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection)crossSection
		.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.HGULTIMATESTRENGTH); //Hull girder ultimate strength
	//The moment of inertia must be at neutral axis. Due to corroded plates, this might differ from the one given in the hull girder scantling
	incrementalMethodMainData.I_y_n50 = hgCrossSection.Iy;
	// Divides by the same factor of 1000 that Collision__damage_extent uses between its two
	// scales; for example, a centroid Z of 12500 gives a zn of 12.5.
	incrementalMethodMainData.zn = hgCrossSection.Centroid.Z / 1000;
	// This section area is handed to the incremental iterative step as areaHullGirderCalc, next to
	// the area from the capacity models.
	areaHullGirderCalc = hgCrossSection.Area;

	return true;
}


/// <summary>
/// Runs the panel and plate checks once, in the intact round only. Findings go to ErrorList.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_CheckPanelsAndPlates_190001(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref Allegro.TaskExecution.RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	CCSRH_HGUltimateStrength_CheckPanelsAndPlates.RunLinkCompiled(ref crossSection, ref ErrorList, Service);

return true;
}


/// <summary>
/// Generating capacity models to be used in the incremental step calculations
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_190001(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref string fatHdf5Group, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double areaCapacityModels, ref RuleInterfaces.CSRH.DamageArea worstDamage, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamage damagedPanelsList, ref string AnalysisTypeString, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	// Builds capacityModelArray and areaCapacityModels for the round named in AnalysisTypeString.
	// It uses worstDamage to find damaged panels and fills damagedPanelsList, which the later
	// CreateHgObjects runs receive.
	CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels.RunLinkCompiled(ref incrementalMethodMainData, ref crossSection, ref ErrorList, ref XPositionInmm, ref capacityModelArray, ref areaCapacityModels, ref damagedPanelsList, ref fatHdf5Group, ref worstDamage, ref corrosionFraction, ref AnalysisTypeString, ref HDF5Path, Service);

return true;
}


public static bool Call_CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_190001(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref string fatHdf5Group, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.ListMultiStepElement capacityModelArray, ref bool writeCapacityModelResults, ref double Mu_max_hog, ref double Mu_max_sag, ref double Mu_max_hog_intact, ref double Mu_max_sag_intact, ref double Mu_max_hog_collision, ref double Mu_max_sag_collision, ref double Mu_max_hog_grounding, ref double Mu_max_sag_grounding, ref double areaHullGirderCalc, ref double areaCapacityModels, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.DamageArea worstDamage, ref String AnalysisTypeString, ref double totalIntactArea, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Every round's call passes all six intact, collision and grounding moments, together with the
// general hog and sag maxima. The same signature therefore serves all three rounds, and the
// analysis type in incrementalMethodMainData tells them apart.
CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.RunLinkCompiled(ref Mu_max_hog, ref Mu_max_sag, ref XPositionInmm, ref fatHdf5Group, ref incrementalMethodMainData, ref ErrorList, ref areaCapacityModels, ref areaHullGirderCalc, ref theShip, ref crossSection, ref Mu_max_hog_collision, ref Mu_max_sag_collision, ref Mu_max_hog_grounding, ref Mu_max_sag_grounding, ref Mu_max_hog_intact, ref Mu_max_sag_intact, ref capacityModelArray, ref AnalysisTypeString, ref HDF5Path, ref totalIntactArea, ref worstDamage, ref writeCapacityModelResults, Service);

return true;
}


/// <summary>
/// Checks the intact hogging and sagging capacities from the intact round against the requirement
/// in the Sec2 sub diagram.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_Ch5_Sec2_HGUltimateStrength_190001(ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref string fatHdf5Group, ref double Mu_max_hog_intact, ref double Mu_max_sag_intact, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	CCSRH_HGUltimateStrength_Ch5_Sec2_HGUltimateStrength.RunLinkCompiled(ref theShip, ref ErrorList, ref XPositionInmm, ref Mu_max_hog_intact, ref HDF5Path, ref fatHdf5Group, ref Mu_max_sag_intact, Service);

return true;
}


/// <summary>
/// Opens the collision round. It adds the second entry to the list, and from here on
/// incrementalMethodMainData points at that entry, not the intact one.
/// </summary>
public static bool Set_Collision_calc(ref double XPositionInmm, ref String fatHdf5Group, ref String hdf5BasePath, ref RuleInterfaces.CSRH.ListIncrementalMethodMainData IncrementalMethodMainDataArray, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref String AnalysisTypeString, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	incrementalMethodMainData = new RuleInterfaces.CSRH.IncrementalMethodMainData();
	IncrementalMethodMainDataArray.Add(incrementalMethodMainData);
	incrementalMethodMainData.AnalysisType = CSRHMultiStepAnalysisType.Collision;

	incrementalMethodMainData.XPos = XPositionInmm;

	AnalysisTypeString = "Collision";
	// This and the following collision steps write under the Collision/ group below the same base
	// path.
	fatHdf5Group = hdf5BasePath + AnalysisTypeString + "/";
return true;
}


/// <summary>
/// Collision damage extent according to CSR 5 C3.2.4.1b
/// </summary>
/// <param name="y_deckCorner">Outermost deck center cross sectinal Y-coordinate [mm]</param>
/// <param name="z_deckCorner">Outermost deck center cross sectional Z-coordinate [mm]</param>
public static bool Collision__damage_extent(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.DamageArea worstDamage, ref bool isDoubleSide, ref double h, ref double b, ref double y_deckCorner, ref double z_deckCorner, ref string warningString, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	// Whether the section has an inner side decides which collision extent the rule object
	// returns.
	isDoubleSide = crossSection.CrossSectionHasInnerSide();

	// h and b come back on the same scale as D and B; they are stored on the entry and multiplied
	// by 1000 below to build the box.
	Rules.DamageExtentCollision(isDoubleSide, theShip.MainDimensions.D, theShip.MainDimensions.B, out h, out b);

	incrementalMethodMainData.BreadthDamage = b;
	incrementalMethodMainData.HeightDamage = h;

	//Get deck corner of cross-section
	GALDALOR.Nauticus.Hull.CrossSection.CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
	// Scaled by 1000 to match the mm coordinates that worstDamage uses.
	y_deckCorner = y_deckCorner * 1000;
	z_deckCorner = z_deckCorner * 1000;


	// A new box replaces whatever worstDamage held. It reaches the full damage breadth and height
	// inward from the deck corner and half of each beyond it. For example, a corner at y 16000 and
	// z 20000 with b 3 and h 4 gives y from 13000 to 17500 and z from 16000 to 22000.
	worstDamage = new RuleInterfaces.CSRH.DamageArea();
	worstDamage.yMin = y_deckCorner - incrementalMethodMainData.BreadthDamage * 1000;
	worstDamage.yMax = y_deckCorner + (incrementalMethodMainData.BreadthDamage * 1000 / 2.0);
	worstDamage.zMin = z_deckCorner - incrementalMethodMainData.HeightDamage * 1000;
	worstDamage.zMax = z_deckCorner + (incrementalMethodMainData.HeightDamage * 1000 / 2.0);
return true;
}


/// <summary>
/// Same capacity model step as the intact one, but run with the collision box in worstDamage. In
/// the collision round it comes before the section is rebuilt and recomputed.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_1900011a28aecb_caff_4ed7_aedc_b2f7d45765c1(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref string fatHdf5Group, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double areaCapacityModels, ref RuleInterfaces.CSRH.DamageArea worstDamage, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamage damagedPanelsList, ref string AnalysisTypeString, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels.RunLinkCompiled(ref incrementalMethodMainData, ref crossSection, ref ErrorList, ref XPositionInmm, ref capacityModelArray, ref areaCapacityModels, ref damagedPanelsList, ref fatHdf5Group, ref worstDamage, ref corrosionFraction, ref AnalysisTypeString, ref HDF5Path, Service);

return true;
}


/// <summary>
/// Copy of Set_calculation_properties used for the collision round. It writes to its own locals,
/// and its parameter order is subtractCutOuts first.
/// </summary>
public static bool Set_calculation_propertiesf258596d_a243_4061_a393_d04b7f4eea4d(ref bool subtractCutOuts, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	efficiencyType = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.STATIC; //Options are LIN or STATIC
	subtractCutOuts = true;
return true;
}


/// <summary>
/// Copy of the corrosion addition wrapper for the collision round, called with the same path swap
/// as in the intact round.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_CorrosionAddition_190001d54cfe66_c4f1_4bd8_b214_9b7b9604553c(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPosInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	CCSRH_HGUltimateStrength_CorrosionAddition.RunLinkCompiled(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, ref XPosInmm, Service);

return true;
}


/// <summary>
/// Restores HDF5Path after the collision round's corrosion addition.
/// </summary>
public static bool Restore_path_broken_due_to_bug_in_compilera09fba8a_5af5_4a22_9d8d_171b3168a276(ref String HDF5Path, ref String CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
HDF5Path = CopyOfHDF5PathToAvoidBugInCompiler;

return true;
}


/// <summary>
/// Need to use an HGCrossSection to get the moment of inertia values.
/// </summary>
public static bool Get_moment_of_inertia867296b1_25cb_4858_9c07_d1d44d560049(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref double areaHullGirderCalc, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	// Copy of Get_moment_of_inertia that writes into the collision entry, because
	// incrementalMethodMainData was switched by Set_Collision_calc.
	hgCrossSection = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection)crossSection
		.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.HGULTIMATESTRENGTH); //Hull girder ultimate strength
	//The moment of inertia must be at neutral axis. Due to corroded plates, this might differ from the one given in the hull girder scantling
	incrementalMethodMainData.I_y_n50 = hgCrossSection.Iy;
	incrementalMethodMainData.zn = hgCrossSection.Centroid.Z / 1000;
	areaHullGirderCalc = hgCrossSection.Area;

	return true;
}


/// <summary>
/// Copy of the incremental iterative wrapper for the collision round, sharing the same moment
/// variables as the intact call.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_190001acdb09e4_ec4a_456c_8517_2ae37ba1b4e4(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref string fatHdf5Group, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.ListMultiStepElement capacityModelArray, ref bool writeCapacityModelResults, ref double Mu_max_hog, ref double Mu_max_sag, ref double Mu_max_hog_intact, ref double Mu_max_sag_intact, ref double Mu_max_hog_collision, ref double Mu_max_sag_collision, ref double Mu_max_hog_grounding, ref double Mu_max_sag_grounding, ref double areaHullGirderCalc, ref double areaCapacityModels, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.DamageArea worstDamage, ref String AnalysisTypeString, ref double totalIntactArea, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.RunLinkCompiled(ref Mu_max_hog, ref Mu_max_sag, ref XPositionInmm, ref fatHdf5Group, ref incrementalMethodMainData, ref ErrorList, ref areaCapacityModels, ref areaHullGirderCalc, ref theShip, ref crossSection, ref Mu_max_hog_collision, ref Mu_max_sag_collision, ref Mu_max_hog_grounding, ref Mu_max_sag_grounding, ref Mu_max_hog_intact, ref Mu_max_sag_intact, ref capacityModelArray, ref AnalysisTypeString, ref HDF5Path, ref totalIntactArea, ref worstDamage, ref writeCapacityModelResults, Service);

return true;
}


/// <summary>
/// Checks the damaged hull girder moments against the residual strength requirement. The inner call
/// takes sag before hog, unlike this wrapper's parameter list, so the argument order here must be
/// kept in line with it.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_Ch5_Sec3_HGResidualStrength_190001(ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref string fatHdf5Group, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref double Mu_max_hog_collision, ref double Mu_max_sag_collision, ref double Mu_max_hog_grounding, ref double Mu_max_sag_grounding, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.DamageArea worstDamage, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamage damagedPanelsList, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	CCSRH_HGUltimateStrength_Ch5_Sec3_HGResidualStrength.RunLinkCompiled(ref theShip, ref ErrorList, ref incrementalMethodMainData, ref XPositionInmm, ref Mu_max_sag_collision, ref Mu_max_hog_collision, ref Mu_max_sag_grounding, ref Mu_max_hog_grounding, ref HDF5Path, ref fatHdf5Group, ref worstDamage, ref damagedPanelsList, Service);

return true;
}


/// <summary>
/// Copy of Set_calculation_properties used by the section rebuild that runs just before the
/// grounding round is set up.
/// </summary>
public static bool Set_calculation_properties074f216e_355d_46e3_b226_9bde6efc3a3a(ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	efficiencyType = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.STATIC; //Options are LIN or STATIC
	subtractCutOuts = true;
return true;
}


/// <summary>
/// Copy of the corrosion addition wrapper for that rebuild, called with the same path swap.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_CorrosionAddition_1900016b1805ad_2c6e_4407_9eff_a4f07e87ab6d(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPosInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	CCSRH_HGUltimateStrength_CorrosionAddition.RunLinkCompiled(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, ref XPosInmm, Service);

return true;
}


/// <summary>
/// Restores HDF5Path after that rebuild's corrosion addition.
/// </summary>
public static bool Restore_path_broken_due_to_bug_in_compiler0746d5ae_64de_4e58_a6ee_a6feae5c6edc(ref String HDF5Path, ref String CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
HDF5Path = CopyOfHDF5PathToAvoidBugInCompiler;

return true;
}


/// <summary>
/// Opens the grounding round: it adds the third and last entry to the list and moves
/// incrementalMethodMainData and fatHdf5Group to Grounding.
/// </summary>
public static bool Set_grounding_calculation(ref double XPositionInmm, ref String fatHdf5Group, ref String hdf5BasePath, ref RuleInterfaces.CSRH.ListIncrementalMethodMainData IncrementalMethodMainDataArray, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref String AnalysisTypeString, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	incrementalMethodMainData = new RuleInterfaces.CSRH.IncrementalMethodMainData();
	IncrementalMethodMainDataArray.Add(incrementalMethodMainData);
	incrementalMethodMainData.AnalysisType = CSRHMultiStepAnalysisType.Grounding;

	incrementalMethodMainData.XPos = XPositionInmm;

	AnalysisTypeString = "Grounding";
	fatHdf5Group = hdf5BasePath + AnalysisTypeString + "/";
return true;
}


/// <summary>
/// Grounding damage extent in acc. with CSR 5 GBL.1031
/// </summary>
public static bool Grounding_damage_extent(ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double h, ref double b, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	// Fills only h and b and stores them on the grounding entry; worstDamage is left for the
	// grounding position step to work with.
	Rules.DamageExtentGrounding_OK(theShip, theShip.MainDimensions.B, out h, out b);
	incrementalMethodMainData.BreadthDamage = b;
	incrementalMethodMainData.HeightDamage = h;
	return true;
}


/// <summary>
/// Gets the grounding entry, the corrosion fraction and worstDamage by ref. When it runs,
/// worstDamage still holds the collision box built earlier.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_Ch5_Sec3_GroundingPosition_190001(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref string fatHdf5Group, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref double corrosionFraction, ref RuleInterfaces.CSRH.DamageArea worstDamage, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	CCSRH_HGUltimateStrength_Ch5_Sec3_GroundingPosition.RunLinkCompiled(ref crossSection, ref incrementalMethodMainData, ref XPositionInmm, ref fatHdf5Group, ref worstDamage, ref corrosionFraction, ref HDF5Path, ref ErrorList, Service);

return true;
}


/// <summary>
/// Capacity model step for the grounding round, using the worstDamage left by the grounding
/// position step.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_19000166489f16_1343_4dd1_8ae4_8714e93b5b31(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref string fatHdf5Group, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.ListMultiStepElement capacityModelArray, ref double corrosionFraction, ref double areaCapacityModels, ref RuleInterfaces.CSRH.DamageArea worstDamage, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamage damagedPanelsList, ref string AnalysisTypeString, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels.RunLinkCompiled(ref incrementalMethodMainData, ref crossSection, ref ErrorList, ref XPositionInmm, ref capacityModelArray, ref areaCapacityModels, ref damagedPanelsList, ref fatHdf5Group, ref worstDamage, ref corrosionFraction, ref AnalysisTypeString, ref HDF5Path, Service);

return true;
}


/// <summary>
/// Copy of Set_calculation_properties for the grounding round's final rebuild, taking
/// subtractCutOuts first.
/// </summary>
public static bool Set_calculation_properties9f1507fe_04ac_4259_b23b_eb80d8fd369b(ref bool subtractCutOuts, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	efficiencyType = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.STATIC; //Options are LIN or STATIC
	subtractCutOuts = true;
return true;
}


/// <summary>
/// Copy of the corrosion addition wrapper for the grounding round.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_CorrosionAddition_19000189a76f0b_c472_4fa2_b0b7_9ca93ab66c06(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPosInmm, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	CCSRH_HGUltimateStrength_CorrosionAddition.RunLinkCompiled(ref theShip, ref crossSection, ref ErrorList, ref HDF5Path, ref XPosInmm, Service);

return true;
}


/// <summary>
/// Restores HDF5Path after the grounding round's corrosion addition.
/// </summary>
public static bool Restore_path_broken_due_to_bug_in_compilerd02824a1_3efe_4ffa_bfb8_d5f73dc84155(ref String HDF5Path, ref String CopyOfHDF5PathToAvoidBugInCompiler, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
HDF5Path = CopyOfHDF5PathToAvoidBugInCompiler;

return true;
}


/// <summary>
/// Need to use an HGCrossSection to get the moment of inertia values.
/// </summary>
public static bool Get_moment_of_inertia205bee77_d08d_45d5_a760_a7107f7562a0(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref double areaHullGirderCalc, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	// Copy of Get_moment_of_inertia that writes into the grounding entry.
	hgCrossSection = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection)crossSection
		.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.HGULTIMATESTRENGTH); //Hull girder ultimate strength
	//The moment of inertia must be at neutral axis. Due to corroded plates, this might differ from the one given in the hull girder scantling
	incrementalMethodMainData.I_y_n50 = hgCrossSection.Iy;
	incrementalMethodMainData.zn = hgCrossSection.Centroid.Z / 1000;
	areaHullGirderCalc = hgCrossSection.Area;

	return true;
}


/// <summary>
/// Copy of the incremental iterative wrapper for the grounding round.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_1900018a050e83_d944_4dbe_95dc_a47a9fd44806(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref string fatHdf5Group, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.ListMultiStepElement capacityModelArray, ref bool writeCapacityModelResults, ref double Mu_max_hog, ref double Mu_max_sag, ref double Mu_max_hog_intact, ref double Mu_max_sag_intact, ref double Mu_max_hog_collision, ref double Mu_max_sag_collision, ref double Mu_max_hog_grounding, ref double Mu_max_sag_grounding, ref double areaHullGirderCalc, ref double areaCapacityModels, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.DamageArea worstDamage, ref String AnalysisTypeString, ref double totalIntactArea, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative.RunLinkCompiled(ref Mu_max_hog, ref Mu_max_sag, ref XPositionInmm, ref fatHdf5Group, ref incrementalMethodMainData, ref ErrorList, ref areaCapacityModels, ref areaHullGirderCalc, ref theShip, ref crossSection, ref Mu_max_hog_collision, ref Mu_max_sag_collision, ref Mu_max_hog_grounding, ref Mu_max_sag_grounding, ref Mu_max_hog_intact, ref Mu_max_sag_intact, ref capacityModelArray, ref AnalysisTypeString, ref HDF5Path, ref totalIntactArea, ref worstDamage, ref writeCapacityModelResults, Service);

return true;
}


/// <summary>
/// Copy of the residual strength wrapper for the grounding round; it receives the same four damaged
/// moment variables as the collision call.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_Ch5_Sec3_HGResidualStrength_190001381f3edf_9572_4020_9805_5081f7c3ab42(ref string HDF5Path, ref Allegro.TaskExecution.RuleErrorList ErrorList, ref double XPositionInmm, ref string fatHdf5Group, ref RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData, ref double Mu_max_hog_collision, ref double Mu_max_sag_collision, ref double Mu_max_hog_grounding, ref double Mu_max_sag_grounding, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.DamageArea worstDamage, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamage damagedPanelsList, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	CCSRH_HGUltimateStrength_Ch5_Sec3_HGResidualStrength.RunLinkCompiled(ref theShip, ref ErrorList, ref incrementalMethodMainData, ref XPositionInmm, ref Mu_max_sag_collision, ref Mu_max_hog_collision, ref Mu_max_sag_grounding, ref Mu_max_hog_grounding, ref HDF5Path, ref fatHdf5Group, ref worstDamage, ref damagedPanelsList, Service);

return true;
}


/// <summary>
/// Last step: passes the whole three-entry list, the base path and the last round's group to the
/// results writer.
/// </summary>
public static bool Call_CCSRH_HGUltimateStrength_WriteHullGirderUltimateStrengthResultsToHDF5_190001(ref string XPosition, ref string HDF5Path, ref double XPositionInmm, ref string fatHdf5Group, ref string hdf5BasePath, ref RuleInterfaces.CSRH.ListIncrementalMethodMainData IncrementalMethodMainDataArray, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
	CCSRH_HGUltimateStrength_WriteHullGirderUltimateStrengthResultsToHDF5.RunLinkCompiled(ref HDF5Path, ref fatHdf5Group, ref hdf5BasePath, ref IncrementalMethodMainDataArray, ref XPosition, ref theShip, ref XPositionInmm, Service);

return true;
}


/// <summary>
/// Entry point. It runs the intact, collision and grounding rounds one after another on locals and
/// returns true once the results writer has run. Ship, crossSection, XPosition and HDF5Path are by
/// ref, so replacements made inside can reach the caller.
/// </summary>
public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string XPosition, ref string HDF5Path, ref bool ExtendedOutput, GALDALOR.ShipRules.Common.IRuleService Service = null)
{
// Falls back to the class-wide service when none is passed, because Variables reads
// Service.ErrorList at once.
Service = Service ?? GlobalService;

// All shared state lives in these locals and is set up by Variables and the round steps; the nulls
// here are replaced before first use in the run order below.
Allegro.TaskExecution.RuleErrorList ErrorList = null;
double XPositionInmm = 0;
String fatHdf5Group = "";
String hdf5BasePath = "";
RuleInterfaces.CSRH.ListIncrementalMethodMainData IncrementalMethodMainDataArray = null;
RuleInterfaces.CSRH.IncrementalMethodMainData incrementalMethodMainData = null;
GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH.ListMultiStepElement capacityModelArray = null;
double corrosionFraction = 0;
bool writeCapacityModelResults = false;
double Mu_max_hog = 0;
double Mu_max_sag = 0;
double Mu_max_hog_intact = 0;
double Mu_max_sag_intact = 0;
double Mu_max_hog_collision = 0;
double Mu_max_sag_collision = 0;
double Mu_max_hog_grounding = 0;
double Mu_max_sag_grounding = 0;
double areaHullGirderCalc = 0;
double areaCapacityModels = 0;
GALDALOR.Nauticus.Hull.Model.Ship theShip = null;
// Set by Collision__damage_extent and then passed by ref to the grounding position step, so it
// carries the collision box until that step runs.
RuleInterfaces.CSRH.DamageArea worstDamage = null;
GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ListHgDamage damagedPanelsList = null;
string AnalysisTypeString = "";
double totalIntactArea = 0;
string DoNotWrite = "";
// Filled by Variables with the caller's HDF5Path and read by every Restore_path step.
string CopyOfHDF5PathToAvoidBugInCompiler = "";
string message = "";
string description = "";
bool isDoubleSide = false;
double h = 0;
double b = 0;
double y_deckCorner = 0;
double z_deckCorner = 0;
// Written by GetCrossSectionDeckCorner in the collision round and not read again in this method.
string warningString = "";



// Call task code for Variables inlined here
Variables(ref Ship, ref crossSection, ref XPosition, ref HDF5Path, ref ExtendedOutput, ref ErrorList, ref XPositionInmm, ref fatHdf5Group, ref hdf5BasePath, ref IncrementalMethodMainDataArray, ref corrosionFraction, ref writeCapacityModelResults, ref theShip, ref DoNotWrite, ref CopyOfHDF5PathToAvoidBugInCompiler, Service);


// Call task code for Set_Intact_calculation inlined here
Set_Intact_calculation(ref Ship, ref ErrorList, ref XPositionInmm, ref fatHdf5Group, ref hdf5BasePath, ref IncrementalMethodMainDataArray, ref incrementalMethodMainData, ref AnalysisTypeString, ref message, ref description, Service);

// Per-round settings; each rebuild block declares its own set, filled by its
// Set_calculation_properties copy.
GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.STATIC;
bool subtractCutOuts = false;
GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection = null;

// Call task code for Set_calculation_properties inlined here
Set_calculation_properties(ref efficiencyType, ref subtractCutOuts, Service);



// Call task code for CCSRH_HGUltimateStrength_CorrosionAddition in subdiagram CCSRH_HGUltimateStrength_CorrosionAddition
// with shared inputs crossSection, HDF5Path, ErrorList, XPositionInmm as per diagram

        DualRuleTaskExecutionContext tmpContext8bbb7899de5f = new DualRuleTaskExecutionContext();
        // The sub task reads its inputs from the context: each value is stored under a key, and
        // the task property is set to that key string, so the strings must match the indexer keys
        // exactly.
        CreateHgObjects subTask8bbb7899de5f = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CreateHgObjects();
        tmpContext8bbb7899de5f["crossSection"] = crossSection;
        subTask8bbb7899de5f.CrossSection = "crossSection";
        tmpContext8bbb7899de5f["Ship"] = Ship;
        subTask8bbb7899de5f.Ship = "Ship";
        subTask8bbb7899de5f.Execute(tmpContext8bbb7899de5f);
        // Temporary copy so the corrosion addition can change the position by ref; it is copied
        // back into XPositionInmm afterwards.
        double tmp_BasicDouble_8bbb7899de5f = (double)0;

                theShip = Ship;
            // Swaps the DoNotWrite marker into HDF5Path just for the corrosion addition call.
            HDF5Path = DoNotWrite;
            tmp_BasicDouble_8bbb7899de5f = XPositionInmm;
        Call_CCSRH_HGUltimateStrength_CorrosionAddition_190001(ref crossSection
               , ref HDF5Path
               , ref ErrorList
               , ref theShip
               , ref tmp_BasicDouble_8bbb7899de5f
            ,Service
                    );    
          // Copies the ref results back: Ship picks up any ship the callee swapped in, and
          // DoNotWrite takes whatever the callee left in HDF5Path, which is what the next round
          // swaps in.
          Ship = theShip;
  DoNotWrite = HDF5Path;
        XPositionInmm = tmp_BasicDouble_8bbb7899de5f;
  // Must follow the corrosion addition call, or every later step that writes to HDF5Path would
  // still get the value set just before that call.
  Restore_path_broken_due_to_bug_in_compiler(ref HDF5Path
               , ref CopyOfHDF5PathToAvoidBugInCompiler
         ,Service);
 

// Call task code for CalculateNeutralAxisAndMomentOfInertia inlined here

        DualRuleTaskExecutionContext tmpContext93ad8ba68cfb = new DualRuleTaskExecutionContext();
        // Recomputes the neutral axis and inertia of the corroded section with this round's
        // efficiency type, cut-out setting and corrosion fraction.
        CalculateNeutralAxisAndMomentOfInertia subTask93ad8ba68cfb = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
        tmpContext93ad8ba68cfb["crossSection"] = crossSection;
        subTask93ad8ba68cfb.CrossSection = "crossSection";
        tmpContext93ad8ba68cfb["efficiencyType"] = efficiencyType;
        subTask93ad8ba68cfb.EfficiencyType = "efficiencyType";
        tmpContext93ad8ba68cfb["subtractCutOuts"] = subtractCutOuts;
        subTask93ad8ba68cfb.SubtractCutOuts = "subtractCutOuts";
        tmpContext93ad8ba68cfb["corrosionFraction"] = corrosionFraction;
        subTask93ad8ba68cfb.CorrosionFractionPercent = "corrosionFraction";
        tmpContext93ad8ba68cfb["ErrorList"] = ErrorList;
        subTask93ad8ba68cfb.ErrorList = "ErrorList";
        tmpContext93ad8ba68cfb["Ship"] = Ship;
        subTask93ad8ba68cfb.Ship = "Ship";
        subTask93ad8ba68cfb.Execute(tmpContext93ad8ba68cfb);



// Call task code for Get_moment_of_inertia in subdiagram CCSRH_HGUltimateStrength_Get_Cross_sectional_areas
// with shared inputs crossSection, incrementalMethodMainData, areaHullGirderCalc as per diagram

            Get_moment_of_inertia(ref crossSection
               , ref incrementalMethodMainData
               , ref areaHullGirderCalc
               , ref hgCrossSection
         ,Service);
 

// Call task code for Call_CCSRH_HGUltimateStrength_CheckPanelsAndPlates_190001 in subdiagram CCSRH_HGUltimateStrength_CheckPanelsAndPlates'1900'
// with shared inputs crossSection, ErrorList as per diagram

        Call_CCSRH_HGUltimateStrength_CheckPanelsAndPlates_190001(ref crossSection
               , ref ErrorList
      ,Service);
 

// Call task code for Call_CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_190001 in subdiagram CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_'1900'
// with shared inputs crossSection, HDF5Path, ErrorList, XPositionInmm, fatHdf5Group, incrementalMethodMainData, capacityModelArray, corrosionFraction, areaCapacityModels, worstDamage, damagedPanelsList, AnalysisTypeString as per diagram

        Call_CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_190001(ref crossSection
               , ref HDF5Path
               , ref ErrorList
               , ref XPositionInmm
               , ref fatHdf5Group
               , ref incrementalMethodMainData
               , ref capacityModelArray
               , ref corrosionFraction
               , ref areaCapacityModels
               , ref worstDamage
               , ref damagedPanelsList
               , ref AnalysisTypeString
         ,Service);


// Call task code for Call_CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_190001 in subdiagram CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative'1900'
// with shared inputs crossSection, HDF5Path, ErrorList, XPositionInmm, fatHdf5Group, incrementalMethodMainData, capacityModelArray, writeCapacityModelResults, areaHullGirderCalc, areaCapacityModels, theShip, worstDamage, AnalysisTypeString, totalIntactArea as per diagram


                theShip = Ship;
                  // Hands over the current Ship as theShip and copies it back afterwards, the same
                  // pattern used around every sub diagram call.
                  Call_CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_190001(ref crossSection
               , ref HDF5Path
               , ref ErrorList
               , ref XPositionInmm
               , ref fatHdf5Group
               , ref incrementalMethodMainData
               , ref capacityModelArray
               , ref writeCapacityModelResults
               , ref Mu_max_hog
               , ref Mu_max_sag
               , ref Mu_max_hog_intact
               , ref Mu_max_sag_intact
               , ref Mu_max_hog_collision
               , ref Mu_max_sag_collision
               , ref Mu_max_hog_grounding
               , ref Mu_max_sag_grounding
               , ref areaHullGirderCalc
               , ref areaCapacityModels
               , ref theShip
               , ref worstDamage
               , ref AnalysisTypeString
               , ref totalIntactArea
            ,Service
                    );    
            // Keeps Ship in step with any ship the incremental step put into theShip.
            Ship = theShip;




// Call task code for CCSRH_HGUltimateStrength_Ch5_Sec2_HGUltimateStrength in subdiagram CCSRH_HGUltimateStrength_Ch5_Sec2_Intact_hull_girder_ultimate_strength
// with shared inputs Mu_max_hog_intact, Mu_max_sag_intact, theShip, ErrorList, XPositionInmm as per diagram

            theShip = Ship;
                // Uses Mu_max_hog_intact and Mu_max_sag_intact exactly as the intact incremental
                // call left them; the collision round overwrites the shared moment variables
                // later.
                Call_CCSRH_HGUltimateStrength_Ch5_Sec2_HGUltimateStrength_190001(ref HDF5Path
               , ref ErrorList
               , ref XPositionInmm
               , ref fatHdf5Group
               , ref Mu_max_hog_intact
               , ref Mu_max_sag_intact
               , ref theShip
         ,Service);
            // Keeps Ship in step after the intact capacity check.
            Ship = theShip;


        
// From here on incrementalMethodMainData refers to the collision entry, so the following steps
// fill that one and leave the intact entry as it is.
Set_Collision_calc(ref XPositionInmm, ref fatHdf5Group, ref hdf5BasePath, ref IncrementalMethodMainDataArray, ref incrementalMethodMainData, ref AnalysisTypeString, Service);


// Builds the collision box in worstDamage before the capacity models are generated, because that
// step needs the box to pick the damaged panels.
Collision__damage_extent(ref crossSection, ref incrementalMethodMainData, ref theShip, ref worstDamage, ref isDoubleSide, ref h, ref b, ref y_deckCorner, ref z_deckCorner, ref warningString, Service);


// Call task code for Call_CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_1900011a28aecb_caff_4ed7_aedc_b2f7d45765c1 in subdiagram CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_'1900'
// with shared inputs crossSection, HDF5Path, ErrorList, XPositionInmm, fatHdf5Group, incrementalMethodMainData, capacityModelArray, corrosionFraction, areaCapacityModels, worstDamage, damagedPanelsList, AnalysisTypeString as per diagram

        Call_CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_1900011a28aecb_caff_4ed7_aedc_b2f7d45765c1(ref crossSection
               , ref HDF5Path
               , ref ErrorList
               , ref XPositionInmm
               , ref fatHdf5Group
               , ref incrementalMethodMainData
               , ref capacityModelArray
               , ref corrosionFraction
               , ref areaCapacityModels
               , ref worstDamage
               , ref damagedPanelsList
               , ref AnalysisTypeString
         ,Service);

// Separate locals for the collision rebuild so that the intact round's settings are not touched.
GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType1980 = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.STATIC;
bool subtractCutOuts1980 = false;
GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection1980 = null;

// Call task code for Set_calculation_properties inlined here
Set_calculation_propertiesf258596d_a243_4061_a393_d04b7f4eea4d(ref subtractCutOuts1980, ref efficiencyType1980, Service);



// Call task code for CCSRH_HGUltimateStrength_CorrosionAddition in subdiagram CCSRH_HGUltimateStrength_CorrosionAddition
// with shared inputs crossSection, HDF5Path, ErrorList, XPositionInmm as per diagram

        DualRuleTaskExecutionContext tmpContextf7c13c61be64 = new DualRuleTaskExecutionContext();
        // Unlike the intact rebuild, this one passes damagedPanelsList, filled by the collision
        // capacity model step just above, so the rebuilt objects reflect the collision damage.
        CreateHgObjects subTaskf7c13c61be64 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CreateHgObjects();
        tmpContextf7c13c61be64["crossSection"] = crossSection;
        subTaskf7c13c61be64.CrossSection = "crossSection";
        tmpContextf7c13c61be64["damagedPanelsList"] = damagedPanelsList;
        subTaskf7c13c61be64.DamageList = "damagedPanelsList";
        tmpContextf7c13c61be64["Ship"] = Ship;
        subTaskf7c13c61be64.Ship = "Ship";
        subTaskf7c13c61be64.Execute(tmpContextf7c13c61be64);
        double tmp_BasicDouble_f7c13c61be64 = (double)0;

                theShip = Ship;
            HDF5Path = DoNotWrite;
            // Same path swap and temporary position copy as in the intact round.
            tmp_BasicDouble_f7c13c61be64 = XPositionInmm;
        Call_CCSRH_HGUltimateStrength_CorrosionAddition_190001d54cfe66_c4f1_4bd8_b214_9b7b9604553c(ref crossSection
               , ref HDF5Path
               , ref ErrorList
               , ref theShip
               , ref tmp_BasicDouble_f7c13c61be64
            ,Service
                    );    
          // Copies back the collision corrosion addition results, as in the intact round.
          Ship = theShip;
  DoNotWrite = HDF5Path;
        XPositionInmm = tmp_BasicDouble_f7c13c61be64;
  Restore_path_broken_due_to_bug_in_compilera09fba8a_5af5_4a22_9d8d_171b3168a276(ref HDF5Path
               , ref CopyOfHDF5PathToAvoidBugInCompiler
         ,Service);
 

// Call task code for CalculateNeutralAxisAndMomentOfInertia inlined here

        DualRuleTaskExecutionContext tmpContext5e59fde7e1da = new DualRuleTaskExecutionContext();
        // The context key stays efficiencyType even though the value comes from
        // efficiencyType1980; the task looks the value up by that key string.
        CalculateNeutralAxisAndMomentOfInertia subTask5e59fde7e1da = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
        tmpContext5e59fde7e1da["crossSection"] = crossSection;
        subTask5e59fde7e1da.CrossSection = "crossSection";
        tmpContext5e59fde7e1da["efficiencyType"] = efficiencyType1980;
        subTask5e59fde7e1da.EfficiencyType = "efficiencyType";
        tmpContext5e59fde7e1da["subtractCutOuts"] = subtractCutOuts1980;
        subTask5e59fde7e1da.SubtractCutOuts = "subtractCutOuts";
        tmpContext5e59fde7e1da["corrosionFraction"] = corrosionFraction;
        subTask5e59fde7e1da.CorrosionFractionPercent = "corrosionFraction";
        tmpContext5e59fde7e1da["ErrorList"] = ErrorList;
        subTask5e59fde7e1da.ErrorList = "ErrorList";
        tmpContext5e59fde7e1da["Ship"] = Ship;
        subTask5e59fde7e1da.Ship = "Ship";
        subTask5e59fde7e1da.Execute(tmpContext5e59fde7e1da);



// Call task code for Get_moment_of_inertia in subdiagram CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_'1900'_Get_Cross_sectional_areas
// with shared inputs crossSection, incrementalMethodMainData, areaHullGirderCalc, hgCrossSection1980 as per diagram

            Get_moment_of_inertia867296b1_25cb_4858_9c07_d1d44d560049(ref crossSection
               , ref incrementalMethodMainData
               , ref areaHullGirderCalc
               , ref hgCrossSection1980
         ,Service);
 

// Call task code for Call_CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_190001 in subdiagram CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_'1900'
// with shared inputs crossSection, HDF5Path, ErrorList, XPositionInmm, fatHdf5Group, incrementalMethodMainData, capacityModelArray, writeCapacityModelResults, areaHullGirderCalc, areaCapacityModels, theShip, worstDamage, AnalysisTypeString, totalIntactArea as per diagram


                theShip = Ship;
                  // Collision incremental run, using the collision entry's inertia and zn just
                  // refreshed from the rebuilt section.
                  Call_CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_190001acdb09e4_ec4a_456c_8517_2ae37ba1b4e4(ref crossSection
               , ref HDF5Path
               , ref ErrorList
               , ref XPositionInmm
               , ref fatHdf5Group
               , ref incrementalMethodMainData
               , ref capacityModelArray
               , ref writeCapacityModelResults
               , ref Mu_max_hog
               , ref Mu_max_sag
               , ref Mu_max_hog_intact
               , ref Mu_max_sag_intact
               , ref Mu_max_hog_collision
               , ref Mu_max_sag_collision
               , ref Mu_max_hog_grounding
               , ref Mu_max_sag_grounding
               , ref areaHullGirderCalc
               , ref areaCapacityModels
               , ref theShip
               , ref worstDamage
               , ref AnalysisTypeString
               , ref totalIntactArea
            ,Service
                    );    
            // Keeps Ship in step after the collision incremental step.
            Ship = theShip;




// Call task code for CCSRH_HGUltimateStrength_Ch5_Sec3_HGResidualStrength in subdiagram CCSRH_HGUltimateStrength_Ch5_Sec3_Collision_Hull_girder_residual_strength
// with shared inputs Mu_max_hog_collision, Mu_max_sag_collision, Mu_max_hog_grounding, Mu_max_sag_grounding, theShip, worstDamage, damagedPanelsList, ErrorList, XPositionInmm as per diagram

         
            theShip = Ship;
                // Residual check for the collision round, using the collision box and the damaged
                // panel list from this round.
                Call_CCSRH_HGUltimateStrength_Ch5_Sec3_HGResidualStrength_190001(ref HDF5Path
               , ref ErrorList
               , ref XPositionInmm
               , ref fatHdf5Group
               , ref incrementalMethodMainData
               , ref Mu_max_hog_collision
               , ref Mu_max_sag_collision
               , ref Mu_max_hog_grounding
               , ref Mu_max_sag_grounding
               , ref theShip
               , ref worstDamage
               , ref damagedPanelsList
         ,Service);
            // Keeps Ship in step after the collision residual check.
            Ship = theShip;


        
// Settings for a rebuild without the damage list that runs before the grounding round is opened.
// This block has no Get_moment_of_inertia call, so it writes nothing into any list entry directly.
GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType7eeb = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.STATIC;
bool subtractCutOuts7eeb = false;

// Call task code for Set_calculation_properties inlined here
Set_calculation_properties074f216e_355d_46e3_b226_9bde6efc3a3a(ref efficiencyType7eeb, ref subtractCutOuts7eeb, Service);



// Call task code for CCSRH_HGUltimateStrength_CorrosionAddition in subdiagram CCSRH_HGUltimateStrength_CorrosionAddition
// with shared inputs crossSection, HDF5Path, ErrorList, XPositionInmm as per diagram

        DualRuleTaskExecutionContext tmpContext3ccf15b2e7fd = new DualRuleTaskExecutionContext();
        // Only crossSection and Ship go into the context here, so this rebuild gets no
        // damagedPanelsList.
        CreateHgObjects subTask3ccf15b2e7fd = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CreateHgObjects();
        tmpContext3ccf15b2e7fd["crossSection"] = crossSection;
        subTask3ccf15b2e7fd.CrossSection = "crossSection";
        tmpContext3ccf15b2e7fd["Ship"] = Ship;
        subTask3ccf15b2e7fd.Ship = "Ship";
        subTask3ccf15b2e7fd.Execute(tmpContext3ccf15b2e7fd);
        double tmp_BasicDouble_3ccf15b2e7fd = (double)0;

                theShip = Ship;
            HDF5Path = DoNotWrite;
            tmp_BasicDouble_3ccf15b2e7fd = XPositionInmm;
        Call_CCSRH_HGUltimateStrength_CorrosionAddition_1900016b1805ad_2c6e_4407_9eff_a4f07e87ab6d(ref crossSection
               , ref HDF5Path
               , ref ErrorList
               , ref theShip
               , ref tmp_BasicDouble_3ccf15b2e7fd
            ,Service
                    );    
          Ship = theShip;
  DoNotWrite = HDF5Path;
        XPositionInmm = tmp_BasicDouble_3ccf15b2e7fd;
  Restore_path_broken_due_to_bug_in_compiler0746d5ae_64de_4e58_a6ee_a6feae5c6edc(ref HDF5Path
               , ref CopyOfHDF5PathToAvoidBugInCompiler
         ,Service);
 

// Call task code for CalculateNeutralAxisAndMomentOfInertia inlined here

        DualRuleTaskExecutionContext tmpContexte713555dc021 = new DualRuleTaskExecutionContext();
        // Recomputes the neutral axis and inertia for the section just rebuilt without damage.
        CalculateNeutralAxisAndMomentOfInertia subTaske713555dc021 = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
        tmpContexte713555dc021["crossSection"] = crossSection;
        subTaske713555dc021.CrossSection = "crossSection";
        tmpContexte713555dc021["efficiencyType"] = efficiencyType7eeb;
        subTaske713555dc021.EfficiencyType = "efficiencyType";
        tmpContexte713555dc021["subtractCutOuts"] = subtractCutOuts7eeb;
        subTaske713555dc021.SubtractCutOuts = "subtractCutOuts";
        tmpContexte713555dc021["corrosionFraction"] = corrosionFraction;
        subTaske713555dc021.CorrosionFractionPercent = "corrosionFraction";
        tmpContexte713555dc021["ErrorList"] = ErrorList;
        subTaske713555dc021.ErrorList = "ErrorList";
        tmpContexte713555dc021["Ship"] = Ship;
        subTaske713555dc021.Ship = "Ship";
        subTaske713555dc021.Execute(tmpContexte713555dc021);



// Adds the grounding entry; the steps below fill it.
Set_grounding_calculation(ref XPositionInmm, ref fatHdf5Group, ref hdf5BasePath, ref IncrementalMethodMainDataArray, ref incrementalMethodMainData, ref AnalysisTypeString, Service);


// Overwrites the collision h and b locals with the grounding values. The collision extents are
// still stored on the collision entry.
Grounding_damage_extent(ref incrementalMethodMainData, ref theShip, ref h, ref b, Service);


// Call task code for Call_CCSRH_HGUltimateStrength_Ch5_Sec3_GroundingPosition_190001 in subdiagram CCSRH_HGUltimateStrength_Ch5_Sec3_GroundingPosition'1900'
// with shared inputs crossSection, HDF5Path, ErrorList, XPositionInmm, fatHdf5Group, incrementalMethodMainData, corrosionFraction, worstDamage as per diagram

            Call_CCSRH_HGUltimateStrength_Ch5_Sec3_GroundingPosition_190001(ref crossSection
               , ref HDF5Path
               , ref ErrorList
               , ref XPositionInmm
               , ref fatHdf5Group
               , ref incrementalMethodMainData
               , ref corrosionFraction
               , ref worstDamage
            ,Service
                    );    


// Call task code for Call_CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_190001 in subdiagram CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_'1900'
// with shared inputs crossSection, HDF5Path, ErrorList, XPositionInmm, fatHdf5Group, incrementalMethodMainData, capacityModelArray, corrosionFraction, areaCapacityModels, worstDamage, damagedPanelsList, AnalysisTypeString as per diagram

        Call_CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_19000166489f16_1343_4dd1_8ae4_8714e93b5b31(ref crossSection
               , ref HDF5Path
               , ref ErrorList
               , ref XPositionInmm
               , ref fatHdf5Group
               , ref incrementalMethodMainData
               , ref capacityModelArray
               , ref corrosionFraction
               , ref areaCapacityModels
               , ref worstDamage
               , ref damagedPanelsList
               , ref AnalysisTypeString
         ,Service);

// Settings for the grounding round's final rebuild, declared apart from the earlier rounds.
GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType efficiencyType4cdb = GALDALOR.Nauticus.Hull.HullGirderCalcComponent.MEnumEfficiencyType.STATIC;
bool subtractCutOuts4cdb = false;
GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection hgCrossSection4cdb = null;

// Call task code for Set_calculation_properties inlined here
Set_calculation_properties9f1507fe_04ac_4259_b23b_eb80d8fd369b(ref subtractCutOuts4cdb, ref efficiencyType4cdb, Service);



// Call task code for CCSRH_HGUltimateStrength_CorrosionAddition in subdiagram CCSRH_HGUltimateStrength_CorrosionAddition
// with shared inputs crossSection, HDF5Path, ErrorList, XPositionInmm as per diagram

        DualRuleTaskExecutionContext tmpContexte2f4a54ff82b = new DualRuleTaskExecutionContext();
        // Passes damagedPanelsList as filled by the grounding capacity model step just above, so
        // the rebuilt objects reflect the grounding damage.
        CreateHgObjects subTaske2f4a54ff82b = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CreateHgObjects();
        tmpContexte2f4a54ff82b["crossSection"] = crossSection;
        subTaske2f4a54ff82b.CrossSection = "crossSection";
        tmpContexte2f4a54ff82b["damagedPanelsList"] = damagedPanelsList;
        subTaske2f4a54ff82b.DamageList = "damagedPanelsList";
        tmpContexte2f4a54ff82b["Ship"] = Ship;
        subTaske2f4a54ff82b.Ship = "Ship";
        subTaske2f4a54ff82b.Execute(tmpContexte2f4a54ff82b);
        double tmp_BasicDouble_e2f4a54ff82b = (double)0;

                theShip = Ship;
            HDF5Path = DoNotWrite;
            // Same path swap and temporary position copy as in the earlier rounds.
            tmp_BasicDouble_e2f4a54ff82b = XPositionInmm;
        Call_CCSRH_HGUltimateStrength_CorrosionAddition_19000189a76f0b_c472_4fa2_b0b7_9ca93ab66c06(ref crossSection
               , ref HDF5Path
               , ref ErrorList
               , ref theShip
               , ref tmp_BasicDouble_e2f4a54ff82b
            ,Service
                    );    
          // Copies back the grounding corrosion addition results, as in the earlier rounds.
          Ship = theShip;
  DoNotWrite = HDF5Path;
        XPositionInmm = tmp_BasicDouble_e2f4a54ff82b;
  Restore_path_broken_due_to_bug_in_compilerd02824a1_3efe_4ffa_bfb8_d5f73dc84155(ref HDF5Path
               , ref CopyOfHDF5PathToAvoidBugInCompiler
         ,Service);
 

// Call task code for CalculateNeutralAxisAndMomentOfInertia inlined here

        DualRuleTaskExecutionContext tmpContext75847b939f2e = new DualRuleTaskExecutionContext();
        // Recomputes the neutral axis and inertia of the damaged section before
        // Get_moment_of_inertia reads them for the grounding entry.
        CalculateNeutralAxisAndMomentOfInertia subTask75847b939f2e = new GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks.CalculateNeutralAxisAndMomentOfInertia();
        tmpContext75847b939f2e["crossSection"] = crossSection;
        subTask75847b939f2e.CrossSection = "crossSection";
        tmpContext75847b939f2e["efficiencyType"] = efficiencyType4cdb;
        subTask75847b939f2e.EfficiencyType = "efficiencyType";
        tmpContext75847b939f2e["subtractCutOuts"] = subtractCutOuts4cdb;
        subTask75847b939f2e.SubtractCutOuts = "subtractCutOuts";
        tmpContext75847b939f2e["corrosionFraction"] = corrosionFraction;
        subTask75847b939f2e.CorrosionFractionPercent = "corrosionFraction";
        tmpContext75847b939f2e["ErrorList"] = ErrorList;
        subTask75847b939f2e.ErrorList = "ErrorList";
        tmpContext75847b939f2e["Ship"] = Ship;
        subTask75847b939f2e.Ship = "Ship";
        subTask75847b939f2e.Execute(tmpContext75847b939f2e);



// Call task code for Get_moment_of_inertia in subdiagram CCSRH_HGUltimateStrength_Ch5_App3_3_GenerateCapacityModels_'1900'_Get_Cross_sectional_areas
// with shared inputs crossSection, incrementalMethodMainData, areaHullGirderCalc, hgCrossSection4cdb as per diagram

            Get_moment_of_inertia205bee77_d08d_45d5_a760_a7107f7562a0(ref crossSection
               , ref incrementalMethodMainData
               , ref areaHullGirderCalc
               , ref hgCrossSection4cdb
         ,Service);
 

// Call task code for Call_CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_190001 in subdiagram CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_'1900'
// with shared inputs crossSection, HDF5Path, ErrorList, XPositionInmm, fatHdf5Group, incrementalMethodMainData, capacityModelArray, writeCapacityModelResults, areaHullGirderCalc, areaCapacityModels, theShip, worstDamage, AnalysisTypeString, totalIntactArea as per diagram


                theShip = Ship;
                  // Grounding incremental run, with the grounding entry's freshly read inertia and
                  // zn.
                  Call_CCSRH_HGUltimateStrength_Ch5_App3_3_IncrementalIterative_1900018a050e83_d944_4dbe_95dc_a47a9fd44806(ref crossSection
               , ref HDF5Path
               , ref ErrorList
               , ref XPositionInmm
               , ref fatHdf5Group
               , ref incrementalMethodMainData
               , ref capacityModelArray
               , ref writeCapacityModelResults
               , ref Mu_max_hog
               , ref Mu_max_sag
               , ref Mu_max_hog_intact
               , ref Mu_max_sag_intact
               , ref Mu_max_hog_collision
               , ref Mu_max_sag_collision
               , ref Mu_max_hog_grounding
               , ref Mu_max_sag_grounding
               , ref areaHullGirderCalc
               , ref areaCapacityModels
               , ref theShip
               , ref worstDamage
               , ref AnalysisTypeString
               , ref totalIntactArea
            ,Service
                    );    
            // Keeps Ship in step after the grounding incremental step.
            Ship = theShip;




// Call task code for CCSRH_HGUltimateStrength_Ch5_Sec3_HGResidualStrength in subdiagram CCSRH_HGUltimateStrength_Ch5_Sec3_Grounding_Hull_girder_residual_strength
// with shared inputs Mu_max_hog_collision, Mu_max_sag_collision, Mu_max_hog_grounding, Mu_max_sag_grounding, theShip, worstDamage, damagedPanelsList, ErrorList, XPositionInmm as per diagram

         
            theShip = Ship;
                // Residual check for the grounding round, using the worstDamage left by the
                // grounding position step and this round's damaged panel list.
                Call_CCSRH_HGUltimateStrength_Ch5_Sec3_HGResidualStrength_190001381f3edf_9572_4020_9805_5081f7c3ab42(ref HDF5Path
               , ref ErrorList
               , ref XPositionInmm
               , ref fatHdf5Group
               , ref incrementalMethodMainData
               , ref Mu_max_hog_collision
               , ref Mu_max_sag_collision
               , ref Mu_max_hog_grounding
               , ref Mu_max_sag_grounding
               , ref theShip
               , ref worstDamage
               , ref damagedPanelsList
         ,Service);
            // Keeps Ship in step before the results writer.
            Ship = theShip;


        

// Call task code for CCSRH_HGUltimateStrength_WriteHullGirderUltimateStrengthResultsToHDF5 in subdiagram CCSRH_HGUltimateStrength_WriteHullGirderUltimateStrengthResultsToHDF5
// with shared inputs XPosition, HDF5Path, XPositionInmm, fatHdf5Group, hdf5BasePath, IncrementalMethodMainDataArray, theShip as per diagram

            theShip = Ship;
                // Gets the caller's HDF5Path, put back by the last Restore_path step, and the list
                // with the intact, collision and grounding entries in that order.
                Call_CCSRH_HGUltimateStrength_WriteHullGirderUltimateStrengthResultsToHDF5_190001(ref XPosition
               , ref HDF5Path
               , ref XPositionInmm
               , ref fatHdf5Group
               , ref hdf5BasePath
               , ref IncrementalMethodMainDataArray
               , ref theShip
         ,Service);
            // Copies back any ship the writer put into theShip, so a change made there reaches the
            // caller's Ship.
            Ship = theShip;


// Every step returns true, so this result does not show whether any check passed; warnings and
// findings are in ErrorList.
return true; }

    }
}
