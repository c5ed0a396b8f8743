/*
 * Runs the prescriptive plate and stiffener rule calculations for one structure part at one
 * longitudinal position. RunLinkCompiled owns all working values as locals and passes them by ref
 * to the step methods, so each step sees what earlier steps wrote. It first resets the shared rule
 * inputs and reads cross-section dimensions from the part. It then looks up compartments for every
 * rectangular panel and sets the yielding section moduli of every stiffener span. Finally it loops
 * over load scenario, loading condition and load case, calling the plate calculation and then the
 * stiffener calculation for each case.
 */
#pragma warning disable 105
using System;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.CSRH;

#pragma warning restore 105

namespace Scripting
{
	
	public  class CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsWrapper : TaskDiagramBase
	{
		/// <summary>
		/// Each access returns AllRuleBases.Instance. The stiffener section step uses it for the
		/// effective width and section modulus rules.
		/// </summary>
		public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
		
		/// <summary>
		/// Gives every shared value its starting state before any other step runs. The lists and
		/// rule-interface objects created here are the ones the later steps fill and reuse for the
		/// whole run.
		/// </summary>
		public static bool Variablesb7622e65_0a08_4a7f_84d9_9baa5c6071ff(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref double XPositionInmm,
			ref RuleInterfaces.CSRH.CrossSectionDimensions CSDimensions,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition loadingConditionsArray,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum loadCasesArray,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
			ref System.Int32 StiffenerRowId,
			ref System.Double x_rule,
			ref System.String message,
			ref System.String description,
			GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// C# data declaration and initialisation
			CSDimensions = null;
			// RunLinkCompiled declares this list as null, and Initialize_Load_Scenarios calls
			// Clear and Add on it. It must therefore be created here first.
			loadScenariosArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum();
			loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhSagging;
			loadingConditionsArray = null;
			loadingCondition = null;
			// The list is created here for the same reason: Initialize_Load_Cases clears and
			// refills this one instance for every loading condition.
			loadCasesArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum();
			loadCase = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhStatic;
			// These constants are passed unchanged to every plate and stiffener call. HSRCommon is
			// not reassigned anywhere else in this class.
			HSRCommon = new RuleInterfaces.CSRH.HSRCommonType();
			HSRCommon.g = 9.81;
			HSRCommon.rho_seawater = 1.025;
			HSRCommon.pi = 3.141592653;
			// One rlsdef and one HSRDesignLoads object serve all scenarios, conditions and cases.
			// Later steps overwrite their fields in place, so a field that is written only under a
			// condition keeps its earlier value.
			rlsdef = new RuleInterfaces.CSRH.RLOAD_SCENARIO();
			HSRDesignLoads = new RuleInterfaces.CSRH.HSRDesignLoadsType();
			StiffenerRowId = 0;
			// Converts the position from millimetres by dividing by 1000, then shifts it by the
			// difference Lbp − L. For example, XPositionInmm = 120000 with Lbp = 200 and L = 198
			// gives 120 − 2 = 118.
			x_rule = XPositionInmm / 1000.0 - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);
			message = "";
			description = "";
			return true;
		}
			
		/// <summary>
		/// Builds a new CrossSectionDimensions from the structure part's geometry queries. When
		/// pcStructurePart is null nothing is filled: CSDimensions stays null and the six
		/// coordinates keep the zeros set by the caller.
		/// </summary>
		public static bool Get_cross_section_properties75b9d400_6527_451c_a813_ceffddeacce3(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
			ref RuleInterfaces.CSRH.CrossSectionDimensions CSDimensions,
			ref System.Double ytt,
			ref System.Double ztt,
			ref System.Double ytb,
			ref System.Double ztb,
			ref System.Double zbh,
			ref System.Double zth,
			GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			    if (pcStructurePart != null)
    {
        CSDimensions = new CrossSectionDimensions();
        CSDimensions.DeckHeightCL = pcStructurePart.GetDeckHeightAtCL();
        // Takes the larger of the freeboard deck height at side and the deepest damaged
        // equilibrium waterline scaled by 1000. For example, 18500 against 17.2 × 1000 = 17200
        // gives 18500.
        CSDimensions.hDamage = Math.Max(pcStructurePart.GetFreeboardDeckHeightAtSide(), Ship.GeneralShipData.deepestEquilibriumWLDamaged * 1000);
        CSDimensions.InnerBottomBreadth = pcStructurePart.GetInnerBottomBreadth();
        CSDimensions.InnerBottomHeightCL = pcStructurePart.GetInnerBottomHeightCL();
        // The four topside coordinates come back through the ref arguments. They are copied into
        // CSDimensions here and also stay in RunLinkCompiled's locals.
        pcStructurePart.GetTopWingData(ref ytt, ref ztt, ref ytb, ref ztb);
        CSDimensions.YTopsideTop = ytt;
        CSDimensions.ZTopsideTop = ztt;
        CSDimensions.YTopsideBottom = ytb;
        CSDimensions.ZTopsideBottom = ztb;
        // The hopper call works the same way: it fills zbh and zth by ref, and the next lines copy
        // both into CSDimensions.
        pcStructurePart.GetHopperData(ref zbh, ref zth);
        CSDimensions.ZBotHopper = zbh;
        CSDimensions.ZTopHopper = zth;
    }
			return true;
		}
			
		/// <summary>
		/// Empties the scenario list and refills it with six scenarios. This order is the order in
		/// which the main loop processes them.
		/// </summary>
		public static bool Initialize_Load_Scenariosdce89e10_1282_49ad_8267_49e7de7b5397(
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray,
			GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			    loadScenariosArray.Clear();
    loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhHogging);
    loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhSagging);
    loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhBallastWater);
    loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhFlooding);
    loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhDamageExtent);
    loadScenariosArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhSloshing);
			return true;
		}
			
		/// <summary>
		/// Looks up the compartment on the current side and on the adjacent side of one rectangular
		/// panel. It then maps each through the ship's compartments to its CSRH compartment data,
		/// returning all four values by ref.
		/// </summary>
		public static bool Initialize_compartments0884c620_fab8_4869_a756_b51cd7f25ba8(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP,
			ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment,
			ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,
			ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,
			GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			    curCompartment = pcEPP.GetCurrentCsisCompartment();
    curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);
    adjCompartment = pcEPP.GetAdjacentCsisCompartment();
    adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(adjCompartment);
			return true;
		}
			
		/// <summary>
		/// Sets ActualGrossSectionModulusYielding and ActualNetSectionModulusYielding on one
		/// stiffener span. The span's plate width and thickness properties are written before the
		/// modulus calls and zeroed after them.
		/// </summary>
		public static bool Initialize_stiffener_section_properitesb2b38284_ef16_43cc_9df0_49950a31d362(
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan,
			ref System.Double Z_net,
			ref System.Double Z_gr,
			ref System.Double b_eff_ye,
			GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			  // The effective width is computed from the span converted by /1000, the spacing and
			  // the gross plate thickness. It is stored on the span together with that gross
			  // thickness.
			  Rules.b_eff_ye_OK(true,pcStiffenerSpan.Span/1000,pcStiffenerSpan.Spacing,pcStiffenerSpan.AttachedPlating.GrossThickness,out b_eff_ye);
  pcStiffenerSpan.PlateEffectiveWidth = b_eff_ye;
  pcStiffenerSpan.PlateGrossThickness = pcStiffenerSpan.AttachedPlating.GrossThickness;

  // Recomputed with the net thickness, which overwrites PlateEffectiveWidth. The net-thickness
  // width is therefore what the span holds during both modulus calls, and it is the b_eff_ye
  // returned to the caller.
  Rules.b_eff_ye_OK(true,pcStiffenerSpan.Span/1000,pcStiffenerSpan.Spacing,pcStiffenerSpan.AttachedPlating.NetThickness,out b_eff_ye);
  pcStiffenerSpan.PlateEffectiveWidth = b_eff_ye;
  pcStiffenerSpan.PlateNetThickness = pcStiffenerSpan.AttachedPlating.NetThickness;


  // The gross modulus is computed from the web slope angle and the gross modulus perpendicular to
  // the attached plate.
  Rules.GrossElasticSectionModulusOfStiffenerParams(pcStiffenerSpan.WebSlopeAngleInDegrees, pcStiffenerSpan.GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out Z_gr);
  pcStiffenerSpan.ActualGrossSectionModulusYielding = Z_gr;

  // The net modulus follows the same pattern, using the net perpendicular modulus.
  Rules.NetElasticSectionModulusOfStiffenerParams(pcStiffenerSpan.WebSlopeAngleInDegrees, pcStiffenerSpan.NetSectionModulusOfStiffenerPerpendicularToAttachedPlate(), out Z_net);
  pcStiffenerSpan.ActualNetSectionModulusYielding = Z_net;

  // Zeroing these leaves only the two yielding moduli set on the span after this step.
  pcStiffenerSpan.PlateEffectiveWidth = 0;
  pcStiffenerSpan.PlateNetThickness = 0;
  pcStiffenerSpan.PlateGrossThickness = 0;
			return true;
		}
			
		/// <summary>
		/// Chooses which of the ship's prescriptive loading-condition lists belongs to the scenario
		/// and assigns that list to loadingConditionsArray.
		/// </summary>
		public static bool Get_Loading_Conditions79ee10ae_a617_415d_8e75_65d11c699f2a(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition loadingConditionsArray,
			GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			    // Flooding and damage extent share the flooding list.
			    if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhFlooding || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhDamageExtent)
    {
        loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditionsFlooding;
    }
    else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhSloshing)
    {
        loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditionsSloshing;
    }
    else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhBallastWater)
    {
        loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditionsBWExhange;
    }
    else
    {
        // Hogging, sagging and any scenario not named above use the general list.
        loadingConditionsArray = Ship.Loads.CSRHPrescriptive.LoadingConditions;
    }
			return true;
		}
			
		/// <summary>
		/// Fills the per-condition fields of rlsdef and HSRDesignLoads. It runs once for each
		/// loading condition, before that condition's load cases, so it replaces the values left by
		/// the previous condition.
		/// </summary>
		public static bool Initialize_Rule_Interfaces69407fbe_f60b_4198_89fc_c21aa14ccf86(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
			ref System.Double XPositionInmm,
			ref Allegro.TaskExecution.RuleErrorList ErrorList,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
			ref System.Double y_dc,
			ref System.Double z_dc,
			ref Allegro.TaskExecution.RuleErrorList errorList,
			GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			   // Writes a console line such as "csrhSagging - " followed by the condition name.
			   Console.WriteLine(loadScenario + @" - " + loadingCondition.Name);
    rlsdef.probLevel = 0;
    // Stores the numeric value of the scenario enum.
    rlsdef.loadScenario = (short)loadScenario;
    rlsdef.Tlc = loadingCondition.TlcMid;
    rlsdef.TlcMid = loadingCondition.TlcMid;
    // Reset first so that a breadth from an earlier condition is not kept when the check below
    // fails.
    rlsdef.wlBreadth_Tlc = 0;
    if (pcStructurePart.IsLongitudinalSurfaceAtZLevel(loadingCondition.TlcMid * 1000))
    {
        // The draught is in the scaled-by-1000 unit used by the structure part. A TlcMid of 12.5
        // queries the height 12500.
        rlsdef.wlBreadth_Tlc = pcStructurePart.FindBreadthAtHeight(loadingCondition.TlcMid * 1000);
    }
    rlsdef.GM = loadingCondition.GM;
    rlsdef.r_rollGyr = loadingCondition.Kr;
    // Displacement and waterplane area are updated only under IACS rules. Otherwise they keep
    // whatever the shared rlsdef already holds.
    if (Ship.ApplicableRules.IsCsr_IACS)
    {
        rlsdef.displacement = loadingCondition.Displacement;
        rlsdef.waterPlaneArea = loadingCondition.WaterplaneArea;
    }
    // These flags are plain integers: 1 and 0.
    HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
    HSRDesignLoads.shedderArr = 0;
    HSRDesignLoads.IsSectionScantlings = 1;
    // Zeroed before the call, so HSRDesignLoads receives 0 for any coordinate the call leaves
    // unchanged.
    y_dc = 0;
    z_dc = 0;
    pcStructurePart.GetDeckCorner(ref y_dc, ref z_dc);
    HSRDesignLoads.y_dc = y_dc;
    HSRDesignLoads.z_dc = z_dc;

    // The error is recorded only when the ship has steel coil loads and this condition has an
    // illegal tier number at the position. The method still returns true, and the calculations
    // continue.
    if (Ship.CsisShip.ShipData.HasSteelCoilLoads && loadingCondition.HasCompLoadWithIllegalSteelCoilTierNoAtXPos(XPositionInmm))
    {
        // The message goes into the service's error list, not into the ErrorList parameter.
        errorList = Service.ErrorList;
        errorList.AddError("Tier number for steel coil must be a positive integer value or 1.5.", "");
    }

			return true;
		}
			
		/// <summary>
		/// Rebuilds the shared load-case list for one condition. Sagging, ballast water, damage
		/// extent and harbour testing get the 22 combined cases. Every other scenario, including
		/// hogging, flooding and sloshing, gets only csrhStatic.
		/// </summary>
		public static bool Initialize_Load_Cases3e47930e_28d8_48a5_b509_a2dba1108636(
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum loadCasesArray,
			GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Clearing is needed because the same list instance is refilled for every condition.
			loadCasesArray.Clear();

    if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhSagging
    || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhBallastWater
    || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhDamageExtent
    || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhHarbourTesting)
    {
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedStaticPortRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedStaticStarboardRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicPortPitchPortRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicPortPitchStarboardRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicStarboardPitchPortRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicStarboardPitchStarboardRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicPortHeavePortRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicPortHeaveStarboardRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicStarboardHeavePortRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicStarboardHeaveStarboardRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicPortRollPortPitch);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicPortRollStarboardPitch);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicStarboardRollPortPitch);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicStarboardRollStarboardPitch);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicPortRollPortHeave);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicPortRollStarboardHeave);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicStarboardRollPortHeave);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicStarboardRollStarboardHeave);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicPortSwayPortRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicPortSwayStarboardRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicStarboardSwayPortRoll);
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhCombinedDynamicStarboardSwayStarboardRoll);
    }
    else
    {
        loadCasesArray.Add(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhStatic);
    }
			return true;
		}
			
		/// <summary>
		/// Sets the dynamic load case number in the shared rlsdef for the current case. Because it
		/// runs once per case, it always replaces the previous case's value.
		/// </summary>
		public static bool Initialize_Rule_Interfaces1656cbf6_d596_40f8_a93c_99b720b89326(
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			    // If the condition reports the case as dynamic, the enum's numeric value is used;
			    // otherwise the number is 0.
			    if (loadingCondition.IsDynamicCondition(loadCase))
    {
        rlsdef.dynLoadCaseNo = (short)loadCase;
    }
    else
    {
        rlsdef.dynLoadCaseNo = 0;
    }
			return true;
		}
			
		/// <summary>
		/// Forwards the current scenario, condition and case to the plate calculation in its own
		/// argument order. Because rlsdef_in and HSRDesignLoads_in are passed by ref, an object the
		/// plate calculation assigns reaches the caller.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsPlates_190001(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
			ref System.Double XPositionInmm,
			ref RuleInterfaces.CSRH.CrossSectionDimensions CSDimensions,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef_in,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads_in,
			GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsPlates.RunLinkCompiled(
				ref pcStructurePart,
				ref Ship,
				ref loadingCondition,
				ref XPositionInmm,
				ref loadCase,
				ref loadScenario,
				ref HSRCommon,
				ref rlsdef_in,
				ref HSRDesignLoads_in,
				ref CSDimensions, Service);
			return true;
		}
			
		/// <summary>
		/// Forwards the same state to the stiffener calculation. rlsdef and HSRDesignLoads are
		/// passed by ref here as well.
		/// </summary>
		public static bool Call_CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsStiffeners_190001(
			ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
			ref System.Double XPositionInmm,
			ref RuleInterfaces.CSRH.CrossSectionDimensions CSDimensions,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
			ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
			ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
			ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
			ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
			GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsStiffeners.RunLinkCompiled(ref Ship, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref pcStructurePart, ref CSDimensions, Service);
			return true;
		}

		/// <summary>
		/// Entry point that runs every step in order against one set of locals. Variables must run
		/// before the scenario and case lists are used, and the stiffener moduli are set before any
		/// load loop starts.
		/// </summary>
		public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
			ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart,
			ref System.Double XPositionInmm,
			ref Allegro.TaskExecution.RuleErrorList ErrorList,
			GALDALOR.ShipRules.Common.IRuleService Service = null)
		{
			// Falls back to GlobalService. The steel coil check later reads Service.ErrorList, so
			// it needs a service.
			if (Service == null) Service = GlobalService;
			
			RuleInterfaces.CSRH.CrossSectionDimensions CSDimensions = null;
			GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray = null;
			// The csrhLurkingErrors values and the null starting values are replaced by Variables
			// before anything reads them.
			GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.csrhLurkingErrors;
			GALDALOR.Nauticus.Hull.Model.ListCSRHLoadingCondition loadingConditionsArray = null;
			GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition = null;
			GALDALOR.Nauticus.Hull.Model.ListCSRHLoadCaseEnum loadCasesArray = null;
			GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase = GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.csrhLurkingErrors;
			RuleInterfaces.CSRH.HSRCommonType HSRCommon = null;
			RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef = null;
			RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads = null;
			System.Int32 StiffenerRowId = 0;
			System.Double x_rule = 0;
			System.String message = "";
			System.String description = "";
			System.Double ytt = 0;
			System.Double ztt = 0;
			System.Double ytb = 0;
			System.Double ztb = 0;
			System.Double zbh = 0;
			System.Double zth = 0;

			// C# data declaration and initialisation
			Variablesb7622e65_0a08_4a7f_84d9_9baa5c6071ff(ref Ship, ref XPositionInmm, ref CSDimensions, ref loadScenariosArray, ref loadScenario, ref loadingConditionsArray, ref loadingCondition, ref loadCasesArray, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref StiffenerRowId, ref x_rule, ref message, ref description, Service);
			Get_cross_section_properties75b9d400_6527_451c_a813_ceffddeacce3(ref Ship, ref pcStructurePart, ref CSDimensions, ref ytt, ref ztt, ref ytb, ref ztb, ref zbh, ref zth, Service);
			Initialize_Load_Scenariosdce89e10_1282_49ad_8267_49e7de7b5397(ref loadScenariosArray, Service);
			// Walks every rectangular panel of every plate and does the compartment lookup for
			// each.
			for (Int32 plates = 0, EndVar_plates = pcStructurePart.PcPlates.Count; plates < EndVar_plates; plates++)
			{
				OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate = null;
				pcPlate = pcStructurePart.PcPlates[plates];
				
				for (Int32 epp = 0, EndVar_epp = pcPlate.RectPanels.Count; epp < EndVar_epp; epp++)
				{ 
					OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcEPP = null;
					pcEPP = pcPlate.RectPanels[epp];
					GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
					GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = null;
					GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData = null;
					GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData = null;
					// The four compartment values are fresh locals for each panel, so nothing from
					// one panel carries over to the next.
					Initialize_compartments0884c620_fab8_4869_a756_b51cd7f25ba8(ref Ship, ref pcEPP, ref curCompartment, ref adjCompartment, ref curCompData, ref adjCompData, Service);
				} // end for epp
			} // end for plates
			// Runs once, before the load loops, so every span already has its yielding moduli when
			// the stiffener calculations start.
			for (Int32 stiffener = 0, EndVar_stiffener = pcStructurePart.PcStiffeners.Count; stiffener < EndVar_stiffener; stiffener++)
			{
				OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffener stiffenerN = null;
				stiffenerN = pcStructurePart.PcStiffeners[stiffener];
				
				for (Int32 span = 0, EndVar_span = stiffenerN.StiffenerSpans.Count; span < EndVar_span; span++)
				{ 
					OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan = null;
					pcStiffenerSpan = stiffenerN.StiffenerSpans[span];
					System.Double Z_net = 0;
					System.Double Z_gr = 0;
					System.Double b_eff_ye = 0;
					Initialize_stiffener_section_properitesb2b38284_ef16_43cc_9df0_49950a31d362(ref pcStiffenerSpan, ref Z_net, ref Z_gr, ref b_eff_ye, Service);
				} // end for spans
			} // end for Stiffeners
			// There is one plate call and one stiffener call per scenario, condition and case. For
			// example, three sagging conditions give 3 × 22 = 66 pairs of calls, while three
			// hogging conditions give 3.
			for (Int32 loadSc = 0, EndVar_loadSc = loadScenariosArray.Count; loadSc < EndVar_loadSc; loadSc++)
			{
				loadScenario = loadScenariosArray[loadSc];
				// Replaces loadingConditionsArray with the list that belongs to this scenario.
				Get_Loading_Conditions79ee10ae_a617_415d_8e75_65d11c699f2a(ref Ship, ref loadScenario, ref loadingConditionsArray, Service);
				
				
				for (Int32 condId = 0, EndVar_condId = loadingConditionsArray.Count; condId < EndVar_condId; condId++)
				{
					loadingCondition = loadingConditionsArray[condId];
					System.Double y_dc = 0;
					System.Double z_dc = 0;
					Allegro.TaskExecution.RuleErrorList errorList = null;
					// Condition-level fields are set first. The case list for this scenario is
					// then rebuilt.
					Initialize_Rule_Interfaces69407fbe_f60b_4198_89fc_c21aa14ccf86(ref Ship, ref pcStructurePart, ref XPositionInmm, ref ErrorList, ref loadScenario, ref loadingCondition, ref rlsdef, ref HSRDesignLoads, ref y_dc, ref z_dc, ref errorList, Service);
					Initialize_Load_Cases3e47930e_28d8_48a5_b509_a2dba1108636(ref loadScenario, ref loadCasesArray, Service);
					
					
					for (Int32 loadCaseId = 0, EndVar_loadCaseId = loadCasesArray.Count; loadCaseId < EndVar_loadCaseId; loadCaseId++)
					{
						loadCase = loadCasesArray[loadCaseId];
						// Only dynLoadCaseNo changes between cases of the same condition.
						Initialize_Rule_Interfaces1656cbf6_d596_40f8_a93c_99b720b89326(ref loadingCondition, ref loadCase, ref rlsdef, Service);
						
						
						RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef_in = null;
						RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads_in = null;
						// These point to the same objects as rlsdef and HSRDesignLoads. Copying
						// them back after the plate call makes the stiffener call use whatever
						// objects the plate calculation left.
						rlsdef_in = rlsdef;
						HSRDesignLoads_in = HSRDesignLoads;
						Call_CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsPlates_190001(ref Ship, ref pcStructurePart, ref XPositionInmm, ref CSDimensions, ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef_in, ref HSRDesignLoads_in, Service);
						rlsdef = rlsdef_in;
						HSRDesignLoads = HSRDesignLoads_in;
						// Within each case, the stiffener calculation always runs after the plate
						// calculation.
						Call_CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsStiffeners_190001(ref Ship, ref pcStructurePart, ref XPositionInmm, ref CSDimensions, ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, Service);
					} // end for loadCaseId
				} // end for condId
			} // end for loadSc

			// Always returns true. Problems are reported through the service's error list.
			return true;
		}
		public  CCSRHPrescriptive_CSRH_PanelCalc_PrescriptiveCalculationsWrapper() { }
	}
}
#pragma warning disable 105
#pragma warning restore 105
