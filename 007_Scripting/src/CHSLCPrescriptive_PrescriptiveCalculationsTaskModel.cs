/*
 * Runs the prescriptive structural checks for one hull cross-section at a longitudinal position
 * given in millimetres, and collects warnings into a shared error list. RunLinkCompiled is the
 * single entry point; it calls the small static step methods in a fixed order and passes state
 * between them through ref locals. It first resets shared state and clears old results, then
 * prepares plates, compartments and stiffener section moduli. It then nests loops over load
 * scenarios, loading conditions, load cases and the four sag/hog/crest/hollow states, handing
 * combined girder loads to separate plate, stiffener and transverse-stiffener task models. Last
 * come minimum plate thickness and stiffener slenderness checks, after which the collected
 * external warnings are copied into the error list.
 */
using System;
using System.Linq;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.Brix.Units;
using GALDALOR.ShipRules.Common;
using Hull = GALDALOR.Nauticus.Hull;
using Scripting;

namespace Scripting {
/// <summary>
/// Every step method is static and returns true, so a step's outcome reaches the caller only
/// through its ref parameters, the Ship model or the cross-section objects it changes.
/// </summary>
public class CHSLCPrescriptive_PrescriptiveCalculationsTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase {
/// <summary>
/// Each rule lookup used below (bending moments, shear forces, effective breadth, applicability
/// tests) goes through this one shared instance.
/// </summary>
public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }


/// <summary>
/// Resets the per-run state that RunLinkCompiled owns. It converts the position to metres by
/// dividing by 1000, so 45000 mm becomes 45.0 m, and that metre value is used by every later rule
/// call that takes XPositionInm.
/// </summary>
public static bool Variables13348866_0f49_4ac1_a4a5_32f14268ca8d(
	ref Hull.Model.Ship Ship ,
	ref double XPositionInmm ,
	ref double XPositionInm ,
	ref Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection ,
	ref RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads ,
	ref int StiffenerRowId ,
	ref bool stllWaterForcesChecked ,
	ref List<KeyValuePair<string, string>> externalWarnings , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Variables13348866-0f49-4ac1-a4a5-32f14268ca8d
	
	XPositionInm = XPositionInmm / 1000; 
	// Convert mm to m
	
	// Initialize variables
	prCrossSection = null;
	// A fresh design-loads object is created on every run and passed by ref into the plate,
	// stiffener and transverse-stiffener task models, which may replace it.
	HSRDesignLoads = new RuleInterfaces.HSLC.HSRDesignLoadsType();
	StiffenerRowId = 0; // Row id stiffeners,one for each row in HSLC calculation table
	stllWaterForcesChecked = false;
	
	// The new list is stored in the local ref parameter and also published on Ship.Loads. Both
	// references point to the same List instance, so any entries added through
	// Ship.Loads.ExternalWarnings during the run are the ones copied into the error list at the
	// end.
	externalWarnings = new List<KeyValuePair<string, string>>();
	Ship.Loads.ExternalWarnings = externalWarnings;
	
	return true ;
}


/// <summary>
/// Gets the prescriptive-calculation object from the cross-section and clears its results so they
/// do not build up across runs. The explicit cast throws if the returned object is of another type.
/// </summary>
public static bool Clear_old_results(
	ref Hull.CrossSection.MCrossSection crossSection ,
	ref Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Clear old_results
	
	//Get the current scantling from the csis
	prCrossSection = (Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetCurrentAnalysisObject(Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveCalculation);
	
	// A null result means the section has no prescriptive analysis object. Nothing is cleared, and
	// RunLinkCompiled later sees the same null and takes its early-return path.
	if (prCrossSection != null)
	{
	  prCrossSection.ClearResults();
	}

	return true ;
}


/// <summary>
/// Copies the neutral-axis height and the moment of inertia into the caller's locals and builds the
/// section dimensions. On a null section every output keeps its incoming value (0.0, 0.0, null in
/// RunLinkCompiled).
/// </summary>
public static bool Get_cross_section_properties54d60f7c_754b_4622_8831_80f2c84c9ce7(
	ref Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection ,
	ref double z_N ,
	ref double I_y ,
	ref RuleInterfaces.HSLC.CrossSectionDimensions prCSDimensions , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Get cross section properties
	if (prCrossSection!= null)
	{
	  
	  // Get properties needed in calculation tasks
	  z_N= prCrossSection.Zn;
	  I_y = prCrossSection.Iy;
	
	  // The dimensions object carries only the deck height at centreline here, and it is passed
	  // unchanged to all three sub-task models.
	  prCSDimensions = new RuleInterfaces.HSLC.CrossSectionDimensions();
	  prCSDimensions.DeckHeightCL = prCrossSection.GetDeckHeightAtCL();
	  // Called after the deck height has been read, so the superstructure calculation runs on a
	  // section whose dimensions have already been captured.
	  prCrossSection.CalculateSuperstructure();
	}
	

	return true ;
}


/// <summary>
/// Builds the list of load scenarios the run will loop over. When rule-calculator settings limit
/// the run to one scenario, the list holds just that one. Otherwise it holds four fixed scenarios
/// and up to four slamming scenarios, so between 4 and 8 entries.
/// </summary>
public static bool Initialize_Load_Scenariosff026ba4_55d4_4ae4_9328_89a9fc7148ca(
	ref Hull.Model.Ship Ship ,
	ref double XPositionInmm ,
	ref Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection ,
	ref Hull.Model.ListHSLCLoadScenarioEnum loadScenariosArray ,
	ref bool runAllHSLCLoadScenarios , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Initialize Load Scenarios
	
	// Initialize 
	loadScenariosArray = new Hull.Model.ListHSLCLoadScenarioEnum();
	// Defaults to running all scenarios; only the rule-calculator branch below turns this off.
	runAllHSLCLoadScenarios = true;
	
	// All four conditions must hold: running from the rule calculator, settings present, settings
	// in use, and the use-all flag cleared. If the settings object is null, the && chain stops
	// before dereferencing it.
	if (prCrossSection.IsRunningFromRuleCalculator && prCrossSection.RuleCalculatorSettings != null && 
		prCrossSection.RuleCalculatorSettings.UseRuleCalculatorSettings && !prCrossSection.RuleCalculatorSettings.UseAllLoadScenarios)
	{
	  runAllHSLCLoadScenarios = false;
	  loadScenariosArray.Add(prCrossSection.RuleCalculatorSettings.SelectedHSLCLoadScenario);
	}
	
	// Example: in a normal run with bow impact and bottom slamming applicable and the others not,
	// the list becomes SailingCaseV2, TankTesting, FinalFlooding, SlackTankSloshing, BowSlamming,
	// BottomSlamming.
	if (runAllHSLCLoadScenarios)
	{
	  loadScenariosArray.Add(Hull.Model.HSLCLoadScenarioEnum.SailingCaseV2);
	  loadScenariosArray.Add(Hull.Model.HSLCLoadScenarioEnum.TankTesting);
	  loadScenariosArray.Add(Hull.Model.HSLCLoadScenarioEnum.FinalFlooding);
	  loadScenariosArray.Add(Hull.Model.HSLCLoadScenarioEnum.SlackTankSloshing);
	  
	  // The bow-impact test gets the position in millimetres, while the pitch-slamming test below
	  // is given the same position divided by 1000.
	  if (Rules.isBowImpactApplicable_OK(Ship, XPositionInmm))
	  {
	    // Even when bow impact applies, bow slamming is added only when running from the rule
	    // calculator, or under the other run-mode flag when the section also has 3D geometry.
	    if (prCrossSection.IsRunningFromRuleCalculator || (prCrossSection.IsRunningFromNEO && prCrossSection.Has3DGeometry))
	    {
	      loadScenariosArray.Add(Hull.Model.HSLCLoadScenarioEnum.BowSlamming);
	    }
	  }
	  
	  if (Rules.isBottomSlammingApplicable_OK(Ship))
	  {
	    loadScenariosArray.Add(Hull.Model.HSLCLoadScenarioEnum.BottomSlamming);
	  }
	  
	  // Here the position is converted inline, so 45000 mm is passed as 45.0.
	  if (Rules.isPitchSlammingApplicable_OK(Ship,(XPositionInmm/1000)))
	  {
	    loadScenariosArray.Add(Hull.Model.HSLCLoadScenarioEnum.PitchSlamming);
	  }
	  
	  if (Rules.isWetDeckSlammingApplicable_OK(Ship))
	  {
	    loadScenariosArray.Add(Hull.Model.HSLCLoadScenarioEnum.WetDeckSlamming);
	  }
	}
	
	return true ;
}


/// <summary>
/// Prepares recess data on the section before the plate and stiffener loops read the section's
/// components.
/// </summary>
public static bool Initialize_Recess_Data(
	ref Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Initialize Recess Data
	prCrossSection.InitializeRecessData();
	return true ;
}


/// <summary>
/// Finds the compartment on the current side of an EPP and the one on the adjacent side, and looks
/// up the HSLC compartment data for each from the ship's compartment list.
/// </summary>
public static bool Initialize_compartments(
	ref Hull.Model.Ship Ship ,
	ref Hull.PrescriptiveCalcComponent.PrEPP prEPP ,
	ref Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment ,
	ref Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment ,
	ref Hull.Model.HSLCCompartmentData curCompData ,
	ref Hull.Model.HSLCCompartmentData adjCompData , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Initialize compartments
	
	curCompartment = prEPP.GetCurrentCsisCompartment();
	// The HSLC data is looked up from the compartment just found, so it follows whatever
	// compartment the EPP reports, null included if the lookup accepts null.
	curCompData = Ship.Compartments.GetHSLCCompartmentDataFromCsisComp(curCompartment);
	
	// The adjacent side is resolved in the same way, independently of the current side.
	adjCompartment = prEPP.GetAdjacentCsisCompartment();
	adjCompData = Ship.Compartments.GetHSLCCompartmentDataFromCsisComp(adjCompartment);
	
	
	return true ;
}


/// <summary>
/// Computes the effective plate breadth and the elastic section modulus of a longitudinal stiffener
/// and stores the modulus on it. The first length passed to the breadth rule is WebSpacing divided
/// by 1000.0, while spacing and thickness are passed unscaled.
/// </summary>
public static bool Initialize_stiffener_section_properites(
	ref Hull.PrescriptiveCalcComponent.PrStiffener prStiffener ,
	ref double b_eff_ye ,
	ref double Z_act , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Initialize  stiffener section properites
	
	//------------------------------------------
	// Calculate effective breadth - b_eff_ye
	Rules.b_eff_ye_OK(true, (prStiffener.WebSpacing/1000.0), prStiffener.Spacing, prStiffener.AttacedPlating.GrossThickness, out b_eff_ye);
	
	// Width and gross thickness are placed on the stiffener before the modulus call, which
	// receives the stiffener object together with those same values.
	prStiffener.PlateEffectiveWidth = b_eff_ye;
	prStiffener.PlateGrossThickness = prStiffener.AttacedPlating.GrossThickness;
	
	//------------------------------------------
	// Calculate section modulus - Z_act
	Rules.ElasticSectionModulusOfStiffener(prStiffener, prStiffener.PlateGrossThickness, b_eff_ye, out Z_act);
	// The yielding section modulus is the only result this step leaves on the stiffener.
	prStiffener.ActualGrossSectionModulusYielding = Z_act;
	
	// Once the modulus is stored, the temporary plate width and thickness are set back to zero.
	prStiffener.PlateEffectiveWidth = 0.0;
	prStiffener.PlateGrossThickness = 0.0;
	
	

	return true ;
}


/// <summary>
/// Transverse-stiffener counterpart of the step above, with Span divided by 1000 as the first
/// length. Unlike the longitudinal version, the plate width and thickness stay set on the stiffener
/// afterwards.
/// </summary>
public static bool Initialize_stiffener_section_properites0641df5d_fd01_41f3_bf6c_0fb68757b2fd(
	ref Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTransverseStiffener ,
	ref double Z_act ,
	ref double b_eff_ye , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Initialize  stiffener section properites
	
	  //------------------------------------------
	  // Calculate effective breadth - b_eff_ye
	  Rules.b_eff_ye_OK(true, prTransverseStiffener.Span/1000, prTransverseStiffener.Spacing, prTransverseStiffener.AttacedPlating.GrossThickness, out b_eff_ye);
	
	  // The breadth is written onto the stiffener before the section modulus call, as in the
	  // longitudinal variant.
	  prTransverseStiffener.PlateEffectiveWidth = b_eff_ye;

	  prTransverseStiffener.PlateGrossThickness = prTransverseStiffener.AttacedPlating.GrossThickness;

	  //------------------------------------------
	  // Calculate section modulus - Z_act
	  Rules.ElasticSectionModulusOfStiffener(prTransverseStiffener, prTransverseStiffener.PlateGrossThickness, b_eff_ye, out Z_act);
	  prTransverseStiffener.ActualGrossSectionModulusYielding = Z_act;

	return true ;
}


/// <summary>
/// Picks which list of loading conditions a scenario iterates. FinalFlooding and SlackTankSloshing
/// each have their own list, and every other scenario, the slamming ones included, shares the
/// general list.
/// </summary>
public static bool Get_Loading_Conditions0b3202f5_f619_4cd4_9530_45843d004db7(
	ref Hull.Model.Ship Ship ,
	ref Hull.Model.HSLCLoadScenarioEnum loadScenario ,
	ref Hull.Model.ListHSLCLoadingCondition loadingConditionsArray , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Get_Loading_Conditions
	if (loadScenario == Hull.Model.HSLCLoadScenarioEnum.FinalFlooding)
	{
	  // The list is assigned by reference from Ship.Loads, not copied, so the loop in
	  // RunLinkCompiled iterates the model's own list.
	  loadingConditionsArray = Ship.Loads.HSLCPrescriptive.LoadingConditionsFlooding;
	}
	else if (loadScenario == Hull.Model.HSLCLoadScenarioEnum.SlackTankSloshing)
	{
	  loadingConditionsArray = Ship.Loads.HSLCPrescriptive.LoadingConditionsSloshing;
	}
	else
	{
	  loadingConditionsArray = Ship.Loads.HSLCPrescriptive.LoadingConditions;    
	}
	
	return true ;
}


/// <summary>
/// Makes the given condition current on the ship. Later steps in the same iteration that read
/// Ship.Loads see this condition until the next iteration replaces it.
/// </summary>
public static bool Set_current_condition(
	ref Hull.Model.Ship Ship ,
	ref Hull.Model.HSLCLoadingCondition loadingCondition , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Set current condition
	//Set the Current Condition/ Loading Condition to this condition
	Ship.Loads.CurrentCondition = loadingCondition.Condition;
	// Both the underlying condition and the HSLC wrapper are stored, so readers of either property
	// see the same iteration.
	Ship.Loads.CurrentLoadingCondition = loadingCondition; 
	

	return true ;
}


/// <summary>
/// Reloads deck loads and wheel loads on the section from the condition's underlying data at this
/// position, in millimetres.
/// </summary>
public static bool Update_deck_and_wheel_loads(
	ref double XPositionInmm ,
	ref Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection ,
	ref Hull.Model.HSLCLoadingCondition loadingCondition , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Update deck and wheel loads
	prCrossSection.UpdateDeckLoads(loadingCondition.CsisLoadingCondition, XPositionInmm);             
	prCrossSection.UpdateWheelLoadsHSLC(loadingCondition.CsisLoadingCondition, XPositionInmm);

	return true ;
}


/// <summary>
/// Reads the ship's main-dimension draught into the ref output.
/// </summary>
public static bool Get_draughta1ad9292_3723_4359_a807_86e96e591281(
	ref Hull.Model.Ship Ship ,
	ref double draught , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Still_water_forces - Get_draught
	draught = Ship.MainDimensions.T;
	return true ;
}


/// <summary>
/// Works out the still-water shear forces for sagging and hogging. The user values come from the
/// loading condition, the rule values come from the rule formulas, and a non-zero user value
/// replaces the rule value. The wave shear forces Qws and Qwh come only from the rules.
/// </summary>
public static bool Get_stillwater_shear_forces31d8cb54_d6bb_427b_a632_91d1bd7ed43c(
	ref Hull.Model.Ship Ship ,
	ref double XPositionInm ,
	ref Hull.Model.HSLCLoadScenarioEnum loadScenario ,
	ref double Qswh_user ,
	ref double Qsws_user ,
	ref Hull.Model.HSLCLoadingCondition loadingCondition ,
	ref double Qsws ,
	ref double Qswh ,
	ref double Qws ,
	ref double Qwh , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Still-water_forces - Get_still-water_shear_forces
	// Load from the CSIS
	Qswh_user = loadingCondition.GetHSLCStillWaterShearForceSA(loadScenario, true, XPositionInm, false);    // [kN]
	Qsws_user = loadingCondition.GetHSLCStillWaterShearForceSA(loadScenario, false, XPositionInm, false);    // [kN]
	
	// Get still water load from rule to check if it is more than user value.
	Qws = 0;
	Qwh = 0;
	Qsws = 0;
	Qswh = 0;
	// The rule calls overwrite the zeros set just above, returning the still-water and wave parts
	// in separate outputs.
	Rules.Q_sag_Pt3_Ch1_Sc4_161_and_162_OK(Ship, XPositionInm, out Qsws, out Qws);
	Rules.Q_hog_Pt3_Ch1_Sc4_161_and_162_OK(Ship, XPositionInm, out Qswh, out Qwh);
	
	// Combine rule and user input
	// Only check positive vertical shear force
	if (Qsws_user != 0)
	{
	    // Example: user sagging value 1200 kN replaces a rule value of 1000 kN; a user value of 0
	    // keeps the rule's 1000 kN.
	    Qsws = Qsws_user;
	}
	else
	{
	    Qsws = Qsws;
	}
	
	// The hogging value follows the same rule: any non-zero user input, of either sign, wins.
	if (Qswh_user != 0)
	{
	    Qswh = Qswh_user;
	}
	else
	{
	    Qswh = Qswh;
	}
	
	// The halving happens after Qsws has been set, so Qsws keeps the full value and only Qsws_user
	// is halved. Check_still_water_forces then compares the halved value: 1200 becomes 600, and
	// against a rule value of 1000 gives 0.6, which is below 1.
	if (Qsws_user > 0)
	{
	    Qsws_user = 0.5 * Qsws_user;
	}
	
	
	

	return true ;
}


/// <summary>
/// Bending-moment counterpart of the shear-force step. The rule formulas give the still-water and
/// wave moments at this position and at midship, and the user sagging and hogging values from the
/// loading condition replace the still-water rule values when non-zero.
/// </summary>
public static bool Get_stillwater_bending_momentse717e64a_677b_41d3_929b_a061c86e2237(
	ref Hull.Model.Ship Ship ,
	ref double XPositionInm ,
	ref Hull.Model.HSLCLoadScenarioEnum loadScenario ,
	ref Hull.Model.HSLCLoadingCondition loadingCondition ,
	ref double Mswh ,
	ref double Msws ,
	ref double Mswh_mid ,
	ref double Msws_mid ,
	ref double Mwh ,
	ref double Mws ,
	ref double Mwh_mid ,
	ref double Mws_mid ,
	ref double Msws_user ,
	ref double Mswh_user , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Still-water_bending_moments - Get_still-water_bending_moments
	
	// Get still water load from rule to check if it is more than user value.
	Mswh = 0;
	Msws = 0;
	Mswh_mid = 0;
	Msws_mid = 0;
	Mwh = 0;
	Mws = 0;
	Mwh_mid = 0;
	Mws_mid = 0;
	// Output order matters: midship still-water, local still-water, midship wave, local wave. The
	// midship wave values set here are read again by the wave-load step.
	Rules.MB_hog_Pt3_Ch1_Sc4_151_OK(Ship, XPositionInm, out Mswh_mid, out Mswh, out Mwh_mid, out Mwh);  // [kNm]
	Rules.MB_sag_Pt3_Ch1_Sc4_151_OK(Ship, XPositionInm, out Msws_mid, out Msws, out Mws_mid, out Mws);    // [kNm] 
	
	// Load from the CSIS
	Msws_user = 0;
	Mswh_user = 0;
	// User values are in kNm and are chosen by the sag/hog enum for this scenario and position.
	Msws_user = loadingCondition.GetHSLCStillWaterBendingMomentSA(loadScenario, Hull.Model.HSLCSagHogCreHolEnum.Sagging, XPositionInm);  // [kNm]
	Mswh_user = loadingCondition.GetHSLCStillWaterBendingMomentSA(loadScenario, Hull.Model.HSLCSagHogCreHolEnum.Hogging, XPositionInm);  // [kNm]
	
	// Combine rule and user input
	// Only check positive vertical bending moments
	if (Msws_user != 0)
	{
	  // Example: user sagging −500 kNm replaces the rule value; 0 keeps the rule value.
	  Msws = Msws_user;
	}
	else
	{
	  Msws = Msws;
	}
	
	if (Mswh_user != 0)
	{
	  Mswh = Mswh_user;
	}
	else
	{
	  Mswh = Mswh;
	}
	
	// As with shear force, only the user value is halved when positive, and the halved value is
	// what the minimum check compares.
	if (Msws_user > 0)
	{
	  Msws_user = 0.5 * Msws_user;
	}

	

	return true ;
}


/// <summary>
/// Compares the user still-water values against the rule minimums and adds a warning for each one
/// that is smaller. It runs only for SailingCaseV2 and only once per run, because it sets
/// stllWaterForcesChecked, which is reset only at the start of RunLinkCompiled.
/// </summary>
public static bool Check_still_water_forces(
	ref Hull.Model.Ship Ship ,
	ref RuleErrorList ErrorList ,
	ref double XPositionInm ,
	ref bool stllWaterForcesChecked ,
	ref string message ,
	ref string description ,
	ref Hull.Model.HSLCLoadScenarioEnum loadScenario ,
	ref double Qswh_user ,
	ref double Qsws_user ,
	ref double Msws_user ,
	ref double Mswh_user ,
	ref double Msws_mid_check ,
	ref double Mswh_mid_check ,
	ref double Mws_mid_check ,
	ref double Mwh_mid_check ,
	ref double Mws_check ,
	ref double Mwh_check ,
	ref double Msws_check ,
	ref double Mswh_check ,
	ref double Qsws_check ,
	ref double Qswh_check ,
	ref double Qws_check ,
	ref double Qwh_check , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Check still water forces
	
	if (stllWaterForcesChecked == false && loadScenario == Hull.Model.HSLCLoadScenarioEnum.SailingCaseV2 )
	{
	  // The rule values are recomputed into separate check variables, so the combined values used
	  // by the load loops are left alone.
	  Rules.MB_sag_Pt3_Ch1_Sc4_151_OK(Ship, XPositionInm, out Msws_mid_check, out Msws_check, out Mws_mid_check, out Mws_check);
	  // The Math.Abs guard skips the division when the rule value is zero. The ratio works for
	  // either sign: with rule −800 and user −600 the ratio is 0.75, so a warning is added; with
	  // user −1000 it is 1.25, so none. A user value of 0 gives ratio 0 and always warns.
	  if ( Math.Abs(Msws_check) > 0 && Msws_user/Msws_check < 1)
	  {
	    message = "Vertical still water bending moment, sagging: ";
	    description = "User specified vertical still water bending moment for seagoing sagging condition is less than rule minimum. Smaller values than rule minimum shall only be considered on a case-by-case basis and agreed with the Society.";
	    ErrorList.AddWarning(message, description);
	  }
	  Rules.MB_hog_Pt3_Ch1_Sc4_151_OK(Ship, XPositionInm, out Mswh_mid_check, out Mswh_check, out Mwh_mid_check, out Mwh_check);
	  // The same ratio test is applied to the hogging moment.
	  if ( Math.Abs(Mswh_check) > 0 && Mswh_user/Mswh_check < 1)            // negative value for vertical bending moment. hogging moment exceeds sagging for symmetrical cross sections
	  {
	    message = "Vertical still water bending moment, hogging: ";
	    description = "User specified vertical still water bending moment for seagoing hogging condition is less than rule minimum. Smaller values than rule minimum shall only be considered on a case-by-case basis and agreed with the Society."; 
	    ErrorList.AddWarning(message, description);
	  }
	  Rules.Q_sag_Pt3_Ch1_Sc4_161_and_162_OK(Ship, XPositionInm, out Qsws_check, out Qws_check);
	  if ( Math.Abs(Qsws_check) > 0 && Qsws_user/Qsws_check < 1)
	  {
	    message = "Vertical still water shear force, positive: ";
	    description = "User specified vertical still water shear force for seagoing condition (positive) is less than rule minimum. Smaller values than rule minimum shall only be considered on a case-by-case basis and agreed with the Society."; 
	    ErrorList.AddWarning(message, description);
	  }
	  Rules.Q_hog_Pt3_Ch1_Sc4_161_and_162_OK(Ship, XPositionInm, out Qswh_check, out Qwh_check);
	  if ( Math.Abs(Qswh_check) > 0 && Qswh_user/Qswh_check < 1)    // negative value for vertical shear force. negative forces are larger than positive for symmetrical cross sections
	  {
	    message = "Vertical still water shear force, negative: ";
	    description = "User specified vertical still water shear force for seagoing condition (negative) is less than rule minimum. Smaller values than rule minimum shall only be considered on a case-by-case basis and agreed with the Society.";
	    ErrorList.AddWarning(message, description);
	  }
	  // The flag is set even when no warning was added, so later SailingCaseV2 conditions skip the
	  // check.
	  stllWaterForcesChecked = true;
	}
	

	return true ;
}


/// <summary>
/// Collects the gross thicknesses of the up to two EPPs attached to a stiffener into one list,
/// first EPP first. With no attached EPPs the list stays empty.
/// </summary>
public static bool Initialize_EPP_PlateThicknesses(
	ref Hull.PrescriptiveCalcComponent.PrStiffener prStiffener ,
	ref Hull.PrescriptiveCalcComponent.PrEPP prEPP1temp ,
	ref Hull.PrescriptiveCalcComponent.PrEPP prEPP2temp ,
	ref ListDouble plateThicknessArraytemp , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Initialize EPP plate Thicknesses
	
	prEPP1temp = null;
	prEPP2temp = null;
	plateThicknessArraytemp = new ListDouble();

	
	// The EPP outputs are reset to null before this call, so a side the stiffener does not fill
	// stays null and is skipped below.
	prStiffener.GetAttachedEPPs(ref prEPP1temp, ref prEPP2temp);
	
	// A second EPP can be present without a first; each is checked on its own.
	if (prEPP1temp != null)
	{
	  plateThicknessArraytemp.AddRange(prEPP1temp.GrossThicknesses);
	}
	if (prEPP2temp != null)
	{
	  plateThicknessArraytemp.AddRange(prEPP2temp.GrossThicknesses);
	}
	
	
	return true ;
}


/// <summary>
/// Writes the scenario and loading-condition name to the console, one line per condition.
/// </summary>
public static bool Initialize_Rule_Interfaceseb4ab74e_e237_41ef_950d_b9aca289a84c(
	ref Hull.Model.HSLCLoadScenarioEnum loadScenario ,
	ref Hull.Model.HSLCLoadingCondition loadingCondition , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Initialize Rule Interfaces
	Console.WriteLine(loadScenario.ToString()+ " - "+loadingCondition.Name);

	return true ;
}


/// <summary>
/// Builds the load cases for a scenario. There is always exactly one: StaticCaseV1 for
/// SailingCaseV2, FinalFlooding and TankTesting, and Unspecified for every other scenario, the
/// sloshing and slamming ones included.
/// </summary>
public static bool Initialize_Load_Casescc376fc8_0471_450a_acd9_f4a5149887c6(
	ref Hull.Model.HSLCLoadScenarioEnum loadScenario ,
	ref Hull.Model.ListHSLCLoadCaseEnum loadCasesArray , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Initialize Load Cases
	
	loadCasesArray = new Hull.Model.ListHSLCLoadCaseEnum();
	
	// The list is rebuilt on every call, so cases never carry over from an earlier scenario.
	if (loadScenario == Hull.Model.HSLCLoadScenarioEnum.SailingCaseV2 || loadScenario == Hull.Model.HSLCLoadScenarioEnum.FinalFlooding || 
	  loadScenario == Hull.Model.HSLCLoadScenarioEnum.TankTesting)
	{
	    loadCasesArray.Add(Hull.Model.HSLCLoadCaseEnum.StaticCaseV1);                              
	}
	else
	{
	    loadCasesArray.Add(Hull.Model.HSLCLoadCaseEnum.Unspecified);
	}

	return true ;
}


/// <summary>
/// Takes no state and only returns true; it is called once per load case.
/// </summary>
public static bool Initialize_Rule_Interfaces485099be_161d_4228_9316_a6e0236e17ea(GALDALOR.ShipRules.Common.IRuleService Service = null)	{
	
	// Initialize Rule Interfaces
	
	return true ;
}


/// <summary>
/// Computes wave bending moments and shear forces for sagging, hogging, crest and hollow, but only
/// when the loading condition counts as dynamic for this load case. Otherwise every _LC output
/// keeps its incoming value, which RunLinkCompiled sets to 0.0 for each load case.
/// </summary>
public static bool Calculate_Wave_Hull_Girder_Loadsb9a47e1f_3a41_45c3_9174_3df5285b2dd2(
	ref Hull.Model.Ship Ship ,
	ref double XPositionInm ,
	ref string message ,
	ref string description ,
	ref Hull.Model.HSLCLoadingCondition loadingCondition ,
	ref double Mwh_mid ,
	ref double Mws_mid ,
	ref Hull.Model.HSLCLoadCaseEnum loadCase ,
	ref double Mbc_LC ,
	ref double Mwh_LC ,
	ref double Mws_LC ,
	ref double Mbh_LC ,
	ref double Mbc_mid ,
	ref double Mbh_mid ,
	ref double Qws_LC ,
	ref double Qwh_LC ,
	ref double Qxc_LC ,
	ref double Qxh_LC ,
	ref double Mswh_notused ,
	ref double Msws_notused ,
	ref double Mswh_mid_notused ,
	ref double Msws_mid_notused ,
	ref double Qsws_notused ,
	ref double Qswh_notused ,
	ref double tol , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Calculate Wave Hull Girder Loads
	
	message = "";
	description = "";
	// The message and description are cleared and tol is set to 10 on every call, before the
	// dynamic test.
	tol = 10;
	
	// In a static case the ref midship wave moments are not touched, so they keep the values set
	// by the still-water bending-moment step.
	if(loadingCondition.IsHSLCDynamicCondition(loadCase)) 
	{
	  // Only the wave outputs are kept from these calls; the still-water outputs go into the
	  // _notused locals, so the combined still-water values from earlier steps are not
	  // overwritten.
	  Rules.MB_hog_Pt3_Ch1_Sc4_151_OK(Ship, XPositionInm, out Mswh_mid_notused, out Mswh_notused, out Mwh_mid, out Mwh_LC);      // [kNm] 
	  Rules.MB_sag_Pt3_Ch1_Sc4_151_OK(Ship, XPositionInm, out Msws_mid_notused, out Msws_notused, out Mws_mid, out Mws_LC);       // [kNm] 
	
	  // Crest and hollow give the wave moment at midship and at this position. Their still-water
	  // part is zero in the totals below.
	  Rules.MB_crest_Pt3_Ch1_Sc4_123_OK(Ship, XPositionInm, out Mbc_mid, out Mbc_LC);             // [kNm] 
	  Rules.MB_hollow_Pt3_Ch1_Sc4_133_OK(Ship, XPositionInm, out Mbh_mid, out Mbh_LC);            // [kNm]
	
	
	  // Shear forces use the same split: the still-water part is discarded and the wave part is
	  // kept, in kN.
	  Rules.Q_sag_Pt3_Ch1_Sc4_161_and_162_OK(Ship, XPositionInm, out Qsws_notused, out Qws_LC);   // [kN] 
	  Rules.Q_hog_Pt3_Ch1_Sc4_161_and_162_OK(Ship, XPositionInm, out Qswh_notused, out Qwh_LC);   // [kN] 
	  Rules.Q_crest_Pt3_Ch1_Sc4_161_and_162_OK(Ship, XPositionInm, out Qxc_LC);                     // [kN]
	  Rules.Q_hollow_Pt3_Ch1_Sc4_161_and_162_OK(Ship, XPositionInm, out Qxh_LC);                    // [kN]
	}

	return true ;
}


/// <summary>
/// Builds the four wave states in a fixed order: sagging, hogging, crest, hollow. Each load case
/// therefore runs the three structural sub-task models four times.
/// </summary>
public static bool Initialize_Sag_Hog_Crest_Hollow_array(
	ref Hull.Model.ListHSLCSagHogCreHolEnum sagHogCreHolArray , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Initialize Sag, Hog, Crest, Hollow array
	
	sagHogCreHolArray = new Hull.Model.ListHSLCSagHogCreHolEnum();
	
	// The loop order follows the order of these Add calls.
	sagHogCreHolArray.Add(Hull.Model.HSLCSagHogCreHolEnum.Sagging);
	sagHogCreHolArray.Add(Hull.Model.HSLCSagHogCreHolEnum.Hogging);
	sagHogCreHolArray.Add(Hull.Model.HSLCSagHogCreHolEnum.CrestOfWave);
	sagHogCreHolArray.Add(Hull.Model.HSLCSagHogCreHolEnum.HollowOfWave);
	
	

	return true ;
}


/// <summary>
/// Chooses the still-water and wave bending moment for one wave state and adds them. Example:
/// sagging with Msws −500 and Mws_LC −1200 gives Msw −500, Mw_LC −1200 and Mtot −1700 kNm; crest
/// with Mbc_LC 900 gives Msw 0 and Mtot 900.
/// </summary>
public static bool Calculate_total_vertical_BM5c1773f1_b1d5_49cb_9d8d_fb8df3f7f6e3(
	ref double Mswh ,
	ref double Msws ,
	ref double Mbc_LC ,
	ref double Mwh_LC ,
	ref double Mws_LC ,
	ref double Mbh_LC ,
	ref Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol ,
	ref double Msw ,
	ref double Mw_LC ,
	ref double Mtot , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Calculate total vertical BM
	Msw = 0;
	Mw_LC = 0;
	Mtot = 0;
	// An enum value other than the four handled leaves all three outputs at zero.
	if (sagHogCreHol == Hull.Model.HSLCSagHogCreHolEnum.Sagging)
	{
	  Msw = Msws;
	  Mw_LC = Mws_LC;
	}
	else if (sagHogCreHol == Hull.Model.HSLCSagHogCreHolEnum.Hogging)
	{
	  Msw = Mswh;
	  Mw_LC = Mwh_LC;
	}
	else if (sagHogCreHol == Hull.Model.HSLCSagHogCreHolEnum.CrestOfWave)
	{
	  Msw = 0;
	  Mw_LC = Mbc_LC;
	}
	else if (sagHogCreHol == Hull.Model.HSLCSagHogCreHolEnum.HollowOfWave)
	{
	  Msw = 0;
	  Mw_LC = Mbh_LC;
	}
	// The total is written for every state, but only Msw and Mw_LC are passed on to the sub-task
	// models.
	Mtot = Mw_LC + Msw;

	return true ;
}


/// <summary>
/// Shear-force counterpart of the moment step. Example: hogging with Qswh 300 and Qwh_LC 450 gives
/// Qsw 300, Qw_LC 450 and Qtot 750 kN; hollow uses Qxh_LC alone with Qsw 0.
/// </summary>
public static bool Calculate_total_vertical_SFe98783ec_afc3_4819_8a5e_ebb7f366da26(
	ref double Qsws ,
	ref double Qswh ,
	ref double Qws_LC ,
	ref double Qwh_LC ,
	ref double Qxc_LC ,
	ref double Qxh_LC ,
	ref Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol ,
	ref double Qw_LC ,
	ref double Qsw ,
	ref double Qtot , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Calculate total vertical SF
	
	Qsw = 0;
	Qw_LC = 0;
	Qtot = 0;
	if (sagHogCreHol == Hull.Model.HSLCSagHogCreHolEnum.Sagging)
	{
	  Qsw = Qsws;
	  Qw_LC = Qws_LC;
	}
	else if (sagHogCreHol == Hull.Model.HSLCSagHogCreHolEnum.Hogging)
	{
	  Qsw = Qswh;
	  Qw_LC = Qwh_LC;
	}
	else if (sagHogCreHol == Hull.Model.HSLCSagHogCreHolEnum.CrestOfWave)
	{
	  Qsw = 0;
	  Qw_LC = Qxc_LC;
	}
	else if (sagHogCreHol == Hull.Model.HSLCSagHogCreHolEnum.HollowOfWave)
	{
	  Qsw = 0;
	  Qw_LC = Qxh_LC;
	}
	// As with the moment, the sub-task models receive Qsw and Qw_LC separately.
	Qtot = Qw_LC + Qsw;
	
	

	return true ;
}


/// <summary>
/// Sets the yielding flag before the three sub-task models run for a wave state.
/// </summary>
public static bool Yielding_applicable(
	ref bool yieldingCalcApplicable , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Yielding applicable
	yieldingCalcApplicable = true;
	

	return true ;
}


/// <summary>
/// Forwards the current loads and section data to the plate task model. The argument order differs
/// from this method's own parameter order, so each value is matched by name in the call.
/// </summary>
public static bool Call_CHSLCPrescriptive_PrescriptiveCalculationsPlatesTaskModel(
	ref double XPositionInmm ,
	ref Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection ,
	ref double z_N ,
	ref double I_y ,
	ref RuleInterfaces.HSLC.CrossSectionDimensions prCSDimensions ,
	ref Hull.Model.HSLCLoadScenarioEnum loadScenario ,
	ref Hull.Model.HSLCLoadingCondition loadingCondition ,
	ref Hull.Model.HSLCLoadCaseEnum loadCase ,
	ref Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol ,
	ref double Msw ,
	ref double Mw_LC ,
	ref double Qw_LC ,
	ref double Qsw ,
	ref bool yieldingCalcApplicable ,
	ref Hull.Model.Ship shipHM ,
	ref RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads_in , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	// Ship and the design loads are passed by ref, so the plate model can replace them, and
	// RunLinkCompiled copies them back afterwards.
	CHSLCPrescriptive_PrescriptiveCalculationsPlatesTaskModel.RunLinkCompiled(
		ref shipHM,
		ref XPositionInmm,
		ref loadingCondition,
		ref loadScenario,
		ref sagHogCreHol,
		ref loadCase,
		ref HSRDesignLoads_in,
		ref prCrossSection,
		ref prCSDimensions,
		ref yieldingCalcApplicable,
		ref z_N,
		ref I_y,
		ref Msw,
		ref Mw_LC,
		ref Qsw,
		ref Qw_LC,
		Service);

	return true ;
}


/// <summary>
/// Forwards the same loads to the longitudinal stiffener task model, together with the stiffener
/// row id, which that model receives by ref.
/// </summary>
public static bool Call_CHSLCPrescriptive_PrescriptiveCalculationsStiffenersTaskModel(
	ref double XPositionInmm ,
	ref Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection ,
	ref int StiffenerRowId ,
	ref double z_N ,
	ref double I_y ,
	ref RuleInterfaces.HSLC.CrossSectionDimensions prCSDimensions ,
	ref Hull.Model.HSLCLoadScenarioEnum loadScenario ,
	ref Hull.Model.HSLCLoadingCondition loadingCondition ,
	ref Hull.Model.HSLCLoadCaseEnum loadCase ,
	ref Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol ,
	ref double Msw ,
	ref double Mw_LC ,
	ref double Qw_LC ,
	ref double Qsw ,
	ref bool yieldingCalcApplicable ,
	ref RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads_in ,
	ref Hull.Model.Ship shipHM , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	// The row id is shared by ref with the transverse model, so a value changed here is what the
	// transverse model starts from.
	CHSLCPrescriptive_PrescriptiveCalculationsStiffenersTaskModel.RunLinkCompiled(
				ref shipHM,
				ref loadingCondition,
				ref XPositionInmm,
				ref loadCase,
				ref loadScenario,
				ref sagHogCreHol,
				ref HSRDesignLoads_in,
				ref StiffenerRowId,
				ref yieldingCalcApplicable,
				ref prCSDimensions,
				ref prCrossSection,
				ref Msw,
				ref Mw_LC,
				ref Qsw,
				ref Qw_LC,
				ref I_y,
				ref z_N,
				Service);

	return true ;
}


/// <summary>
/// Forwards the same inputs to the transverse-stiffener task model, passing the design loads
/// directly by ref rather than through a copy.
/// </summary>
public static bool Call_CHSLCPrescriptive_PrescriptiveCalculationsTrvStiffenersTaskModel(
	ref double XPositionInmm ,
	ref Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection ,
	ref RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads ,
	ref int StiffenerRowId ,
	ref double z_N ,
	ref double I_y ,
	ref RuleInterfaces.HSLC.CrossSectionDimensions prCSDimensions ,
	ref Hull.Model.HSLCLoadScenarioEnum loadScenario ,
	ref Hull.Model.HSLCLoadingCondition loadingCondition ,
	ref Hull.Model.HSLCLoadCaseEnum loadCase ,
	ref Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol ,
	ref double Msw ,
	ref double Mw_LC ,
	ref double Qw_LC ,
	ref double Qsw ,
	ref bool yieldingCalcApplicable ,
	ref Hull.Model.Ship shipHM , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	// Ship and the design loads are both passed by ref, so any replacement becomes visible to the
	// caller.
	CHSLCPrescriptive_PrescriptiveCalculationsTrvStiffenersTaskModel.RunLinkCompiled(
				ref shipHM,
				ref loadingCondition,
				ref XPositionInmm,
				ref loadCase,
				ref loadScenario,
				ref sagHogCreHol,
				ref HSRDesignLoads,
				ref StiffenerRowId,
				ref yieldingCalcApplicable,
				ref prCSDimensions,
				ref prCrossSection,
				ref Msw,
				ref Mw_LC,
				ref Qsw,
				ref Qw_LC,
				ref I_y,
				ref z_N,
				Service);

	return true ;
}


/// <summary>
/// Clears the yielding flag after the three sub-task models for one wave state have run.
/// </summary>
public static bool Yielding_not_applicable(
	ref bool yieldingCalcApplicable , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Yielding not applicable
	yieldingCalcApplicable = false;

	return true ;
}



/// <summary>
/// Reads whether the plate material is aluminium and always marks the plate as welded before the
/// minimum-thickness check.
/// </summary>
public static bool Aluminium2a1abfc0_cb09_45dc_8f00_3b2622bb1438(
	ref Hull.PrescriptiveCalcComponent.PrPlate prPlate ,
	ref bool isAluminium ,
	ref bool isWelded , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	isAluminium = prPlate.MaterialLib.IsAluminium;
	
	// The welded flag is set to true for every plate here, whatever the material.
	isWelded = true;

	
	return true ;
}


/// <summary>
/// Runs the minimum-thickness task model for one plate at this position with the material flags set
/// above.
/// </summary>
public static bool Call_CHSLCPrescriptive_MinimumThicknessPlateTaskModel(
	ref double XPositionInmm ,
	ref Hull.PrescriptiveCalcComponent.PrPlate prPlate ,
	ref bool isAluminium ,
	ref bool isWelded ,
	ref Hull.Model.Ship shipHM , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	CHSLCPrescriptive_MinimumThicknessPlateTaskModel.RunLinkCompiled(
		 ref shipHM,
		 ref prPlate,
		 ref XPositionInmm,
		 ref isAluminium,
		 ref isWelded,
		 Service);
	
	return true ;
}


/// <summary>
/// Stiffener counterpart of the plate material step: aluminium comes from the stiffener's material,
/// and welded is always true.
/// </summary>
public static bool Aluminiumaa9e2d36_988d_43b0_983f_79a5ff66b9a4(
	ref Hull.PrescriptiveCalcComponent.PrStiffener prStiffener ,
	ref bool isWelded ,
	ref bool isAluminium , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Aluminium?
	isAluminium = prStiffener.MaterialLib.IsAluminium;
	isWelded = true;
	

	return true ;
}


/// <summary>
/// Builds the slenderness input object for a longitudinal stiffener. Actual dimensions come from
/// the stiffener, while every required value and the web height and flange outstand start at zero
/// for the slenderness model to fill in.
/// </summary>
public static bool Initialize_Results_Objecte733f233_9327_4d7a_a2cf_ec38e2d31dd3(
	ref double XPositionInmm ,
	ref Hull.PrescriptiveCalcComponent.PrStiffener prStiffener ,
	ref RuleInterfaces.HSLC.ISlendernessStiffener ISS , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Initialize Results Object (ISlendernessStiffener)
	ISS = new RuleInterfaces.HSLC.ISlendernessStiffener();
	
	// Type is written twice; the profile type name written second is the value that remains.
	ISS.StiffenerType = prStiffener.StiffenerType;
	ISS.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
	ISS.Name = prStiffener.Stiffener.Name;
	ISS.XPos = XPositionInmm;
	ISS.YPos = prStiffener.Stiffener.Position.Y;
	ISS.ZPos = prStiffener.Stiffener.Position.Z;
	ISS.Type = prStiffener.StiffenerType.ToString();
	ISS.Type = prStiffener.ProfileTypeName;
	
	// Temp solution. Issue with deserialization of stiffener.Dimension. Solved later in NEO
	ISS.Dimension = prStiffener.Dimension;
	ISS.Dimension = prStiffener.DimensionsString;
	ISS.s = prStiffener.Spacing; 
	ISS.l = prStiffener.Span;
	ISS.htot = prStiffener.Height;
	// These zeros are placeholders that the slenderness model is expected to overwrite;
	// Add_Results_Object copies whatever values remain after that call.
	ISS.hw_act = 0;
	ISS.bf_out = 0;
	ISS.tw_act = prStiffener.WebThickness;
	ISS.tw_req = 0;
	ISS.tf_act = prStiffener.FlangeThickness;
	ISS.tf_req = 0;
	ISS.bf_act = prStiffener.FlangeBreadth;
	ISS.bf_req = 0;

	// The f1 factor is always the welded one, which matches the welded flag being forced to true.
	ISS.f1 = prStiffener.MaterialLib.Factor_f1_welded;

	return true ;
}


/// <summary>
/// Runs the slenderness model on the input object; the results come back through the same ref
/// object.
/// </summary>
public static bool Call_CHSLCPrescriptive_SlendernessRequirementsStiffener(
	ref double XPositionInmm ,
	ref RuleInterfaces.HSLC.ISlendernessStiffener ISS , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	CHSLCPrescriptive_SlendernessRequirementsStiffener.RunLinkCompiled(
		 ref XPositionInmm,
		 ref ISS,
		 Service);

	return true ;
}


/// <summary>
/// Copies identifiers and actual dimensions from the stiffener, and the required and computed
/// values from the slenderness object, into a new result, then attaches that result to the
/// stiffener.
/// </summary>
public static bool Add_Results_Objecteca79ee1_c3bf_4912_aeb0_4be0a81e364c(
	ref double XPositionInmm ,
	ref Hull.PrescriptiveCalcComponent.PrStiffener prStiffener ,
	ref RuleInterfaces.HSLC.StiffenerSlendernessResults results ,
	ref RuleInterfaces.HSLC.ISlendernessStiffener ISS , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Add Results Object (StiffenerSlendernessResults)
	results = new RuleInterfaces.HSLC.StiffenerSlendernessResults();
	
	
	results.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
	results.Name = prStiffener.Stiffener.Name;
	results.XPos = XPositionInmm;
	results.YPos = prStiffener.Stiffener.Position.Y;
	results.ZPos = prStiffener.Stiffener.Position.Z;
	results.Type = prStiffener.StiffenerType.ToString();
	results.Type = prStiffener.ProfileTypeName;
	// Temp solution. Issue with deserialization of stiffener.Dimension. Solved later in NEO
	results.Dimension = prStiffener.Dimension;
	results.Dimension = prStiffener.DimensionsString;
	results.s = prStiffener.Spacing; 
	results.l = prStiffener.Span;
	// From here on the web height, outstand and required thicknesses and breadth come from the ISS
	// object after the slenderness model has run, not from the stiffener.
	results.hw_act = ISS.hw_act;
	results.bf_out = ISS.bf_out;
	results.tw_act = prStiffener.WebThickness;
	results.tw_req = ISS.tw_req;
	results.tf_act = prStiffener.FlangeThickness;
	results.tf_req = ISS.tf_req;
	results.bf_act = prStiffener.FlangeBreadth;
	results.bf_req = ISS.bf_req;
	results.f1 = prStiffener.MaterialLib.Factor_f1_welded;

	// One result is added per run, and any results from earlier runs are not touched here.
	prStiffener.AddSlendernessResult(results);

	return true ;
}


/// <summary>
/// Transverse-stiffener counterpart of the material step; welded is again always true.
/// </summary>
public static bool Aluminium14a4508f_381e_4f75_b43e_b3ab2232ebb5(
	ref Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener ,
	ref bool isAluminium ,
	ref bool isWelded , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Aluminium?
	isAluminium = prTrvStiffener.MaterialLib.IsAluminium;
	isWelded = true;
	
	return true ;
}


/// <summary>
/// Builds the slenderness input for a transverse stiffener in the same way as for longitudinal
/// ones, with required values starting at zero.
/// </summary>
public static bool Initialize_Results_Objecte97b338e_b11d_44dd_b8df_2b7c06097d3f(
	ref double XPositionInmm ,
	ref Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener ,
	ref RuleInterfaces.HSLC.ISlendernessStiffener ISS , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Initialize Results Object (ISlendernessStiffener)
	ISS = new RuleInterfaces.HSLC.ISlendernessStiffener();
	
	ISS.StiffenerType = prTrvStiffener.StiffenerType;
	ISS.StiffenerScriptID = prTrvStiffener.Stiffener.ScriptId;
	ISS.Name = prTrvStiffener.Stiffener.ScriptId; // Should be renamed ScriptID
	ISS.XPos = XPositionInmm;
	ISS.YPos = prTrvStiffener.Stiffener.Position.Y;
	ISS.ZPos = prTrvStiffener.Stiffener.Position.Z;
	ISS.Type = prTrvStiffener.StiffenerType.ToString();
	ISS.Type = prTrvStiffener.ProfileTypeName;
	
	// Temp solution. Issue with deserialization of stiffener.Dimension. Solved later in NEO
	ISS.Dimension = prTrvStiffener.Dimension;
	ISS.Dimension = prTrvStiffener.DimensionsString;
	ISS.s = prTrvStiffener.Spacing; 
	ISS.l = prTrvStiffener.Span;
	ISS.htot = prTrvStiffener.Height;
	ISS.hw_act = 0;
	ISS.bf_out = 0;
	ISS.tw_act = prTrvStiffener.WebThickness;
	ISS.tw_req = 0;
	ISS.tf_act = prTrvStiffener.FlangeThickness;
	ISS.tf_req = 0;
	ISS.bf_act = prTrvStiffener.FlangeBreadth;
	ISS.bf_req = 0;
	ISS.f1 = prTrvStiffener.MaterialLib.Factor_f1_welded;

	return true ;
}


/// <summary>
/// Same slenderness model as for longitudinal stiffeners, applied to the transverse input object.
/// </summary>
public static bool Call_CHSLCPrescriptive_SlendernessRequirementsStiffener09de5af4_745d_423d_aa7c_7ea98b20f961(
	ref double XPositionInmm ,
	ref RuleInterfaces.HSLC.ISlendernessStiffener ISS , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	CHSLCPrescriptive_SlendernessRequirementsStiffener.RunLinkCompiled(
		 ref XPositionInmm,
		 ref ISS,
		 Service);

	return true ;
}


/// <summary>
/// Builds and attaches the slenderness result for a transverse stiffener. Its parameter order puts
/// ISS before results, unlike the longitudinal variant, and the call in RunLinkCompiled follows
/// that order.
/// </summary>
public static bool Add_Results_Object0f950458_fcaf_4b3d_ba01_f63249378a0a(
	ref double XPositionInmm ,
	ref Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener ,
	ref RuleInterfaces.HSLC.ISlendernessStiffener ISS ,
	ref RuleInterfaces.HSLC.StiffenerSlendernessResults results , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Add Results Object (StiffenerSlendernessResults)
	
	results = new RuleInterfaces.HSLC.StiffenerSlendernessResults();

	results.StiffenerScriptID = prTrvStiffener.Stiffener.ScriptId;
	results.Name = prTrvStiffener.Stiffener.Name;
	results.XPos = XPositionInmm;
	results.YPos = prTrvStiffener.Stiffener.Position.Y;
	results.ZPos = prTrvStiffener.Stiffener.Position.Z;
	results.Type = prTrvStiffener.StiffenerType.ToString();
	results.Type = prTrvStiffener.ProfileTypeName;
	// Temp solution. Issue with deserialization of stiffener.Dimension. Solved later in NEO
	results.Dimension = prTrvStiffener.Dimension;
	results.Dimension = prTrvStiffener.DimensionsString;
	results.s = prTrvStiffener.Spacing; 
	results.l = prTrvStiffener.Span;
	results.hw_act = ISS.hw_act;
	results.bf_out = ISS.bf_out;
	results.tw_act = prTrvStiffener.WebThickness;
	results.tw_req = ISS.tw_req;
	results.tf_act = prTrvStiffener.FlangeThickness;
	results.tf_req = ISS.tf_req;
	results.bf_act = prTrvStiffener.FlangeBreadth;
	results.bf_req = ISS.bf_req;
	results.f1 = prTrvStiffener.MaterialLib.Factor_f1_welded;

	// The result is attached to the transverse stiffener, not to the section.
	prTrvStiffener.AddSlendernessResult(results);

	return true ;
}


/// <summary>
/// Copies every collected external warning, key as message and value as description, into the error
/// list, then detaches the list from Ship.Loads. The loop counter is a ref parameter, so after the
/// call it holds the number of warnings.
/// </summary>
public static bool Add_external_warnings_to_ErrorList(
	ref Hull.Model.Ship Ship ,
	ref RuleErrorList ErrorList ,
	ref List<KeyValuePair<string, string>>externalWarnings ,
	ref int i , GALDALOR.ShipRules.Common.IRuleService Service = null )	{
	
	 //(Description)
	// Add external warnings to ErrorList
	for (i = 0; i < externalWarnings.Count; i++)
	{
	  // The list must not be null; RunLinkCompiled ensures this by always running the
	  // variable-reset step first.
	  ErrorList.AddWarning(externalWarnings[i].Key, externalWarnings[i].Value);
	}
	// Only the ship's reference is cleared; the local list keeps its entries.
	Ship.Loads.ExternalWarnings = null;

	return true ;
}



/// <summary>
/// Entry point for one cross-section at XPositionInmm. Steps run in this order: reset, clear,
/// section properties, an early exit when there is no section, scenario setup, per-component
/// preparation, the load loops, minimum thickness, slenderness, and warning transfer. It always
/// returns true; problems are reported through ErrorList.
/// </summary>
public static bool RunLinkCompiled(
	ref Hull.Model.Ship Ship ,
	ref Hull.CrossSection.MCrossSection crossSection ,
	ref double XPositionInmm ,
	ref Allegro.TaskExecution.RuleErrorList ErrorList , GALDALOR.ShipRules.Common.IRuleService Service = null ) {
// If no service is passed in, the global one from the base class is used, and that value is passed
// to every step and sub-task model.
Service = ((Service) ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService) ; 
 // These locals live for the whole run and are shared by all loop levels; stllWaterForcesChecked
 // in particular keeps the sail-case check to a single pass.
 double XPositionInm  = 0.0; Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection  = null; RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads  = null; int StiffenerRowId  = default(int); bool stllWaterForcesChecked  = default(bool); List<KeyValuePair<string, string>> externalWarnings  = null; string message = ""; string description = ""; 
// Must run first: it sets the metre position and creates the warnings list that both exit paths
// copy into the error list.
Variables13348866_0f49_4ac1_a4a5_32f14268ca8d(ref Ship, ref XPositionInmm, ref XPositionInm, ref prCrossSection, ref HSRDesignLoads, ref StiffenerRowId, ref stllWaterForcesChecked, ref externalWarnings, Service);
 Clear_old_results(ref crossSection, ref prCrossSection, Service); 
double z_N = 0.0; double I_y = 0.0; RuleInterfaces.HSLC.CrossSectionDimensions prCSDimensions = null; 
Get_cross_section_properties54d60f7c_754b_4622_8831_80f2c84c9ce7(ref prCrossSection, ref z_N, ref I_y, ref prCSDimensions, Service);
// Without a prescriptive section, any warnings collected so far are still moved to the error list
// before the early return, so no later step dereferences a null section.
if (prCrossSection == null) { int iNoSection = default(int); Add_external_warnings_to_ErrorList(ref Ship, ref ErrorList, ref externalWarnings, ref iNoSection, Service); return true; }
 Hull.Model.ListHSLCLoadScenarioEnum loadScenariosArray = null; bool runAllHSLCLoadScenarios = default(bool); 
// Scenario selection may read the ship's slamming applicability, so the scenario list is fixed
// here, before any loading condition is made current.
Initialize_Load_Scenariosff026ba4_55d4_4ae4_9328_89a9fc7148ca(ref Ship, ref XPositionInmm, ref prCrossSection, ref loadScenariosArray, ref runAllHSLCLoadScenarios, Service);
 Initialize_Recess_Data(ref prCrossSection, Service); 
// Each loop caches its count at the start, so items added to a list during the loop are not
// visited.
for ( int plateCount = prCrossSection.prPlates.Count, plateIndex = 0; plateIndex < plateCount; plateIndex++ ){
Hull.PrescriptiveCalcComponent.PrPlate prPlate = prCrossSection.prPlates[plateIndex];
for ( int eppCount = prPlate.EPPs.Count, eppIndex = 0; eppIndex < eppCount; eppIndex++ ){
Hull.PrescriptiveCalcComponent.PrEPP prEPP = prPlate.EPPs[eppIndex];
Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment  = null; Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment  = null; Hull.Model.HSLCCompartmentData curCompData  = null; Hull.Model.HSLCCompartmentData adjCompData  = null; 
Initialize_compartments(ref Ship, ref prEPP, ref curCompartment, ref adjCompartment, ref curCompData, ref adjCompData, Service);
 }
}
// Section moduli are computed once per stiffener, before any load loop, so every scenario sees the
// same values.
for ( int stiffenerCount = prCrossSection.AllPrStiffeners.Count, stiffenerIndex = 0; stiffenerIndex < stiffenerCount; stiffenerIndex++ ){
Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = prCrossSection.AllPrStiffeners[stiffenerIndex];
double b_eff_ye  = 0.0; double Z_act  = 0.0; 
Initialize_stiffener_section_properites(ref prStiffener, ref b_eff_ye, ref Z_act, Service);
 }
// Transverse stiffeners get the same one-time section-modulus pass.
for ( int trvStiffenerCount = prCrossSection.AllPrTransverseStiffeners.Count, trvStiffenerIndex = 0; trvStiffenerIndex < trvStiffenerCount; trvStiffenerIndex++ ){
Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTransverseStiffener = prCrossSection.AllPrTransverseStiffeners[trvStiffenerIndex];
double b_eff_ye  = 0.0; double Z_act  = 0.0; 
Initialize_stiffener_section_properites0641df5d_fd01_41f3_bf6c_0fb68757b2fd(ref prTransverseStiffener, ref Z_act, ref b_eff_ye, Service);
 }
// Outermost load loop. For every scenario, loading condition, load case and wave state, the plate,
// stiffener and transverse-stiffener models each run once; 4 scenarios × 3 conditions × 1 case × 4
// states gives 48 runs of each model.
for ( int scenarioCount = loadScenariosArray.Count, scenarioIndex = 0; scenarioIndex < scenarioCount; scenarioIndex++ ){
Hull.Model.HSLCLoadScenarioEnum loadScenario = loadScenariosArray[scenarioIndex];
Hull.Model.ListHSLCLoadingCondition loadingConditionsArray  = null; 
// The loading-condition list depends on the scenario and is fetched again for each one.
Get_Loading_Conditions0b3202f5_f619_4cd4_9530_45843d004db7(ref Ship, ref loadScenario, ref loadingConditionsArray, Service);
 for ( int conditionCount = loadingConditionsArray.Count, conditionIndex = 0; conditionIndex < conditionCount; conditionIndex++ ){
Hull.Model.HSLCLoadingCondition loadingCondition = loadingConditionsArray[conditionIndex];
double draught  = 0.0; double Qswh_user  = 0.0; double Qsws_user  = 0.0; double Qsws  = 0.0; double Qswh  = 0.0; double Qws  = 0.0; double Qwh  = 0.0; double Mswh  = 0.0; double Msws  = 0.0; double Mswh_mid  = 0.0; double Msws_mid  = 0.0; double Mwh  = 0.0; double Mws  = 0.0; double Mwh_mid  = 0.0; double Mws_mid  = 0.0; double Msws_user  = 0.0; double Mswh_user  = 0.0; double Msws_mid_check  = 0.0; double Mswh_mid_check  = 0.0; double Mws_mid_check  = 0.0; double Mwh_mid_check  = 0.0; double Mws_check  = 0.0; double Mwh_check  = 0.0; double Msws_check  = 0.0; double Mswh_check  = 0.0; double Qsws_check  = 0.0; double Qswh_check  = 0.0; double Qws_check  = 0.0; double Qwh_check  = 0.0; Hull.Model.ListHSLCLoadCaseEnum loadCasesArray  = null; 
// The condition is made current on the ship first, so later steps that read Ship.Loads see this
// condition.
Set_current_condition(ref Ship, ref loadingCondition, Service);
 Update_deck_and_wheel_loads(ref XPositionInmm, ref prCrossSection, ref loadingCondition, Service);
 Get_draughta1ad9292_3723_4359_a807_86e96e591281(ref Ship, ref draught, Service);
 // Shear forces come before bending moments, and both come before the minimum check, which reads
 // the user values they produce.
 Get_stillwater_shear_forces31d8cb54_d6bb_427b_a632_91d1bd7ed43c(ref Ship, ref XPositionInm, ref loadScenario, ref Qswh_user, ref Qsws_user, ref loadingCondition, ref Qsws, ref Qswh, ref Qws, ref Qwh, Service);
 Get_stillwater_bending_momentse717e64a_677b_41d3_929b_a061c86e2237(ref Ship, ref XPositionInm, ref loadScenario, ref loadingCondition, ref Mswh, ref Msws, ref Mswh_mid, ref Msws_mid, ref Mwh, ref Mws, ref Mwh_mid, ref Mws_mid, ref Msws_user, ref Mswh_user, Service);
 // This runs for every condition, but the flag makes it act only on the first SailingCaseV2
 // condition.
 Check_still_water_forces(ref Ship, ref ErrorList, ref XPositionInm, ref stllWaterForcesChecked, ref message, ref description, ref loadScenario, ref Qswh_user, ref Qsws_user, ref Msws_user, ref Mswh_user, ref Msws_mid_check, ref Mswh_mid_check, ref Mws_mid_check, ref Mwh_mid_check, ref Mws_check, ref Mwh_check, ref Msws_check, ref Mswh_check, ref Qsws_check, ref Qswh_check, ref Qws_check, ref Qwh_check, Service);
 // Gathers the attached-EPP thicknesses for every stiffener under each condition.
 for ( int eppStiffenerCount = prCrossSection.AllPrStiffeners.Count, eppStiffenerIndex = 0; eppStiffenerIndex < eppStiffenerCount; eppStiffenerIndex++ ){
Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = prCrossSection.AllPrStiffeners[eppStiffenerIndex];
Hull.PrescriptiveCalcComponent.PrEPP prEPP1temp  = null; Hull.PrescriptiveCalcComponent.PrEPP prEPP2temp  = null; ListDouble plateThicknessArraytemp  = null; 
Initialize_EPP_PlateThicknesses(ref prStiffener, ref prEPP1temp, ref prEPP2temp, ref plateThicknessArraytemp, Service);
 }
Initialize_Rule_Interfaceseb4ab74e_e237_41ef_950d_b9aca289a84c(ref loadScenario, ref loadingCondition, Service);
// Load cases depend only on the scenario, yet they are rebuilt for each condition.
Initialize_Load_Casescc376fc8_0471_450a_acd9_f4a5149887c6(ref loadScenario, ref loadCasesArray, Service);
 for ( int loadCaseCount = loadCasesArray.Count, loadCaseIndex = 0; loadCaseIndex < loadCaseCount; loadCaseIndex++ ){
Hull.Model.HSLCLoadCaseEnum loadCase = loadCasesArray[loadCaseIndex];
double Mws_LC  = 0.0; double Mwh_LC  = 0.0; double Mbc_LC  = 0.0; double Mbh_LC  = 0.0; double Mbc_mid  = 0.0; double Mbh_mid  = 0.0; double Qws_LC  = 0.0; double Qwh_LC  = 0.0; double Qxc_LC  = 0.0; double Qxh_LC  = 0.0; double Mswh_notused  = 0.0; double Msws_notused  = 0.0; double Mswh_mid_notused  = 0.0; double Msws_mid_notused  = 0.0; double Qsws_notused  = 0.0; double Qswh_notused  = 0.0; double tol  = 0.0; Hull.Model.ListHSLCSagHogCreHolEnum sagHogCreHolArray  = null; 
Initialize_Rule_Interfaces485099be_161d_4228_9316_a6e0236e17ea(Service);
 // Mwh_mid and Mws_mid are shared with the still-water step above; wave outputs are reset to 0.0
 // for each load case by the declarations on the line before.
 Calculate_Wave_Hull_Girder_Loadsb9a47e1f_3a41_45c3_9174_3df5285b2dd2(ref Ship, ref XPositionInm, ref message, ref description, ref loadingCondition, ref Mwh_mid, ref Mws_mid, ref loadCase, ref Mbc_LC, ref Mwh_LC, ref Mws_LC, ref Mbh_LC, ref Mbc_mid, ref Mbh_mid, ref Qws_LC, ref Qwh_LC, ref Qxc_LC, ref Qxh_LC, ref Mswh_notused, ref Msws_notused, ref Mswh_mid_notused, ref Msws_mid_notused, ref Qsws_notused, ref Qswh_notused, ref tol, Service);
 Initialize_Sag_Hog_Crest_Hollow_array(ref sagHogCreHolArray, Service);
 // Each wave state starts with fresh totals and a yielding flag set to false.
 for ( int sagHogCreHolCount = sagHogCreHolArray.Count, sagHogCreHolIndex = 0; sagHogCreHolIndex < sagHogCreHolCount; sagHogCreHolIndex++ ){
Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol = sagHogCreHolArray[sagHogCreHolIndex];
double Msw  = 0.0; double Mw_LC  = 0.0; double Mtot  = 0.0; double Qw_LC  = 0.0; double Qsw  = 0.0; double Qtot  = 0.0; bool irt_yieldingCalcApplicable  = false; 
Calculate_total_vertical_BM5c1773f1_b1d5_49cb_9d8d_fb8df3f7f6e3(ref Mswh, ref Msws, ref Mbc_LC, ref Mwh_LC, ref Mws_LC, ref Mbh_LC, ref sagHogCreHol, ref Msw, ref Mw_LC, ref Mtot, Service);
 Calculate_total_vertical_SFe98783ec_afc3_4819_8a5e_ebb7f366da26(ref Qsws, ref Qswh, ref Qws_LC, ref Qwh_LC, ref Qxc_LC, ref Qxh_LC, ref sagHogCreHol, ref Qw_LC, ref Qsw, ref Qtot, Service);
 // The yielding flag is true while the three sub-task models run and is cleared at the end of the
 // state.
 Yielding_applicable(ref irt_yieldingCalcApplicable, Service);
 // Ship and the design loads go through temporaries because the sub-model may replace them by ref;
 // copying back keeps the run's own variables current for the next model.
 Hull.Model.Ship Ship_temp2a52254b_ddc2_468e_a996_428d5fb1fdee  = Ship;
 RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads_temp177ea833_13aa_49e2_9cd9_b85a8e0e851f  = HSRDesignLoads;
Call_CHSLCPrescriptive_PrescriptiveCalculationsPlatesTaskModel(ref XPositionInmm, ref prCrossSection, ref z_N, ref I_y, ref prCSDimensions, ref loadScenario, ref loadingCondition, ref loadCase, ref sagHogCreHol, ref Msw, ref Mw_LC, ref Qw_LC, ref Qsw, ref irt_yieldingCalcApplicable, ref Ship_temp2a52254b_ddc2_468e_a996_428d5fb1fdee, ref HSRDesignLoads_temp177ea833_13aa_49e2_9cd9_b85a8e0e851f, Service);
	// A replaced ship or design-loads object is taken up here before the stiffener model runs.
	Ship = Ship_temp2a52254b_ddc2_468e_a996_428d5fb1fdee;
	HSRDesignLoads = HSRDesignLoads_temp177ea833_13aa_49e2_9cd9_b85a8e0e851f;
	 Hull.Model.Ship Ship_temp ;
	 RuleInterfaces.HSLC.HSRDesignLoadsType HSRDesignLoads_temp  ;
	 Ship_temp = Ship;
	 HSRDesignLoads_temp = HSRDesignLoads;
 // The stiffener model receives the same loads and then the possibly updated ship and design
 // loads, through fresh temporaries.
 Call_CHSLCPrescriptive_PrescriptiveCalculationsStiffenersTaskModel(ref XPositionInmm, ref prCrossSection, ref StiffenerRowId, ref z_N, ref I_y, ref prCSDimensions, ref loadScenario, ref loadingCondition, ref loadCase, ref sagHogCreHol, ref Msw, ref Mw_LC, ref Qw_LC, ref Qsw, ref irt_yieldingCalcApplicable, ref HSRDesignLoads_temp, ref Ship_temp, Service);
	Ship = Ship_temp;
	HSRDesignLoads = HSRDesignLoads_temp;
	 Hull.Model.Ship Ship_temp1 ;
	 Ship_temp1 = Ship;
 // Only Ship goes through a temporary here; the design loads are passed directly by ref.
 Call_CHSLCPrescriptive_PrescriptiveCalculationsTrvStiffenersTaskModel(ref XPositionInmm, ref prCrossSection, ref HSRDesignLoads, ref StiffenerRowId, ref z_N, ref I_y, ref prCSDimensions, ref loadScenario, ref loadingCondition, ref loadCase, ref sagHogCreHol, ref Msw, ref Mw_LC, ref Qw_LC, ref Qsw, ref irt_yieldingCalcApplicable, ref Ship_temp1, Service);
	Ship = Ship_temp1;
 // Clearing the flag ends this wave state; the next state sets it again.
 Yielding_not_applicable(ref irt_yieldingCalcApplicable, Service);
 }
 }
 }
 }
// Runs after every load loop, once per plate, and iterates AllPrPlates rather than the prPlates
// list used for compartment setup.
for ( int allPlateCount = prCrossSection.AllPrPlates.Count, allPlateIndex = 0; allPlateIndex < allPlateCount; allPlateIndex++ ){
Hull.PrescriptiveCalcComponent.PrPlate prPlate = prCrossSection.AllPrPlates[allPlateIndex];
bool isAluminium  = default(bool); bool isWelded  = default(bool); 
Aluminium2a1abfc0_cb09_45dc_8f00_3b2622bb1438(ref prPlate, ref isAluminium, ref isWelded, Service);
 Hull.Model.Ship Ship_temp ;
 Ship_temp = Ship;
Call_CHSLCPrescriptive_MinimumThicknessPlateTaskModel(ref XPositionInmm, ref prPlate, ref isAluminium, ref isWelded, ref Ship_temp, Service);
	Ship = Ship_temp;
 }
// Slenderness for longitudinal stiffeners: material flags, input object, model run, then the
// result attached to the stiffener, in that order, since each step reads what the previous one
// wrote.
for ( int slenderStiffenerCount = prCrossSection.AllPrStiffeners.Count, slenderStiffenerIndex = 0; slenderStiffenerIndex < slenderStiffenerCount; slenderStiffenerIndex++ ){
Hull.PrescriptiveCalcComponent.PrStiffener prStiffener = prCrossSection.AllPrStiffeners[slenderStiffenerIndex];
bool isWelded  = default(bool); bool isAluminium  = default(bool); RuleInterfaces.HSLC.ISlendernessStiffener ISS  = null; RuleInterfaces.HSLC.StiffenerSlendernessResults results  = null; 
Aluminiumaa9e2d36_988d_43b0_983f_79a5ff66b9a4(ref prStiffener, ref isWelded, ref isAluminium, Service);
 Initialize_Results_Objecte733f233_9327_4d7a_a2cf_ec38e2d31dd3(ref XPositionInmm, ref prStiffener, ref ISS, Service);
Call_CHSLCPrescriptive_SlendernessRequirementsStiffener(ref XPositionInmm, ref ISS, Service);
 Add_Results_Objecteca79ee1_c3bf_4912_aeb0_4be0a81e364c(ref XPositionInmm, ref prStiffener, ref results, ref ISS, Service);
 }
// The same four-step slenderness sequence for transverse stiffeners.
for ( int slenderTrvStiffenerCount = prCrossSection.AllPrTransverseStiffeners.Count, slenderTrvStiffenerIndex = 0; slenderTrvStiffenerIndex < slenderTrvStiffenerCount; slenderTrvStiffenerIndex++ ){
Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener = prCrossSection.AllPrTransverseStiffeners[slenderTrvStiffenerIndex];
bool isAluminium  = default(bool); bool isWelded  = default(bool); RuleInterfaces.HSLC.ISlendernessStiffener ISS  = null; RuleInterfaces.HSLC.StiffenerSlendernessResults results  = null; 
Aluminium14a4508f_381e_4f75_b43e_b3ab2232ebb5(ref prTrvStiffener, ref isAluminium, ref isWelded, Service);
 Initialize_Results_Objecte97b338e_b11d_44dd_b8df_2b7c06097d3f(ref XPositionInmm, ref prTrvStiffener, ref ISS, Service);
Call_CHSLCPrescriptive_SlendernessRequirementsStiffener09de5af4_745d_423d_aa7c_7ea98b20f961(ref XPositionInmm, ref ISS, Service);
 Add_Results_Object0f950458_fcaf_4b3d_ba01_f63249378a0a(ref XPositionInmm, ref prTrvStiffener, ref ISS, ref results, Service);
 }
int i  = default(int); 
// The last step: warnings collected during the run are added after the rule checks' own warnings,
// and the ship's reference to the list is cleared.
Add_external_warnings_to_ErrorList(ref Ship, ref ErrorList, ref externalWarnings, ref i, Service);
 return true ;
}
/// <summary>
/// Holds no state; every member of the class is static.
/// </summary>
public CHSLCPrescriptive_PrescriptiveCalculationsTaskModel(){
    
}
}
}
